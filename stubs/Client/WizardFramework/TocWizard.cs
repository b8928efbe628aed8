// Stand-in: the outside client framework's table-of-contents wizard (VpxClientCommon.WizardFramework.TocWizard and its
// page collection), called members only: a form with the table of contents on the left, a heading, the page area and
// Help/Back/Next(Finish)/Cancel buttons; Next validates the current page before moving on.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VpxClientCommon.WizardFramework
{
   /// <summary>The pages of a wizard and the order they are visited in. AddPage registers a page, Initialize chains
   /// them in that order, Rethread(from, to) makes "to" follow "from".</summary>
   public class TocPages
   {
      private readonly TocWizard mOwner;
      private readonly List<TocWzPage> mPages = new List<TocWzPage>();
      private readonly Dictionary<TocWzPage, TocWzPage> mNext = new Dictionary<TocWzPage, TocWzPage>();
      private TocWzPage mCurrentPage;

      public TocPages(TocWizard owner)
      {
         mOwner = owner;
      }

      public int Count
      {
         get { return mPages.Count; }
      }

      public TocWzPage FirstPage
      {
         get { return mPages.Count > 0 ? mPages[0] : null; }
      }

      public TocWzPage CurrentPage
      {
         get { return mCurrentPage; }
         set { mCurrentPage = value; }
      }

      public void Preallocate(int count)
      {
         if (mPages.Capacity < count)
         {
            mPages.Capacity = count;
         }
      }

      public void AddPage(TocWzPage page)
      {
         if (page == null)
         {
            throw new ArgumentNullException("page");
         }
         if (mPages.Contains(page))
         {
            return;
         }
         if (page.Wizard == null)
         {
            page.Wizard = mOwner;
         }
         mPages.Add(page);
      }

      /// <summary>Chains the pages in the order they were added and makes the first one current.</summary>
      public void Initialize()
      {
         mNext.Clear();
         for (int i = 0; i + 1 < mPages.Count; i++)
         {
            mNext[mPages[i]] = mPages[i + 1];
         }
         if (mCurrentPage == null || !mPages.Contains(mCurrentPage))
         {
            mCurrentPage = FirstPage;
         }
      }

      /// <summary>Makes "to" the page visited after "from".</summary>
      public void Rethread(TocWzPage from, TocWzPage to)
      {
         if (from == null)
         {
            throw new ArgumentNullException("from");
         }
         if (to == null)
         {
            mNext.Remove(from);
         }
         else
         {
            mNext[from] = to;
         }
      }

      public TocWzPage NextOf(TocWzPage page)
      {
         TocWzPage next;
         return page != null && mNext.TryGetValue(page, out next) ? next : null;
      }

      /// <summary>The page whose next page is the given one along the chain from the first page.</summary>
      public TocWzPage PreviousOf(TocWzPage page)
      {
         TocWzPage previous = null;
         foreach (TocWzPage p in Chain())
         {
            if (p == page)
            {
               return previous;
            }
            previous = p;
         }
         return null;
      }

      /// <summary>The pages in visiting order, from the first page along the chain.</summary>
      public List<TocWzPage> Chain()
      {
         List<TocWzPage> chain = new List<TocWzPage>();
         TocWzPage p = FirstPage;
         while (p != null && !chain.Contains(p))
         {
            chain.Add(p);
            p = NextOf(p);
         }
         return chain;
      }

      public bool IsLastPage(TocWzPage page)
      {
         return page != null && NextOf(page) == null;
      }

      public bool MoveNext()
      {
         TocWzPage next = NextOf(mCurrentPage);
         if (next == null)
         {
            return false;
         }
         mCurrentPage = next;
         return true;
      }

      public bool MovePrevious()
      {
         TocWzPage previous = PreviousOf(mCurrentPage);
         if (previous == null)
         {
            return false;
         }
         mCurrentPage = previous;
         return true;
      }
   }

   public class TocWizard : Form
   {
      protected TocPages mPages;
      protected int mTocWidth = 150;
      protected bool mRunning;

      protected PictureBox picWatermark;
      protected TreeView tocTOC;
      protected Panel pnlToc;
      protected Panel pnlHeading;
      protected Label lblTitle;
      protected Label lblSubtitle;
      protected Label mGrayText;
      protected Panel pnlPage;
      protected Panel pnlButtons;
      protected Button btnHelp;
      protected Button btnBack;
      protected Button btnNext;
      protected Button BtnCancel;
      protected Panel mPnlWait;

      private TocWzPage mShownPage;
      private int mCloseAttempts;

      public TocWizard()
      {
         mPages = new TocPages(this);

         picWatermark = new PictureBox();
         tocTOC = new TreeView();
         pnlToc = new Panel();
         pnlHeading = new Panel();
         lblTitle = new Label();
         lblSubtitle = new Label();
         mGrayText = new Label();
         pnlPage = new Panel();
         pnlButtons = new Panel();
         btnHelp = new Button();
         btnBack = new Button();
         btnNext = new Button();
         BtnCancel = new Button();
         mPnlWait = new Panel();

         ((ISupportInitialize)picWatermark).BeginInit();
         SuspendLayout();

         picWatermark.Dock = DockStyle.Bottom;
         picWatermark.Height = 0;
         picWatermark.SizeMode = PictureBoxSizeMode.Zoom;
         picWatermark.Name = "picWatermark";

         tocTOC.Dock = DockStyle.Fill;
         tocTOC.ShowLines = false;
         tocTOC.ShowRootLines = false;
         tocTOC.ShowPlusMinus = false;
         tocTOC.HideSelection = false;
         tocTOC.FullRowSelect = true;
         tocTOC.Name = "tocTOC";
         tocTOC.BeforeSelect += OnTocBeforeSelect;

         pnlToc.Dock = DockStyle.Left;
         pnlToc.Width = mTocWidth;
         pnlToc.Name = "pnlToc";
         pnlToc.Controls.Add(tocTOC);
         pnlToc.Controls.Add(picWatermark);

         lblTitle.AutoSize = false;
         lblTitle.Dock = DockStyle.Top;
         lblTitle.Height = 24;
         lblTitle.Font = new Font(Font, FontStyle.Bold);
         lblTitle.Padding = new Padding(8, 6, 0, 0);
         lblTitle.Name = "lblTitle";
         lblSubtitle.AutoSize = false;
         lblSubtitle.Dock = DockStyle.Fill;
         lblSubtitle.Padding = new Padding(16, 2, 0, 0);
         lblSubtitle.Name = "lblSubtitle";
         mGrayText.AutoSize = false;
         mGrayText.Dock = DockStyle.Bottom;
         mGrayText.Height = 1;
         mGrayText.BackColor = SystemColors.ControlDark;
         mGrayText.Name = "mGrayText";
         pnlHeading.Dock = DockStyle.Top;
         pnlHeading.Height = 56;
         pnlHeading.BackColor = SystemColors.Window;
         pnlHeading.Name = "pnlHeading";
         pnlHeading.Controls.Add(lblSubtitle);
         pnlHeading.Controls.Add(mGrayText);
         pnlHeading.Controls.Add(lblTitle);

         pnlPage.Dock = DockStyle.Fill;
         pnlPage.Padding = new Padding(8);
         pnlPage.Name = "pnlPage";

         btnHelp.Text = "Help";
         btnHelp.Name = "btnHelp";
         btnHelp.Click += delegate { CallHelp(); };
         btnBack.Text = "< Back";
         btnBack.Name = "btnBack";
         btnBack.Click += OnBackClick;
         btnNext.Text = "Next >";
         btnNext.Name = "btnNext";
         btnNext.Click += OnNextClick;
         BtnCancel.Text = "Cancel";
         BtnCancel.Name = "BtnCancel";
         BtnCancel.Click += OnCancelClick;
         mPnlWait.Visible = false;
         mPnlWait.Size = new Size(200, 24);
         mPnlWait.Name = "mPnlWait";

         pnlButtons.Dock = DockStyle.Bottom;
         pnlButtons.Height = 44;
         pnlButtons.Name = "pnlButtons";
         pnlButtons.Controls.Add(btnHelp);
         pnlButtons.Controls.Add(mPnlWait);
         pnlButtons.Controls.Add(btnBack);
         pnlButtons.Controls.Add(btnNext);
         pnlButtons.Controls.Add(BtnCancel);
         pnlButtons.Layout += OnButtonsLayout;

         // Fill first, then the edges: the edges are docked first.
         Controls.Add(pnlPage);
         Controls.Add(pnlHeading);
         Controls.Add(pnlToc);
         Controls.Add(pnlButtons);

         ClientSize = new Size(700, 500);
         StartPosition = FormStartPosition.CenterParent;
         ((ISupportInitialize)picWatermark).EndInit();
         ResumeLayout(false);
      }

      public bool NextEnabled
      {
         get { return btnNext.Enabled; }
         set { btnNext.Enabled = value; }
      }

      public bool BackEnabled
      {
         get { return btnBack.Enabled; }
         set { btnBack.Enabled = value; }
      }

      public bool CancelEnabled
      {
         get { return BtnCancel.Enabled; }
         set { BtnCancel.Enabled = value; }
      }

      public bool IsCurrentPage(TocWzPage page)
      {
         return page != null && mPages.CurrentPage == page;
      }

      /// <summary>The pages in visiting order.</summary>
      public List<TocWzPage> PageChain()
      {
         return mPages.Chain();
      }

      /// <summary>Registers the wizard's pages; subclasses add them to mPages.</summary>
      public virtual void AddPages()
      {
      }

      /// <summary>Shows help for the current page.</summary>
      protected virtual void CallHelp()
      {
      }

      /// <summary>Runs when Finish is pressed and the current page validated; the base closes the wizard with OK.</summary>
      public virtual void DoFinish()
      {
         DialogResult = DialogResult.OK;
         Close();
      }

      /// <summary>Runs when the wizard is about to close without finishing; setting e.Cancel keeps it open.</summary>
      public virtual void DoCancel(CancelEventArgs e)
      {
      }

      /// <summary>Shows the wizard (modeless) over the parent; loading the form adds the pages and shows the first
      /// one, so that pages load before they are activated.</summary>
      public virtual bool Run(Form parent)
      {
         mRunning = true;
         Show(parent);
         mRunning = false;
         return DialogResult == DialogResult.OK;
      }

      /// <summary>Rebuilds the table of contents from the page chain (the current page bold) and names the Next button
      /// Finish on the last page.</summary>
      public void RepopulateToc()
      {
         tocTOC.BeginUpdate();
         tocTOC.Nodes.Clear();
         foreach (TocWzPage page in mPages.Chain())
         {
            TreeNode node = new TreeNode(page.TocEntry);
            node.Tag = page;
            if (page == mPages.CurrentPage)
            {
               node.NodeFont = new Font(tocTOC.Font, FontStyle.Bold);
            }
            if (!page.Enabled)
            {
               node.ForeColor = SystemColors.GrayText;
            }
            tocTOC.Nodes.Add(node);
         }
         tocTOC.EndUpdate();
         // A rethread can make the current page the last one, or no longer the last one.
         if (mPages.CurrentPage != null)
         {
            btnNext.Text = mPages.IsLastPage(mPages.CurrentPage) ? "Finish" : "Next >";
         }
      }

      /// <summary>Shows the current page: heading, Back and Next/Finish, then the page's OnActivate and the table of contents.</summary>
      protected virtual void DoNewPage()
      {
         TocWzPage page = mPages.CurrentPage;
         if (page == null)
         {
            return;
         }
         if (mShownPage != null && mShownPage != page)
         {
            mShownPage.Visible = false;
         }
         if (page.Parent != pnlPage)
         {
            page.Dock = DockStyle.Fill;
            pnlPage.Controls.Add(page);
         }
         page.Visible = true;
         page.BringToFront();
         mShownPage = page;

         lblTitle.Text = page.Title;
         lblSubtitle.Text = page.Subtitle;
         btnBack.Enabled = mPages.PreviousOf(page) != null;
         btnNext.Enabled = true;

         page.OnActivate();
         RepopulateToc();
      }

      /// <summary>Leaves the current page. Moving forward validates it; returns false when the page must stay.</summary>
      protected virtual bool DoOldPage(MoveType moveType)
      {
         TocWzPage page = mPages.CurrentPage;
         if (page == null)
         {
            return true;
         }
         if (moveType == MoveType.Ok && page.ValidateData() != PageValidationResult.OK)
         {
            return false;
         }
         return true;
      }

      /// <summary>Adds the pages, if nobody did yet, and shows the first one. Runs once.</summary>
      private void StartPages()
      {
         if (mShownPage != null)
         {
            return;
         }
         if (mPages.Count == 0)
         {
            AddPages();
         }
         AddFrameworkPages();
         if (mPages.CurrentPage == null)
         {
            mPages.CurrentPage = mPages.FirstPage;
         }
         RepopulateToc();
         DoNewPage();
      }

      /// <summary>Pages the framework adds after the wizard's own pages (the schedulable wizard's schedule pages).</summary>
      internal virtual void AddFrameworkPages()
      {
      }

      protected override void OnLoad(EventArgs e)
      {
         pnlToc.Width = mTocWidth;
         StartPages();
         base.OnLoad(e);
      }

      protected override void OnFormClosing(FormClosingEventArgs e)
      {
         mCloseAttempts++;
         if (DialogResult != DialogResult.OK)
         {
            DoCancel(e);
         }
         base.OnFormClosing(e);
      }

      private void OnNextClick(object sender, EventArgs e)
      {
         TocWzPage page = mPages.CurrentPage;
         if (page == null)
         {
            return;
         }
         if (mPages.IsLastPage(page))
         {
            if (!DoOldPage(MoveType.Ok))
            {
               return;
            }
            DoFinish();
            // A wizard shown with ShowDialog ends with OK after Finish even when DoFinish does not close it.
            if (!IsDisposed && Modal && DialogResult == DialogResult.None)
            {
               DialogResult = DialogResult.OK;
            }
            return;
         }
         if (DoOldPage(MoveType.Ok) && mPages.MoveNext())
         {
            DoNewPage();
         }
      }

      private void OnBackClick(object sender, EventArgs e)
      {
         if (DoOldPage(MoveType.Back) && mPages.MovePrevious())
         {
            DoNewPage();
         }
      }

      /// <summary>Cancel closes the wizard (closing asks DoCancel). The close runs after the other Click handlers, and
      /// not at all when one of them already tried to close the wizard.</summary>
      private void OnCancelClick(object sender, EventArgs e)
      {
         int attempts = mCloseAttempts;
         BeginInvoke((MethodInvoker)delegate
         {
            if (!IsDisposed && mCloseAttempts == attempts)
            {
               Close();
            }
         });
      }

      private void OnTocBeforeSelect(object sender, TreeViewCancelEventArgs e)
      {
         // The table of contents only shows where the user is; pages are changed with Back and Next.
         if (e.Action != TreeViewAction.Unknown)
         {
            e.Cancel = true;
         }
      }

      private void OnButtonsLayout(object sender, LayoutEventArgs e)
      {
         const int gap = 8;
         int top = (pnlButtons.Height - btnNext.Height) / 2;
         int x = pnlButtons.ClientSize.Width - gap;
         foreach (Button b in new Button[] { BtnCancel, btnNext, btnBack })
         {
            x -= b.Width;
            b.Location = new Point(x, top);
            x -= (b == btnNext) ? gap * 2 : gap;
         }
         btnHelp.Location = new Point(gap, top);
         mPnlWait.Location = new Point(btnHelp.Right + gap, (pnlButtons.Height - mPnlWait.Height) / 2);
      }
   }
}
