using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace VimIntegrityClient.Controls
{
   /// <summary>
   /// Base of the controls that wizard pages host. The control keeps its values in a named property
   /// bag; every change goes through SetPropertyValue, which first raises PropertyChanging (a
   /// handler may cancel it) and then PropertyChanged, so the page can copy the value into its
   /// wizard data.
   /// </summary>
   public class WizardControl : UserControl
   {
      private readonly Dictionary<string, object> mPropertyValues = new Dictionary<string, object>();

      public event WizardControlPropertyChangingEventHandler PropertyChanging;
      public event WizardControlPropertyChangedEventHandler PropertyChanged;

      public WizardControl()
      {
         InitializeComponent();
      }

      /// <summary>
      /// Replaces the whole bag with the given values; no change events are raised.
      /// </summary>
      protected void InitPropertyValues(KeyValuePair<string, object>[] values)
      {
         mPropertyValues.Clear();
         foreach (KeyValuePair<string, object> value in values)
         {
            mPropertyValues[value.Key] = value.Value;
         }
      }

      /// <summary>
      /// Returns null for a property that was never set.
      /// </summary>
      protected object GetPropertyValue(string propertyName)
      {
         object value;
         mPropertyValues.TryGetValue(propertyName, out value);
         return value;
      }

      /// <summary>
      /// Stores the value and raises PropertyChanged, unless a PropertyChanging handler cancelled
      /// the change.
      /// </summary>
      protected void SetPropertyValue(string propertyName, object newValue)
      {
         object oldValue = GetPropertyValue(propertyName);

         if (PropertyChanging != null)
         {
            WizardControlPropertyChangingEventArgs changingArgs =
               new WizardControlPropertyChangingEventArgs(propertyName, oldValue, newValue);
            PropertyChanging(this, changingArgs);
            if (changingArgs.Cancel)
            {
               return;
            }
         }

         mPropertyValues[propertyName] = newValue;

         if (PropertyChanged != null)
         {
            PropertyChanged(this, new WizardControlPropertyChangedEventArgs(propertyName, oldValue, newValue));
         }
      }

      #region Component Designer generated code

      /// <summary> 
      /// Required designer variable.
      /// </summary>
      private IContainer components = null;

      /// <summary> 
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing && components != null)
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         this.SuspendLayout();
         // 
         // WizardControl
         // 
         this.Name = "WizardControl";
         this.ResumeLayout(false);
      }
      #endregion
   }
}
