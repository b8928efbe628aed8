/*
 * Collects recipient email addresses for a scheduled patch-download or notification task and
 * enables the wizard's Next button only when they parse. The constructor sets the subtitle and
 * info text by schedule type. Each text edit and each page activation runs ValidateEmails, which
 * splits the text on semicolons, checks each entry with CheckEmail, then sets both the Next button
 * and the red error label.
 */
using System;
using System.Windows.Forms;
using VpxClientCommon.WizardFramework;
using VimIntegrityClient.Resources;
using System.Text.RegularExpressions;


namespace VimIntegrityClient.Patches.SchedulePatchDownloadWizard
{
   public partial class NotifyPatchDownloadPage : TocWzPage
   {
      private readonly TocWizard mParent ;

      public NotifyPatchDownloadPage( TocWizard myBoss, PatchDownloadWizardData wizardData, ScheduleType scheduleType )
         : base( myBoss )
      {
         // Must run before InitializeByScheduleType, which writes to mInfoLabel.
         InitializeComponent();
         mTitle = StringResources.WzSchPatchDownload_NotifyPage_PageTitle;
         mTocEntry = StringResources.WzSchPatchDownload_NotifyPage_TocEntry;
         mParent = myBoss;
         InitializeByScheduleType( scheduleType );
      }

      public string EmailAddresses
      {
         get
         {
            // Only the ends are trimmed; the semicolon-separated entries are returned as typed.
            return mTextBoxEmailAddresses.Text.Trim();
         }
         set
         {
            mTextBoxEmailAddresses.Text = value;
         }
      }

      private void InitializeByScheduleType( ScheduleType scheduleType )
      {
         // Any other schedule type leaves the subtitle and info label unset here.
         switch ( scheduleType )
         {
            case ScheduleType.PatchDownload:
               mSubtitle = StringResources.WzSchPatchDownload_NotifyPage_PageSubTitle;
               mInfoLabel.Text = StringResources.WzSchPatchDownload_NotifyPage_InfoText;
               return;
            case ScheduleType.Notification:
               mSubtitle = StringResources.WzSchNotifications_NotifyPage_PageSubTitle;
               mInfoLabel.Text = StringResources.WzSchNotifications_NotifyPage_InfoText;
               return;
         }
      }

      private static bool CheckEmail( string email )
      {
         email = email.Trim();

         string emailpattern = @"^(([^<>()[\]\\.,;:\s@\""]+(\.[^<>()[\]\\.,;:\s@\""]+)*)|(\"".+\""))@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\])|(([a-zA-Z\-0-9]+\.)+[a-zA-Z]{2,}))$";
         Regex rx = new Regex( emailpattern );

         if ( rx.IsMatch( email ) )
         {  
            // SMTP standard requires total email address to be <= 256
            // and local name to be <= 64   http://en.wikipedia.org/wiki/E-mail_address#Length
            int localLength = email.LastIndexOf( '@' );
            if ( localLength >= 0 
               && localLength <= 64 
               && email.Length - localLength < 256)
            {
               return true;
            }
         }
         return false;
      }

      private void mTextBoxEmailAddresses_TextChanged( object sender, EventArgs e )
      {
         ValidateEmails();
      }

      private void ValidateEmails()
      {
         bool hasErrors = false;

         // SMTP standard allows for up to 3k worth of SMTP mail recipients
         string emails = mTextBoxEmailAddresses.Text;
         // More than 3000 characters fails at once, without checking any entry.
         if ( emails.Length > 3000 )
         {
            hasErrors = true;
         }
         else
         {
            string[] addresses = mTextBoxEmailAddresses.Text.Split( ';' );
            if ( addresses.Length == 1 )
            {
               if ( addresses[ 0 ].Trim().Length > 0 && !CheckEmail( addresses[ 0 ].Trim() ) )
               {
                  hasErrors = true;
               }
            }
            else
            {
               foreach ( string email in addresses )
               {
                  if ( !CheckEmail( email.Trim() ) )
                  {
                     hasErrors = true;
                     break;
                  }
               }
            }
         }

         // Set together, so the error label shows exactly when Next is disabled.
         mParent.NextEnabled = !hasErrors;
         mErrorLabel.Visible = hasErrors;
      }

      public override void OnActivate()
      {
         base.OnActivate();
         // Re-run on entry so Next reflects this page's text, not the state the previous page
         // left.
         ValidateEmails();
      }
   }
}
