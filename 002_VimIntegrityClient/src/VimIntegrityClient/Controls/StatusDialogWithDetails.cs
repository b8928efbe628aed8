/*
 * Base form with a main panel, a buttons panel and a details panel. Setting DetailsState, or
 * loading the form, runs UpdateDetails. UpdateDetails resizes the window, shows or hides the
 * details panel, and sets the arrow on the details button. Clicking that button switches the state
 * between Collapsed and Expanded.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using VimIntegrityClient.Resources;

namespace VimIntegrityClient.Controls
{
   /// <summary>
   /// Base class for dialogs that have an optional details section
   /// </summary>
   public partial class StatusDialogWithDetails : Form
   {
      private const string EXPAND_DETAILS_ARROW = " >>";
      private const string COLLAPSE_DETAILS_ARROW = " <<";

      private DetailsState mDetailsState;

      [Browsable(false)]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public DetailsState DetailsState
      {
         get { return mDetailsState; }

         set
         {
            mDetailsState = value;
            UpdateDetails();
         }
      }

      public StatusDialogWithDetails()
      {
         InitializeComponent();

         Icon = ImageResources.PluginIcon;
      }

      /// <summary>
      /// The height of the details section.  Not including the height of the Dialog.
      /// </summary>
      protected virtual int DetailsHeight
      {
         get
         {
            return 200;
         }
      }

      protected override void OnLoad(EventArgs e)
      {
         UpdateDetails();

         base.OnLoad(e);
      }

      private void UpdateDetails()
      {
         string detailsText = StringResources.StatusDialogWithDetails_DetailsText;

         // The button is hidden only for NoDetails; the collapsed and expanded states both show
         // it.
         mDetailsButton.Visible = mDetailsState != DetailsState.NoDetails;

         // This is the title bar and border height, added back so the panels fill the client area
         // exactly.
         int nonClientHeight = Height - ClientRectangle.Height;

         switch(mDetailsState)
         {
            case DetailsState.NoDetails:
            case DetailsState.Collapsed:
               // For example, a main panel of 100, a buttons panel of 40 and a non-client height
               // of 30 give 170. Expanded adds DetailsHeight, so 200 more makes 370.
               Height = mMainPanel.Height + mButtonsPanel.Height + nonClientHeight;

               mDetailsPanel.Visible = false;

               detailsText += EXPAND_DETAILS_ARROW;
               break;

            case DetailsState.Expanded:
               Height = mMainPanel.Height + mButtonsPanel.Height + nonClientHeight + DetailsHeight;

               mDetailsPanel.Visible = true;

               detailsText += COLLAPSE_DETAILS_ARROW;
               break;
         }

         mDetailsButton.Text = detailsText;
      }

      private void DetailsButton_Click(object sender, EventArgs e)
      {
         // From NoDetails this also gives Collapsed, though the button is hidden in that state.
         DetailsState = (mDetailsState == DetailsState.Collapsed) ? DetailsState.Expanded : DetailsState.Collapsed;
      }

      private void CloseButton_Click(object sender, EventArgs e)
      {
         Close();
      }
   }
}
