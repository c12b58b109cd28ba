/*
 * Provides an Excel range-reference control: a text box holding an address or number, plus a
 * button that switches into a picking mode where the user selects cells in Excel. The button
 * toggles `_state._sinked`. Entering picking mode collapses the host form to this control alone
 * and brings Excel forward; leaving restores the form's saved layout. While picking, the
 * sheet-selection handler writes absolute, sheet-qualified addresses into the text box. Every text
 * or setting change reruns `SetBackColor`, which colours the text box and sets messages on error
 * providers found on an ancestor implementing `iErrorProvider`.
 */
namespace TeamMateVSTO.Controls
{
	using Microsoft.Office.Interop.Excel;
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Globalization;
	using TeamMateVSTO.Forms;
	using TeamMateVSTO.Localization;
	using TeamMateVSTO.Model;

	public partial class OwnRefEdit : UserControl
	{
		/// <summary>
		/// Holds the picking flag, the areas flag and the layout saved by `ResizeParent` so it can
		/// be restored when picking ends.
		/// </summary>
		RefEditState _state = new RefEditState();

		private OwnRefEditValidationType ownRefEditValidationTypeValue = OwnRefEditValidationType.None;
		public event EventHandler ValueChanged;

		int _autoSizeWidth = 100;
		const int AutoSizeWidthDefault = 100;
		/// <summary>
		/// Cache for `ParentForm`; once found it is never searched again.
		/// </summary>
		Forms.iErrorProvider _parentForm;

		/// <summary>
		/// Walks up from this control itself through each `Parent`, caching the first
		/// `iErrorProvider` found; when none exists it returns null and searches again on the next
		/// call.
		/// </summary>
		public Forms.iErrorProvider ParentForm
		{
			get
			{
				if (_parentForm == null)
				{
					Control parent = this;
					while (parent != null)
					{
						if (parent is iErrorProvider)
						{
							_parentForm = parent as iErrorProvider;
							return _parentForm;
						}
						parent = parent.Parent;
					}
					return null;
				}
				else
				{
					return _parentForm;
				}
			}
		}

		private void AddressTxtOnEnter(object sender, EventArgs eventArgs)
		{
			SinkEvents();
		}

		public override string Text
		{
			get { return Address; }
		}

		public string Address
		{
			get { return _addressTxt.Text; }
		}

		/// <summary>
		/// Resolves `Address` against the given sheet; any exception from Excel, such as for a
		/// plain number, yields null.
		/// </summary>
		public Range Range(Worksheet ActiveSheet)
		{
			Range ret = null;
			try
			{
				ret = ActiveSheet.Range[Address];
			}
			catch (Exception) {
            }
			return ret;
		}

		/// <summary>
		/// Resolves through the Excel application, so a sheet-qualified address from the selection
		/// handler works. Each read is a fresh Excel call, and `SetBackColor` may read it several
		/// times.
		/// </summary>
		public Range _range
		{
			get
			{
				Range ret = null;
				try
				{
					ret = BaseForm.model_.ExcelApplication.Range[Address];
				}
				catch (Exception) {
                }
				return ret;
			}
		}

		/// <summary>
		/// Text that `Utils.TryParseDecimal` accepts is reformatted with en-US culture, so the
		/// decimal separator becomes a period; any other text is returned unchanged.
		/// </summary>
		public string TextValue
		{
			get
			{
				decimal arg;
				if (!Utils.TryParseDecimal(_addressTxt.Text, out arg))
				{
					return _addressTxt.Text;
				}
				return arg.ToString(CultureInfo.CreateSpecificCulture("en-US"));
			}
		}

		[Browsable(true)]
		public Color BackgroundColor
		{
			get
			{
				return this._addressTxt.BackColor;
			}
			set
			{
				this._addressTxt.BackColor = value;
			}
		}

		protected override void OnEnter(EventArgs e)
		{
			base.OnEnter(e);
		}

		protected override void OnLeave(EventArgs e)
		{
			base.OnLeave(e);
		}


		private void ExcelEvent_SheetActivate(object Sh)
		{
			Worksheet modelSheet = (Worksheet) Sh;
		}

		/// <summary>
		/// While picking with the button focused, Tab reactivates Excel's active sheet and
		/// foregrounds the Excel window before normal tab handling runs.
		/// </summary>
		protected override bool ProcessTabKey(bool forward)
		{
            if (_selectRangeBtn.Focused & _state._sinked)
            {
				((Worksheet)BaseForm.model_.ExcelApplication.ActiveSheet).Activate();
				UnsafeNativeMethods.SetForegroundWindow(new IntPtr(BaseForm.model_.ExcelApplication.Hwnd));
            }

            return base.ProcessTabKey(forward);
		}

		/// <summary>
		/// Builds the address for each selected area. Apostrophes in sheet names are doubled inside
		/// the quotes, e.g. sheet Q1's with A1:B2 gives 'Q1''s'!$A$1:$B$2.
		/// </summary>
		private void ExcelEvent_SheetSelectionChange(object Sh, Range Target)
		{
			string address = "";
			try
			{
				Worksheet modelSheet = (Worksheet) Sh;
				// _isAreas is forced true, so the else branch never runs and every area is listed
				// as "'Sheet'!$A$1:$B$2", joined by ", ".
				_state._isAreas = true;
				if (_state._isAreas)
				{
					foreach (object obj in Target.Areas)
					{
						if (address.Length > 0)
						{
							address += ", ";
						}
						Range range = (Range) obj;
						address = address + "'" + range.Worksheet.Name.Replace("'", "''") + "'!";
						// The arguments ask `Range.Address` for an absolute row, an absolute
						// column and A1 reference style.
						address += ExcelUtility.RangeInvoke<string>(range, "get_Address", new object[] { true, true, XlReferenceStyle.xlA1 });
					}
				}
				else
				{
					address += ExcelUtility.RangeInvoke<string>(Target, "get_Address", new object[] { true, true, XlReferenceStyle.xlA1 });
				}
				// While picking, the handler is detached during the write so no TextChanged or
				// ValueChanged is raised per selection; the colour is still refreshed by
				// `SetBackColor` below.
				if (_state._sinked)
				{
					_addressTxt.TextChanged -= _addressTxt_TextChanged;
					_addressTxt.Text = address;
					_addressTxt.TextChanged += _addressTxt_TextChanged;
				}
				else
				{
					_addressTxt.Text = address;
				}
				SetBackColor();
			}
			catch (Exception) {
            }
		}

		/// <summary>
		/// `ResizeParent` reads `_sinked` before it is flipped. The first click therefore saves the
		/// layout and collapses the form, and the next click restores it. Leaving picking mode
		/// raises `ValueChanged` once with the final address.
		/// </summary>
		private void _selectRangeBtn_Click(object sender, EventArgs e)
		{
			_selectRangeBtn.Image = Resources.RefEdit1;
			ResizeParent();
			_state._sinked = !_state._sinked;
			_addressTxt.Focus();
			if (_state._sinked)
			{
				UnsafeNativeMethods.SetForegroundWindow(new IntPtr(BaseForm.model_.ExcelApplication.Hwnd));
			}
			else if (ValueChanged != null)
			{
				ValueChanged(this, EventArgs.Empty);
			}
		}

        private void _addressTxt_Enter(object sender, EventArgs e)
        {
        }

		/// <summary>
		/// Recurses up the parent chain, returning this control if it is a `Form`, else the nearest
		/// `Form` ancestor, or null.
		/// </summary>
		private Form GetParentForm(Control ctrl)
		{
			if (ctrl is Form)
			{
				return (Form)ctrl;
			}
			if (ctrl.Parent == null)
			{
				return null;
			}
			return GetParentForm(ctrl.Parent);
		}

		/// <summary>
		/// Collapsing hides every direct child of the form, moves this control onto the form at 0,0
		/// and sizes the client area to the control. Restoring makes every direct child visible and
		/// puts back the saved parent, position, anchor, border and control box.
		/// </summary>
		protected void ResizeParent()
		{
			Form form = GetParentForm(this);
			foreach (Control control in form.Controls)
			{
				control.Visible = _state._sinked;
			}
			// Keeps this control shown even when it is a direct child hidden by the loop.
			Visible = true;
			if (_state._sinked)
			{
				form.ClientSize = _state._oldParentFormSize;
				base.Anchor = _state._oldParentFormAnchor;
				Parent = _state._oldParentFormParent;
				base.Left = _state._oldParentFormLeft;
				base.Top = _state._oldParentFormTop;
				form.FormBorderStyle = _state._oldParentFormBorderStyle;
				form.ControlBox = _state._oldParentFormControlBoxHostVisible;
			}
			else
			{
				_state._oldParentFormSize = form.ClientSize;
				_state._oldParentFormLeft = base.Left;
				_state._oldParentFormTop = base.Top;
				_state._oldParentFormAnchor = base.Anchor;
				_state._oldParentFormParent = base.Parent;
				// Anchoring is cleared before reparenting so resizing the form does not stretch or
				// shift the control.
				base.Anchor = AnchorStyles.None;
				Parent = form;
				form.ClientSize = new Size(base.Width, base.Height);
				this.Left = 0;
				this.Top = 0;
				_state._oldParentFormBorderStyle = form.FormBorderStyle;
				form.FormBorderStyle = FormBorderStyle.FixedDialog;
				_state._oldParentFormControlBoxHostVisible = form.ControlBox;
				form.ControlBox = false;
            }
		}

		private void _addressTxt_Leave(object sender, EventArgs e)
		{
			UnsinkEvents();
		}

		/// <summary>
		/// Setting the type revalidates immediately.
		/// </summary>
		public OwnRefEditValidationType ValidationType
		{
			get
			{
				return ownRefEditValidationTypeValue;
			}
			set
			{
				ownRefEditValidationTypeValue = value;
				SetBackColor();
			}
		}

		/// <summary>
		/// Raised at the end of `SetBackColor`, after the built-in colouring and error messages.
		/// </summary>
		public event EventHandler CustomValidation;

		public Color BackColor
		{
			get
			{
				return this._addressTxt.BackColor;
			}
			set
			{
				this._addressTxt.BackColor = value;
			}
		}

		/// <summary>
		/// Revalidates when placed in a new parent, since error providers come from an ancestor.
		/// </summary>
		protected override void OnParentChanged(EventArgs e)
		{
			base.OnParentChanged(e);
			SetBackColor();
		}

		/// <summary>
		/// Clears both errors, then chooses a colour per validation type; a disabled control turns
		/// white. Only the `InvalidValue` colour leads to an error message below.
		/// </summary>
		private void SetBackColor()
		{
			if (ParentForm != null)
			{
				ParentForm.ErrorProviderExc.SetError(this, null);
				ParentForm.ErrorProviderReq.SetError(this, null);
			}
			OwnRefEditValidationType validation = ValidationType;
			decimal d;
			switch (validation)
			{
				case OwnRefEditValidationType.None:
					break;
				// Any range with exactly one column passes, e.g. $B$2:$B$40; otherwise a typed
				// number passes.
				case OwnRefEditValidationType.OneColumnsRangeRequired:
                    if (this.Enabled)
					{
						if (_range == null || _range.Columns.Count != 1)
						{
							this._addressTxt.BackColor = Utils.TryParseDecimal(Address, out d) ? OwnColors.ValidValue : OwnColors.InvalidValue;
						}
						else
						{
							this._addressTxt.BackColor = OwnColors.ValidValue;
						}
					}
					else
					{
						this._addressTxt.BackColor = OwnColors.White;
					}
					break;
				// A single cell passes; a multi-cell or unresolvable address passes only if it
				// parses as a number.
				case OwnRefEditValidationType.SingleRangeRequired:
					if (this.Enabled)
					{
						if (_range == null)
						{
							this._addressTxt.BackColor = Utils.TryParseDecimal(Address, out d) ? OwnColors.ValidValue : OwnColors.InvalidValue;
						}
						else if (_range.Count == 1)
						{
							this._addressTxt.BackColor = OwnColors.ValidValue;
						}
						else
						{
							this._addressTxt.BackColor = Utils.TryParseDecimal(Address, out d) ? OwnColors.ValidValue : OwnColors.InvalidValue;
						}
					}
                    else
                    {
						this._addressTxt.BackColor = OwnColors.White;
					}
					break;
				// Without a single cell, the number must exceed zero: "0" is invalid, "3" valid.
				case OwnRefEditValidationType.SingleRangeRequiredPositive:
					if (this.Enabled)
					{
						if (_range != null && _range.Count == 1)
						{
							this._addressTxt.BackColor = OwnColors.ValidValue;
						}
						else
						{
							this._addressTxt.BackColor = (Utils.TryParseDecimal(Address, out d) && d > 0m) ? OwnColors.ValidValue : OwnColors.InvalidValue;
						}
					}
                    else
                    {
						this._addressTxt.BackColor = OwnColors.White;
					}
					break;
				// Without a single cell, any number other than zero passes.
				case OwnRefEditValidationType.SingleRangeRequiredNotZero:
					if (this.Enabled)
					{
						if (_range != null && _range.Count == 1)
						{
							this._addressTxt.BackColor = OwnColors.ValidValue;
						}
						else
						{
							this._addressTxt.BackColor = (Utils.TryParseDecimal(Address, out d) && d != 0) ? OwnColors.ValidValue : OwnColors.InvalidValue;
						}
					}
                    else
                    {
						this._addressTxt.BackColor = OwnColors.White;
					}
					break;
				// Only a single-cell range passes; typed numbers are invalid.
				case OwnRefEditValidationType.SingleRangeRequiredNotManual:
					if (this.Enabled)
					{
						if (_range == null)
						{
							this._addressTxt.BackColor = OwnColors.InvalidValue;
						}
						else if (_range.Count == 1)
						{
							this._addressTxt.BackColor = OwnColors.ValidValue;
						}
						else
						{
							this._addressTxt.BackColor = OwnColors.InvalidValue;
						}
					}
					else
					{
						this._addressTxt.BackColor = OwnColors.White;
					}
					break;
				// Any resolvable range passes whatever its size; otherwise a number is required.
				case OwnRefEditValidationType.MultiplySingleRangeRequired:
					if (this.Enabled)
					{
						if (_range == null)
						{
							this._addressTxt.BackColor = Utils.TryParseDecimal(Address, out d) ? OwnColors.ValidValue : OwnColors.InvalidValue;
						}
						else
						{
							this._addressTxt.BackColor = OwnColors.ValidValue;
						}
					}
                    else
                    {
						this._addressTxt.BackColor = OwnColors.White;
					}
					break;
				default:
					break;
			}

            if (ParentForm != null && this._addressTxt.BackColor == OwnColors.InvalidValue)
            {
				// Returning here also skips `CustomValidation`.
				if (BaseForm.model_ == null)
				{
					return;
				}
				if (BaseForm.model_.Settings.ShowValidation)
				{
					// An empty box gets the required message, and non-empty text the not-correct
					// message; an existing message is left in place.
					if (String.IsNullOrEmpty(_addressTxt.Text))
					{
						ParentForm.ErrorProviderExc.SetError(this, null);
						if (String.IsNullOrEmpty(ParentForm.ErrorProviderReq.GetError(this)))
						{
							ParentForm.ErrorProviderReq.SetError(this, MessagesRes.OwnTextBox_Required);
						}
					}
					else
					{
						ParentForm.ErrorProviderReq.SetError(this, null);
						if (String.IsNullOrEmpty(ParentForm.ErrorProviderExc.GetError(this)))
						{
							ParentForm.ErrorProviderExc.SetError(this, MessagesRes.OwnTextBox_NotCorrect);
						}
					}
				}
			}
			if (CustomValidation != null)
			{
				CustomValidation(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Hides the non-virtual `Control.Focus`, so only calls typed as `OwnRefEdit` move focus to
		/// the text box.
		/// </summary>
		public void Focus()
		{
			_addressTxt.Focus();
		}

		/// <summary>
		/// Because `Text` is served from the text box, its changes are re-raised as this control's
		/// TextChanged. `ValueChanged` fires only outside picking mode.
		/// </summary>
		private void _addressTxt_TextChanged(object sender, EventArgs e)
		{
			base.OnTextChanged(e);
			SetBackColor();
			if (!_state._sinked && ValueChanged != null)
			{
				ValueChanged(this, EventArgs.Empty);
			}
		}

		private void _selectRangeBtn_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The button sits right-anchored at x=216 beside a 214-wide stretching text box, filling
		/// the 238-wide control.
		/// </summary>
		private void InitializeComponent()
		{
			this._selectRangeBtn = new TeamMateVSTO.Controls.OwnButton();
			this._addressTxt = new TeamMateVSTO.Controls.OwnTextBox();
			this.SuspendLayout();
			// 
			// _selectRangeBtn
			// 
			this._selectRangeBtn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this._selectRangeBtn.BackColor = Color.Transparent;
			this._selectRangeBtn.EnableOnForm = false;
			this._selectRangeBtn.VisibleOnForm = false;
            this._selectRangeBtn.FlatStyle = FlatStyle.System;
            this._selectRangeBtn.Location = new System.Drawing.Point(216, 0);
			this._selectRangeBtn.Name = "_selectRangeBtn";
			this._selectRangeBtn.Size = new Size(22, 20);
			this._selectRangeBtn.TabIndex = 0;
			this._selectRangeBtn.Text = "...";
			this._selectRangeBtn.UseVisualStyleBackColor = false;
			this._selectRangeBtn.Click += _selectRangeBtn_Click;
			this._selectRangeBtn.PreviewKeyDown += _selectRangeBtn_PreviewKeyDown;
			// 
			// _addressTxt
			// 
			this._addressTxt.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this._addressTxt.Location = new System.Drawing.Point(0, 0);
			this._addressTxt.EnableOnForm = true;
			this._addressTxt.VisibleOnForm = true;
			this._addressTxt.ForeColor = SystemColors.WindowText;
			this._addressTxt.Type = DataType.Text;
			this._addressTxt.UseErrorProvider = true;
			this._addressTxt.Name = "_addressTxt";
			this._addressTxt.Size = new Size(214, 20);
			this._addressTxt.TabIndex = 1;
			this._addressTxt.Enter += _addressTxt_Enter;
			this._addressTxt.Leave += _addressTxt_Leave;
			this._addressTxt.TextChanged += _addressTxt_TextChanged;
			// 
			// OwnRefEdit
			// 
			this.BackColor = SystemColors.Control;
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(_selectRangeBtn);
			this.Controls.Add(_addressTxt);
			this.Name = "OwnRefEdit";
			this.Size = new Size(238, 20);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private IContainer components;
		private OwnButton _selectRangeBtn;
		private OwnTextBox _addressTxt;
  }
}
