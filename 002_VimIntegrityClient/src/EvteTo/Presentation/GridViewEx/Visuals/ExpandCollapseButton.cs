/*
 * Shows one of two images for an expanded or collapsed state. Expanded and the two image
 * properties can each be cancelled by a parent or subscriber. After any of them changes, the
 * OnPropertyChanged override copies the matching image into the inherited Image property, which is
 * what ImageElement paints.
 */
using System.Drawing;

using EvteTo.Presentation.GridViewEx.Data;

namespace EvteTo.Presentation.GridViewEx.Visuals
{
   public class ExpandCollapseButton : ImageElement
   {
      public const string PROPERTY_EXPANDED = "Expanded";
      public const string PROPERTY_EXPAND_IMAGE = "ExpandImage";
      public const string PROPERTY_COLLAPSE_IMAGE = "CollapseImage";

      /// <summary>
      /// Loaded once from resources and shared by every instance that has no image of its own.
      /// </summary>
      public static readonly Image s_DefaultExpandImage = Resource.Group_Expanded;
      public static readonly Image s_DefaultCollapseImage = Resource.Group_Collapsed;

      bool mExpanded;
      Image mExpandImage;
      Image mCollapseImage;

      /// <summary>
      /// Starts collapsed with a 9x9 drawing size, so the collapse image shows until Expanded is
      /// set.
      /// </summary>
      public ExpandCollapseButton()
      {
         mExpanded = false;
         ImageSize = new Size(9, 9);
         Image = CollapseImage;
      }
      public Image ExpandImage
      {
         // A null field means the default is used, so assigning null restores the default.
         get { return mExpandImage != null ? mExpandImage : s_DefaultExpandImage; }
         set
         {
            if (mExpandImage == value)
            {
               return;
            }

            PropertyChangingEventArgsEx e = new PropertyChangingEventArgsEx(PROPERTY_EXPAND_IMAGE, value);
            OnPropertyChanging(e);
            if (e.Cancel)
            {
               return;
            }
            mExpandImage = value;
            Invalidate();
            OnPropertyChanged(new PropertyChangedEventArgsEx(PROPERTY_EXPAND_IMAGE));
         }
      }
      public Image CollapseImage
      {
         // Uses the same null-means-default rule as ExpandImage.
         get { return mCollapseImage != null ? mCollapseImage : s_DefaultCollapseImage; }
         set
         {
            if (mCollapseImage == value)
            {
               return;
            }

            PropertyChangingEventArgsEx e = new PropertyChangingEventArgsEx(PROPERTY_COLLAPSE_IMAGE, value);
            OnPropertyChanging(e);
            if (e.Cancel)
            {
               return;
            }

            mCollapseImage = value;
            Invalidate();
            OnPropertyChanged(new PropertyChangedEventArgsEx(PROPERTY_COLLAPSE_IMAGE));
         }
      }
      public bool Expanded
      {
         get { return mExpanded; }
         set
         {
            if (mExpanded == value)
            {
               return;
            }
            PropertyChangingEventArgsEx e = new PropertyChangingEventArgsEx(PROPERTY_EXPANDED, value);
            OnPropertyChanging(e);
            if (e.Cancel)
            {
               return;
            }
            mExpanded = value;
            Invalidate();
            OnPropertyChanged(new PropertyChangedEventArgsEx(PROPERTY_EXPANDED));
         }
      }
      /// <summary>
      /// The image swap happens before base.OnPropertyChanged, so the parent and subscribers told
      /// about Expanded already see the new Image. Assigning Image raises its own PROPERTY_IMAGE
      /// change, which passes through this override without matching, so it does not recurse.
      /// </summary>
      protected override void OnPropertyChanged(PropertyChangedEventArgsEx e)
      {
         if (e.PropertyName == PROPERTY_EXPANDED || e.PropertyName == PROPERTY_EXPAND_IMAGE || e.PropertyName == PROPERTY_COLLAPSE_IMAGE)
         {
            Image = mExpanded ? ExpandImage : CollapseImage;
         }
         base.OnPropertyChanged(e);
      }
   }
}
