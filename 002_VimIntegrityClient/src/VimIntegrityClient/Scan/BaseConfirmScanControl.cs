/*
 * Holds scan options and an ordered list of scan types as a base control for confirming a scan.
 * Subclasses fill the list through InitTypes. They add each entry with AddToScanTypes, which
 * stores the baseline type and target component as strings. They then call RaiseScanTypesChanged
 * so a hosting form can react to the new list.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using static Integrity.BaselineAttribute;
using static Integrity.SoftwareUpdateInfo;
using static Integrity.UpdateManager;
using VimIntegrityClient.Common.Utils;

namespace VimIntegrityClient.Scan {
   public class BaseConfirmScanControl : UserControl {
      protected ScanOptions mScanOptions;
      public ScanTypeArray mScanTypes;
      public EventHandler ScanTypesChanged;
      private IContainer components;

      public ScanTypeArray ScanTypes {
         get { return mScanTypes; }
      }

      /// <summary>
      /// Skips InitializeComponent and leaves mScanOptions and mScanTypes null, so ScanTypes
      /// returns null for a control built this way.
      /// </summary>
      public BaseConfirmScanControl() { }

      public BaseConfirmScanControl(ScanOptions scanOptions) {
         InitializeComponent();
         mScanOptions = scanOptions;
         mScanTypes = new ScanTypeArray();
      }

      /// <summary>
      /// Converts both enums to strings through EnumUtils and appends one new entry; nothing checks
      /// for duplicates, so the same pair added twice gives two entries.
      /// </summary>
      protected virtual void AddToScanTypes(BaselineType baselineType, TargetComponent targetComponent) {
         var scanType = new ScanType();
         var type = EnumUtils.ConvertEnumToString(baselineType);
         var component = EnumUtils.ConvertEnumToString(targetComponent);
         scanType.TargetComponent = component;
         scanType.Type = type;
         mScanTypes.Append(scanType);
      }

      /// <summary>
      /// Rebuilds mScanTypes from the control's choices; each kind of scan control supplies its own.
      /// </summary>
      protected virtual void InitTypes() {
      }

      /// <summary>
      /// Passes EventArgs.Empty and does nothing when no handler is attached.
      /// </summary>
      protected void RaiseScanTypesChanged() {
         if (ScanTypesChanged != null)
            ScanTypesChanged(this, EventArgs.Empty);
      }

      protected override void Dispose(bool disposing) {
         if (disposing && components != null)
            components.Dispose();
         base.Dispose(disposing);
      }

      private void InitializeComponent() {
         components = new Container();
         AutoScaleMode = AutoScaleMode.Font;
      }
   }
}
