/*
 * Edits a FormulaItem in a dialog: its name, formula text, culture, output type and a
 * variable-length list of named inputs. Each input is a row of four controls in groupBox1__ (text
 * box, insert button, type combo, remove button), tracked by an integer index in _userInputIndexes
 * and found by key as a _userInputStrings prefix plus that index. LoadForm copies formulaItem into
 * the controls and ends with an empty trailing row. Typing into the last row appends another row,
 * and remove buttons delete and repack rows. On OK, ValidateFormula checks every bracketed name in
 * the formula against the row names, and then Save writes the controls back to formulaItem, which
 * must be assigned before OnInit runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using TeamMateVSTO.Properties;

namespace TeamMateVSTO.Forms.CustomModules
{
	public partial class FormulaBuilderForm : BaseForm
	{
		protected override bool OnInit()
		{
			// The formula box asks for the current input names through this event, and
			// FormulaTextBoxTOnGetCustomColumn answers by handing it ListActiveColumns.
			FormulaTextBox_T.GetCustomColumn += FormulaTextBoxTOnGetCustomColumn;
			FormulaTextBox_T.Init();

			removeButton_s.Image = Resources.Delete;
			insertLabel_s.Image = Resources.AddIcon;

			// The clones of the designer row act as position and size templates for rows that
			// AddInputs creates. They are taken before LoadForm because LoadForm calls AddInputs,
			// which reads them.
			sideTextBox_ = Utils.Clone2(inputTextBox_s);
			insertLabel_ = Utils.Clone2(insertLabel_s);
			sideComboBox_ = Utils.Clone2(cbIONcolumn);
			removeButton_ = Utils.Clone2(removeButton_s);

			LoadForm(null, null);

			return base.OnInit();
		}

		private void FormulaTextBoxTOnGetCustomColumn(object sender, EventArgs eventArgs)
		{
			FormulaTextBox_T.CustomColumnList = GetActiveColumns();
		}

		private List<CustomColumn> GetActiveColumns()
		{
			return ListActiveColumns;
		}

		/// <summary>
		/// Builds one CustomColumn per row whose name text box is non-empty, in row order. Only
		/// Name is set on each.
		/// </summary>
		public List<CustomColumn> ListActiveColumns
		{
			get
			{
				// The same list instance is cleared and refilled on every get, so a caller holding
				// an earlier result sees it change.
				_listActiveColumns.Clear();
				foreach (var idx in _userInputIndexes)
				{
					if (!String.IsNullOrEmpty(groupBox1__.Controls[_userInputStrings[0] + idx.ToString()].Text))
					{
						CustomColumn cc = new CustomColumn();
						cc.Name = (groupBox1__.Controls[_userInputStrings[0] + idx.ToString()].Text);
						_listActiveColumns.Add(cc);
					}
				}
				return _listActiveColumns;
			}
		}

		private void LoadForm(object sender, EventArgs eventArgs)
		{
			using (DrawingChanges rep = new DrawingChanges(this))
			{
				nameTextBox_.Text = formulaItem.Name;
				FormulaTextBox_T.Text = formulaItem.Formula;

				EnUsCultureRadio_.Checked = (formulaItem.Culture == CultureFormulaEnum.ENUS);
				CurrentCultureRadio_.Checked = (formulaItem.Culture == CultureFormulaEnum.CURRENT_CULTURE);

				singleRadioButton_.Checked = (formulaItem.OutputType == OutputTypeFormulaEnum.Text);
				multipleRadioButton_.Checked = (formulaItem.OutputType == OutputTypeFormulaEnum.List);

				// With no fields the loop below does not run, and the final AddInputs only moves
				// the index to 1 and fills cbIONcolumn, leaving just the designer row on screen.
				if (formulaItem.Fields.Count == 0)
				{
					_currentInputIndex = 0;
				}

				//we load all variables from Formula: add index: 1..n
				_userInputIndexes.Clear();
				// Index 1 is the designer row. It is registered here because AddInputs returns
				// early for index 1 without adding it to the list.
				_userInputIndexes.Add(1);

				foreach (var input in formulaItem.Fields)
				{
					// The first field lands in index 1 and later fields go to newly created rows.
					// For example, two fields fill rows 1 and 2, and the AddInputs after the loop
					// adds an empty row 3.
					AddInputs();						// _currentInputIndex++

					using (new EventSuppressor(groupBox1__.Controls[_userInputStrings[0] + _currentInputIndex.ToString()]))
					{
						groupBox1__.Controls[_userInputStrings[0] + _currentInputIndex.ToString()].Text = input.Name;
					}
					using (new EventSuppressor(groupBox1__.Controls[_userInputStrings[2] + _currentInputIndex.ToString()] as OwnComboBox))
					{
						Utils.SetEnumValue(groupBox1__.Controls[_userInputStrings[2] + _currentInputIndex.ToString()] as OwnComboBox, (int)input.InputType);
					}
				}
				AddInputs();
			}

			// Set only after loading, so the rows filled above do not trigger
			// InputTextOnTextChanged and append extra rows.
			_isFallMode = true;
		}

		private void Save()
		{
			using (DrawingChanges rep = new DrawingChanges(this))
			{
				formulaItem.Name = nameTextBox_.Text;
				formulaItem.Formula = FormulaTextBox_T.Text;

				formulaItem.Culture = EnUsCultureRadio_.Checked ? CultureFormulaEnum.ENUS : CultureFormulaEnum.CURRENT_CULTURE;
				formulaItem.OutputType = singleRadioButton_.Checked ? OutputTypeFormulaEnum.Text : OutputTypeFormulaEnum.List;


				// Fields are rebuilt from the rows in display order, and rows with a blank name
				// are skipped, so the empty trailing row is never saved.
				formulaItem.Fields.Clear();
				foreach (var idx in _userInputIndexes)
				{
					if (String.IsNullOrEmpty(groupBox1__.Controls[_userInputStrings[0] + idx.ToString()].Text))
					{
						continue;
					}

					formulaItem.Fields.Add(new InputFieldFormulaItem
					{
						Name = groupBox1__.Controls[_userInputStrings[0] + idx.ToString()].Text,
						InputType = (InputTypeFormulaEnum)Utils.GetEnumValue((groupBox1__.Controls[_userInputStrings[2] + idx.ToString()] as OwnComboBox).SelectedItem)
					});
				}
			}
		}

		/// <summary>
		/// Issues the next row index. For index 1 it only fills the designer combo's choices. For
		/// later indexes it creates the four row controls below the existing rows, registers the
		/// index and grows the form.
		/// </summary>
		private void AddInputs()
		{
			OwnTextBox txt;
			Button btn;
			OwnComboBox comboBox;
			Button remove;

			_currentInputIndex++;
			// Index 1 reuses the designer controls, so only the choices of cbIONcolumn are set:
			// single output allows SingleCell or SingleRange, and list output allows only Column.
			if (_currentInputIndex == 1)
			{
				if (singleRadioButton_.Checked)
				{
					Utils.SetEnumValues(cbIONcolumn, typeof(InputTypeFormulaEnum),
						new List<object>()
						{
							InputTypeFormulaEnum.SingleCell,
							InputTypeFormulaEnum.SingleRange,
						});
				}
				else
				{
					Utils.SetEnumValues(cbIONcolumn, typeof(InputTypeFormulaEnum),
						new List<object>()
						{
							InputTypeFormulaEnum.Column,
						});
				}

				cbIONcolumn.SelectedIndex = 0;
				return;
			}

			txt = new OwnTextBox
			{
				Name = _userInputStrings[0] + _currentInputIndex.ToString(),
				Left = sideTextBox_.Left,
				Top = sideTextBox_.Top + (_userInputIndexes.Count * DPIScaling(26)),
				Width = sideTextBox_.Width,
				Height = sideTextBox_.Height,
				Tag = _currentInputIndex,
				ValidationType = OwnTextBoxValidationType.TextNotRequired
			};
			txt.TextChanged += new EventHandler(InputTextOnTextChanged);

			groupBox1__.Controls.Add(txt);

			btn = new Button
			{
				Name = _userInputStrings[1] + _currentInputIndex.ToString(),
				Left = insertLabel_.Left,
				Top = (sideTextBox_.Top) + (_userInputIndexes.Count * DPIScaling(26)),
				Width = insertLabel_.Width,
				Height = insertLabel_.Height,
				Tag = _currentInputIndex,
				Image = Resources.AddIcon
			};

			btn.Click += new EventHandler(AddClick);
			groupBox1__.Controls.Add(btn);

			comboBox = new OwnComboBox
			{
				Name = _userInputStrings[2] + _currentInputIndex.ToString(),
				Left = sideComboBox_.Left,
				Top = sideComboBox_.Top + (_userInputIndexes.Count * DPIScaling(26)),
				Width = sideComboBox_.Width,
				Tag = _currentInputIndex,
				Height = sideComboBox_.Height,
			};
			groupBox1__.Controls.Add(comboBox);

			if (singleRadioButton_.Checked)
			{
				Utils.SetEnumValues(comboBox, typeof(InputTypeFormulaEnum),
					new List<object>()
					{
						InputTypeFormulaEnum.SingleCell,
						InputTypeFormulaEnum.SingleRange,
					});
			}
			else
			{
				Utils.SetEnumValues(comboBox, typeof(InputTypeFormulaEnum),
					new List<object>()
					{
						InputTypeFormulaEnum.Column,
					});
			}

			comboBox.SelectedIndex = 0;
			comboBox.SelectedIndexChanged += new EventHandler(inputCombobox_SelectedIndexChanged);

			remove = new Button
			{
				Name = _userInputStrings[3] + _currentInputIndex.ToString(),
				Left = removeButton_.Left,
				Top = removeButton_.Top + _userInputIndexes.Count * DPIScaling(26),
				Width = removeButton_.Width,
				Height = removeButton_.Height,
				Image = Resources.Delete,
				Tag = _currentInputIndex
			};
			remove.Click += new EventHandler(RemoveClick);
			groupBox1__.Controls.Add(remove);

			// The index is registered only after its controls exist, since other handlers look
			// them up by this index.
			_userInputIndexes.Add(_currentInputIndex);

			this.Height += DPIScaling(26);
		}

		private void InputTextOnTextChanged(object sender, EventArgs eventArgs)
		{
			if (!_isFallMode)
				return;

			int val = Utils.ToInt((sender as TextBox).Tag);

			// Only a change in the last row appends a row. With rows [1, 2, 3], typing in row 3
			// adds row 4, and further edits in row 3 add nothing because row 4 is then last.
			if (_userInputIndexes.IndexOf(val) != (_userInputIndexes.Count - 1))
				return;//last

			AddInputs();
		}

		private void UpdateStatus()
		{
			foreach (int val in _userInputIndexes)
			{
				// Any row typed as Column forces list output and locks out the single option.
				// Otherwise the single option is enabled again.
				if ((Utils.GetEnumValue((groupBox1__.Controls[_userInputStrings[2] + val.ToString()] as OwnComboBox).SelectedItem)) == (int)InputTypeFormulaEnum.Column)
				{
					multipleRadioButton_.Checked = true;
					singleRadioButton_.Enabled = false;
					return;
				}
			}

			singleRadioButton_.Enabled = true;
		}

		private void RemoveClick(object sender, EventArgs eventArgs)
		{
			var button = (Button)sender;

			int val = Utils.ToInt(button.Tag);

			// At least one row is always kept.
			if (_userInputIndexes.Count == 1)
				return;

			if (_userInputIndexes.Contains(val))
			{
				foreach (string i in _userInputStrings)
				{
					//for input1, input2, comboBox, button
					DisposableList.Controls.Add(groupBox1__.Controls[i + val.ToString()]);
					groupBox1__.Controls.RemoveByKey(i + val.ToString());
				}

				// The removed index is not reused, because _currentInputIndex only grows. After
				// removing row 2 from [1, 2, 3], the next new row is 4.
				_userInputIndexes.RemoveAll(x => x == val);
			}

			// Rows are repacked first, and then the form shrinks by one row height to match.
			UpdateControls();
			this.Height -= DPIScaling(26);
		}

		//update widgets to shrink
		private void UpdateControls()
		{
			int j = 0; //init
			foreach (var idx in _userInputIndexes)
			{
				j++;

				foreach (string key in _userInputStrings)
				{
					groupBox1__.Controls[key + idx.ToString()].Top = this.removeButton_.Top + ((j - 1) * DPIScaling(26));
				}
			}
			UpdateStatus();
		}

		private void AddClick(object sender, EventArgs eventArgs)
		{
			int val = Utils.ToInt(((Control)sender).Tag);

			// The Tag is read as an int, and non-positive values are ignored, as is a row with an
			// empty name.
			if (val <= 0)
				return;

			if (String.IsNullOrEmpty(groupBox1__.Controls[_userInputStrings[0] + val.ToString()].Text)) return;

			// Writing SelectedText replaces the current selection, or inserts at the caret, with
			// the name in brackets, such as "[Rate]".
			FormulaTextBox_T.SelectedText = string.Format("[{0}]", groupBox1__.Controls[_userInputStrings[0] + val.ToString()].Text);
		}

		public List<string> UpdateWildcards(string str)
		{
			// The method returns the distinct bracketed input names, brackets kept, in order of
			// first appearance. Null or empty input gives an empty list.
			List<string> lst = new List<string>();

			if (String.IsNullOrEmpty(str))
				return lst;

			// finding out variables
			Regex rx = new Regex(@"\[[^\]]*\]");

			foreach (Match match in rx.Matches(str))
			{
				if (!lst.Contains(match.Value))
					lst.Add(match.Value);
			}

			return lst;
		}

		private bool ValidateFormula()
		{
			var str = FormulaTextBox_T.Text;
			var lstWildcards = UpdateWildcards(str);

			List<string> lstVariables = new List<string>(); // variables in _userInputIndexes
			foreach (int val in _userInputIndexes)
			{
				// Every row's name is upper-cased inside brackets, so "[rate]" in the formula
				// matches a row named "Rate".
				string element = string.Format("[{0}]", (groupBox1__.Controls[_userInputStrings[0] + val.ToString()].Text)).ToUpper();
				lstVariables.Add(element);
			}

			// A single wildcard with no matching row name fails the whole formula.
			foreach (var wild in lstWildcards)
			{
				if (!lstVariables.Contains(wild.ToUpper()))
				{
					return false;//at least 1 doesn't match
				}
			}

			return true;
		}

		private void okButton__Click(object sender, EventArgs e)
		{
			// okButton_ carries DialogResult.OK from the designer; a missed input or a wrong formula
			// resets it to None below, which keeps the dialog open. Save runs only when nothing is missed.
			if (ValidateFormula())
			{
				if (!CheckMissedInput(new List<Control>()))
				{
					Save();
				}
				else
				{
					DialogResult = DialogResult.None;
				}

				return;
			}

			ViewsHelper.ShowMessage(MessagesRes.FormulaBuilderForm_ErrorFormula);
			DialogResult = DialogResult.None;

			return;
		}

		private void insertLabel__Click(object sender, EventArgs e)
		{
		}

		public void BindCombobox(OwnComboBox cb, List<CustomColumn> lst, bool IsColumn = true)
		{
			cb.BeginUpdate();
			// The current text is captured before rebinding and restored afterwards. When there
			// was none, the first item is selected if the list has any.
			var txt = cb.Text;
			var list = new BindingList<CustomColumn>();
			foreach (var column in lst)
			{
				// Each column is copied into a new object with the listed properties, so the combo
				// is bound to its own BindingList rather than the caller's objects.
				list.Add(new CustomColumn() { ID = column.ID, Frm = column.Frm, IsCalc = column.IsCalc, Name = column.Name, Type2 = column.Type2, TestCheckBox = column.TestCheckBox });
			}
			using (new EventSuppressor(cb))
			{
				cb.DataSource = list;
				cb.DisplayMember = "Name";
				cb.ValueMember = "Name";
				cb.NeedApplyFilter = true;

				if (!String.IsNullOrEmpty(txt))
				{
					cb.Text = txt;
				}
				else
				{
					if (cb.Items.Count > 0)
						cb.SelectedIndex = 0;
				}
			}

			cb.UpdateBackColor();

			cb.EndUpdate();
		}

		private void singleRadioButton__CheckedChanged(object sender, EventArgs e)
		{
			// Refills the type choices of every row to match the output type. Rows whose combo
			// shows no text are skipped.
			foreach (int val in _userInputIndexes)
			{
				if (String.IsNullOrEmpty(groupBox1__.Controls[_userInputStrings[2] + val.ToString()].Text))
					continue;

				if (singleRadioButton_.Checked)
				{
					Utils.SetEnumValues(groupBox1__.Controls[_userInputStrings[2] + val.ToString()] as OwnComboBox, typeof(InputTypeFormulaEnum),
						new List<object>()
						{
							InputTypeFormulaEnum.SingleCell,
							InputTypeFormulaEnum.SingleRange,
						});
				}
				else
				{
					Utils.SetEnumValues(groupBox1__.Controls[_userInputStrings[2] + val.ToString()] as OwnComboBox, typeof(InputTypeFormulaEnum),
						new List<object>()
						{
							InputTypeFormulaEnum.Column,
						});
				}

				(groupBox1__.Controls[_userInputStrings[2] + val.ToString()] as OwnComboBox).Invalidate();
			}
		}

		private void FormulaTextBox_T_CustomValidation(object sender, EventArgs e)
		{
			int openBrackets = 0;
			int closeBrackets = 0;
			string str = FormulaTextBox_T.Text;

			for (int index = 0; index < str.Length; index++)
			{
				if (str[index] == '[')
				{
					openBrackets++;
				}
				if (str[index] == ']')
				{
					closeBrackets++;
				}
			}

			// Only the counts of '[' and ']' are compared, not their order. "[a]+[b" gives 2
			// against 1 and is marked invalid, while "][" has equal counts and is marked valid.
			FormulaTextBox_T.BackColor = (openBrackets == closeBrackets) ? OwnColors.ValidValue : OwnColors.InvalidValue;
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// Focus is set after the base load so the name box receives it when the dialog
			// appears.
			nameTextBox_.Select();
		}

		private void FormulaBuilderForm_Load(object sender, EventArgs e)
		{
		}

		private void FormulaBuilderForm_Load_1(object sender, EventArgs e)
		{
		}

		private void FormulaBuilderForm_Load_2(object sender, EventArgs e)
		{
		}

		private void inputCombobox_SelectedIndexChanged(object sender, EventArgs args)
		{
			UpdateStatus();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormulaBuilderForm));
			this.cancelButton_ = new System.Windows.Forms.Button();
			this.okButton_ = new System.Windows.Forms.Button();
			this.labelTopPanel_ = new TeamMateVSTO.Controls.OwnLabel();
			this.nameTextBox_ = new TeamMateVSTO.Controls.OwnTextBox();
			this.labelexportFilename = new TeamMateVSTO.Controls.OwnLabel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.CurrentCultureRadio_ = new TeamMateVSTO.Controls.OwnRadioButton();
			this.EnUsCultureRadio_ = new TeamMateVSTO.Controls.OwnRadioButton();
			this.labelFormulaType_ = new TeamMateVSTO.Controls.OwnLabel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.multipleRadioButton_ = new TeamMateVSTO.Controls.OwnRadioButton();
			this.singleRadioButton_ = new TeamMateVSTO.Controls.OwnRadioButton();
			this.labelAssociationFilter_ = new TeamMateVSTO.Controls.OwnLabel();
			this.groupBox1__ = new TeamMateVSTO.Controls.OwnGroupBox();
			this.removeButton_s = new System.Windows.Forms.Button();
			this.cbIONcolumn = new TeamMateVSTO.Controls.OwnComboBox();
			this.insertLabel_s = new System.Windows.Forms.Button();
			this.inputTextBox_s = new TeamMateVSTO.Controls.OwnTextBox();
			this.labelHideSelected = new TeamMateVSTO.Controls.OwnLabel();
			this.labelHideNotSelected = new TeamMateVSTO.Controls.OwnLabel();
			this.labelHideSelectedArtifacts = new TeamMateVSTO.Controls.OwnLabel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.FormulaTextBox_T = new TeamMateVSTO.Controls.OwnFormulaTextBox();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.groupBox1__.SuspendLayout();
			this.panel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// cancelButton_
			// 
			resources.ApplyResources(this.cancelButton_, "cancelButton_");
			this.cancelButton_.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton_.Name = "cancelButton_";
			this.cancelButton_.UseVisualStyleBackColor = true;
			// 
			// okButton_
			// 
			resources.ApplyResources(this.okButton_, "okButton_");
			this.okButton_.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton_.Name = "okButton_";
			this.okButton_.UseVisualStyleBackColor = true;
			this.okButton_.Click += new System.EventHandler(this.okButton__Click);
			// 
			// labelTopPanel_
			// 
			resources.ApplyResources(this.labelTopPanel_, "labelTopPanel_");
			this.labelTopPanel_.EnableOnForm = false;
			this.labelTopPanel_.Name = "labelTopPanel_";
			this.labelTopPanel_.VisibleOnForm = false;
			// 
			// nameTextBox_
			// 
			resources.ApplyResources(this.nameTextBox_, "nameTextBox_");
			this.nameTextBox_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.nameTextBox_.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nameTextBox_.EnableOnForm = true;
			this.nameTextBox_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.nameTextBox_.Name = "nameTextBox_";
			this.nameTextBox_.Type = TeamMateVSTO.Model.DataType.Text;
			this.nameTextBox_.UseErrorProvider = true;
			this.nameTextBox_.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.TextRequired;
			this.nameTextBox_.VisibleOnForm = true;
			// 
			// labelexportFilename
			// 
			this.labelexportFilename.EnableOnForm = false;
			resources.ApplyResources(this.labelexportFilename, "labelexportFilename");
			this.labelexportFilename.Name = "labelexportFilename";
			this.labelexportFilename.VisibleOnForm = false;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.CurrentCultureRadio_);
			this.panel1.Controls.Add(this.EnUsCultureRadio_);
			this.panel1.Controls.Add(this.labelFormulaType_);
			resources.ApplyResources(this.panel1, "panelResultFormat");
			this.panel1.Name = "panelResultFormat";
			// 
			// CurrentCultureRadio_
			// 
			resources.ApplyResources(this.CurrentCultureRadio_, "CurrentCultureRadio_");
			this.CurrentCultureRadio_.EnableOnForm = true;
			this.CurrentCultureRadio_.Name = "CurrentCultureRadio_";
			this.CurrentCultureRadio_.TabStop = true;
			this.CurrentCultureRadio_.UseVisualStyleBackColor = true;
			this.CurrentCultureRadio_.VisibleOnForm = true;
			// 
			// EnUsCultureRadio_
			// 
			resources.ApplyResources(this.EnUsCultureRadio_, "EnUsCultureRadio_");
			this.EnUsCultureRadio_.EnableOnForm = true;
			this.EnUsCultureRadio_.Name = "EnUsCultureRadio_";
			this.EnUsCultureRadio_.TabStop = true;
			this.EnUsCultureRadio_.UseVisualStyleBackColor = true;
			this.EnUsCultureRadio_.VisibleOnForm = true;
			// 
			// labelFormulaType_
			// 
			this.labelFormulaType_.EnableOnForm = false;
			resources.ApplyResources(this.labelFormulaType_, "labelFormulaType_");
			this.labelFormulaType_.Name = "labelFormulaType_";
			this.labelFormulaType_.VisibleOnForm = false;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.multipleRadioButton_);
			this.panel2.Controls.Add(this.singleRadioButton_);
			this.panel2.Controls.Add(this.labelAssociationFilter_);
			resources.ApplyResources(this.panel2, "panelAssociated");
			this.panel2.Name = "panelAssociated";
			// 
			// multipleRadioButton_
			// 
			resources.ApplyResources(this.multipleRadioButton_, "multipleRadioButton_");
			this.multipleRadioButton_.EnableOnForm = true;
			this.multipleRadioButton_.Name = "multipleRadioButton_";
			this.multipleRadioButton_.TabStop = true;
			this.multipleRadioButton_.UseVisualStyleBackColor = true;
			this.multipleRadioButton_.VisibleOnForm = true;
			// 
			// singleRadioButton_
			// 
			resources.ApplyResources(this.singleRadioButton_, "singleRadioButton_");
			this.singleRadioButton_.EnableOnForm = true;
			this.singleRadioButton_.Name = "singleRadioButton_";
			this.singleRadioButton_.TabStop = true;
			this.singleRadioButton_.UseVisualStyleBackColor = true;
			this.singleRadioButton_.VisibleOnForm = true;
			this.singleRadioButton_.CheckedChanged += new System.EventHandler(this.singleRadioButton__CheckedChanged);
			// 
			// labelAssociationFilter_
			// 
			this.labelAssociationFilter_.EnableOnForm = false;
			resources.ApplyResources(this.labelAssociationFilter_, "labelAssociationFilter_");
			this.labelAssociationFilter_.Name = "labelAssociationFilter_";
			this.labelAssociationFilter_.VisibleOnForm = false;
			// 
			// groupBox1__
			// 
			resources.ApplyResources(this.groupBox1__, "groupBox1__");
			this.groupBox1__.Controls.Add(this.removeButton_s);
			this.groupBox1__.Controls.Add(this.cbIONcolumn);
			this.groupBox1__.Controls.Add(this.insertLabel_s);
			this.groupBox1__.Controls.Add(this.inputTextBox_s);
			this.groupBox1__.Controls.Add(this.labelHideSelected);
			this.groupBox1__.Controls.Add(this.labelHideNotSelected);
			this.groupBox1__.Controls.Add(this.labelHideSelectedArtifacts);
			this.groupBox1__.EnableOnForm = false;
			this.groupBox1__.Name = "groupBox1__";
			this.groupBox1__.TabStop = false;
			this.groupBox1__.VisibleOnForm = false;
			// 
			// removeButton_s
			// 
			resources.ApplyResources(this.removeButton_s, "removeButton_s");
			this.removeButton_s.Name = "removeButton_s";
			this.removeButton_s.Tag = "1";
			this.removeButton_s.UseVisualStyleBackColor = true;
			this.removeButton_s.Click += new System.EventHandler(this.RemoveClick);
			// 
			// cbIONcolumn
			// 
			resources.ApplyResources(this.cbIONcolumn, "cbIONcolumn");
			this.cbIONcolumn.CheckEnableStatus = true;
			this.cbIONcolumn.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cbIONcolumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbIONcolumn.EnableOnForm = true;
			this.cbIONcolumn.FormattingEnabled = true;
			this.cbIONcolumn.Name = "cbIONcolumn";
			this.cbIONcolumn.NeedApplyFilter = false;
			this.cbIONcolumn.VisibleOnForm = true;
			// 
			// insertLabel_s
			// 
			resources.ApplyResources(this.insertLabel_s, "insertLabel_s");
			this.insertLabel_s.Name = "insertLabel_s";
			this.insertLabel_s.Tag = "1";
			this.insertLabel_s.UseVisualStyleBackColor = true;
			this.insertLabel_s.Click += new System.EventHandler(this.AddClick);
			// 
			// inputTextBox_s
			// 
			resources.ApplyResources(this.inputTextBox_s, "inputTextBox_s");
			this.inputTextBox_s.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
			this.inputTextBox_s.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.inputTextBox_s.EnableOnForm = true;
			this.inputTextBox_s.ForeColor = System.Drawing.SystemColors.WindowText;
			this.inputTextBox_s.Name = "inputTextBox_s";
			this.inputTextBox_s.Tag = "1";
			this.inputTextBox_s.Type = TeamMateVSTO.Model.DataType.Text;
			this.inputTextBox_s.UseErrorProvider = true;
			this.inputTextBox_s.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.TextNotRequired;
			this.inputTextBox_s.VisibleOnForm = true;
			this.inputTextBox_s.TextChanged += new System.EventHandler(this.InputTextOnTextChanged);
			// 
			// labelHideSelected
			// 
			this.labelHideSelected.EnableOnForm = false;
			resources.ApplyResources(this.labelHideSelected, "labelHideSelected");
			this.labelHideSelected.Name = "labelHideSelected";
			this.labelHideSelected.VisibleOnForm = false;
			// 
			// labelHideNotSelected
			// 
			this.labelHideNotSelected.EnableOnForm = false;
			resources.ApplyResources(this.labelHideNotSelected, "labelHideNotSelected");
			this.labelHideNotSelected.Name = "labelHideNotSelected";
			this.labelHideNotSelected.VisibleOnForm = false;
			this.labelHideNotSelected.Click += new System.EventHandler(this.insertLabel__Click);
			// 
			// labelHideSelectedArtifacts
			// 
			this.labelHideSelectedArtifacts.EnableOnForm = false;
			resources.ApplyResources(this.labelHideSelectedArtifacts, "labelHideSelectedArtifacts");
			this.labelHideSelectedArtifacts.Name = "labelHideSelectedArtifacts";
			this.labelHideSelectedArtifacts.VisibleOnForm = false;
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.FormulaTextBox_T);
			resources.ApplyResources(this.panel3, "panel3");
			this.panel3.Name = "panel3";
			// 
			// FormulaTextBox_T
			// 
			resources.ApplyResources(this.FormulaTextBox_T, "FormulaTextBox_T");
			this.FormulaTextBox_T.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.FormulaTextBox_T.CustomColumnList = null;
			this.FormulaTextBox_T.EnableOnForm = true;
			this.FormulaTextBox_T.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormulaTextBox_T.Name = "FormulaTextBox_T";
			this.FormulaTextBox_T.Type = TeamMateVSTO.Model.DataType.Text;
			this.FormulaTextBox_T.UseErrorProvider = true;
			this.FormulaTextBox_T.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.TextRequired;
			this.FormulaTextBox_T.VisibleOnForm = true;
			this.FormulaTextBox_T.CustomValidation += new System.EventHandler(this.FormulaTextBox_T_CustomValidation);
			// 
			// FormulaBuilderForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.groupBox1__);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.labelexportFilename);
			this.Controls.Add(this.nameTextBox_);
			this.Controls.Add(this.labelTopPanel_);
			this.Controls.Add(this.cancelButton_);
			this.Controls.Add(this.okButton_);
			this.Name = "FormulaBuilderForm";
			this.Load += new System.EventHandler(this.FormulaBuilderForm_Load_2);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.groupBox1__.ResumeLayout(false);
			this.groupBox1__.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.ComponentModel.IContainer components = null;

		private Button cancelButton_					= new System.Windows.Forms.Button();
		private Button okButton_						= new System.Windows.Forms.Button();
		private OwnLabel labelTopPanel_					= new TeamMateVSTO.Controls.OwnLabel();
		private OwnTextBox nameTextBox_					= new TeamMateVSTO.Controls.OwnTextBox();
		private OwnLabel labelexportFilename			= new TeamMateVSTO.Controls.OwnLabel();
		private Panel panel1							= new System.Windows.Forms.Panel();
		private OwnRadioButton CurrentCultureRadio_		= new TeamMateVSTO.Controls.OwnRadioButton();
		private OwnRadioButton EnUsCultureRadio_		= new TeamMateVSTO.Controls.OwnRadioButton();
		private OwnLabel labelFormulaType_				= new TeamMateVSTO.Controls.OwnLabel();
		private Panel panel2							= new System.Windows.Forms.Panel();
		private OwnRadioButton multipleRadioButton_		= new TeamMateVSTO.Controls.OwnRadioButton();
		private OwnRadioButton singleRadioButton_		= new TeamMateVSTO.Controls.OwnRadioButton();
		private OwnLabel labelAssociationFilter_		= new TeamMateVSTO.Controls.OwnLabel();
		private OwnGroupBox groupBox1__					= new TeamMateVSTO.Controls.OwnGroupBox();
		private OwnTextBox inputTextBox_s				= new TeamMateVSTO.Controls.OwnTextBox();
		private OwnLabel labelHideSelected				= new TeamMateVSTO.Controls.OwnLabel();
		private OwnLabel labelHideNotSelected			= new TeamMateVSTO.Controls.OwnLabel();
		private OwnLabel labelHideSelectedArtifacts		= new TeamMateVSTO.Controls.OwnLabel();
		private OwnComboBox cbIONcolumn					= new TeamMateVSTO.Controls.OwnComboBox();
		/// <summary>
		/// removeButton_ is a clone of the designer remove button. UpdateControls uses its Top as
		/// the first row's position for all four control kinds.
		/// </summary>
		private Button removeButton_					= new System.Windows.Forms.Button();
		private Button removeButton_s					= new System.Windows.Forms.Button();
		private Button insertLabel_s					= new System.Windows.Forms.Button();
		private OwnTextBox sideTextBox_					= new TeamMateVSTO.Controls.OwnTextBox();
		private OwnComboBox sideComboBox_;
		private Button insertLabel_						= new System.Windows.Forms.Button();
		private Panel panel3							= new System.Windows.Forms.Panel();
		private OwnFormulaTextBox FormulaTextBox_T		= new TeamMateVSTO.Controls.OwnFormulaTextBox();
		/// <summary>
		/// Row indexes in display order. Index 1 is the designer row and removal takes entries out,
		/// so the values can have gaps.
		/// </summary>
		private List<int> _userInputIndexes				= new List<int>();
		/// <summary>
		/// Stays false while LoadForm fills rows, and true afterwards, which lets edits to the last
		/// row append a new one.
		/// </summary>
		private bool _isFallMode						= false;
		/// <summary>
		/// The last index handed out by AddInputs. It is only reset in LoadForm when formulaItem
		/// has no fields.
		/// </summary>
		private int _currentInputIndex					= 0;

		private List<string> _foundVarList="".Split().ToList();
		private List<string> _foundVarList_="".Split().ToList();
		private BindingList<string> _foundVarListBinding=new BindingList<string>();

		List<ItemEditor> InputTextboxes		= new List<ItemEditor>();
		private TeamMateVSTO.Controls.ListBoxCustomFormula _inputListBox;
		/// <summary>
		/// Splitting on whitespace gives four key prefixes, indexed 0 text box, 1 insert button, 2
		/// type combo and 3 remove button. Each is joined with a row index to form a control key,
		/// such as "test3" + "4".
		/// </summary>
		private List<string> _userInputStrings = "test1 t test3 remove2".Split().ToList();

		/// <summary>
		/// LoadForm reads this item during OnInit and Save writes it, so it must be set before the
		/// form initialises.
		/// </summary>
		public FormulaItem formulaItem;
		private List<CustomColumn> _listActiveColumns = new List<CustomColumn>();
	}
}
