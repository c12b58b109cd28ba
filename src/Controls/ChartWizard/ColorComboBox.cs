/*
 * A combo box used as a color swatch: a click opens a borderless picker below it, and a picked
 * color becomes the back color, blanks the text, clears IsAuto and raises ColorChanged; SetAuto
 * instead shows "Auto" on the window color.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace TeamMateVSTO.Controls.ChartWizard
{
	public class ColorComboBox : ComboBox
	{
		#region Delegates

		public delegate void colorSelected(object sender, ColorSelectedArg e);

		#endregion

		#region Variables

		public bool IsAuto;

		#endregion

		#region Methods

		public void SetAuto()
		{
			this.IsAuto = true;
			this.Text = "Auto";
			this.BackColor = SystemColors.Window;
		}

		protected override void OnEnabledChanged(EventArgs e)
		{
			base.OnEnabledChanged(e);
		}

		protected override void OnClick(EventArgs e)
		{
			base.OnClick(e);
			// Screen position of the control's top-left corner; the picker's Location adds one
			// control height, so it opens directly under the box.
			Point location = base.PointToScreen(new Point(0, 0));
			ColorPickerForm colorPickerForm = new ColorPickerForm(new Point(Bounds.Location.X, Bounds.Location.Y + Bounds.Height), FormBorderStyle.None, ColorPickerForm.Action.HideWindow, ColorPickerForm.Action.HideWindow)
			{
				Location = new Point(location.X, location.Y + base.Height),
				ActionAfterColorSelected = ColorPickerForm.Action.CloseWindow
			};
			// A new picker is built on every click and this handler is attached to each one.
			colorPickerForm.ColorSelected += this.F_ColorSelected;
			colorPickerForm.Show();
		}

		public event ColorComboBox.colorSelected ColorChanged;

		private void F_ColorSelected(object sender, ColorSelectedArg e)
		{
			this.BackColor = e.Color;
			this.IsAuto = false;
			this.Text = string.Empty;
			if (this.ColorChanged != null)
			{
				this.ColorChanged(this, e);
			}
		}

		#endregion

		#region Properties

		/// <summary>
		/// Stored only as BackColor, so setting it changes neither IsAuto nor the text.
		/// </summary>
		public System.Drawing.Color Color
		{
			get
			{
				return this.BackColor;
			}
			set
			{
				this.BackColor = value;
			}
		}

		#endregion

		#region Overrides

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.components != null)
				{
					this.components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Components

		private void InitializeComponent()
		{
			this.components = new Container();
		}

		private IContainer components;

		#endregion
	}
}
