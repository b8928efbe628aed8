/*
 * Shows a one-line breadcrumb of a group, a baseline and a run of entity statuses, each entity
 * drawn as an optional icon followed by its text. The constructor builds the fixed row once: group
 * label, divider, baseline label, divider, nested status panel. UpdateLabel then refreshes the
 * texts and rebuilds the status panel only when the entity keys or the entities string change.
 * Each shown part is held to 50 characters, while tooltips carry the full text.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using VimIntegrityClient.Resources;

namespace VimIntegrityClient.Controls
{
   [TypeConverter(typeof(ExpandableObjectConverter))]
   public class BreadCrumbLabel : UserControl
   {
      /// <summary>
      /// Display limit in characters; together with the three-character indicator, long text is cut
      /// to 47 characters plus "...".
      /// </summary>
      private const int SYMBOLS_MAX_COUNT = 50;

      private const string TRUNCATION_INDICATOR = "...";

      private string mValueSeparator = " -> ";

      [Description("The separator between breadcrumbs.")]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
      [DefaultValue(" -> ")]
      public string Separator
      {
         get { return mValueSeparator; }
         // The value is only read when the dividers are built in the constructor, so a later set
         // leaves the dividers already shown unchanged.
         set { mValueSeparator = value; }
      }

      /// <summary>
      /// Forces the first UpdateLabel to build the status panel even when empty statuses and a null
      /// entities string would match the initial snapshot.
      /// </summary>
      private bool mIsFirstUpdate = true;

      private readonly string mStatusSeparator;

      private Label mGroupLabel;

      private Label mBaselinesLabel;

      private FlowLayoutPanel mStatusLayoutPanel;

      private readonly Dictionary<string, Bitmap> mEntityStatuses;

      private string mLastEntities;

      private string mBaselineText;

      private string mGroupText;

      private string mEntitiesText;

      /// <summary>
      /// These caches key created labels by text and picture boxes by entity key, so each rebuild
      /// reuses the controls that Controls.Clear removed but did not dispose.
      /// </summary>
      private Dictionary<string, Label> mLabelsDictionary;

      private Dictionary<string, PictureBox> mPictureBoxDictionary;

      private IContainer components;

      private FlowLayoutPanel mFlowLayoutPanel;

      private ToolTip mTooltip;

      public BreadCrumbLabel()
      {
         InitializeComponent();

         mStatusSeparator = StringResources.ComplianceView_EntitiesComposer;

         mEntityStatuses = new Dictionary<string, Bitmap>();

         mLabelsDictionary = new Dictionary<string, Label>();

         mPictureBoxDictionary = new Dictionary<string, PictureBox>();

         AddInitialItems();
      }

      private void AddInitialItems()
      {
         mGroupLabel = MakeLabel(string.Empty);
         mFlowLayoutPanel.Controls.Add(mGroupLabel);

         Control myDivider = MakeLabel(mValueSeparator);
         mFlowLayoutPanel.Controls.Add(myDivider);

         mBaselinesLabel = MakeLabel(string.Empty);
         mFlowLayoutPanel.Controls.Add(mBaselinesLabel);

         myDivider = MakeLabel(mValueSeparator);
         mFlowLayoutPanel.Controls.Add(myDivider);

         mStatusLayoutPanel = new FlowLayoutPanel();
         mStatusLayoutPanel.Margin = new Padding(0, 0, 0, 0);
         mStatusLayoutPanel.AutoSize = true;
         mStatusLayoutPanel.Dock = DockStyle.Fill;

         mFlowLayoutPanel.Controls.Add(mStatusLayoutPanel);
      }

      public void UpdateLabel(string group, string baseline, Dictionary<string, Bitmap> entityStatuses,
         string entities)
      {
         mGroupText = group;
         mBaselineText = baseline;

         string myText = GetStringToDisplay(group);
         if (mGroupLabel.Text != myText)
            mGroupLabel.Text = myText;

         myText = GetStringToDisplay(baseline);
         if (mBaselinesLabel.Text != myText)
            mBaselinesLabel.Text = myText;

         // A rebuild happens on the first call, on a change in the set of keys, or on a new
         // entities string; a new bitmap under an existing key does not trigger one.
         if (mIsFirstUpdate || IsStatusChanged(entityStatuses) || entities != mLastEntities)
         {
            mLastEntities = entities;
            UpdateStatuses(entityStatuses, entities);
            mIsFirstUpdate = false;
         }

         // Tooltips are set again on every call, but mEntitiesText changes only on a rebuild, so
         // the status tooltips keep the full text from the last rebuild.
         mTooltip.SetToolTip(mGroupLabel, mGroupText);
         mTooltip.SetToolTip(mBaselinesLabel, mBaselineText);
         foreach (Control control in mStatusLayoutPanel.Controls)
            mTooltip.SetToolTip(control, mEntitiesText);
      }

      /// <summary>
      /// Returns empty for null; a 60-character string keeps its first 47 characters and gains
      /// "...", giving exactly 50.
      /// </summary>
      private static string GetStringToDisplay(string originalString)
      {
         if (originalString == null)
            return string.Empty;

         string resultString = originalString;

         if (resultString.Length > SYMBOLS_MAX_COUNT)
            resultString = resultString.Substring(0, SYMBOLS_MAX_COUNT - TRUNCATION_INDICATOR.Length) +
                           TRUNCATION_INDICATOR;

         return resultString;
      }

      private void UpdateStatuses(Dictionary<string, Bitmap> entityStatuses, string entities)
      {
         // Running total of the label lengths shown so far; once it reaches the limit, no further
         // icons or labels are added.
         int mSymbolsCount = 0;
         mStatusLayoutPanel.Controls.Clear();
         int i = 0;
         mEntitiesText = string.Empty;

         foreach (var kvp in entityStatuses)
         {
            // Icons are added only while room for the indicator remains; a null bitmap gives a
            // text-only entry.
            if (mSymbolsCount < SYMBOLS_MAX_COUNT - TRUNCATION_INDICATOR.Length && kvp.Value != null)
            {
               var myPictureBox = GetPictureBox(kvp.Key, kvp.Value);
               mStatusLayoutPanel.Controls.Add(myPictureBox);
            }

            // Each entry but the last is followed by the resource separator, and the last by the
            // entities string; the untruncated text always goes into the tooltip text.
            string myText = kvp.Key;
            if (i == entityStatuses.Count - 1)
               myText = string.Format("{0} {1}", myText, entities);
            else
               myText = string.Format("{0} {1} ", myText, mStatusSeparator);

            mEntitiesText = string.Format("{0}{1}", mEntitiesText, myText);

            if (mSymbolsCount < SYMBOLS_MAX_COUNT)
            {
               // Cuts the text so it ends at exactly 50. For example, a count of 40 and a
               // 12-character text give 52, so 7 characters plus "..." are kept and the count
               // reaches 50, hiding every later entry.
               if (mSymbolsCount + myText.Length > SYMBOLS_MAX_COUNT)
               {
                  myText = myText.Substring(0, SYMBOLS_MAX_COUNT - TRUNCATION_INDICATOR.Length - mSymbolsCount) +
                           TRUNCATION_INDICATOR;
               }
               else if (mSymbolsCount + myText.Length > SYMBOLS_MAX_COUNT - TRUNCATION_INDICATOR.Length &&
                        i < entityStatuses.Count - 1)
               {
                  // A non-last entry that would pass 47 is also cut to end at 50, while a last
                  // entry of up to 50 stays whole. So before any non-last entry the count is at
                  // most 47 or exactly 50, which keeps the substring length from going negative.
                  myText = myText.Substring(0, SYMBOLS_MAX_COUNT - mSymbolsCount - TRUNCATION_INDICATOR.Length) +
                           TRUNCATION_INDICATOR;
               }

               Label myLabel = GetLabel(myText);
               mStatusLayoutPanel.Controls.Add(myLabel);

               mSymbolsCount += myLabel.Text.Length;
            }

            ++i;
         }

         CopyToStatusDictionary(entityStatuses);
      }

      private void CopyToStatusDictionary(IEnumerable<KeyValuePair<string, Bitmap>> entityStatuses)
      {
         mEntityStatuses.Clear();

         foreach (var pair in entityStatuses)
            mEntityStatuses.Add(pair.Key, pair.Value);
      }

      /// <summary>
      /// Only counts and keys are compared; with equal counts, finding each new key in the snapshot
      /// means the key sets are the same.
      /// </summary>
      private bool IsStatusChanged(Dictionary<string, Bitmap> entityStatuses)
      {
         if (entityStatuses.Count != mEntityStatuses.Count)
            return true;

         bool result = false;
         foreach (var pair in entityStatuses)
            if (!mEntityStatuses.ContainsKey(pair.Key))
            {
               result = true;
               break;
            }

         return result;
      }

      private static Label MakeLabel(string text)
      {
         Label myLabel = new Label();
         myLabel.AutoSize = true;
         myLabel.TextAlign = ContentAlignment.MiddleLeft;
         myLabel.Margin = new Padding(0, 0, 0, 0);
         // The font is the default made bold; UseMnemonic is off so an '&' in a name is shown as
         // written.
         myLabel.Font = new Font(myLabel.Font, FontStyle.Bold);
         myLabel.Text = text;
         myLabel.UseMnemonic = false;

         return myLabel;
      }

      private Label GetLabel(string text)
      {
         if (mLabelsDictionary.ContainsKey(text))
            return mLabelsDictionary[text];

         var result = MakeLabel(text);
         mLabelsDictionary.Add(text, result);

         return result;
      }

      /// <summary>
      /// The lookup uses the entity key only, so a later, different image for the same key still
      /// shows the first one.
      /// </summary>
      private PictureBox GetPictureBox(string status, Image image)
      {
         if (mPictureBoxDictionary.ContainsKey(status))
            return mPictureBoxDictionary[status];

         PictureBox myPictureBox = new PictureBox();
         myPictureBox.AutoSize = true;
         myPictureBox.Image = image;
         myPictureBox.Margin = new Padding(0, 0, 0, 0);

         mPictureBoxDictionary.Add(status, myPictureBox);

         return myPictureBox;
      }

      protected override void Dispose(bool disposing)
      {
         if (disposing && components != null)
            components.Dispose();

         base.Dispose(disposing);
      }

      private void InitializeComponent()
      {
         components = new Container();
         ComponentResourceManager resources = new ComponentResourceManager(typeof(BreadCrumbLabel));
         mFlowLayoutPanel = new FlowLayoutPanel();
         mTooltip = new ToolTip(components);
         SuspendLayout();

         resources.ApplyResources(mFlowLayoutPanel, "mFlowLayoutPanel");
         mFlowLayoutPanel.Name = "mFlowLayoutPanel";

         Controls.Add(mFlowLayoutPanel);
         Name = "BreadCrumbLabel";
         resources.ApplyResources(this, "$this");
         ResumeLayout(false);
      }
   }

}
