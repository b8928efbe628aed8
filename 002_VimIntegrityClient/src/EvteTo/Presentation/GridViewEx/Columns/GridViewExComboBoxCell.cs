/*
 * Draws a grid cell as a combo box and opens its drop-down editor. Painting runs through a
 * composite painter that draws a hover-aware border from the mouse position and then the cell's
 * formatted value. Formatting and parsing both pass the value through unchanged. Parsing can also
 * add each committed value to the column's predefined list. A mouse-up on the square at the cell's
 * right edge makes the cell current, starts editing and opens the editor's drop-down.
 */
#region Usings

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EvteTo.Presentation.GridViewEx.Painters;

#endregion

namespace EvteTo.Presentation.GridViewEx.Columns {
    public class GridViewExComboBoxCell : GridViewExCellBase {
        #region Fields

        private GridViewExComboBoxColumn mColumn;
        private CompositeCellPainter<GridViewExComboBoxCellPaintData> mCompositePainter;

        #endregion
        #region Constructors

        public GridViewExComboBoxCell() {
        }

        /// <summary>
        /// Only this constructor builds the painter; the parameterless one leaves the column and
        /// painter unset.
        /// </summary>
        public GridViewExComboBoxCell(GridViewExComboBoxColumn column) {
            this.mColumn = column;
            CreatePainter();
        }

        /// <summary>
        /// The border is painted first, then the value on top of it. Each painter gets only its
        /// slice of the paint data through its converter.
        /// </summary>
        private void CreatePainter() {
            this.mCompositePainter = new CompositeCellPainter<GridViewExComboBoxCellPaintData>();
            this.mCompositePainter.Add<Point>(
                new ComboBoxBorderPainter(),
                new TypeConverter<GridViewExComboBoxCellPaintData, Point>((GridViewExComboBoxCellPaintData comboBoxData) => comboBoxData.MousePosition));

            this.mCompositePainter.Add<object>(
                UniversalPainter.Instance,
                new TypeConverter<GridViewExComboBoxCellPaintData, object>((GridViewExComboBoxCellPaintData comboBoxData) => comboBoxData.Data));
        }

        protected override void Paint(System.Drawing.Graphics graphics, System.Drawing.Rectangle clipBounds, System.Drawing.Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates cellState, object value,
            object formattedValue, string errorText, DataGridViewCellStyle cellStyle,
            DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts) {
            GridViewExComboBoxCellPaintData cbPaintData = new GridViewExComboBoxCellPaintData();
            // The mouse position is passed on only while the pointer is over the grid and no
            // button is held. Otherwise a point at Int32.MinValue lies outside every cell, so the
            // border is drawn without hover.
            if (this.GridViewEx.mIsMouseOver && Control.MouseButtons == MouseButtons.None) {                  
                cbPaintData.MousePosition = mColumn.DataGridView.PointToClient(Cursor.Position);                    
            } else {
                cbPaintData.MousePosition = new Point(Int32.MinValue, Int32.MinValue);
            }
            //indeed formatted value is painted because combo box is working with this value
            cbPaintData.Data = formattedValue;
            Rectangle area = GridViewExCellBase.ApplyPadding(cellStyle.Padding, cellBounds);
            this.mCompositePainter.Paint(graphics, area, cbPaintData);
        }

        /// <summary>
        /// Repaints on enter and leave so the border painter picks up the changed hover state.
        /// </summary>
        protected override void OnMouseEnter(int rowIndex) {            
           mColumn.DataGridView.InvalidateCell(this);
           base.OnMouseEnter(rowIndex);
        }

        protected override void OnMouseLeave(int rowIndex) {
            mColumn.DataGridView.InvalidateCell(this);
            base.OnMouseLeave(rowIndex);
        }        

        protected override void OnMouseUp(DataGridViewCellMouseEventArgs e) {
            //check if drop down button is clicked
			Rectangle dropDownButton = new Rectangle(Size.Width - this.Size.Height, 0, this.Size.Height, Size.Height);
			if (dropDownButton.Contains(e.X, e.Y)) {
                //open drop down
                mColumn.DataGridView.CurrentCell = this;
				mColumn.DataGridView.BeginEdit(false);
				// Relies on EditType, so the editing control is a
				// GridViewExComboBoxCellEditControl.
				GridViewExComboBoxCellEditControl editControl = (GridViewExComboBoxCellEditControl)DataGridView.EditingControl;
				editControl.ActiveDropDown();
            }
            base.OnMouseUp(e);
        }
        #endregion

        /// <summary>
        /// The copy shares the same column and painter instances rather than creating new ones.
        /// </summary>
        public override object Clone() {
            GridViewExComboBoxCell cell = (GridViewExComboBoxCell) base.Clone();
            cell.mColumn = this.mColumn;
            cell.mCompositePainter = this.mCompositePainter;
            return cell;
        }

        public override Type EditType {
			get {
				return typeof(GridViewExComboBoxCellEditControl);
			}
		}

		public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle) {
			base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
			GridViewExComboBoxCellEditControl destEditControl = this.DataGridView.EditingControl as GridViewExComboBoxCellEditControl;
			if (destEditControl == null)
				return;
            object data;
            // The editor adopts the runtime type of the value. The column's edit permissions are
            // inverted into the editor's read-only flags.
            if (initialFormattedValue != null) {
                Type formattedValueType = initialFormattedValue.GetType();
                destEditControl.SetDataType(formattedValueType,!this.mColumn.AllowToEditText,!this.mColumn.AllowToEditImage);
                data = initialFormattedValue;
            } else {
			    // A null value is edited as an empty string, with text editable and image editing
			    // disabled.
			    destEditControl.SetDataType(typeof(string), false, true);
				data = String.Empty;
            }
			destEditControl.SetData(data);
            //Subscribing to PredefinedValuesList changes...
            destEditControl.SetPredefinedValuesList(this.mColumn.PredefinedValuesList);
		}

        /// <summary>
        /// Each committed value is offered to the predefined list when auto-fill is on. The value
        /// itself is returned unchanged, mirroring GetFormattedValue.
        /// </summary>
        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter) {
            //Check if we should fill out predefined list                       
            if (mColumn.AutoFillPredefinedList && mColumn.PredefinedValuesList != null) {
                //Indeed we don't need to remove items from list since it is controlled in combo box class
                mColumn.PredefinedValuesList.AddValue(formattedValue);
            }
            return formattedValue;
        }        

        /// <summary>
        /// Formatting is the identity, so Paint and the editor receive the raw cell value.
        /// </summary>
        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context) {
            return value;
        }
    }
}
