/*
 * Two text boxes hold a baseline's name and description, and each user edit is passed to
 * SetPropertyValue under one of two fixed keys. Init fills both the stored property values and the
 * boxes while a flag makes the TextChanged handlers do nothing, so only later typing reports a
 * change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using VimIntegrityClient.Controls;

namespace VimIntegrityClient.Baseline.Controls
{
   /// <summary>
   /// Name and description of a baseline. Each edit of either box raises PropertyChanged, named
   /// "baselineName" or "baselineDescription", with the new text. The name rules are checked by
   /// the page that hosts the control.
   /// </summary>
   public class BaselineNameControl : WizardControl
   {
      /// <summary>
      /// These keys are used by both InitPropertyValues and the change handlers, so the initial
      /// value and later edits are stored under the same name.
      /// </summary>
      public const string BASELINE_NAME_PROPERTY = "baselineName";
      public const string BASELINE_DESCRIPTION_PROPERTY = "baselineDescription";

      /// <summary>
      /// Set while Init fills the boxes, so the fill raises no change events.
      /// </summary>
      private bool mInitializing;

      public BaselineNameControl()
      {
         InitializeComponent();
      }

      #region Properties

      [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public string BaselineName
      {
         get { return mNameTextBox.Text; }
      }

      [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public string BaselineDescription
      {
         get { return mDescriptionTextBox.Text; }
      }

      #endregion

      #region Public methods

      /// <summary>
      /// Shows the given name and description without raising PropertyChanged.
      /// </summary>
      public void Init(string baselineName, string baselineDescription)
      {
         mInitializing = true;
         try
         {
            // Null arguments become empty strings here and in the boxes, so both agree: Init(null,
            // "x") stores "" and "x".
            InitPropertyValues(new KeyValuePair<string, object>[]
            {
               new KeyValuePair<string, object>(BASELINE_NAME_PROPERTY, baselineName ?? string.Empty),
               new KeyValuePair<string, object>(BASELINE_DESCRIPTION_PROPERTY, baselineDescription ?? string.Empty)
            });
            // Setting Text raises TextChanged at once; with mInitializing set, the handlers skip
            // it, so the fill reaches the stored values only through InitPropertyValues.
            mNameTextBox.Text = baselineName ?? string.Empty;
            mDescriptionTextBox.Text = baselineDescription ?? string.Empty;
         }
         finally
         {
            // Clearing the flag in finally keeps later edits reported even if a setter throws.
            mInitializing = false;
         }
      }

      #endregion

      #region Event handlers

      private void OnNameTextChanged(object sender, EventArgs e)
      {
         if (!mInitializing)
         {
            // The text is passed as typed, untrimmed; checking the name is left to the host page.
            SetPropertyValue(BASELINE_NAME_PROPERTY, mNameTextBox.Text);
         }
      }

      private void OnDescriptionTextChanged(object sender, EventArgs e)
      {
         if (!mInitializing)
         {
            SetPropertyValue(BASELINE_DESCRIPTION_PROPERTY, mDescriptionTextBox.Text);
         }
      }

      #endregion

      #region Component Designer generated code

      private Label mNameLabel;
      private TextBox mNameTextBox;
      private Label mDescriptionLabel;
      private TextBox mDescriptionTextBox;

      private void InitializeComponent()
      {
         ComponentResourceManager resources = new ComponentResourceManager(typeof(BaselineNameControl));
         this.mNameLabel = new Label();
         this.mNameTextBox = new TextBox();
         this.mDescriptionLabel = new Label();
         this.mDescriptionTextBox = new TextBox();
         this.SuspendLayout();
         //
         // mNameLabel
         //
         resources.ApplyResources(this.mNameLabel, "mNameLabel");
         this.mNameLabel.Name = "mNameLabel";
         //
         // mNameTextBox
         //
         resources.ApplyResources(this.mNameTextBox, "mNameTextBox");
         this.mNameTextBox.Name = "mNameTextBox";
         this.mNameTextBox.TextChanged += new EventHandler(this.OnNameTextChanged);
         //
         // mDescriptionLabel
         //
         resources.ApplyResources(this.mDescriptionLabel, "mDescriptionLabel");
         this.mDescriptionLabel.Name = "mDescriptionLabel";
         //
         // mDescriptionTextBox
         //
         resources.ApplyResources(this.mDescriptionTextBox, "mDescriptionTextBox");
         this.mDescriptionTextBox.Multiline = true;
         this.mDescriptionTextBox.ScrollBars = ScrollBars.Vertical;
         this.mDescriptionTextBox.Name = "mDescriptionTextBox";
         this.mDescriptionTextBox.TextChanged += new EventHandler(this.OnDescriptionTextChanged);
         //
         // BaselineNameControl
         //
         resources.ApplyResources(this, "$this");
         this.Controls.Add(this.mDescriptionTextBox);
         this.Controls.Add(this.mDescriptionLabel);
         this.Controls.Add(this.mNameTextBox);
         this.Controls.Add(this.mNameLabel);
         this.Name = "BaselineNameControl";
         this.ResumeLayout(false);
         this.PerformLayout();
      }

      #endregion
   }
}
