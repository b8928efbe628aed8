// Stand-in: the outside client framework's message dialogs (VpxClientCommon.Util.DialogBox and Dialogs), called members
// only. Every dialog goes through one place, Show; when AutoAnswer is set (unattended runs, tests) it answers instead of
// a window and the dialog is recorded in LastDialog.
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace VpxClientCommon.Util
{
   /// <summary>A dialog the framework was asked to show.</summary>
   public class DialogRequest
   {
      public string Text { get; set; }
      public string Caption { get; set; }
      public MessageBoxIcon Icon { get; set; }
      public MessageBoxButtons Buttons { get; set; }
      public MessageBoxDefaultButton DefaultButton { get; set; }
   }

   public static class DialogBox
   {
      private const string HintKeyPath = @"Software\VpxClient\Hints";

      /// <summary>When set, dialogs are answered by this function instead of being shown.</summary>
      public static Func<DialogRequest, DialogResult> AutoAnswer { get; set; }

      /// <summary>The last dialog asked for.</summary>
      public static DialogRequest LastDialog { get; private set; }

      public static void ShowError(string text, string caption)
      {
         Show(null, text, caption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
      }

      public static DialogResult ShowDialog(MessageBoxIcon icon, string text, string caption)
      {
         return Show(null, text, caption, MessageBoxButtons.OK, icon, MessageBoxDefaultButton.Button1);
      }

      public static DialogResult ShowDialog(MessageBoxIcon icon, MessageBoxButtons buttons, MessageBoxDefaultButton defaultButton,
                                            string text, string caption)
      {
         return Show(null, text, caption, buttons, icon, defaultButton);
      }

      public static void ShowException(Exception ex, string caption)
      {
         Show(null, ExceptionText(ex), caption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
      }

      /// <summary>A dialog with "Do not show this message again". Once the user ticks it, later calls with the same key
      /// return the answer given then without showing anything.</summary>
      public static DialogResult ShowHintDialog(MessageBoxIcon icon, MessageBoxButtons buttons, MessageBoxDefaultButton defaultButton,
                                                string text, string caption, string key)
      {
         string stored = ReadHint(key);
         DialogResult storedResult;
         if (stored != null && Enum.TryParse(stored, out storedResult))
         {
            return storedResult;
         }

         DialogRequest request = Record(text, caption, buttons, icon, defaultButton);
         if (AutoAnswer != null)
         {
            return AutoAnswer(request);
         }

         using (HintForm form = new HintForm(icon, buttons, defaultButton, text, caption))
         {
            DialogResult result = form.ShowDialog();
            if (form.DoNotShowAgain && result != DialogResult.Cancel)
            {
               WriteHint(key, result.ToString());
            }
            return result;
         }
      }

      internal static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons,
                                        MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
      {
         DialogRequest request = Record(text, caption, buttons, icon, defaultButton);
         if (AutoAnswer != null)
         {
            return AutoAnswer(request);
         }
         return owner == null
            ? MessageBox.Show(text, caption, buttons, icon, defaultButton)
            : MessageBox.Show(owner, text, caption, buttons, icon, defaultButton);
      }

      internal static string ExceptionText(Exception ex)
      {
         if (ex == null)
         {
            return string.Empty;
         }
         string text = ex.Message;
         if (String.IsNullOrEmpty(text) && ex.InnerException != null)
         {
            text = ex.InnerException.Message;
         }
         return String.IsNullOrEmpty(text) ? ex.GetType().Name : text;
      }

      private static DialogRequest Record(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon,
                                          MessageBoxDefaultButton defaultButton)
      {
         DialogRequest request = new DialogRequest();
         request.Text = text;
         request.Caption = caption;
         request.Buttons = buttons;
         request.Icon = icon;
         request.DefaultButton = defaultButton;
         LastDialog = request;
         return request;
      }

      private static string ReadHint(string key)
      {
         try
         {
            using (RegistryKey k = Registry.CurrentUser.OpenSubKey(HintKeyPath))
            {
               return k == null ? null : k.GetValue(key) as string;
            }
         }
         catch (Exception)
         {
            return null;
         }
      }

      private static void WriteHint(string key, string value)
      {
         try
         {
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(HintKeyPath))
            {
               k.SetValue(key, value);
            }
         }
         catch (Exception)
         {
            // Without a writable store the hint is simply shown again next time.
         }
      }

      private class HintForm : Form
      {
         private readonly CheckBox mDoNotShow = new CheckBox();

         public HintForm(MessageBoxIcon icon, MessageBoxButtons buttons, MessageBoxDefaultButton defaultButton, string text, string caption)
         {
            Text = caption;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(420, 150);

            PictureBox pic = new PictureBox();
            pic.Image = IconFor(icon);
            pic.Location = new Point(12, 12);
            pic.Size = new Size(32, 32);
            Label label = new Label();
            label.Text = text;
            label.Location = new Point(56, 12);
            label.Size = new Size(352, 64);
            mDoNotShow.Text = "Do not show this message again";
            mDoNotShow.AutoSize = true;
            mDoNotShow.Location = new Point(56, 84);
            Controls.Add(pic);
            Controls.Add(label);
            Controls.Add(mDoNotShow);

            DialogResult[] results = ResultsFor(buttons);
            int x = ClientSize.Width - 12;
            Button[] made = new Button[results.Length];
            for (int i = results.Length - 1; i >= 0; i--)
            {
               Button b = new Button();
               b.Text = results[i].ToString();
               b.DialogResult = results[i];
               x -= b.Width;
               b.Location = new Point(x, ClientSize.Height - b.Height - 10);
               x -= 6;
               Controls.Add(b);
               made[i] = b;
            }
            int def = defaultButton == MessageBoxDefaultButton.Button2 ? 1 : defaultButton == MessageBoxDefaultButton.Button3 ? 2 : 0;
            if (def < made.Length)
            {
               AcceptButton = made[def];
               ActiveControl = made[def];
            }
         }

         public bool DoNotShowAgain
         {
            get { return mDoNotShow.Checked; }
         }

         private static Image IconFor(MessageBoxIcon icon)
         {
            switch (icon)
            {
               case MessageBoxIcon.Error: return SystemIcons.Error.ToBitmap();
               case MessageBoxIcon.Warning: return SystemIcons.Warning.ToBitmap();
               case MessageBoxIcon.Question: return SystemIcons.Question.ToBitmap();
               case MessageBoxIcon.None: return null;
               default: return SystemIcons.Information.ToBitmap();
            }
         }

         private static DialogResult[] ResultsFor(MessageBoxButtons buttons)
         {
            switch (buttons)
            {
               case MessageBoxButtons.OKCancel: return new[] { DialogResult.OK, DialogResult.Cancel };
               case MessageBoxButtons.YesNo: return new[] { DialogResult.Yes, DialogResult.No };
               case MessageBoxButtons.YesNoCancel: return new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
               case MessageBoxButtons.RetryCancel: return new[] { DialogResult.Retry, DialogResult.Cancel };
               case MessageBoxButtons.AbortRetryIgnore: return new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
               default: return new[] { DialogResult.OK };
            }
         }
      }
   }

   public static class Dialogs
   {
      public static void ShowError(string text, string caption)
      {
         DialogBox.Show(null, text, caption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
      }

      public static void ShowError(IWin32Window owner, string text)
      {
         DialogBox.Show(owner, text, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
      }

      public static DialogResult ShowWarning(string text, string caption, MessageBoxButtons buttons, MessageBoxDefaultButton defaultButton)
      {
         return DialogBox.Show(null, text, caption, buttons, MessageBoxIcon.Warning, defaultButton);
      }

      public static void ShowException(Exception ex)
      {
         DialogBox.Show(null, DialogBox.ExceptionText(ex), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
      }
   }
}
