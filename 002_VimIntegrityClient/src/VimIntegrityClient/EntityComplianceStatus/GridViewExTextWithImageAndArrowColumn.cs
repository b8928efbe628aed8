/*
 * Defines a grid column that draws text with an image and also carries a replaceable arrow image.
 * The constructor installs a header cell and a cell template, both given this column, and defaults
 * the arrow image to a shared resource.
 */
using System.Drawing;
using System.Windows.Forms;
using VimIntegrityClient.Resources;
using EvteTo.Presentation.GridViewEx.Columns;

namespace VimIntegrityClient.EntityComplianceStatus {
   public class GridViewExTextWithImageAndArrowColumn : GridViewExTextImageColumn {
      public GridViewExTextWithImageAndArrowColumn() {
         mComplianceArrowImage = ImageResources.arrow_listview;
         HeaderCell = new GridViewExHeaderCell(this);
         CellTemplate = new GridViewExTextWithImageAndArrowCell(this);
      }

      public Image ComplianceArrowImage {
         get {
            return mComplianceArrowImage;
         }
         set {
            mComplianceArrowImage = value;
         }
      }

      /// <summary>
      /// Follows the Windows Forms designer ShouldSerialize convention: the arrow image is written
      /// to designer code only when it is not the same object as the default resource image.
      /// </summary>
      private bool ShouldSerializeComplianceArrowImage() {
         return !ReferenceEquals(mComplianceArrowImage, ImageResources.arrow_listview);
      }

      #region Private Memebers

      private Image mComplianceArrowImage;

      #endregion
   }
}
