/*
 * Builds a pivot-table summary of the active sheet, grouped by one main column and aggregating up
 * to five numeric columns. OnInit records the sheet's used range and fills the column pickers. It
 * also disables every column slot until a main column is chosen. The selection handlers then
 * enable the slots one at a time, in order, so any chosen columns form an unbroken run from slot
 * 1. Run reads the pickers and the radio buttons at the same index through the parallel lists
 * built in the constructor. It adds each chosen column to the pivot table as a data field, then
 * writes a descriptive comment and formats the result sheet.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using Button = System.Windows.Forms.Button;
using ComboBox = System.Windows.Forms.ComboBox;
using GroupBox = System.Windows.Forms.GroupBox;
using Label = System.Windows.Forms.Label;

namespace TeamMateVSTO.Forms
{
	public class QuickSummaryForm : BaseForm
	{
		#region Local variables

		/// <summary>
		/// Parallel lists indexed 0..4, one entry per column row. The same index in each list
		/// refers to that row's combo box, group box and aggregate buttons.
		/// </summary>
		public List<RadioButton> averRadioButtons_;
		public List<ComboBox> comboBoxes_;
		public List<RadioButton> countRadioButtons_;
		public List<GroupBox> groupBoxes_;
		public List<RadioButton> maxRadioButtons_;
		public List<RadioButton> minRadioButtons_;
		public List<RadioButton> sumRadioButtons_;
		/// <summary>
		/// Set once in OnInit and reused by Run as the pivot source, so rows added to the sheet in
		/// between are not picked up.
		/// </summary>
		private string sourceRangeAddress_;
		/// <summary>
		/// Holds every data-field name handed out by GetName. Nothing here clears it, so names from
		/// an earlier Run on the same form still count as taken.
		/// </summary>
		public List<string> lstNames;
		private IContainer components;
		private OwnComboBox mainColumnComboBox;
		private Label mainColumnLabel;
		private Button cancelButton;
		private Button okButton;
		private Label columnsLabel;
		private Label column1Label;
		private OwnComboBox column1ComboBox;
		private OwnGroupBox column1GroupBox;
		private RadioButton column1RadioButton1;
		private RadioButton column1RadioButton2;
		private RadioButton column1RadioButton3;
		private Label column2Label;
		private OwnComboBox column2ComboBox;
		private OwnGroupBox column2GroupBox;
		private RadioButton column2RadioButton1;
		private RadioButton column2RadioButton2;
		private RadioButton column2RadioButton3;
		private Label column3Label;
		private OwnComboBox column3ComboBox;
		private OwnGroupBox column3GroupBox;
		private RadioButton column3RadioButton1;
		private RadioButton column3RadioButton2;
		private RadioButton column3RadioButton3;
		private Label column4Label;
		private OwnComboBox column4ComboBox;
		private OwnGroupBox column4GroupBox;
		private RadioButton column4RadioButton1;
		private RadioButton column4RadioButton2;
		private RadioButton column4RadioButton3;
		private Label column5Label;
		private OwnComboBox column5ComboBox;
		private OwnGroupBox column5GroupBox;
		private RadioButton column5RadioButton1;
		private RadioButton column5RadioButton2;
		private RadioButton column5RadioButton3;
		private RadioButton column1RadioButton4;
		private RadioButton column1RadioButton5;
		private RadioButton column1RadioButton6;
		private RadioButton column2RadioButton4;
		private RadioButton column2RadioButton5;
		private RadioButton column2RadioButton6;
		private RadioButton column3RadioButton4;
		private RadioButton column3RadioButton5;
		private RadioButton column3RadioButton6;
		private RadioButton column4RadioButton4;
		private RadioButton column4RadioButton5;
		private RadioButton column4RadioButton6;
		private RadioButton column5RadioButton4;
		private RadioButton column5RadioButton5;
		private RadioButton column5RadioButton6;
		private OwnTooltipLabel helpTooltipLabel;

		#endregion

		#region Event handlers

		#region UI handlers

		/// <summary>
		/// Runs the quick summary.
		/// </summary>
		private void OnOkButtonClick(object sender, EventArgs e)
		{
			// Delegates to the base class's TryRun rather than calling Run directly.
			TryRun();
		}

		#endregion UI handlers

		#endregion Event handlers

		#region Base class overrides

		/// <summary>
		/// Prepares the UI on form load
		/// </summary>
		protected override bool OnInit()
		{
			try
			{
	        	Worksheet sheet = ActiveSheet;

				int lastRowIndex = SheetHelper.GetLastRowIndex(sheet);
				int lastColumnIndex = SheetHelper.GetLastColumnIndex(sheet);

				// The source spans from A1 to the last used cell. For example, last row 101 and
				// last column 6 give the range A1 through F101.
				sourceRangeAddress_ = GetRangeAddress(sheet.Range[sheet.Cells[1, 1], sheet.Cells[lastRowIndex, lastColumnIndex]]);

				for (int i = 0; i < 5; i++)
				{
					// The not-used entry is the sentinel string that Run and
					// OnColumnComboBoxSelectedIndexChanged compare against to mean an empty slot.
					comboBoxes_[i].Items.Add(MessagesRes.QuickSummaryForm_not_used);
				}

				for (int i = 0; i < 5; i++)
				{
					BindingComboBox(comboBoxes_[i], DataTypeCombo.Numeric);
				}

				BindingComboBox(mainColumnComboBox, DataTypeCombo.Any);

				for (int i = 0; i < 5; i++)
				{
					comboBoxes_[i].Enabled = false;
					// Changing the index to 0 raises OnColumnComboBoxSelectedIndexChanged, which
					// resets and disables later slots and recolors this one.
					comboBoxes_[i].SelectedIndex = 0;

					groupBoxes_[i].Enabled = false;
				}

				mainColumnComboBox.BackColor = OwnColors.InvalidValue;
				return true;
			}
			catch (Exception ex)
			{
				// Returning false after logging reports a failed initialisation to the caller.
				EventLogHelper.LogException(ex,model_.ExcelApplication.ActiveWorkbook.Title);
				return false;
			}
		}

		/// <summary>
		/// Running Quick Summary
		/// </summary>
		public override void Run()
		{
			Worksheet sheet = ActiveSheet;

			SetStep(MessagesRes.ProgressForm_Creating_PivotTable);
			// The result sheet is named after the main column plus a fixed postfix, and the main
			// column becomes the pivot's row field.
			PivotTable pivotTable = CreatePivotTable(sourceRangeAddress_, mainColumnComboBox.SelectedItem?.ToString() + @"_" + MessagesRes.QuickSummaryForm_SheetPostfix_Summary, 
				new PivotFieldDescr(mainColumnComboBox.SelectedItem.ToString(), XlPivotFieldOrientation.xlRowField, false, true));
			if (Cancel())
			{
				return;
			}

			string comment = string.Empty;

			List<string> lstFieldNames = new List<string>();

			for (int i = 0; i < 5; i++)
			{
				if (Cancel())
				{
					return;
				}

				// Stops at the first unused slot, so any selection after a gap is never read. The
				// enable/disable handler keeps gaps from forming through the UI.
				if (comboBoxes_[i].SelectedItem.ToString() == MessagesRes.QuickSummaryForm_not_used)
				{
					break;
				}

				string fname, format, fieldCaption;
				XlConsolidationFunction function;
				string functionLocalized;
				if (countRadioButtons_[i].Checked)
				{
					functionLocalized = MessagesRes.QuickSummaryForm_Function_Count;
					function = XlConsolidationFunction.xlCount;
					fname = string.Format(MessagesRes.Statics_CountOf, comboBoxes_[i].SelectedItem);
					format = @"General";
				}
				else if (sumRadioButtons_[i].Checked)
				{
					functionLocalized = MessagesRes.QuickSummaryForm_Function_Sum;
					function = XlConsolidationFunction.xlSum;
					fname = string.Format(MessagesRes.Statics_SumOf, comboBoxes_[i].SelectedItem);
					format = @"General";
				}
				else if (averRadioButtons_[i].Checked)
				{
					functionLocalized = MessagesRes.QuickSummaryForm_Function_Average;
					function = XlConsolidationFunction.xlAverage;
					fname = string.Format(MessagesRes.Statics_AverageOf, comboBoxes_[i].SelectedItem);
					format = @"General";
				}
				else if (maxRadioButtons_[i].Checked)
				{
					functionLocalized = MessagesRes.QuickSummaryForm_Function_Maximum;
					function = XlConsolidationFunction.xlMax;
					fname = string.Format(MessagesRes.Statics_MaxOf, comboBoxes_[i].SelectedItem);
					format = @"General";
				}
				else if (minRadioButtons_[i].Checked)
				{
					functionLocalized = MessagesRes.QuickSummaryForm_Function_Minimum;
					function = XlConsolidationFunction.xlMin;
					fname = string.Format(MessagesRes.Statics_MinOf, comboBoxes_[i].SelectedItem);
					format = @"General";
				}
				else
				{
					functionLocalized = MessagesRes.QuickSummaryForm_Function_Standard_Deviation;
					function = XlConsolidationFunction.xlStDev;
					fname = string.Format(MessagesRes.Statics_StdDevOf, comboBoxes_[i].SelectedItem);
					format = @"General";
				}

				if (Cancel())
				{
					return;
				}

				SetStep(string.Format(MessagesRes.QuickSummaryForm_Step_Adding_data_column_with_summary_type, comboBoxes_[i].SelectedItem, functionLocalized));

				comment = comment + Environment.NewLine +
					string.Format(MessagesRes.QuickSummaryForm_Function_of_Column, functionLocalized, comboBoxes_[i].SelectedItem);

				PivotField field = pivotTable.PivotFields(comboBoxes_[i].SelectedItem);
				if (Cancel())
				{
					return;
				}
				field.Orientation = XlPivotFieldOrientation.xlDataField;
				field.Function = function;
				// GetName adds a number when a name is already used. For example, two sums of
				// Amount yield the localized sum name, then that name with a 1 appended.
				field.Name = GetName(fname);

				field.NumberFormat = format;
				if (Cancel())
				{
					return;
				}

				fieldCaption = field.Caption;
				// When Excel's caption ends in the source name plus a trailing space, the space is
				// dropped and a suffix is added until the caption is not in lstFieldNames. For
				// example, "Sum of Amount " becomes "Sum of Amount()" first, then "Sum of
				// Amount((2))" if that is taken.
				if (fieldCaption.EndsWith(field.SourceName + @" "))
				{
					fieldCaption = fieldCaption.Substring(0, fieldCaption.Length - 1);
					int duplicateExtIndex = 1;
					string uniqueCaption;
					do
					{
						uniqueCaption = string.Format(@"{0}({1})", fieldCaption,
							duplicateExtIndex != 1 ? string.Format(@"({0})", duplicateExtIndex) : string.Empty);
						duplicateExtIndex++;
					}
					while (lstFieldNames.Contains(uniqueCaption));
					field.Caption = fieldCaption = uniqueCaption;
				}
				lstFieldNames.Add(fieldCaption);
			}

			if (Cancel())
			{
				return;
			}

			// A second used slot means at least two data fields. The pivot's data pseudo-field is
			// then moved to the column area so each summary gets its own column.
			if (column2ComboBox.SelectedItem.ToString() != MessagesRes.QuickSummaryForm_not_used)
			{
				pivotTable.DataPivotField.Orientation = XlPivotFieldOrientation.xlColumnField;
				pivotTable.DataPivotField.Position = 1;
			}

			SetStep(MessagesRes.ProgressForm_Finalising);
			excelApplication_.CommandBars[@"PivotTable Field List"].Visible = false;
			if (Cancel())
			{
				return;
			}

			comment = string.Format(MessagesRes.QuickSummaryForm_Comment2, mainColumnComboBox.SelectedItem, comment);
			// The record count excludes the header row. For example, a last row of 101 reports 100
			// records.
			comment += string.Format(@"{0} {1}", MessagesRes.BaseForm_Records, SheetHelper.GetLastRowIndex(sheet) - 1);

			SetToolComment(ActiveSheet, sheet, MessagesRes.QuickSummaryForm_Quick_Summary, comment);
			SheetHelper.ActivateFirstCellAndFillTab(ActiveSheet);
			ConvertToTable(ActiveSheet, false, false, true);
			// Setting DialogResult closes the modal form with OK, which marks the run as completed
			// rather than cancelled.
			DialogResult = DialogResult.OK;
		}


		/// <summary>
		/// Returns a valid name for the PiovotField
		/// </summary>
		/// <param name="name">Description of field values</param>
		/// <returns></returns>
		public string GetName(string name)
		{
			// Tries the bare name first, then appends 1, 2, … until lstNames lacks it. The name it
			// returns is reserved by adding it to the list.
			string fName = name;
			int index = 1;

			while (lstNames.Contains(fName))
			{
				fName = string.Format(@"{0}{1}", name, index);
				index++;
			}
			lstNames.Add(fName);
			return fName;
		}


		#endregion Base class overrides

		#region Helpers


		/// <summary>
		/// Manages availability of column source combo boxes
		/// </summary>
		private void OnColumnComboBoxSelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox comboBox = (ComboBox)sender;
			// Tag holds the 1-based slot number (1..5), while comboBoxes_ is 0-based. So
			// comboBoxes_[comboIndex] is the slot after this one, and the loop below starts there.
			var comboIndex = (int)comboBox.Tag;
			switch (comboBox.SelectedItem.ToString())
			{
				case var @case when @case == MessagesRes.QuickSummaryForm_not_used:
					{
						for (int i = comboIndex; i < 5; i++)
						{
							// Changing a later combo's selection can raise this handler again for
							// that combo. That repeats the same reset from its own slot, so the
							// end state is unchanged.
							comboBoxes_[i].SelectedItem = MessagesRes.QuickSummaryForm_not_used;
							comboBoxes_[i].BackColor = Color.Empty;
							comboBoxes_[i].Enabled = false;
							groupBoxes_[i].Enabled = false;
						}
						// Only slot 1 is marked invalid when unused, because at least one data
						// column is required. Later slots show orange instead.
						comboBox.BackColor = comboIndex == 1 ? OwnColors.InvalidValue : OwnColors.Orange;
						break;
					}
				default:
					{
						// Slot 5 has no following slot to enable, so it only gets recolored.
						if (comboIndex < 5)
						{
							comboBoxes_[comboIndex].Enabled = true;
							if (comboBoxes_[comboIndex].SelectedItem.ToString() == MessagesRes.QuickSummaryForm_not_used)
							{
								// A newly enabled next slot that is still unused is shown orange
								// as optional.
								comboBoxes_[comboIndex].BackColor = OwnColors.Orange;
							}
							groupBoxes_[comboIndex].Enabled = true;
						}
						comboBox.BackColor = OwnColors.ValidValue;
						break;
					}
			}
		}

		private void OnMainColumnComboBoxSelectedIndexChanged(object sender, EventArgs e)
		{
			// Picking a main column only ever enables slot 1. Nothing here disables it again.
			if (mainColumnComboBox.SelectedIndex != -1)
			{
				mainColumnComboBox.BackColor = OwnColors.ValidValue;
				column1ComboBox.Enabled = true;
				column1GroupBox.Enabled = true;
			}
		}

		#endregion Helpers

		#region Auto-code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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
        public QuickSummaryForm()
        {
            InitializeComponent();
            // These lists tie each row's designer controls to an index. The count, sum, average,
            // max and min buttons are the row's buttons 1 through 5.
            comboBoxes_ = new List<ComboBox> { column1ComboBox, column2ComboBox, column3ComboBox, column4ComboBox, column5ComboBox };
            groupBoxes_ = new List<GroupBox> { column1GroupBox, column2GroupBox, column3GroupBox, column4GroupBox, column5GroupBox };
            countRadioButtons_ = new List<RadioButton> { column1RadioButton1, column2RadioButton1, column3RadioButton1, column4RadioButton1, column5RadioButton1 };
            sumRadioButtons_ = new List<RadioButton> { column1RadioButton2, column2RadioButton2, column3RadioButton2, column4RadioButton2, column5RadioButton2 };
            averRadioButtons_ = new List<RadioButton> { column1RadioButton3, column2RadioButton3, column3RadioButton3, column4RadioButton3, column5RadioButton3 };
            maxRadioButtons_ = new List<RadioButton> { column1RadioButton4, column2RadioButton4, column3RadioButton4, column4RadioButton4, column5RadioButton4 };
            minRadioButtons_ = new List<RadioButton> { column1RadioButton5, column2RadioButton5, column3RadioButton5, column4RadioButton5, column5RadioButton5 };
            lstNames = new List<string>();
        }

        /// <summary>
        /// Sets each column combo's Tag to its slot number for the selection handler and checks
        /// button 3 (average) in every row by default. It also makes the OK button the form's
        /// accept button, wired to OnOkButtonClick.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuickSummaryForm));
			this.mainColumnComboBox = new TeamMateVSTO.Controls.OwnComboBox();
			this.mainColumnLabel = new System.Windows.Forms.Label();
			this.cancelButton = new System.Windows.Forms.Button();
			this.okButton = new System.Windows.Forms.Button();
			this.columnsLabel = new System.Windows.Forms.Label();
			this.column1Label = new System.Windows.Forms.Label();
			this.column1ComboBox = new TeamMateVSTO.Controls.OwnComboBox();
			this.column1GroupBox = new TeamMateVSTO.Controls.OwnGroupBox();
			this.column1RadioButton4 = new System.Windows.Forms.RadioButton();
			this.column1RadioButton5 = new System.Windows.Forms.RadioButton();
			this.column1RadioButton6 = new System.Windows.Forms.RadioButton();
			this.column1RadioButton1 = new System.Windows.Forms.RadioButton();
			this.column1RadioButton2 = new System.Windows.Forms.RadioButton();
			this.column1RadioButton3 = new System.Windows.Forms.RadioButton();
			this.column2Label = new System.Windows.Forms.Label();
			this.column2ComboBox = new TeamMateVSTO.Controls.OwnComboBox();
			this.column2GroupBox = new TeamMateVSTO.Controls.OwnGroupBox();
			this.column2RadioButton4 = new System.Windows.Forms.RadioButton();
			this.column2RadioButton5 = new System.Windows.Forms.RadioButton();
			this.column2RadioButton6 = new System.Windows.Forms.RadioButton();
			this.column2RadioButton1 = new System.Windows.Forms.RadioButton();
			this.column2RadioButton2 = new System.Windows.Forms.RadioButton();
			this.column2RadioButton3 = new System.Windows.Forms.RadioButton();
			this.column3Label = new System.Windows.Forms.Label();
			this.column3ComboBox = new TeamMateVSTO.Controls.OwnComboBox();
			this.column3GroupBox = new TeamMateVSTO.Controls.OwnGroupBox();
			this.column3RadioButton4 = new System.Windows.Forms.RadioButton();
			this.column3RadioButton1 = new System.Windows.Forms.RadioButton();
			this.column3RadioButton5 = new System.Windows.Forms.RadioButton();
			this.column3RadioButton2 = new System.Windows.Forms.RadioButton();
			this.column3RadioButton6 = new System.Windows.Forms.RadioButton();
			this.column3RadioButton3 = new System.Windows.Forms.RadioButton();
			this.column4Label = new System.Windows.Forms.Label();
			this.column4ComboBox = new TeamMateVSTO.Controls.OwnComboBox();
			this.column4GroupBox = new TeamMateVSTO.Controls.OwnGroupBox();
			this.column4RadioButton4 = new System.Windows.Forms.RadioButton();
			this.column4RadioButton1 = new System.Windows.Forms.RadioButton();
			this.column4RadioButton5 = new System.Windows.Forms.RadioButton();
			this.column4RadioButton2 = new System.Windows.Forms.RadioButton();
			this.column4RadioButton6 = new System.Windows.Forms.RadioButton();
			this.column4RadioButton3 = new System.Windows.Forms.RadioButton();
			this.column5Label = new System.Windows.Forms.Label();
			this.column5ComboBox = new TeamMateVSTO.Controls.OwnComboBox();
			this.column5GroupBox = new TeamMateVSTO.Controls.OwnGroupBox();
			this.column5RadioButton4 = new System.Windows.Forms.RadioButton();
			this.column5RadioButton1 = new System.Windows.Forms.RadioButton();
			this.column5RadioButton5 = new System.Windows.Forms.RadioButton();
			this.column5RadioButton2 = new System.Windows.Forms.RadioButton();
			this.column5RadioButton6 = new System.Windows.Forms.RadioButton();
			this.column5RadioButton3 = new System.Windows.Forms.RadioButton();
			this.helpTooltipLabel = new TeamMateVSTO.Controls.OwnTooltipLabel();
			this.column1GroupBox.SuspendLayout();
			this.column2GroupBox.SuspendLayout();
			this.column3GroupBox.SuspendLayout();
			this.column4GroupBox.SuspendLayout();
			this.column5GroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainColumnComboBox
			// 
			resources.ApplyResources(this.mainColumnComboBox, "bWx79FUSdW");
			this.mainColumnComboBox.CheckEnableStatus = true;
			this.mainColumnComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.mainColumnComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.mainColumnComboBox.EnableOnForm = true;
			this.mainColumnComboBox.FormattingEnabled = true;
			this.mainColumnComboBox.Name = "bWx79FUSdW";
			this.mainColumnComboBox.NeedApplyFilter = false;
			this.mainColumnComboBox.VisibleOnForm = true;
			this.mainColumnComboBox.SelectedIndexChanged += new System.EventHandler(this.OnMainColumnComboBoxSelectedIndexChanged);
			// 
			// mainColumnLabel
			// 
			resources.ApplyResources(this.mainColumnLabel, "pPU7JsMdo3");
			this.mainColumnLabel.Name = "pPU7JsMdo3";
			// 
			// cancelButton
			// 
			resources.ApplyResources(this.cancelButton, "Pgh7X2X5ns");
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Name = "Pgh7X2X5ns";
			this.cancelButton.UseVisualStyleBackColor = true;
			// 
			// okButton
			// 
			resources.ApplyResources(this.okButton, "jiL7bhukKY");
			this.okButton.Name = "jiL7bhukKY";
			this.okButton.UseVisualStyleBackColor = true;
			this.okButton.Click += new System.EventHandler(this.OnOkButtonClick);
			// 
			// columnsLabel
			// 
			resources.ApplyResources(this.columnsLabel, "z4S7zaGusJ");
			this.columnsLabel.Name = "z4S7zaGusJ";
			// 
			// column1Label
			// 
			resources.ApplyResources(this.column1Label, "oOoA2Gh1S2");
			this.column1Label.Name = "oOoA2Gh1S2";
			// 
			// column1ComboBox
			// 
			resources.ApplyResources(this.column1ComboBox, "tVqAZp0QBj");
			this.column1ComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.column1ComboBox.CheckEnableStatus = true;
			this.column1ComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.column1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.column1ComboBox.EnableOnForm = true;
			this.column1ComboBox.FormattingEnabled = true;
			this.column1ComboBox.Name = "tVqAZp0QBj";
			this.column1ComboBox.NeedApplyFilter = false;
			this.column1ComboBox.Tag = 1;
			this.column1ComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequiredSkipFirst;
			this.column1ComboBox.VisibleOnForm = true;
			this.column1ComboBox.SelectedIndexChanged += new System.EventHandler(this.OnColumnComboBoxSelectedIndexChanged);
			// 
			// column1GroupBox
			// 
			this.column1GroupBox.Controls.Add(this.column1RadioButton4);
			this.column1GroupBox.Controls.Add(this.column1RadioButton5);
			this.column1GroupBox.Controls.Add(this.column1RadioButton6);
			this.column1GroupBox.Controls.Add(this.column1RadioButton1);
			this.column1GroupBox.Controls.Add(this.column1RadioButton2);
			this.column1GroupBox.Controls.Add(this.column1RadioButton3);
			this.column1GroupBox.EnableOnForm = false;
			resources.ApplyResources(this.column1GroupBox, "TnwAN27BB7");
			this.column1GroupBox.Name = "TnwAN27BB7";
			this.column1GroupBox.TabStop = false;
			this.column1GroupBox.VisibleOnForm = false;
			// 
			// column1RadioButton4
			// 
			resources.ApplyResources(this.column1RadioButton4, "gnPAvRYlAA");
			this.column1RadioButton4.Name = "gnPAvRYlAA";
			this.column1RadioButton4.TabStop = true;
			this.column1RadioButton4.UseVisualStyleBackColor = true;
			// 
			// column1RadioButton5
			// 
			resources.ApplyResources(this.column1RadioButton5, "u47A4S0cbl");
			this.column1RadioButton5.Name = "u47A4S0cbl";
			this.column1RadioButton5.TabStop = true;
			this.column1RadioButton5.UseVisualStyleBackColor = true;
			// 
			// column1RadioButton6
			// 
			resources.ApplyResources(this.column1RadioButton6, "gqyAa5ka5Y");
			this.column1RadioButton6.Name = "gqyAa5ka5Y";
			this.column1RadioButton6.TabStop = true;
			this.column1RadioButton6.UseVisualStyleBackColor = true;
			// 
			// column1RadioButton1
			// 
			resources.ApplyResources(this.column1RadioButton1, "qlSAhYZXEA");
			this.column1RadioButton1.Name = "qlSAhYZXEA";
			this.column1RadioButton1.TabStop = true;
			this.column1RadioButton1.UseVisualStyleBackColor = true;
			// 
			// column1RadioButton2
			// 
			resources.ApplyResources(this.column1RadioButton2, "forA3O0dkt");
			this.column1RadioButton2.Name = "forA3O0dkt";
			this.column1RadioButton2.TabStop = true;
			this.column1RadioButton2.UseVisualStyleBackColor = true;
			// 
			// column1RadioButton3
			// 
			this.column1RadioButton3.Checked = true;
			resources.ApplyResources(this.column1RadioButton3, "WlpAo5cWbY");
			this.column1RadioButton3.Name = "WlpAo5cWbY";
			this.column1RadioButton3.TabStop = true;
			this.column1RadioButton3.UseVisualStyleBackColor = true;
			// 
			// column2Label
			// 
			resources.ApplyResources(this.column2Label, "ansAxLeYTm");
			this.column2Label.Name = "ansAxLeYTm";
			// 
			// column2ComboBox
			// 
			resources.ApplyResources(this.column2ComboBox, "TN6A0DOxPi");
			this.column2ComboBox.CheckEnableStatus = true;
			this.column2ComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.column2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.column2ComboBox.EnableOnForm = true;
			this.column2ComboBox.FormattingEnabled = true;
			this.column2ComboBox.Name = "TN6A0DOxPi";
			this.column2ComboBox.NeedApplyFilter = false;
			this.column2ComboBox.Tag = 2;
			this.column2ComboBox.VisibleOnForm = true;
			this.column2ComboBox.SelectedIndexChanged += new System.EventHandler(this.OnColumnComboBoxSelectedIndexChanged);
			// 
			// column2GroupBox
			// 
			this.column2GroupBox.Controls.Add(this.column2RadioButton4);
			this.column2GroupBox.Controls.Add(this.column2RadioButton5);
			this.column2GroupBox.Controls.Add(this.column2RadioButton6);
			this.column2GroupBox.Controls.Add(this.column2RadioButton1);
			this.column2GroupBox.Controls.Add(this.column2RadioButton2);
			this.column2GroupBox.Controls.Add(this.column2RadioButton3);
			this.column2GroupBox.EnableOnForm = false;
			resources.ApplyResources(this.column2GroupBox, "DDrAVGbVql");
			this.column2GroupBox.Name = "DDrAVGbVql";
			this.column2GroupBox.TabStop = false;
			this.column2GroupBox.VisibleOnForm = false;
			// 
			// column2RadioButton4
			// 
			resources.ApplyResources(this.column2RadioButton4, "rjnATKBW1p");
			this.column2RadioButton4.Name = "rjnATKBW1p";
			this.column2RadioButton4.TabStop = true;
			this.column2RadioButton4.UseVisualStyleBackColor = true;
			// 
			// column2RadioButton5
			// 
			resources.ApplyResources(this.column2RadioButton5, "pw1Att6ZTC");
			this.column2RadioButton5.Name = "pw1Att6ZTC";
			this.column2RadioButton5.TabStop = true;
			this.column2RadioButton5.UseVisualStyleBackColor = true;
			// 
			// column2RadioButton6
			// 
			resources.ApplyResources(this.column2RadioButton6, "u85AckZTGm");
			this.column2RadioButton6.Name = "u85AckZTGm";
			this.column2RadioButton6.TabStop = true;
			this.column2RadioButton6.UseVisualStyleBackColor = true;
			// 
			// column2RadioButton1
			// 
			resources.ApplyResources(this.column2RadioButton1, "TItAYDQN7D");
			this.column2RadioButton1.Name = "TItAYDQN7D";
			this.column2RadioButton1.TabStop = true;
			this.column2RadioButton1.UseVisualStyleBackColor = true;
			// 
			// column2RadioButton2
			// 
			resources.ApplyResources(this.column2RadioButton2, "HAqAumaUm5");
			this.column2RadioButton2.Name = "HAqAumaUm5";
			this.column2RadioButton2.TabStop = true;
			this.column2RadioButton2.UseVisualStyleBackColor = true;
			// 
			// column2RadioButton3
			// 
			this.column2RadioButton3.Checked = true;
			resources.ApplyResources(this.column2RadioButton3, "WNfA801wkK");
			this.column2RadioButton3.Name = "WNfA801wkK";
			this.column2RadioButton3.TabStop = true;
			this.column2RadioButton3.UseVisualStyleBackColor = true;
			// 
			// column3Label
			// 
			resources.ApplyResources(this.column3Label, "NivAHu1lyP");
			this.column3Label.Name = "NivAHu1lyP";
			// 
			// column3ComboBox
			// 
			resources.ApplyResources(this.column3ComboBox, "SIbAIcrnMk");
			this.column3ComboBox.CheckEnableStatus = true;
			this.column3ComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.column3ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.column3ComboBox.EnableOnForm = true;
			this.column3ComboBox.FormattingEnabled = true;
			this.column3ComboBox.Name = "SIbAIcrnMk";
			this.column3ComboBox.NeedApplyFilter = false;
			this.column3ComboBox.Tag = 3;
			this.column3ComboBox.VisibleOnForm = true;
			this.column3ComboBox.SelectedIndexChanged += new System.EventHandler(this.OnColumnComboBoxSelectedIndexChanged);
			// 
			// column3GroupBox
			// 
			this.column3GroupBox.Controls.Add(this.column3RadioButton4);
			this.column3GroupBox.Controls.Add(this.column3RadioButton1);
			this.column3GroupBox.Controls.Add(this.column3RadioButton5);
			this.column3GroupBox.Controls.Add(this.column3RadioButton2);
			this.column3GroupBox.Controls.Add(this.column3RadioButton6);
			this.column3GroupBox.Controls.Add(this.column3RadioButton3);
			this.column3GroupBox.EnableOnForm = false;
			resources.ApplyResources(this.column3GroupBox, "x3sAE6wfLZ");
			this.column3GroupBox.Name = "x3sAE6wfLZ";
			this.column3GroupBox.TabStop = false;
			this.column3GroupBox.VisibleOnForm = false;
			// 
			// column3RadioButton4
			// 
			resources.ApplyResources(this.column3RadioButton4, "SU5Ash3UUw");
			this.column3RadioButton4.Name = "SU5Ash3UUw";
			this.column3RadioButton4.TabStop = true;
			this.column3RadioButton4.UseVisualStyleBackColor = true;
			// 
			// column3RadioButton1
			// 
			resources.ApplyResources(this.column3RadioButton1, "fkbA16X5SU");
			this.column3RadioButton1.Name = "fkbA16X5SU";
			this.column3RadioButton1.TabStop = true;
			this.column3RadioButton1.UseVisualStyleBackColor = true;
			// 
			// column3RadioButton5
			// 
			resources.ApplyResources(this.column3RadioButton5, "clEAqtuf07");
			this.column3RadioButton5.Name = "clEAqtuf07";
			this.column3RadioButton5.TabStop = true;
			this.column3RadioButton5.UseVisualStyleBackColor = true;
			// 
			// column3RadioButton2
			// 
			resources.ApplyResources(this.column3RadioButton2, "WPIAKXtJ1x");
			this.column3RadioButton2.Name = "WPIAKXtJ1x";
			this.column3RadioButton2.TabStop = true;
			this.column3RadioButton2.UseVisualStyleBackColor = true;
			// 
			// column3RadioButton6
			// 
			resources.ApplyResources(this.column3RadioButton6, "HmqAR2KCeD");
			this.column3RadioButton6.Name = "HmqAR2KCeD";
			this.column3RadioButton6.TabStop = true;
			this.column3RadioButton6.UseVisualStyleBackColor = true;
			// 
			// column3RadioButton3
			// 
			this.column3RadioButton3.Checked = true;
			resources.ApplyResources(this.column3RadioButton3, "L1UAnS3rb1");
			this.column3RadioButton3.Name = "L1UAnS3rb1";
			this.column3RadioButton3.TabStop = true;
			this.column3RadioButton3.UseVisualStyleBackColor = true;
			// 
			// column4Label
			// 
			resources.ApplyResources(this.column4Label, "BKYAL6RbDM");
			this.column4Label.Name = "BKYAL6RbDM";
			// 
			// column4ComboBox
			// 
			resources.ApplyResources(this.column4ComboBox, "EpwASsRSyB");
			this.column4ComboBox.CheckEnableStatus = true;
			this.column4ComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.column4ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.column4ComboBox.EnableOnForm = true;
			this.column4ComboBox.FormattingEnabled = true;
			this.column4ComboBox.Name = "EpwASsRSyB";
			this.column4ComboBox.NeedApplyFilter = false;
			this.column4ComboBox.Tag = 4;
			this.column4ComboBox.VisibleOnForm = true;
			this.column4ComboBox.SelectedIndexChanged += new System.EventHandler(this.OnColumnComboBoxSelectedIndexChanged);
			// 
			// column4GroupBox
			// 
			this.column4GroupBox.Controls.Add(this.column4RadioButton4);
			this.column4GroupBox.Controls.Add(this.column4RadioButton1);
			this.column4GroupBox.Controls.Add(this.column4RadioButton5);
			this.column4GroupBox.Controls.Add(this.column4RadioButton2);
			this.column4GroupBox.Controls.Add(this.column4RadioButton6);
			this.column4GroupBox.Controls.Add(this.column4RadioButton3);
			this.column4GroupBox.EnableOnForm = false;
			resources.ApplyResources(this.column4GroupBox, "c7GABEdAdU");
			this.column4GroupBox.Name = "c7GABEdAdU";
			this.column4GroupBox.TabStop = false;
			this.column4GroupBox.VisibleOnForm = false;
			// 
			// column4RadioButton4
			// 
			resources.ApplyResources(this.column4RadioButton4, "mvdArXXrAS");
			this.column4RadioButton4.Name = "mvdArXXrAS";
			this.column4RadioButton4.TabStop = true;
			this.column4RadioButton4.UseVisualStyleBackColor = true;
			// 
			// column4RadioButton1
			// 
			resources.ApplyResources(this.column4RadioButton1, "mrAA7MLa3m");
			this.column4RadioButton1.Name = "mrAA7MLa3m";
			this.column4RadioButton1.TabStop = true;
			this.column4RadioButton1.UseVisualStyleBackColor = true;
			// 
			// column4RadioButton5
			// 
			resources.ApplyResources(this.column4RadioButton5, "I9vAmqq8ZK");
			this.column4RadioButton5.Name = "I9vAmqq8ZK";
			this.column4RadioButton5.TabStop = true;
			this.column4RadioButton5.UseVisualStyleBackColor = true;
			// 
			// column4RadioButton2
			// 
			resources.ApplyResources(this.column4RadioButton2, "WYvAAfvVHA");
			this.column4RadioButton2.Name = "WYvAAfvVHA";
			this.column4RadioButton2.TabStop = true;
			this.column4RadioButton2.UseVisualStyleBackColor = true;
			// 
			// column4RadioButton6
			// 
			resources.ApplyResources(this.column4RadioButton6, "yGJAl31ALc");
			this.column4RadioButton6.Name = "yGJAl31ALc";
			this.column4RadioButton6.TabStop = true;
			this.column4RadioButton6.UseVisualStyleBackColor = true;
			// 
			// column4RadioButton3
			// 
			this.column4RadioButton3.Checked = true;
			resources.ApplyResources(this.column4RadioButton3, "ps9AGjeGq6");
			this.column4RadioButton3.Name = "ps9AGjeGq6";
			this.column4RadioButton3.TabStop = true;
			this.column4RadioButton3.UseVisualStyleBackColor = true;
			// 
			// column5Label
			// 
			resources.ApplyResources(this.column5Label, "HdmAwQuVGs");
			this.column5Label.Name = "HdmAwQuVGs";
			// 
			// column5ComboBox
			// 
			resources.ApplyResources(this.column5ComboBox, "CwvAWu1sFc");
			this.column5ComboBox.CheckEnableStatus = true;
			this.column5ComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.column5ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.column5ComboBox.EnableOnForm = true;
			this.column5ComboBox.FormattingEnabled = true;
			this.column5ComboBox.Name = "CwvAWu1sFc";
			this.column5ComboBox.NeedApplyFilter = false;
			this.column5ComboBox.Tag = 5;
			this.column5ComboBox.VisibleOnForm = true;
			this.column5ComboBox.SelectedIndexChanged += new System.EventHandler(this.OnColumnComboBoxSelectedIndexChanged);
			// 
			// column5GroupBox
			// 
			this.column5GroupBox.Controls.Add(this.column5RadioButton4);
			this.column5GroupBox.Controls.Add(this.column5RadioButton1);
			this.column5GroupBox.Controls.Add(this.column5RadioButton5);
			this.column5GroupBox.Controls.Add(this.column5RadioButton2);
			this.column5GroupBox.Controls.Add(this.column5RadioButton6);
			this.column5GroupBox.Controls.Add(this.column5RadioButton3);
			this.column5GroupBox.EnableOnForm = false;
			resources.ApplyResources(this.column5GroupBox, "J9KAFryMrf");
			this.column5GroupBox.Name = "J9KAFryMrf";
			this.column5GroupBox.TabStop = false;
			this.column5GroupBox.VisibleOnForm = false;
			// 
			// column5RadioButton4
			// 
			resources.ApplyResources(this.column5RadioButton4, "U0aAPQ0RlB");
			this.column5RadioButton4.Name = "U0aAPQ0RlB";
			this.column5RadioButton4.TabStop = true;
			this.column5RadioButton4.UseVisualStyleBackColor = true;
			// 
			// column5RadioButton1
			// 
			resources.ApplyResources(this.column5RadioButton1, "RNtAyBMRUq");
			this.column5RadioButton1.Name = "RNtAyBMRUq";
			this.column5RadioButton1.TabStop = true;
			this.column5RadioButton1.UseVisualStyleBackColor = true;
			// 
			// column5RadioButton5
			// 
			resources.ApplyResources(this.column5RadioButton5, "QXvACG8L5f");
			this.column5RadioButton5.Name = "QXvACG8L5f";
			this.column5RadioButton5.TabStop = true;
			this.column5RadioButton5.UseVisualStyleBackColor = true;
			// 
			// column5RadioButton2
			// 
			resources.ApplyResources(this.column5RadioButton2, "JbNApCQJXh");
			this.column5RadioButton2.Name = "JbNApCQJXh";
			this.column5RadioButton2.TabStop = true;
			this.column5RadioButton2.UseVisualStyleBackColor = true;
			// 
			// column5RadioButton6
			// 
			resources.ApplyResources(this.column5RadioButton6, "IGaAfaFof8");
			this.column5RadioButton6.Name = "IGaAfaFof8";
			this.column5RadioButton6.TabStop = true;
			this.column5RadioButton6.UseVisualStyleBackColor = true;
			// 
			// column5RadioButton3
			// 
			this.column5RadioButton3.Checked = true;
			resources.ApplyResources(this.column5RadioButton3, "D1cA6EG0q5");
			this.column5RadioButton3.Name = "D1cA6EG0q5";
			this.column5RadioButton3.TabStop = true;
			this.column5RadioButton3.UseVisualStyleBackColor = true;
			// 
			// helpTooltipLabel
			// 
			this.helpTooltipLabel.ActiveLinkColor = TeamMateVSTO.Model.OwnColors.Blue;
			resources.ApplyResources(this.helpTooltipLabel, "UFaAOmClI6");
			this.helpTooltipLabel.ForeColor = TeamMateVSTO.Model.OwnColors.Blue;
			this.helpTooltipLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.helpTooltipLabel.LinkColor = TeamMateVSTO.Model.OwnColors.Blue;
			this.helpTooltipLabel.Name = "UFaAOmClI6";
			this.helpTooltipLabel.TabStop = true;
			// 
			// QuickSummaryForm
			// 
			this.AcceptButton = this.okButton;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cancelButton;
			this.Controls.Add(this.helpTooltipLabel);
			this.Controls.Add(this.column5GroupBox);
			this.Controls.Add(this.column4GroupBox);
			this.Controls.Add(this.column3GroupBox);
			this.Controls.Add(this.column2GroupBox);
			this.Controls.Add(this.column1GroupBox);
			this.Controls.Add(this.column5ComboBox);
			this.Controls.Add(this.column4ComboBox);
			this.Controls.Add(this.column5Label);
			this.Controls.Add(this.column3ComboBox);
			this.Controls.Add(this.column4Label);
			this.Controls.Add(this.column2ComboBox);
			this.Controls.Add(this.column3Label);
			this.Controls.Add(this.column1ComboBox);
			this.Controls.Add(this.column2Label);
			this.Controls.Add(this.mainColumnComboBox);
			this.Controls.Add(this.column1Label);
			this.Controls.Add(this.columnsLabel);
			this.Controls.Add(this.mainColumnLabel);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.okButton);
			this.Name = "QuickSummaryForm";
			this.column1GroupBox.ResumeLayout(false);
			this.column2GroupBox.ResumeLayout(false);
			this.column3GroupBox.ResumeLayout(false);
			this.column4GroupBox.ResumeLayout(false);
			this.column5GroupBox.ResumeLayout(false);
			this.ResumeLayout(false);

        }


        #endregion

		#endregion
	}
}
