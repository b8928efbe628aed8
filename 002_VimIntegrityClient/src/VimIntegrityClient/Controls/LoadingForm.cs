using System;
using System.Windows.Forms;
using EvteTo.Presentation.DataLoaders;
using VimIntegrityClient.Resources;

namespace VimIntegrityClient.Controls
{
   /// <summary>
   /// Modal "loading" dialog: it stays open while any of its loaders is still loading and closes by
   /// itself once every loader is up to date or has failed. The user may close it earlier with
   /// Cancel; callers check the loader status afterwards.
   /// </summary>
   public partial class LoadingForm : Form
   {
      private readonly ILoader[] mLoaders;

      public LoadingForm(ILoader[] loaders)
      {
         InitializeComponent();
         Icon = ImageResources.PluginIcon;
         mLoaders = loaders;

         foreach (ILoader loader in mLoaders)
         {
            loader.LoaderStatusChanged += OnLoaderStatusChanged;
         }
      }

      /// <summary>
      /// Blocks until the loader is no longer loading; returns at once when it is not loading.
      /// </summary>
      public static void ShowDialogWithBlockWaitOnLoadable(ILoader loader)
      {
         ShowDialogWithBlockWaitOnLoadable(new ILoader[] { loader });
      }

      /// <summary>
      /// Blocks until none of the loaders is loading; returns at once when none is.
      /// </summary>
      public static void ShowDialogWithBlockWaitOnLoadable(ILoader[] loaders)
      {
         if (AreLoadersDone(loaders))
         {
            return;
         }

         using (LoadingForm form = new LoadingForm(loaders))
         {
            form.ShowDialog();
         }
      }

      /// <summary>
      /// A loader counts as done once it is up to date or has failed.
      /// </summary>
      private static bool AreLoadersDone(ILoader[] loaders)
      {
         foreach (ILoader loader in loaders)
         {
            if (loader.LoaderStatus != LoaderStatus.UpToDate && loader.LoaderStatus != LoaderStatus.Failed)
            {
               return false;
            }
         }
         return true;
      }

      protected override void OnLoad(EventArgs e)
      {
         base.OnLoad(e);
         // A loader may have finished between the check in ShowDialogWithBlockWaitOnLoadable and
         // the subscription in the constructor.
         CloseIfDone();
      }

      private void OnLoaderStatusChanged(ILoader sender, LoaderStatusChangedEventArgs e)
      {
         if (InvokeRequired)
         {
            BeginInvoke(new LoaderStatusChangedEventHandler(OnLoaderStatusChanged), new object[] { sender, e });
            return;
         }
         CloseIfDone();
      }

      private void CloseIfDone()
      {
         if (Visible && AreLoadersDone(mLoaders))
         {
            DialogResult = DialogResult.OK;
            Close();
         }
      }

      private void OnCancelButtonClick(object sender, EventArgs e)
      {
         DialogResult = DialogResult.Cancel;
         Close();
      }

      private void UnsubscribeLoaders()
      {
         foreach (ILoader loader in mLoaders)
         {
            loader.LoaderStatusChanged -= OnLoaderStatusChanged;
         }
      }
   }
}
