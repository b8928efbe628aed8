using System;
using System.ComponentModel;

namespace EvteTo.Presentation
{
   /// <summary>
   /// A designer description read from the library's Resource by key. A key missing from the
   /// resources is shown as it is.
   /// </summary>
   [AttributeUsage(AttributeTargets.All)]
   internal sealed class ResourceDescriptionAttribute : DescriptionAttribute
   {
      private readonly string mKey;
      private bool mLoaded;

      public ResourceDescriptionAttribute(string key)
         : base(key)
      {
         mKey = key;
      }

      public override string Description
      {
         get
         {
            if (!mLoaded)
            {
               mLoaded = true;
               string text = null;
               try
               {
                  text = Resource.ResourceManager.GetString(mKey, Resource.Culture);
               }
               catch (Exception)
               {
                  // Missing resources leave the key as the description.
               }
               if (text != null)
               {
                  DescriptionValue = text;
               }
            }
            return base.Description;
         }
      }
   }
}
