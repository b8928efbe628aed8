using System.Collections.Generic;
using System.Drawing;

namespace EvteTo.Presentation.GridViewEx.Data
{
    /// <summary>
    /// Represents the class containing image and collection of links, that
    /// could be used in GridView controls.
    /// </summary>
    public class ImageWithLinks
   {
      // attributes
      /// <summary>
      /// It is a reference item from images collection.
      /// </summary>
      private readonly Image mImage;
      
      /// <summary>
      /// An IList of strings representing links.
      /// </summary>
      private readonly IList<string> mLinks;
      
      /// <summary>
      /// An IList of extended links.
      /// </summary>
      private readonly IList<LinkInfo> mLinkInfos;

      #region Constructors

      /// <summary>
      /// Main constructor. Creates new instance of the ImageWithLinks and initalizes all it's members.
      /// </summary>
      /// <param name="links">The links that will be set to cell.</param>
      /// <param name="image">
      /// Is a reference item from images collection. If it is not available, the value is null.
      /// </param>
      public ImageWithLinks(IEnumerable<string> links, Image image)
      {
         // image may be null. The links are copied, so later changes to the source sequence do not
         // show here. ExtendedLinks stays null with this constructor.
         mImage = image;
         mLinks = new List<string>(links);
      }

      /// <summary>
      /// Secondary constructor. Creates new instance of the ImageWithLinks and initalizes all it's members.
      /// </summary>
      /// <param name="links">The links that will be set to cell.</param>
      /// <param name="image">
      /// Is a reference item from images collection. If it is not available, the value is null.
      /// </param>
      public ImageWithLinks(IEnumerable<LinkInfo> links, Image image)
      {
         mImage = image;
         // Here Links stays null, so exactly one of Links and ExtendedLinks is set.
         mLinkInfos = new List<LinkInfo>(links);
      }

      #endregion

      #region Methods

      /// <summary>
      /// Provides public access to the image member of the class.
      /// </summary>
      public Image Image
      {
         get { return mImage; }
      }

      /// <summary>
      /// Provides public access to the links member of the class.
      /// </summary>
      public IList<string> Links
      {
         get { return mLinks; }
      }

      /// <summary>
      /// Provides public access to the extended links member of the class.
      /// </summary>
      public IList<LinkInfo> ExtendedLinks
      {
         get { return mLinkInfos; }
      }

      /// <summary>
      /// Overrides the original ToString method and returns concatenated string containing all links.
      /// </summary>
      /// <returns>A string that contains all links that are available.</returns>
      public override string ToString()
      {
         // Links are joined with no separator, so "a" and "b" give "ab". Extended links contribute
         // only their Text.
         string txt = string.Empty;

         // A null Links means the instance was built from LinkInfo items.
         if (mLinks != null)
         {
            foreach (string link in Links)
            {
               txt += link;
            }
         }
         else
         {
            foreach (LinkInfo link in mLinkInfos)
            {
               txt += link.Text;
            }
         }

         return txt;
      }

      #endregion
   }
}
