using System;
using System.Windows.Forms;

using VpxClientCommon.WizardFramework;

using VimIntegrityClient.Baseline.Data;

namespace VimIntegrityClient.Baseline.NewBaseLineWizard
{
   /// <summary>
   /// Base of the pages of the new-baseline wizard. Every page works on the one BaselineWizardData
   /// of the wizard and tells the wizard when it was activated and when the state of its Next and
   /// Back buttons may have changed.
   /// </summary>
   public class BaselineWzPage : TocWzPage
   {
      #region Events

      /// <summary>
      /// Raised each time the page becomes the current page of the wizard.
      /// </summary>
      public event EventHandler PageActivated;

      /// <summary>
      /// Raised when the data on the page changed in a way that may enable or disable Next or Back.
      /// </summary>
      public event EventHandler PageValidationResultChanged;

      #endregion

      #region Members

      /// <summary>
      /// The wizard data shared by all pages; null only for the designer's parameterless page.
      /// </summary>
      protected BaselineWizardData mWizardData;

      /// <summary>
      /// Set once OnRunTimeLoad has run.
      /// </summary>
      private bool mIsRunTimeLoaded;

      #endregion

      #region Constructors

      public BaselineWzPage()
      {
      }

      public BaselineWzPage(BaselineWizardData wizardData)
      {
         mWizardData = wizardData;
      }

      public BaselineWzPage(TocWizard parent, BaselineWizardData wizardData)
         : base(parent)
      {
         mWizardData = wizardData;
      }

      #endregion

      #region Properties

      public BaselineWizardData WizardData
      {
         get { return mWizardData; }
      }

      #endregion

      #region Virtual methods

      /// <summary>
      /// Whether Next may be pressed on this page.
      /// </summary>
      public virtual bool GetNextEnabled()
      {
         return true;
      }

      /// <summary>
      /// Whether Back may be pressed on this page; the wizard keeps Back disabled on its first page.
      /// </summary>
      public virtual bool GetBackEnabled()
      {
         return true;
      }

      /// <summary>
      /// Called by the wizard when the user leaves the page with Back.
      /// </summary>
      public virtual void OnBack()
      {
      }

      /// <summary>
      /// Refreshes the page's title and table of contents entry after the baseline type changed.
      /// </summary>
      public virtual void UpdateDisplayStrings()
      {
      }

      /// <summary>
      /// Sets up the controls of the page from the wizard data; runs once, when the page is first
      /// shown at run time.
      /// </summary>
      protected virtual void InitializeGUI()
      {
      }

      /// <summary>
      /// Runs once, when the page is first activated at run time (not in the designer), after the
      /// page's own activation code and before PageActivated.
      /// </summary>
      protected virtual void OnRunTimeLoad()
      {
         InitializeGUI();
      }

      #endregion

      #region Overrides

      public override void OnActivate()
      {
         base.OnActivate();
         if (!mIsRunTimeLoaded && !DesignMode)
         {
            mIsRunTimeLoaded = true;
            OnRunTimeLoad();
         }
         if (PageActivated != null)
         {
            PageActivated(this, EventArgs.Empty);
         }
      }

      #endregion

      #region Event triggers

      protected void RaisePageValidationResultChanged(EventArgs e)
      {
         if (PageValidationResultChanged != null)
         {
            PageValidationResultChanged(this, e);
         }
      }

      #endregion
   }
}
