// Stand-in: the outside client framework's wizard pages (VpxClientCommon.WizardFramework: TocWzPage, TocSummaryPage,
// PageValidationResult, MoveType), called members only.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace VpxClientCommon.WizardFramework
{
   /// <summary>Result of a page's ValidateData: OK lets the wizard leave the page, InvalidData keeps it there.</summary>
   public enum PageValidationResult
   {
      OK,
      InvalidData
   }

   /// <summary>How the wizard leaves a page: Ok moves forward (the page is validated), Back moves back.</summary>
   public enum MoveType
   {
      Ok,
      Back
   }

   /// <summary>A page of a TocWizard: title, subtitle and table-of-contents entry, activation, validation and the
   /// rows it adds to the summary page.</summary>
   public class TocWzPage : UserControl
   {
      protected TocWizard mWizard;
      protected string mTitle = string.Empty;
      protected string mSubtitle = string.Empty;
      protected string mTocEntry = string.Empty;
      protected string mSummaryOption = string.Empty;
      protected string mSummaryValue = string.Empty;
      protected string mPageContextID = string.Empty;

      public TocWzPage()
      {
      }

      public TocWzPage(TocWizard owner)
      {
         mWizard = owner;
      }

      public string Title
      {
         get { return mTitle; }
      }

      public string Subtitle
      {
         get { return mSubtitle; }
      }

      /// <summary>Text of the page in the table of contents (its title when no entry is set).</summary>
      public string TocEntry
      {
         get { return String.IsNullOrEmpty(mTocEntry) ? mTitle : mTocEntry; }
      }

      /// <summary>Help context of the page.</summary>
      public string PageContextID
      {
         get { return mPageContextID; }
      }

      /// <summary>The wizard the page belongs to (set by the wizard when the page is added).</summary>
      public TocWizard Wizard
      {
         get { return mWizard; }
         internal set { mWizard = value; }
      }

      /// <summary>Called when the page becomes the current page.</summary>
      public virtual void OnActivate()
      {
      }

      /// <summary>Called before the wizard leaves the page forward or finishes; anything but OK keeps the page.</summary>
      public virtual PageValidationResult ValidateData()
      {
         return PageValidationResult.OK;
      }

      /// <summary>Marks the page's data as stale (the data it depends on changed).</summary>
      public virtual PageValidationResult InValidateData()
      {
         return PageValidationResult.OK;
      }

      /// <summary>Adds the page's summary row (mSummaryOption: mSummaryValue) when it has one.</summary>
      public virtual void AddSummaryItems(ListView list)
      {
         if (!String.IsNullOrEmpty(mSummaryOption))
         {
            list.Items.Add(new ListViewItem(new string[] { mSummaryOption, mSummaryValue ?? string.Empty }));
         }
      }
   }

   /// <summary>Last page of a wizard: lists the summary rows of the pages before it.</summary>
   public class TocSummaryPage : TocWzPage
   {
      private readonly ListView mList;

      public TocSummaryPage(TocWizard owner) : base(owner)
      {
         mTitle = "Ready to Complete";
         mSubtitle = "Review your selections before finishing the wizard.";
         mTocEntry = "Ready to Complete";

         mList = new ListView();
         mList.View = View.Details;
         mList.FullRowSelect = true;
         mList.HeaderStyle = ColumnHeaderStyle.Nonclickable;
         mList.Columns.Add("Option", 180);
         mList.Columns.Add("Value", 320);
         mList.Dock = DockStyle.Fill;
         Controls.Add(mList);
      }

      public ListView SummaryList
      {
         get { return mList; }
      }

      public override void OnActivate()
      {
         mList.BeginUpdate();
         mList.Items.Clear();
         if (mWizard != null)
         {
            foreach (TocWzPage page in mWizard.PageChain())
            {
               if (page != this)
               {
                  page.AddSummaryItems(mList);
               }
            }
         }
         mList.EndUpdate();
         base.OnActivate();
      }
   }
}
