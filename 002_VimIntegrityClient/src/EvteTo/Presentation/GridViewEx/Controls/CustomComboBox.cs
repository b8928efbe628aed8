/*
 * Hosts an inner data editor that is chosen from the data type, plus a drop-down button that opens
 * a popup list of enum names or predefined values. SetDataType must be called before the control
 * can edit anything. For types other than enums, strings and TextWithImage, the value is shown and
 * typed as text through a TypeConverter found by ResolveConverter. Changes made in the inner
 * editor flow through DataEditor_DataChanged into SetData, which parses text back to a typed value
 * when needed and raises DataChanged. Picks in the popup flow through ValuePicked, which stores
 * the value, writes it back into the editor and calls EndEdit.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

using EvteTo.Presentation.GridViewEx.Controls.Editors;
using EvteTo.Presentation.GridViewEx.Data;
using EvteTo.Presentation.GridViewEx.Painters;

namespace EvteTo.Presentation.GridViewEx.Controls {
    [ToolboxItem(false)]
    public class CustomComboBox : Control, IDataEditor {
        /// <summary>
        /// Adding and removing handlers are synchronized on the instance. The handlers live in cb
        /// and are invoked by OnDataChanged after every SetData, whether the value came from code,
        /// the popup or the inner editor.
        /// </summary>
        public event DataChangedEventHandler DataChanged {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                cb += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                cb -= value;
            }
        }

        /// <summary>
        /// Sets up only the drop-down button, with its four state images, and the border painter.
        /// No inner editor exists until SetDataType is called.
        /// </summary>
        public CustomComboBox() {
            mOpenDropDownButton = new ImageButton();
            mOpenDropDownButton.NormalState = Resource.DropDownNormal;
            mOpenDropDownButton.MouseOverState = Resource.DropDownMouseOver;
            mOpenDropDownButton.DownState = Resource.DropDownDown;
            mOpenDropDownButton.DisabledState = Resource.DropDownDisabled;

            mOpenDropDownButton.Clicked += OpenDropDownButton_Clicked;
            Controls.Add(mOpenDropDownButton);

            mBorderPainter = CreateBorderPainter();
        }

        void  OpenDropDownButton_Clicked(ImageButton sender)
        {
 	        ActiveDropDown();
        }

        /// <summary>
        /// Callback from the popup. For enums the popup lists names, so a picked string is turned
        /// back into the enum value with Enum.Parse. Other picks are accepted only when their
        /// runtime type equals mDataType exactly, so a subclass instance is ignored. The editor is
        /// refreshed because the value did not come from it.
        /// </summary>
        void ValuePicked(Object pickedItem) {
            if (mDataType != null) {
                if (mDataType.IsEnum) {
                    if (pickedItem is String) {
                        Object enumValue = Enum.Parse(mDataType, (String)pickedItem);
                        SetData(enumValue, true, false);
                        EndEdit();
                    }
                }
                else if (pickedItem != null && pickedItem.GetType() == mDataType) {
                    SetData(pickedItem, true, false);
                    EndEdit();
                }
            }
        }

        /// <summary>
        /// Places the button as a square inside the 1-pixel border at the right edge. For example,
        /// with Width 100 and Height 20 the button sits at (81,1) with size 18x18. The editor is
        /// asked to be 79x18 and is then centred in that area, in case its control keeps a
        /// different size; a height of 16 would give y = 1 + (18 - 16) / 2 = 2.
        /// </summary>
        private void UpdateDropDownPosition(){
            mOpenDropDownButton.Location = new Point(Width - Height + 1, 1);
            mOpenDropDownButton.Size = new Size(Height - 2, Height - 2);
            if (mDataEditor != null){
                Control ctrl = mDataEditor.Control;
                ctrl.Location = new Point(1, 1);
                ctrl.Size = new Size(Width -Height -1,Height - 2);
                ctrl.Location = new Point(1 + (Width - Height - 1 - ctrl.Width) / 2, 1 + (Height - 2 - ctrl.Height) / 2);
            }
        }

        /// <summary>
        /// The editor is read-only when the data type allows no editing (mCanEditData, set in
        /// CreateDataEditorByDataType) or when the host Readonly is set.
        /// </summary>
        void UpdateReadonly() {
            if (mDataEditor != null) {
                mDataEditor.Readonly = !mCanEditData || mReadonly;
            }
        }

        /// <summary>
        /// In converted mode mData is turned into a string for the text editor, and the string is
        /// cached in mConvertedData. Without a converter that can write strings, the raw mData is
        /// passed instead.
        /// </summary>
        void SetEditorData() {
            if (mDataEditor == null) {
                return;
            }
            object newData = mData;
            if (mUseConvertedData && mTypeConverter != null &&
                 mTypeConverter.CanConvertTo(typeof(String))) {
                mConvertedData = mTypeConverter.ConvertTo(mData, typeof(String));
                newData = mConvertedData;
            }
            mDataEditor.SetData(newData);
        }

        /// <summary>
        /// Keeps the button and editor fitted to the new size.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e) {
            UpdateDropDownPosition();
            base.OnSizeChanged(e);
        }

        /// <summary>
        /// Swaps the inner editor for the new type. The current mData is kept and pushed into the
        /// new editor by AdoptDataEditor. readonlyText and readonlyImage decide mCanEditData, as
        /// set out in CreateDataEditorByDataType.
        /// </summary>
        public void SetDataType(Type dataType, bool readonlyText, bool readonlyImage) {
            if (dataType == null){
                throw new ArgumentNullException("dataType");
            }
            if (mDataEditor != null) {
                AbandonDataEditor();
            }
            mDataType = dataType;
            CreateDataEditorByDataType(readonlyText, readonlyImage);
            if (mDataEditor != null) {
                AdoptDataEditor();
            }
        }

        /// <summary>
        /// Only used by ActiveDropDown, and only when the list's ValueType equals the current data
        /// type.
        /// </summary>
        public void SetPredefinedValuesList(IPredefinedValuesList list) {
            mPredefinedValuesList = list;
        }

        /// <summary>
        /// The editor control must be in Controls before UpdateDropDownPosition lays it out. Its
        /// data is set after the read-only state, and focus comes last, once the control is
        /// parented.
        /// </summary>
        void AdoptDataEditor() {
            Control editorControl = mDataEditor.Control;
            mDataEditor.DataChanged += DataEditor_DataChanged;
            Controls.Add(editorControl);
            UpdateDropDownPosition();
            UpdateReadonly();
            SetEditorData();
            editorControl.Focus();
        }

        /// <summary>
        /// Forwards focus to the inner editor so that keystrokes reach it rather than the host
        /// control.
        /// </summary>
        protected override void OnEnter(EventArgs e) {
            if (mDataEditor != null) {
                Control editorControl = mDataEditor.Control;
                editorControl.Focus();
            }
            base.OnEnter(e);
        }

        /// <summary>
        /// The value is not written back into the editor it came from. In converted mode the
        /// editor's text is parsed into the typed value.
        /// </summary>
        void DataEditor_DataChanged() {
            object editorData = mDataEditor.GetData();
            SetData(editorData, false, mUseConvertedData);
        }

        /// <summary>
        /// In converted mode the editor holds text, which is turned back into a typed value.
        /// Without a converter that reads strings, the raw editor data is stored as is.
        /// Text the converter rejects, such as a partly typed value, keeps the previous value.
        /// </summary>
        object ParseData(object data) {
            if (!mUseConvertedData) {
                return data;
            }
            object newData = data;
            if (mTypeConverter != null &&
                 mTypeConverter.CanConvertFrom(typeof(String))) {
                try {
                    // ConvertFrom(object) uses the current culture. Any exception from the
                    // converter counts as rejected text.
                    newData = mTypeConverter.ConvertFrom(data);
                } catch (Exception) {
                    newData = mData;
                }
            }
            return newData;
        }

        /// <summary>
        /// Stores the value first, then optionally refreshes the editor, then raises DataChanged,
        /// so handlers calling GetData see the new value. The event fires even when the value did
        /// not change.
        /// </summary>
        void SetData(object newData, bool updateEditor, bool parseData) {
            mData = parseData ? ParseData(newData) : newData;
            if (updateEditor) {
                SetEditorData();
            }
            OnDataChanged();
        }

        /// <summary>
        /// Only detaches the control from the host.
        /// </summary>
        void AbandonDataEditor() {
            Control editorControl = mDataEditor.Control;
            Controls.Remove(editorControl);
        }

        /// <summary>
        /// Enum: text editor, never editable, so the value changes only through the drop-down.
        /// TextWithImage: its own editor, editable if either part is editable. String: text editor,
        /// editable unless readonlyText. Any other type: text editor in converted mode with a
        /// converter from ResolveConverter, which may be null.
        /// </summary>
        void CreateDataEditorByDataType(bool readonlyText, bool readonlyImage) {
            mUseConvertedData = false;
            if (mDataType.IsEnum) {
                mDataEditor = new IGenericDataEditorToDataEditor<string>(new TextEditor());
                mCanEditData = false;
            }
            else if (mDataType == typeof(TextWithImage)) {
                TextWithImageEditor dataEditor = new TextWithImageEditor();
                dataEditor.ReadonlyText = readonlyText;
                dataEditor.ReadonlyImage = readonlyImage;
                mDataEditor = new IGenericDataEditorToDataEditor<TextWithImage>(dataEditor);
                mCanEditData = !readonlyText || !readonlyImage;
            }
            else if (mDataType == typeof(String)) {
                mDataEditor = new IGenericDataEditorToDataEditor<string>(new TextEditor());
                mCanEditData = !readonlyText;
            }
            else {
                mUseConvertedData = true;
                mCanEditData = !readonlyText;
                mDataEditor = new IGenericDataEditorToDataEditor<string>(new TextEditor());
                mTypeConverter = ResolveConverter(mDataType);
            }
        }

        /// <summary>
        /// A single border painter is drawn around the whole control in OnPaint.
        /// </summary>
        static ICellPainter<object> CreateBorderPainter() {
            return new SingleBorderPainter<object>();
        }


        ///<summary>
        ///Paint event handler for this control
        ///</summary>
        protected override void OnPaint(PaintEventArgs e) {
            if (mBorderPainter != null) {
                mBorderPainter.Paint(e.Graphics, new Rectangle(0, 0, Width, Height), mData);
            }
            base.OnPaint(e);
        }

        /// <summary>
        /// Entry point for callers: the value is stored as given, without parsing, and shown in the
        /// editor.
        /// </summary>
        public void SetData(object data) {
            SetData(data, true, false);
        }

        public object GetData() {
            return mData;
        }

        public Type DataType {
            get {
                return mDataType;
            }
        }

        public Control Control {
            get {
                return this;
            }
        }

        /// <summary>
        /// Combined with mCanEditData, so setting this to false cannot make a non-editable type
        /// editable.
        /// </summary>
        public bool Readonly {
            get {
                return mReadonly;
            }
            set {
                mReadonly = value;
                UpdateReadonly();
            }
        }

        /// <summary>
        /// Called from SetData. It runs with no handlers attached as well.
        /// </summary>
        protected virtual void OnDataChanged() {
            if (cb != null) {
                cb();
            }
        }

        /// <summary>
        /// The popup is a separate top-level form that holds the mouse capture, so it is closed
        /// when this control is hidden.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e) {
            if (!Visible && mDropDownPopup != null) {
                mDropDownPopup.CloseControl();
            }
            base.OnVisibleChanged(e);
        }

        /// <summary>
        /// Called after a popup pick has been stored. It does nothing here but can be overridden.
        /// </summary>
        public virtual void EndEdit() { }

        /// <summary>
        /// Each call builds a new popup, placed directly below the control in screen coordinates.
        /// Nothing opens when no data type is set, or when the type is neither an enum nor matched
        /// by the predefined list.
        /// </summary>
        public void ActiveDropDown()
        {
            if (mDataType != null)
            {
                if (mDataType.IsEnum)
                {
                    String[] values = Enum.GetNames(mDataType);
                    mDropDownPopup = new DropDownPopup(values, ValuePicked, UniversalPainter.Instance);
                    mDropDownPopup.Width = Width;
                    mDropDownPopup.ShowPopup(PointToScreen(new Point(0, Height)));
                }
                else if (mPredefinedValuesList != null && mPredefinedValuesList.ValueType == mDataType)
                {
                    object[] values = mPredefinedValuesList.GetValues();
                    mDropDownPopup = new DropDownPopup(values, ValuePicked, UniversalPainter.Instance);
                    mDropDownPopup.Width = Width;
                    mDropDownPopup.ShowPopup(PointToScreen(new Point(0, Height)));
                }
            }
        }
        #region Private Fields

        //events
        DataChangedEventHandler cb;

        ImageButton mOpenDropDownButton;
        ICellPainter<object> mBorderPainter;
        ///<summary>
        ///the type of data stored in this control
        ///</summary>
        Type mDataType;

        /// <summary>
        /// Created by SetDataType. It stays null until then, and every use checks for that.
        /// </summary>
        IDataEditor mDataEditor;

        TypeConverter mTypeConverter;
        object mData;
        /// <summary>
        /// True only for data types handled through mTypeConverter as text.
        /// </summary>
        Boolean mUseConvertedData;
        object mConvertedData;

        /// <summary>
        /// Decided per data type in CreateDataEditorByDataType.
        /// </summary>
        bool mCanEditData;
        bool mReadonly;

        /// <summary>
        /// The most recently opened popup; OnVisibleChanged closes it.
        /// </summary>
        DropDownPopup mDropDownPopup;

        IPredefinedValuesList mPredefinedValuesList;

        void InitializeComponent() {           
            this.SuspendLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #region DropDownPopup

        /// <summary>
        /// A borderless top-level form that lists the items in fixed-height rows. By default it is
        /// shown without activation, so the owner keeps focus, and it takes the mouse capture so
        /// that clicks anywhere reach it. When the capture goes to another window, it closes unless
        /// the last mouse-up was inside it.
        /// </summary>
        private class DropDownPopup : Form {

            public delegate void ItemPickedDelegate(Object pickedItem);
            private delegate void SetCaptureDelegate();

            const int WM_CAPTURECHANGED = 0x0215;
            const int SW_SHOWNOACTIVATE = 4;

            /// <summary>
            /// The items are copied into the popup's own list, in enumeration order. The class
            /// styles chosen here are applied through CreateParams.
            /// </summary>
            public DropDownPopup(IEnumerable items, ItemPickedDelegate itemPickedDelegate, ICellPainter<object> painter) {
                this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
                this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
                this.SetStyle(ControlStyles.UserPaint, true);

                this.StartPosition = FormStartPosition.Manual;
                this.FormBorderStyle = FormBorderStyle.None;
                ShowInTaskbar = false;

                mClassStyle = PInvokeHelper.ClassStyles.CS_GLOBALCLASS;
                if (IsOSVersionWinXPOrLater) {
                    mClassStyle = mClassStyle | PInvokeHelper.ClassStyles.CS_DROPSHADOW;
                }

                mItemPickedDelegate = itemPickedDelegate;
                mPainter = painter;
                CreatePainters();

                mItems = new List<Object>();
                foreach (Object item in items) {
                    mItems.Add(item);
                }
            }

            private void CreatePainters() {
                mBorderPainter = new SingleBorderPainter<Object>();
                // The background painter fills the row under the cursor in PaintItems.
                mSelectedBackgroundPainter = new CellSolidBackgroundPainter<TextWithImage>(Color.FromArgb(0xb0, 0xc4, 0xde));
            }

            /// <summary>
            /// Width is the widest preferred item width (at least 10) plus 5, and height is one row
            /// per item. For example, three items of widths 40, 70 and 55 give 75x48 before the
            /// border painter grows it. An empty list gives a height of 0.
            /// </summary>
            private void InitSize(System.Drawing.Graphics graphics) {
                int newWidth = 10;
                int newHeight = 0;
                for (int i = 0; i < mItems.Count; i++) {
                    Object item =mItems[i];
                    Size itemSize = mPainter.GetPreferredMinimalSize(graphics, item, Size.Empty);
                    newHeight += mRowHeight;
                    if (newWidth < itemSize.Width) {
                        newWidth = itemSize.Width;
                    }
                }
                newWidth += 5;
                Size preferredSize = new Size(newWidth, newHeight);
                if (mBorderPainter != null) {
                    preferredSize = mBorderPainter.GetPreferredMinimalSize(graphics, null, preferredSize);
                }
                this.Size = preferredSize;
                this.BackColor = Color.White;
            }


            /// <summary>
            /// The border painter returns the inner area, and the rows are drawn inside it. The
            /// highlight follows the current cursor position.
            /// </summary>
            protected override void OnPaint(PaintEventArgs e) {
                Rectangle boundary = new Rectangle(0, 0, this.Width, this.Height);
                Rectangle internalArea = mBorderPainter != null ? mBorderPainter.Paint(e.Graphics, boundary, null) : boundary;
                PaintItems(e.Graphics, internalArea, PointToClient(System.Windows.Forms.Cursor.Position));
                base.OnPaint(e);
            }

            /// <summary>
            /// A press over a row reports the item and closes the popup. A press on the border or
            /// outside finds no item and leaves the popup open.
            /// </summary>
            protected override void OnMouseDown(MouseEventArgs e) {
                Object item = GetItemUnderMouse();
                if (item != null) {
                    if (mItemPickedDelegate != null) {
                        mItemPickedDelegate(item);
                    }
                    CloseControl();
                }
                base.OnMouseDown(e);
            }

            /// <summary>
            /// mItemUnderTheMouse is used only to decide when to repaint: a repaint happens only
            /// when the hovered item changes, compared by reference.
            /// </summary>
            protected override void OnMouseLeave(EventArgs e) {
                Object oldItem = mItemUnderTheMouse;
                Object newItem = GetItemUnderMouse();
                if (oldItem != newItem) {
                    mItemUnderTheMouse = newItem;
                    Invalidate();
                }
                base.OnMouseLeave(e);
            }

            protected override void OnMouseMove(MouseEventArgs e) {
                Object oldItem = mItemUnderTheMouse;
                Object newItem = GetItemUnderMouse();
                if (oldItem != newItem) {
                    mItemUnderTheMouse = newItem;
                    Invalidate();
                }
                base.OnMouseMove(e);
            }

            /// <summary>
            /// Adds the global-class and optional drop-shadow styles to the window class.
            /// </summary>
            protected override CreateParams CreateParams {
                get {
                    CreateParams result = base.CreateParams;
                    result.ClassStyle = result.ClassStyle | (int)mClassStyle;
                    return result;
                }
            }

            /// <summary>
            /// Records a release inside the popup so that the following capture change re-captures
            /// instead of closing.
            /// </summary>
            protected override void OnMouseUp(MouseEventArgs e) {
                if (new Rectangle(0, 0, this.Width, this.Height).Contains(PointToClient(System.Windows.Forms.Cursor.Position))) {
                    mMouseUpInPopup = true;
                }
                base.OnMouseUp(e);
            }

            /// <summary>
            /// The size must be computed before showing, since ShowWindow displays the form at
            /// once. The flag is cleared after capturing so that an earlier release does not count.
            /// </summary>
            public void ShowPopup(Point point) {
                using(Graphics g = CreateGraphics()) {
                    InitSize(g);
                }
                Location = point;
                int changes = mActivateOnShow ? PInvokeHelper.SW_SHOW : SW_SHOWNOACTIVATE;
                PInvokeHelper.ShowWindow(this.Handle, changes);
                PInvokeHelper.SetCapture(this.Handle);
                mMouseUpInPopup = false;
            }

            /// <summary>
            /// The form is only hidden, not disposed.
            /// </summary>
            public void CloseControl() {
                PInvokeHelper.ReleaseCapture();
                Hide();
            }

            /// <summary>
            /// Rows are stacked from the top of the area: row i starts at area.Y + 16 * i.
            /// </summary>
            void PaintItems(Graphics graphics, Rectangle area, Point mouse) {
                int y = 0;
                for (int i = 0; i < mItems.Count; i++) {
                    Object item = mItems[i];
                    Rectangle itemArea = new Rectangle(area.X, area.Y + y, area.Width, mRowHeight);
                    if (itemArea.Contains(mouse)) {
                        mSelectedBackgroundPainter.Paint(graphics, itemArea, null);
                    }
                    mPainter.Paint(graphics, itemArea, item);
                    y += mRowHeight;
                }
            }

            /// <summary>
            /// Hit testing uses the cursor position, so it also works for messages received under
            /// capture. It skips the 1-pixel border. Y from 1 to 16 maps to index 0 and Y = 17 to
            /// index 1. Points below the last row return null.
            /// </summary>
            object GetItemUnderMouse() {
                Point point = PointToClient(System.Windows.Forms.Cursor.Position);
                if (point.Y >= 1 && point.X >= 1 && point.X < Width - 2 && point.Y < Height - 2) {
                    int index = (point.Y - 1) / mRowHeight;
                    if (index >= 0 && index < mItems.Count) {
                        Object item = mItems[index];
                        return item;
                    }
                }
                return null;
            }

            /// <summary>
            /// Run through BeginInvoke so that the capture is retaken after the current
            /// capture-change message is finished.
            /// </summary>
            void SetCaptureInGUI() {
                PInvokeHelper.SetCapture(this.Handle);
                mMouseUpInPopup = false;
            }


            /// <summary>
            /// WM_MOUSEACTIVATE is answered with MA_NOACTIVATE unless ActivateOnShow is set, so
            /// clicking the popup does not take focus from the owner. For WM_CAPTURECHANGED, LParam
            /// holds the window gaining capture; the popup taking capture itself is ignored.
            /// </summary>
            protected override void WndProc(ref Message m) {
                int cmd = m.Msg;
                switch (cmd) {
                     case PInvokeHelper.WM_MOUSEACTIVATE:
                        if (!mActivateOnShow) {
                            m.Result = (IntPtr)PInvokeHelper.MA_NOACTIVATE;
                            return;
                        }
                        break;
                    case WM_CAPTURECHANGED:
                        if (m.LParam != Handle) {
                            if (!mMouseUpInPopup) {
                                CloseControl();
                            } else {
                                mMouseUpInPopup = false;
                                BeginInvoke(new SetCaptureDelegate(SetCaptureInGUI));
                            }
                        }
                        break;
                }
                base.WndProc(ref m);
            }

            /// <summary>
            /// Chooses both the ShowWindow mode and the reply to WM_MOUSEACTIVATE.
            /// </summary>
            public Boolean ActivateOnShow {
                get {
                    return mActivateOnShow;
                }
                set {
                    mActivateOnShow = value;
                }
            }

            /// <summary>
            /// Compares the running OS version with 5.1. It only gates the drop shadow.
            /// </summary>
            public static bool IsOSVersionWinXPOrLater
            {
                get
                {
                    string version = "5.1";
                    Version checkVersion = new Version(version);
                    return (Environment.OSVersion.Version >= checkVersion);
                }
            }
            readonly PInvokeHelper.ClassStyles mClassStyle;
            /// <summary>
            /// Shared by sizing, painting and hit testing, so all three agree on row bounds.
            /// </summary>
            int mRowHeight = 16;
            List<Object> mItems;
            bool mMouseUpInPopup;

            Boolean mActivateOnShow;

            ICellPainter<Object> mBorderPainter;
            CellSolidBackgroundPainter<TextWithImage> mSelectedBackgroundPainter;
            ICellPainter<Object> mPainter;
            ItemPickedDelegate mItemPickedDelegate;
            object mItemUnderTheMouse;
        }

        #endregion


        #region Private Static Fields
        /// <summary>
        /// Shared by all instances. Only successful lookups are stored, so a type without a
        /// converter is searched again on every call.
        /// </summary>
        static Dictionary<System.Type, System.ComponentModel.TypeConverter> sTypeConverters = new System.Collections.Generic.Dictionary<System.Type, System.ComponentModel.TypeConverter>();

        /// <summary>
        /// Walks from the type up its base types, stopping before object. At the first
        /// TypeConverterAttribute it finds, it scans the original type's assembly for a type whose
        /// assembly-qualified name equals ConverterTypeName and creates it with its parameterless
        /// constructor. If no type there matches, the search continues with the base type. The
        /// result is null when nothing is found.
        /// </summary>
        public static System.ComponentModel.TypeConverter ResolveConverter(System.Type type) {
            if (sTypeConverters.ContainsKey(type)) {
                return sTypeConverters[type];
            }

            System.Type runner = type;
            System.ComponentModel.TypeConverter converter = null;
            while (runner != typeof(object) && runner != null) {
                System.ComponentModel.AttributeCollection atts = System.ComponentModel.TypeDescriptor.GetAttributes(runner);
                if (atts != null) {
                    foreach (System.Attribute att in atts) {
                        if (att is System.ComponentModel.TypeConverterAttribute) {
                            TypeConverterAttribute ca = (TypeConverterAttribute)att;
                            System.Type[] assemblyTypes = type.Assembly.GetTypes();
                            foreach (System.Type at in assemblyTypes) {
                                if (at.AssemblyQualifiedName == ca.ConverterTypeName) {
                                    converter = System.Activator.CreateInstance(at) as System.ComponentModel.TypeConverter;
                                    break;
                                }
                            }
                            break;
                        }
                    }
                }
                if (converter != null) {
                    break;
                }
                runner = runner.BaseType;
            }
            if (converter != null) {
                sTypeConverters.Add(type, converter);
            }
            return converter;
        }
        
        #endregion
    }
}
