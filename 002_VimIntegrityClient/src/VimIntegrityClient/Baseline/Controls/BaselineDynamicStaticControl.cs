/*
 * Offers a choice between a fixed and a dynamic baseline with two radio buttons and stores it as a
 * wizard property value under DYNAMIC_FIXED_PROPERTY. Init seeds both the stored value and the
 * buttons while mInitializing silences the change handler. After that, each user change that
 * checks a button passes the fixed button's state to SetPropertyValue.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using VimIntegrityClient.Controls;

namespace VimIntegrityClient.Baseline.Controls
{
   /// <summary>
   /// The choice between a fixed baseline (the patches picked by hand) and a dynamic one (the
   /// patches matching criteria). A change of the choice raises PropertyChanged named
   /// "dynamicFixed" with true for fixed.
   /// </summary>
   public class BaselineDynamicStaticControl : WizardControl
   {
      public const string DYNAMIC_FIXED_PROPERTY = "dynamicFixed";

      /// <summary>
      /// Set while Init sets the buttons, so that raises no change event.
      /// </summary>
      private bool mInitializing;

      public BaselineDynamicStaticControl()
      {
         InitializeComponent();
      }

      [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public bool IsFixedType
      {
         // Read from the button itself, so it shows what is on screen rather than the stored
         // property value.
         get { return mFixedRadioButton.Checked; }
      }

      /// <summary>
      /// Shows the given choice without raising PropertyChanged.
      /// </summary>
      public void Init(bool isFixed)
      {
         mInitializing = true;
         try
         {
            // The stored value is seeded directly here, because the handler below ignores the
            // button changes made during Init.
            InitPropertyValues(new KeyValuePair<string, object>[]
            {
               new KeyValuePair<string, object>(DYNAMIC_FIXED_PROPERTY, isFixed)
            });
            mFixedRadioButton.Checked = isFixed;
            mDynamicRadioButton.Checked = !isFixed;
         }
         finally
         {
            // Cleared in finally so that, even if setting the buttons throws, later user changes
            // are still reported.
            mInitializing = false;
         }
      }

      private void OnRadioButtonCheckedChanged(object sender, EventArgs e)
      {
         // Each change raises two events, one per button; only the checked one reports.
         if (!mInitializing && ((RadioButton)sender).Checked)
         {
            // Read from the fixed button rather than the sender, so either button's event stores
            // the same meaning.
            SetPropertyValue(DYNAMIC_FIXED_PROPERTY, mFixedRadioButton.Checked);
         }
      }

      #region Component Designer generated code

      private RadioButton mFixedRadioButton;
      private Label mFixedDescriptionLabel;
      private RadioButton mDynamicRadioButton;
      private Label mDynamicDescriptionLabel;

      private void InitializeComponent()
      {
         ComponentResourceManager resources = new ComponentResourceManager(typeof(BaselineDynamicStaticControl));
         this.mFixedRadioButton = new RadioButton();
         this.mFixedDescriptionLabel = new Label();
         this.mDynamicRadioButton = new RadioButton();
         this.mDynamicDescriptionLabel = new Label();
         this.SuspendLayout();
         //
         // mFixedRadioButton
         //
         resources.ApplyResources(this.mFixedRadioButton, "mFixedRadioButton");
         this.mFixedRadioButton.Name = "mFixedRadioButton";
         this.mFixedRadioButton.UseVisualStyleBackColor = true;
         this.mFixedRadioButton.CheckedChanged += new EventHandler(this.OnRadioButtonCheckedChanged);
         //
         // mFixedDescriptionLabel
         //
         resources.ApplyResources(this.mFixedDescriptionLabel, "mFixedDescriptionLabel");
         this.mFixedDescriptionLabel.Name = "mFixedDescriptionLabel";
         //
         // mDynamicRadioButton
         //
         resources.ApplyResources(this.mDynamicRadioButton, "mDynamicRadioButton");
         this.mDynamicRadioButton.Name = "mDynamicRadioButton";
         this.mDynamicRadioButton.UseVisualStyleBackColor = true;
         this.mDynamicRadioButton.CheckedChanged += new EventHandler(this.OnRadioButtonCheckedChanged);
         //
         // mDynamicDescriptionLabel
         //
         resources.ApplyResources(this.mDynamicDescriptionLabel, "mDynamicDescriptionLabel");
         this.mDynamicDescriptionLabel.Name = "mDynamicDescriptionLabel";
         //
         // BaselineDynamicStaticControl
         //
         resources.ApplyResources(this, "$this");
         this.Controls.Add(this.mDynamicDescriptionLabel);
         this.Controls.Add(this.mDynamicRadioButton);
         this.Controls.Add(this.mFixedDescriptionLabel);
         this.Controls.Add(this.mFixedRadioButton);
         this.Name = "BaselineDynamicStaticControl";
         this.ResumeLayout(false);
         this.PerformLayout();
      }

      #endregion
   }
}
