/*
 * Lets the user edit a list of custom fields (name, data type, required flag and a date/time
 * format) as stacked rows of controls in a scrolling panel, then writes them back to the module. A
 * second, never-shown instance of the form supplies the designer-built controls that AddLevel
 * clones for each row. Each row has an id appended to every control name, and levelIds holds those
 * ids in display order. An empty row always sits last, and typing into it appends a new one.
 * SaveDate reads every row except that last one into CustomColumn objects, reusing the object kept
 * in the row's checkbox Tag; Init must run before OnInit, which reads module_ and testItem_.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Forms.Common;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.CustomModules;

public partial class PrepareSheetsCVSDesignerForm : BaseForm, IPrepareSheetsForm, IForm
{
	public PrepareSheetsCVSDesignerForm()
	{
		InitializeComponent();
	}

	/// <summary>
	/// The seven controls of one row on the template form, in cloning order; their Locations are
	/// the positions of the first row.
	/// </summary>
	private List<Control> templateControls;
	/// <summary>
	/// Number of rows currently shown, trailing empty row included; row positions and form height
	/// are derived from it.
	/// </summary>
	private int levelCount;
	private int initialHeight;
	/// <summary>
	/// Last id handed out; it only grows, so control names stay unique after rows are deleted or
	/// reordered.
	/// </summary>
	private int nextLevelId;
	private int nextTabIndex;
	/// <summary>
	/// Row ids in display order; the final entry is the empty trailing row, which saving, moving
	/// and deleting all skip.
	/// </summary>
	private List<int> levelIds;
	private bool isMergeMode;
	private bool isModified;
	private CModule module_;
	private CustomTestItem testItem_;
	private List<CustomColumn> fieldItems;
	private System.ComponentModel.IContainer components;
	private Label lblRequired;
	private Label lblField;
	private Label lblTable;
	private OwnTextBox txtNewName;
	private OwnComboBox cmbDataType;
	private OwnCheckBox chkRequired;
	private System.Windows.Forms.Button btnDown;
	private System.Windows.Forms.Button btnUp;
	private System.Windows.Forms.Button btnDelete;
	private System.Windows.Forms.Button btnCancel;
	private System.Windows.Forms.Button btnOk;
	private System.Windows.Forms.Button btnPreview;
	private System.Windows.Forms.Button btnAutoGenerate;
	private Panel panelControl;
	private ToolTip toolTip;
	private OwnTextBox txtNewFormat;
	private Label lblFields;

	public bool IsMergeMode
	{
		get
		{
			return isMergeMode;
		}
		set
		{
			isMergeMode = value;
		}
	}

	/// <summary>
	/// Must be called before the form is shown; tab indexes for cloned rows start at 1.
	/// </summary>
	public void Init(CModule module, CustomTestItem test_)
	{
		testItem_ = test_;
		levelIds = new List<int>();
		module_ = module;
		helpTopic_ = Utils.GetHelpTopic("Define Fields");
		nextTabIndex = 1;
	}

	protected override bool OnInit()
	{
		// The form edits the result of Utils.Clone rather than the list returned by the module,
		// and writes back only in SaveDate.
		FieldItems = Utils.Clone(module_.GetFieldItemsSMWithoutRecordID(testItem_, null));
		List<CustomColumn> columnsWorksheet = testItem_.ColumnsWorksheet;
		btnPreview.Enabled = false;
		initialHeight = Height;
		// This instance exists only to lend its designer controls as row templates.
		PrepareSheetsCVSDesignerForm templateForm = new PrepareSheetsCVSDesignerForm();
		templateForm.Init(module_, testItem_);
		templateControls = new List<Control>(new Control[7] { templateForm.txtNewName, templateForm.cmbDataType, templateForm.txtNewFormat, templateForm.chkRequired, templateForm.btnUp, templateForm.btnDelete, templateForm.btnDown });
		// Auto-generation copies worksheet columns, so it has nothing to do when there are none.
		if (columnsWorksheet.Count == 0)
		{
			btnAutoGenerate.Enabled = false;
		}
		Update();
		return true;
	}

	public void AddLevel()
	{
		// The row's vertical offset is 26 DPI-scaled units per row above it. For example, the
		// third row sits 52 units below the template, minus the panel's current scroll offset,
		// because Location in a scrolled panel is relative to the visible area.
		levelCount++;
		nextLevelId++;
		foreach (Control template in templateControls)
		{
			Control control = Utils.Clone(template);
			// The format box stays hidden until the row's type is Date or Time.
			if (control.Name.Contains(txtNewFormat.Name))
			{
				control.Visible = false;
			}
			control.TabIndex = nextTabIndex++;
			// The key is the template name plus the id, e.g. "btnUp5"; every later lookup rebuilds
			// this string.
			control.Name = string.Format("{0}{1}", template.Name, nextLevelId);
			panelControl.Controls.Add(control);
			control.Location = new Point(template.Location.X, template.Location.Y + (levelCount - 1) * DPIScaling(26) - panelControl.VerticalScroll.Value);
			// The checkbox Tag is reserved for the row's CustomColumn, so it gets no id, and
			// continue skips the id-based handler wiring below.
			if (template.Name == chkRequired.Name)
			{
				control.Tag = null;
				((OwnCheckBox)control).Checked = false;
				((OwnCheckBox)control).CheckedChanged += requieredCheckBox__CheckedChanged;
				continue;
			}
			control.Tag = nextLevelId;
			if (template.Name == cmbDataType.Name)
			{
				((OwnComboBox)control).SetDataSource(typeof(DataTypeTest));
				((OwnComboBox)control).SelectedIndexChanged += dataTypeComboBox__SelectedIndexChanged;
			}
			else if (template.Name == btnUp.Name)
			{
				control.Click += upButton__Click;
				toolTip.SetToolTip(control, MessagesRes.CustomModule_ToolTip_UpFieldButton);
			}
			else if (template.Name == btnDown.Name)
			{
				control.Click += downButton__Click;
				toolTip.SetToolTip(control, MessagesRes.CustomModule_ToolTip_DownFieldButton);
			}
			else if (template.Name == btnDelete.Name)
			{
				control.Click += deleteButton__Click;
				toolTip.SetToolTip(control, MessagesRes.CustomModule_ToolTip_XFieldButton);
			}
			if (control.Name.Contains(txtNewName.Name))
			{
				control.TextChanged += control_TextChanged;
			}
		}
		levelIds.Add(nextLevelId);
	}

	public List<CustomColumn> FieldItems
	{
		get
		{
			if (fieldItems == null)
			{
				fieldItems = new List<CustomColumn>();
			}
			return fieldItems;
		}
		set
		{
			fieldItems = value;
		}
	}

	private void Update()
	{
		List<string> list = new List<string>();
		foreach (CustomColumn current in FieldItems)
		{
			AddLevel();
			// nextLevelId is the id AddLevel just created, so these lookups find the new row.
			TextBox textBox = (TextBox)Utils.GetControlbyName(panelControl, $"{txtNewName.Name}{nextLevelId}");
			OwnComboBox ownComboBox = (OwnComboBox)Utils.GetControlbyName(panelControl, $"{cmbDataType.Name}{nextLevelId}");
			OwnCheckBox ownCheckBox = (OwnCheckBox)Utils.GetControlbyName(panelControl, $"{chkRequired.Name}{nextLevelId}");
			OwnTextBox ownTextBox = (OwnTextBox)Utils.GetControlbyName(panelControl, $"{txtNewFormat.Name}{nextLevelId}");
			using (new EventSuppressor(textBox))
			{
				textBox.Text = current.Name;
			}
			using (new EventSuppressor(ownComboBox))
			{
				ownComboBox.SelectedIndex = (int)current.Type2;
			}
			using (new EventSuppressor(ownCheckBox))
			{
				ownCheckBox.Checked = current.Required;
			}
			using (new EventSuppressor(ownTextBox))
			{
				ownTextBox.Text = Utils.DMY2ULC(current.Mask);
			}
			// A repeated name is marked invalid; only its first occurrence goes into the list.
			if (list.Contains(current.Name))
			{
				textBox.BackColor = OwnColors.InvalidValue;
			}
			else
			{
				list.Add(current.Name);
			}
			// This links the row to its existing column so SaveDate updates that object in place.
			ownCheckBox.Tag = current;
			// Called directly to set the format box visibility for the loaded type; as a side
			// effect it sets isModified.
			dataTypeComboBox__SelectedIndexChanged(ownComboBox, null);
		}
		// The trailing empty row that the user types into to add a field.
		AddLevel();
		UpdateControls();
	}

	private void control_TextChanged(object sender, EventArgs e)
	{
		if (!(sender is TextBox))
		{
			return;
		}
		isModified = true;
		using (new DrawingChanges(this))
		{
			TextBox textBox = (TextBox)sender;
			int levelId = (int)textBox.Tag;
			// Typing in the trailing row turns it into a real row and appends a fresh empty one.
			if (levelIds.IndexOf(levelId) == levelCount - 1)
			{
				AddLevel();
				UpdateControls();
			}
			// Scans every real row and gives a CustomColumn to any row lacking one. It calls Clear
			// on the edited row's own column. It marks the edited box invalid and stops at the
			// first other row whose name matches, ignoring case.
			for (int i = 0; i < levelIds.Count - 1; i++)
			{
				int id = levelIds[i];
				OwnTextBox nameTextBox = (OwnTextBox)Utils.GetControlbyName(panelControl, $"{txtNewName.Name}{id}");
				OwnCheckBox requiredCheckBox = (OwnCheckBox)Utils.GetControlbyName(panelControl, $"{chkRequired.Name}{id}");
				CustomColumn customColumn;
				if (requiredCheckBox.Tag is CustomColumn)
				{
					customColumn = (CustomColumn)requiredCheckBox.Tag;
				}
				else
				{
					customColumn = new CustomColumn();
					requiredCheckBox.Tag = customColumn;
				}
				nameTextBox.UpdateStatus(false);
				if (nameTextBox.Name.ToLower() == textBox.Name.ToLower())
				{
					customColumn.Clear();
				}
				else if (nameTextBox.Text.ToLower().Equals(textBox.Text.ToLower()))
				{
					textBox.BackColor = OwnColors.InvalidValue;
					return;
				}
			}
		}
	}

	private void okButton__Click(object sender, EventArgs e)
	{
		List<Control> missedControls = new List<Control>();
		// A true result means required input is missing, and the dialog stays open.
		if (CheckMissedInput(missedControls))
		{
			return;
		}
		SaveDate(true);
		DialogResult = System.Windows.Forms.DialogResult.OK;
	}

	public void SaveDate(bool needGlobalSave = true)
	{
		// Non-short-circuit AND; the warning shows only when editing in merge mode after a change.
		if (isModified & IsMergeMode)
		{
			ViewsHelper.ShowMessage(MessagesRes.PrepareSheetsDesignerForm_modified_field);
		}
		List<CustomColumn> columns = new List<CustomColumn>();
		// The trailing empty row is excluded.
		for (int i = 0; i < levelIds.Count - 1; i++)
		{
			int levelId = levelIds[i];
			TextBox nameTextBox = (TextBox)Utils.GetControlbyName(panelControl, $"{txtNewName.Name}{levelId}");
			OwnComboBox typeComboBox = (OwnComboBox)Utils.GetControlbyName(panelControl, $"{cmbDataType.Name}{levelId}");
			OwnCheckBox requiredCheckBox = (OwnCheckBox)Utils.GetControlbyName(panelControl, $"{chkRequired.Name}{levelId}");
			OwnTextBox formatTextBox = (OwnTextBox)Utils.GetControlbyName(panelControl, $"{txtNewFormat.Name}{levelId}");
			CustomColumn column = null;
			if (requiredCheckBox.Tag is CustomColumn)
			{
				column = (CustomColumn)requiredCheckBox.Tag;
			}
			if (column != null)
			{
				column.Name = nameTextBox.Text;
				column.Required = requiredCheckBox.Checked;
				column.Type2 = (DataTypeTest)typeComboBox.SelectedIndex;
				// ULC2DMY reverses the DMY2ULC conversion applied when the text was loaded.
				column.Mask = Utils.ULC2DMY(formatTextBox.Text);
			}
			else
			{
				column = new CustomColumn
				{
					Name = nameTextBox.Text,
					Required = requiredCheckBox.Checked,
					Type2 = (DataTypeTest)typeComboBox.SelectedIndex,
					Mask = Utils.ULC2DMY(formatTextBox.Text)
				};
				FieldItems.Add(column);
			}
			columns.Add(column);
		}
		// The list is rebuilt in display order, so deleted rows drop out and moved rows keep their
		// new position.
		FieldItems = columns;
		// Delete passes false, keeping the result in memory until OK or Preview.
		if (needGlobalSave)
		{
			module_.SetFieldItemsSM(testItem_, FieldItems);
		}
	}

	private void upButton__Click(object sender, EventArgs e)
	{
		int levelId = (int)((System.Windows.Forms.Button)sender).Tag;
		int index = levelIds.IndexOf(levelId);
		if (index == 0)
		{
			return;
		}
		// The trailing row cannot move up.
		if (index < levelIds.Count - 1)
		{
			ChangeLevel(index, index - 1);
		}
	}

	/// <summary>
	/// Swaps the two rows' positions and Enabled states, then their ids. Control names stay
	/// unchanged, so each id keeps its controls. Swapping Enabled keeps the disabled edge buttons
	/// in their places. For example, levelIds [3,5,7] with Up on 5 becomes [5,3,7].
	/// </summary>
	private void ChangeLevel(int idx1, int idx2)
	{
		foreach (Control template in templateControls)
		{
			string firstName = string.Format("{0}{1}", template.Name, levelIds[idx1]);
			string secondName = string.Format("{0}{1}", template.Name, levelIds[idx2]);
			Control first = Utils.GetControlbyName(panelControl, firstName);
			Control second = Utils.GetControlbyName(panelControl, secondName);
			Point location = first.Location;
			first.Location = second.Location;
			second.Location = location;
			bool enabled = first.Enabled;
			first.Enabled = second.Enabled;
			second.Enabled = enabled;
		}
		int levelId = levelIds[idx1];
		levelIds[idx1] = levelIds[idx2];
		levelIds[idx2] = levelId;
	}

	private void downButton__Click(object sender, EventArgs e)
	{
		int levelId = (int)((System.Windows.Forms.Button)sender).Tag;
		int index = levelIds.IndexOf(levelId);
		// This keeps a row from swapping with the trailing row. With [3,5,7], Down on 5 gives
		// index 1, and 2 < 2 fails.
		if (index + 1 < levelIds.Count - 1)
		{
			ChangeLevel(index, index + 1);
		}
	}

	private void deleteButton__Click(object sender, EventArgs e)
	{
		using (new DrawingChanges(this))
		{
			// Only the trailing row exists, so there is nothing to delete.
			if (levelIds.Count == 1)
			{
				return;
			}
			int levelId = (int)((System.Windows.Forms.Button)sender).Tag;
			int index = levelIds.IndexOf(levelId);
			if (index >= levelIds.Count - 1)
			{
				return;
			}
			foreach (Control template in templateControls)
			{
				string name = string.Format("{0}{1}", template.Name, levelIds[index]);
				// Controls are handed to DisposableList before being removed from the panel.
				DisposableList.Controls.Add(panelControl.Controls[name]);
				panelControl.Controls.RemoveByKey(name);
			}
			levelIds.RemoveAt(index);
			// After removal, all rows are laid out again from the top, recounting levelCount.
			levelCount = 0;
			foreach (int id in levelIds)
			{
				levelCount++;
				foreach (Control template in templateControls)
				{
					string name = string.Format("{0}{1}", template.Name, id);
					Control control = Utils.GetControlbyName(panelControl, name);
					control.Location = new Point(template.Location.X, template.Location.Y + (levelCount - 1) * DPIScaling(26) - panelControl.VerticalScroll.Value);
				}
			}
			UpdateControls();
			isModified = true;
			SaveDate(false);
		}
	}

	private void UpdateControls()
	{
		// The form grows 26 scaled units per extra row, capped at 500. For example, an initial
		// height of 300 with 4 rows gives 300 + 78 = 378, unscaled.
		Height = Math.Min(initialHeight + (levelCount - 1) * DPIScaling(26), DPIScaling(500));
		foreach (int id in levelIds)
		{
			string upName = string.Format("{0}{1}", btnUp.Name, id);
			string deleteName = string.Format("{0}{1}", btnDelete.Name, id);
			string downName = string.Format("{0}{1}", btnDown.Name, id);
			Utils.GetControlbyName(panelControl, upName).Enabled = true;
			Utils.GetControlbyName(panelControl, deleteName).Enabled = true;
			Utils.GetControlbyName(panelControl, downName).Enabled = true;
		}
		// Up is disabled on the first row and Down on the last real row, and all three buttons on
		// the trailing row. The Count check needs at least two real rows.
		string text = string.Format("{0}{1}", btnUp.Name, levelIds[0]);
		Utils.GetControlbyName(panelControl, text).Enabled = false;
		if (levelIds.Count - 2 > 0)
		{
			text = string.Format("{0}{1}", btnDown.Name, levelIds[levelIds.Count - 2]);
			Utils.GetControlbyName(panelControl, text).Enabled = false;
		}
		text = string.Format("{0}{1}", btnDown.Name, levelIds[levelIds.Count - 1]);
		Utils.GetControlbyName(panelControl, text).Enabled = false;
		text = string.Format("{0}{1}", btnUp.Name, levelIds[levelIds.Count - 1]);
		Utils.GetControlbyName(panelControl, text).Enabled = false;
		text = string.Format("{0}{1}", btnDelete.Name, levelIds[levelIds.Count - 1]);
		Utils.GetControlbyName(panelControl, text).Enabled = false;
		// Preview needs at least one real row.
		btnPreview.Enabled = levelIds.Count - 1 > 0;
	}

	private void previewButton__Click(object sender, EventArgs e)
	{
		// Saved globally first so the run form works with the current fields.
		SaveDate(true);
		PrepareSheetsCVSRunForm runForm = new PrepareSheetsCVSRunForm();
		runForm.Init(module_, testItem_);
		runForm.Init(model_, true, true, null);
		if (runForm.Init(model_, true, true, null))
		{
			runForm.ShowDialog();
		}
	}

	/// <summary>
	/// Public entry that fills rows from the worksheet and saves without user clicks.
	/// </summary>
	public void AutoGenerateFields()
	{
		autoGenerateButton__Click(null, null);
		SaveDate(true);
	}

	private void autoGenerateButton__Click(object sender, EventArgs e)
	{
		using (progress_ = new ProgressFactory(model_, false, true))
		{
			using (new ExcelChanges(excelApplication_))
			{
				List<CustomColumn> columnsWorksheet = testItem_.ColumnsWorksheet;
				SetStep(string.Format(MessagesRes.PrepareSheetsDesignerForm_AddElements), true);
				using (new DrawingChanges(this))
				{
					foreach (CustomColumn column in columnsWorksheet)
					{
						// Worksheet columns whose ColumnName already equals a field Name are
						// skipped, including fields added earlier in this loop.
						if (FieldItems.Count(x => x.Name == column.ColumnName) > 0)
						{
							continue;
						}
						// The current trailing row is filled, then AddLevel appends a new trailing
						// row.
						int levelId = levelIds[levelIds.Count - 1];
						TextBox nameTextBox = (TextBox)Utils.GetControlbyName(panelControl, $"{txtNewName.Name}{levelId}");
						OwnComboBox ownComboBox = (OwnComboBox)Utils.GetControlbyName(panelControl, $"{cmbDataType.Name}{levelId}");
						OwnCheckBox ownCheckBox = (OwnCheckBox)Utils.GetControlbyName(panelControl, $"{chkRequired.Name}{levelId}");
						OwnTextBox formatTextBox = (OwnTextBox)Utils.GetControlbyName(panelControl, $"{txtNewFormat.Name}{levelId}");
						// The handler is detached while setting the name, so control_TextChanged
						// does not add its own extra row.
						nameTextBox.TextChanged -= control_TextChanged;
						nameTextBox.Text = GetUniqueName(column.ColumnName);
						AddLevel();
						nameTextBox.TextChanged += control_TextChanged;
						ownComboBox.SelectedIndex = (int)column.Type2;
						formatTextBox.Text = Utils.DMY2ULC(column.Mask);
						// ColumnName and ColumnIndex are kept on this object; SaveDate later
						// updates the same object, so they survive.
						CustomColumn customColumn = new CustomColumn
						{
							Name = nameTextBox.Text,
							ColumnName = column.ColumnName,
							ColumnIndex = column.ColumnIndex,
							Mask = Utils.DMY2ULC(column.Mask),
							Type2 = (DataTypeTest)ownComboBox.SelectedIndex
						};
						ownCheckBox.Tag = customColumn;
						FieldItems.Add(customColumn);
						dataTypeComboBox__SelectedIndexChanged(ownComboBox, null);
					}
				}
			}
		}
		UpdateControls();
	}

	/// <summary>
	/// Appends 1, 2, … until no real row has that text. On any match the scan restarts with i = -1.
	/// For example, with rows "Amount" and "Amount1", the result is "Amount2".
	/// </summary>
	public string GetUniqueName(string txt)
	{
		bool found = false;
		string name = txt;
		int suffix = 1;
		for (int i = 0; i < levelIds.Count - 1; i++)
		{
			if (found)
			{
				name = string.Format("{0}{1}", txt, suffix++);
				found = false;
			}
			string levelId = levelIds[i].ToString();
			if (((TextBox)Utils.GetControlbyName(panelControl, $"{txtNewName.Name}{levelId}")).Text == name)
			{
				i = -1;
				found = true;
			}
		}
		return name;
	}

	private void dataTypeComboBox__SelectedIndexChanged(object sender, EventArgs e)
	{
		isModified = true;
		OwnComboBox ownComboBox = (OwnComboBox)sender;
		// The combo's Tag carries the row id set in AddLevel.
		int levelId = Utils.ToInt(ownComboBox.Tag);
		OwnTextBox formatTextBox = (OwnTextBox)Utils.GetControlbyName(panelControl, $"{txtNewFormat.Name}{levelId}");
		DataTypeTest dataTypeTest = (DataTypeTest)ownComboBox.SelectedIndex;
		// Only Date and Time fields take a format.
		if (dataTypeTest == DataTypeTest.Date || dataTypeTest == DataTypeTest.Time)
		{
			formatTextBox.Visible = true;
		}
		else
		{
			formatTextBox.Visible = false;
		}
	}

	private void requieredCheckBox__CheckedChanged(object sender, EventArgs e)
	{
		isModified = true;
	}

	private void cancelButton__Click(object sender, EventArgs e)
	{
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds the single designer row used as the template. The checkbox's Name is
	/// "RequiredColumnHeader", so row checkboxes are keyed like "RequiredColumnHeader4".
	/// </summary>
	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
		ComponentResourceManager resources = new ComponentResourceManager(typeof(PrepareSheetsCVSDesignerForm));
		lblRequired = new Label();
		lblField = new Label();
		lblTable = new Label();
		txtNewName = new OwnTextBox();
		cmbDataType = new OwnComboBox();
		chkRequired = new OwnCheckBox();
		btnDown = new System.Windows.Forms.Button();
		btnUp = new System.Windows.Forms.Button();
		btnDelete = new System.Windows.Forms.Button();
		btnCancel = new System.Windows.Forms.Button();
		btnOk = new System.Windows.Forms.Button();
		btnPreview = new System.Windows.Forms.Button();
		btnAutoGenerate = new System.Windows.Forms.Button();
		panelControl = new Panel();
		txtNewFormat = new OwnTextBox();
		lblFields = new Label();
		toolTip = new ToolTip(components);
		panelControl.SuspendLayout();
		SuspendLayout();
		resources.ApplyResources(lblRequired, "lblRequired");
		lblRequired.Name = "lblRequired";
		resources.ApplyResources(lblField, "lblField");
		lblField.Name = "lblField";
		resources.ApplyResources(lblTable, "lblTable");
		lblTable.Name = "lblTable";
		resources.ApplyResources(txtNewName, "txtNewName");
		txtNewName.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
		txtNewName.EnableOnForm = true;
		txtNewName.ForeColor = System.Drawing.SystemColors.WindowText;
		txtNewName.Name = "txtNewName";
		txtNewName.Tag = "NoAutomaticLocalization";
		txtNewName.Type = DataType.Text;
		txtNewName.UseErrorProvider = true;
		txtNewName.ValidationType = OwnTextBoxValidationType.TextNotRequired;
		txtNewName.VisibleOnForm = true;
		txtNewName.TextChanged += control_TextChanged;
		resources.ApplyResources(cmbDataType, "cmbDataType");
		cmbDataType.CheckEnableStatus = true;
		cmbDataType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
		cmbDataType.DropDownStyle = ComboBoxStyle.DropDownList;
		cmbDataType.EnableOnForm = true;
		cmbDataType.FormattingEnabled = true;
		cmbDataType.Name = "cmbDataType";
		cmbDataType.NeedApplyFilter = false;
		cmbDataType.Tag = "NoAutomaticLocalization";
		cmbDataType.VisibleOnForm = true;
		cmbDataType.SelectedIndexChanged += dataTypeComboBox__SelectedIndexChanged;
		resources.ApplyResources(chkRequired, "RequiredColumnHeader");
		chkRequired.EnableOnForm = false;
		chkRequired.Name = "RequiredColumnHeader";
		chkRequired.Tag = "NoAutomaticLocalization";
		chkRequired.UseVisualStyleBackColor = true;
		chkRequired.VisibleOnForm = false;
		chkRequired.CheckedChanged += requieredCheckBox__CheckedChanged;
		resources.ApplyResources(btnDown, "btnDown");
		btnDown.Name = "btnDown";
		btnDown.Tag = "NoAutomaticLocalization";
		toolTip.SetToolTip(btnDown, resources.GetString("btnDown.ToolTip"));
		btnDown.UseVisualStyleBackColor = true;
		btnDown.Click += downButton__Click;
		resources.ApplyResources(btnUp, "btnUp");
		btnUp.Name = "btnUp";
		btnUp.Tag = "NoAutomaticLocalization";
		toolTip.SetToolTip(btnUp, resources.GetString("btnUp.ToolTip"));
		btnUp.UseVisualStyleBackColor = true;
		btnUp.Click += upButton__Click;
		resources.ApplyResources(btnDelete, "btnDelete");
		btnDelete.Name = "btnDelete";
		btnDelete.Tag = "NoAutomaticLocalization";
		toolTip.SetToolTip(btnDelete, resources.GetString("btnDelete.ToolTip"));
		btnDelete.UseVisualStyleBackColor = true;
		btnDelete.Click += deleteButton__Click;
		resources.ApplyResources(btnCancel, "btnCancel");
		btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		btnCancel.Name = "btnCancel";
		btnCancel.UseVisualStyleBackColor = true;
		btnCancel.Click += cancelButton__Click;
		resources.ApplyResources(btnOk, "btnOk");
		btnOk.Name = "btnOk";
		btnOk.UseVisualStyleBackColor = true;
		btnOk.Click += okButton__Click;
		resources.ApplyResources(btnPreview, "btnPreview");
		btnPreview.Name = "btnPreview";
		btnPreview.UseVisualStyleBackColor = true;
		btnPreview.Click += previewButton__Click;
		resources.ApplyResources(btnAutoGenerate, "btnAutoGenerate");
		btnAutoGenerate.Name = "btnAutoGenerate";
		btnAutoGenerate.UseVisualStyleBackColor = true;
		btnAutoGenerate.Click += autoGenerateButton__Click;
		resources.ApplyResources(panelControl, "panelControl");
		panelControl.Controls.Add(txtNewFormat);
		panelControl.Controls.Add(lblFields);
		panelControl.Controls.Add(txtNewName);
		panelControl.Controls.Add(lblRequired);
		panelControl.Controls.Add(lblField);
		panelControl.Controls.Add(lblTable);
		panelControl.Controls.Add(cmbDataType);
		panelControl.Controls.Add(btnDelete);
		panelControl.Controls.Add(chkRequired);
		panelControl.Controls.Add(btnDown);
		panelControl.Controls.Add(btnUp);
		panelControl.Name = "panelControl";
		resources.ApplyResources(txtNewFormat, "txtNewFormat");
		txtNewFormat.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
		txtNewFormat.EnableOnForm = true;
		txtNewFormat.ForeColor = System.Drawing.SystemColors.WindowText;
		txtNewFormat.Name = "txtNewFormat";
		txtNewFormat.Type = DataType.Text;
		txtNewFormat.UseErrorProvider = true;
		txtNewFormat.ValidationType = OwnTextBoxValidationType.TextNotRequired;
		txtNewFormat.VisibleOnForm = true;
		resources.ApplyResources(lblFields, "lblFields");
		lblFields.Name = "lblFields";
		resources.ApplyResources(this, "$this");
		AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		Controls.Add(panelControl);
		Controls.Add(btnAutoGenerate);
		Controls.Add(btnPreview);
		Controls.Add(btnCancel);
		Controls.Add(btnOk);
		Name = "PrepareDataDesignerForm";
		panelControl.ResumeLayout(false);
		panelControl.PerformLayout();
		ResumeLayout(false);
	}
}
