/*
 * Shows and saves the server's "option.enableSmartReboot" setting through one checkbox and an
 * Apply button. Setting the server loads the current value; toggling the box compares it with the
 * loaded value to mark unsaved changes and enable Apply. Save sends the value back and makes it
 * the new baseline.
 */
using System;
using Integrity;
using Integrity.Option;
using VimIntegrityClient.Common;
using VimIntegrityClient.Resources;

namespace VimIntegrityClient.Settings
{
   public partial class VServiceSettingsControl : SettingsControlBase
   {
      private OptionManager mOptionManager;
      protected override string PromptSaveMessage
      {
         get
         {
            return StringResources.Settings_VServiceSettingsPromptMessage;
         }
      }

      /// <summary>
      /// Last loaded or saved value of the option, the baseline for detecting unsaved changes.
      /// </summary>
      private bool mInitialValue;

      public VServiceSettingsControl()
      {
         InitializeComponent();
      }
      public override void Save()
      {
         var updateOption = new OptionValue();
         updateOption.Key = "option.enableSmartReboot";
         updateOption.Value = mEnableRebootCheckBox.Checked;

         // Errors from the update go to AsyncError.SilentHandler.
         mOptionManager.UpdateValue(new OptionValueArray(new OptionValue[] { updateOption }), AsyncError.SilentHandler);

         ResetFlags();

         // The checkbox value becomes the new baseline, so toggling it back afterwards counts as a
         // change.
         mInitialValue = mEnableRebootCheckBox.Checked;
         
         EnableApplyButton();
      }

      public override void RevertChanges()
      {
         ResetFlags();
         InitializeControls();
      }

      protected override void DoSetIntegrityServer(IntegrityServerContext context)
      {
         base.DoSetIntegrityServer(context);
         mOptionManager = context.IntegrityContent.OptionManager;
         InitializeControls();
      }

      private void InitializeControls()
      {
         try
         {
            OptionValueArray currentValue = mOptionManager.GetSetting();
            foreach (OptionValue option in currentValue)
            {
               if (option.Key == "option.enableSmartReboot")
               {
                  // The baseline is stored before Checked is set, because setting Checked can
                  // raise CheckedChanged, which compares against it.
                  mInitialValue = (bool)option.Value;
                  mEnableRebootCheckBox.Checked = mInitialValue;
                  break;
               }
            }
            EnableApplyButton();
         }
         catch
         {
            // Any failure while reading the settings disables the whole control.
            Enabled = false;
         }
      }

      private void EnableApplyButton()
      {
         mApplyButton.Enabled = mHasUnsavedChanges;
      }

      private void OnApplyButtonClick(object sender, EventArgs e)
      {
         Save();
      }

      private void OnEnableRebootCheckChanged(object sender, EventArgs e)
      {
         // object.Equals compares the boxed bool values, so toggling back to the baseline clears
         // the unsaved flag.
         mHasUnsavedChanges = !Equals(mInitialValue, mEnableRebootCheckBox.Checked);
         EnableApplyButton();
      }
   }
}
