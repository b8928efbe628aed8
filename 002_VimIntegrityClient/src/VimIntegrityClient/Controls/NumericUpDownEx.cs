/*
 * A NumericUpDown that, on losing focus, rewrites its text from the current Value before the base
 * focus handling runs.
 */
using System;
using System.Windows.Forms;

namespace VimIntegrityClient.Controls
{
   internal class NumericUpDownEx : NumericUpDown
   {
      public NumericUpDownEx()
         : base()
      {
         this.TextChanged += del;
      }
      void del(object sender, EventArgs e)
      {
         decimal val = Value;
      }
      protected override void OnLostFocus(EventArgs e)
      {
         Text = Value.ToString();
         base.OnLostFocus(e);
      }
   }
}
