using System.ComponentModel;
using System.Windows.Forms;

namespace VimIntegrityClient.Notification.Controls
{
   /// <summary>
   /// Shows an HTML fragment from the server, such as a notification's content, in an HtmlView.
   /// Links do not navigate the control away from the content.
   /// </summary>
   public partial class HtmlControl : UserControl
   {
      private string mHtmlContent = string.Empty;

      public HtmlControl()
      {
         InitializeComponent();
      }

      public HtmlControl(IContainer container)
         : this()
      {
         container.Add(this);
      }

      /// <summary>
      /// The HTML shown; null shows an empty page.
      /// </summary>
      [DefaultValue("")]
      public string HtmlContent
      {
         get { return mHtmlContent; }
         set
         {
            mHtmlContent = value ?? string.Empty;
            mWebBrowser.DocumentText = mHtmlContent;
         }
      }

      private void OnWebBrowserNavigating(WebBrowserNavigatingEventArgs e)
      {
         // Only the content set through HtmlContent is shown; setting it navigates nowhere.
         e.Cancel = true;
      }
   }
}
