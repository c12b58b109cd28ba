/*
 * A WinForms group box that keeps two plain flags, forwards two test-related enum properties to an
 * owned TestControl, and paints its own background. Setting BackColor stores the color, copies it
 * to each direct child control and repaints. The getter reports OwnColors.Control instead, so the
 * stored color is read back through GetBackColor. OnPaintBackground fills an 8-pixel band across
 * the top with the system control color, then OnPaint fills an inset rectangle with the stored
 * color.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Controls
{
	public class OwnGroupBox : GroupBox, IOwnControlTest
	{
		private bool enableOnForm;
		private bool visibleOnForm;
		/// <summary>
		/// Both TestVisibleCaption and TestTypeControl read and write this object, so it holds
		/// their values.
		/// </summary>
		private readonly TestControl testControl = new TestControl();
		private bool testFlag;

		[TypeConverter(typeof(Enum))]
		[DefaultValue(OwnControlTestVisible.True)]
		[Browsable(true)]
		public OwnControlTestVisible TestVisibleCaption
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return testControl.TestVisible;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				testControl.TestVisible = value;
			}
		}

		public bool EnableOnForm
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return enableOnForm;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				enableOnForm = value;
			}
		}
		public bool VisibleOnForm
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return visibleOnForm;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				visibleOnForm = value;
			}
		}
		[TypeConverter(typeof(Enum))]
		[DefaultValue(OwnControlTestType.Normal)]
		[Browsable(true)]
		public OwnControlTestType TestTypeControl
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return testControl.TestTypeControl;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				testControl.TestTypeControl = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void OnPaint(PaintEventArgs e)
		{
			SolidBrush solidBrush = null;
			base.OnPaint(e);
			solidBrush = new SolidBrush(backColor);
			try
			{
				// Offsets go through Utils.DPIScaling; with a 200x100 client area and no scaling
				// this fills (5, 15, 190, 80), leaving 5 units at the left, right and bottom and
				// 15 at the top.
				e.Graphics.FillRectangle(solidBrush, Utils.DPIScaling(5), Utils.DPIScaling(15), ClientSize.Width - Utils.DPIScaling(10), ClientSize.Height - Utils.DPIScaling(20));
			}
			finally
			{
				// The brush is disposed even if FillRectangle throws.
				if (solidBrush != null)
				{
					((IDisposable)solidBrush).Dispose();
				}
			}
		}

		private Color backColor;
		private Color alternateColor;
		private static readonly Brush controlBrush;

		public override Color BackColor
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Returns a fixed color regardless of what was assigned.
				return OwnColors.Control;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				backColor = value;
				UpdateBackColors();
				Invalidate();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Color GetBackColor()
		{
			return backColor;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateBackColors()
		{
			// Only direct children are updated, not controls nested inside them.
			foreach (Control control in Controls)
			{
				control.BackColor = backColor;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void OnPaintBackground(PaintEventArgs pevent)
		{
			base.OnPaintBackground(pevent);
			// The band spans the full width at y = 0.
			pevent.Graphics.FillRectangle(controlBrush, new Rectangle(0, 0, Width, 8));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static OwnGroupBox()
		{
			// One brush is shared by every instance.
			controlBrush = new SolidBrush(SystemColors.Control);
		}
	}
}
