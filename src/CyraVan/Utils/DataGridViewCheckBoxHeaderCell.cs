/*
 * Supplies Windows Forms grid pieces: an event-args type carrying a checked flag, a check-box
 * column whose cells paint a fixed text label beside the check box, and a button cell that shows a
 * colour swatch. The colour cell keeps its colour in Value as the decimal ARGB integer and paints
 * from the formatted value, so whatever is in Value must parse as an int.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CyraVan.Utils
{
	public class DataGridViewCheckBoxHeaderCellEventArgs : EventArgs
	{
		private bool _bChecked;

		public DataGridViewCheckBoxHeaderCellEventArgs(bool bChecked)
		{
			_bChecked = bChecked;
		}

		public bool Checked
		{
			get { return _bChecked; }
		}
	}

	public class MyDGVCheckBoxColumn : DataGridViewCheckBoxColumn
	{
		public override DataGridViewCell CellTemplate
		{
			get
			{
				// Returns a new custom cell on every read, so rows the grid creates from the
				// template use MyDGVCheckBoxCell.
				return new MyDGVCheckBoxCell();
			}
		}
	}

	public class MyDGVCheckBoxCell : DataGridViewCheckBoxCell
	{
		protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates elementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
		{

			base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);

			// Content bounds are relative to the cell, so cellBounds.X is added to place the label
			// 2 pixels right of the check box.
			Rectangle rectConent = this.GetContentBounds(rowIndex);
			Point pt = new Point();
			pt.Y = cellBounds.Y + 2;
			pt.X = cellBounds.X + rectConent.Right + 2;

			if ((elementState & DataGridViewElementStates.Selected) == DataGridViewElementStates.Selected)
				graphics.DrawString("Data Quality Rules", Control.DefaultFont, Brushes.Black, pt);
			else
				graphics.DrawString("Data Quality Rules", Control.DefaultFont, Brushes.Black, pt);

		}
	}

	public class ColorPickerCell : DataGridViewButtonCell
	{
		private Color colorValue;

		public Color Color
		{
			get { return colorValue; }
			set
			{
				colorValue = value;
				// Example: Color.Red gives ToArgb -65536, stored as the string "-65536", which
				// Paint parses back through Color.FromArgb.
				this.Value = value.ToArgb().ToString();
			}
		}

		protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
		{
			// The button is painted first and the swatch then covers it.
			base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);

			using (Pen borderPen = new Pen(SystemColors.ControlDark))
			using (SolidBrush swatch = new SolidBrush(Color.FromArgb(int.Parse(formattedValue.ToString()))))
			{
				// Shrinking by 2 keeps the swatch and its outline inside the cell, since
				// DrawRectangle draws one pixel wider and taller than the rectangle.
				Rectangle rectColor = new Rectangle(cellBounds.X, cellBounds.Y, cellBounds.Width - 2, cellBounds.Height - 2);
				graphics.FillRectangle(swatch, rectColor);
				graphics.DrawRectangle(borderPen, rectColor);
			}
		}
	}
}
