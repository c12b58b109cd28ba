/*
 * Classifies each row of a numeric column against a threshold, then optionally summarises the
 * result. PrepareRun adds a text output column to the destination data. For each row it writes one
 * of three label texts: over, under or invalid. It adds to CountResult when that label is among
 * the report's output names. Run then builds a report or a pivot table from that column, or does
 * nothing when the none option is chosen. Run and GetDefaultPivotTableValue find the column by the
 * same output-field label text that PrepareRun used to add it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Forms.Standalone;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
	public class OverAmountTest : TestForm
	{
		public OverAmountTest()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Backing fields for the public *_T properties. InitializeComponent does not assign these
		/// fields; it assigns the separate designer controls declared below.
		/// </summary>
		private OwnComboBox amountFieldComboBoxT;

		private OwnTextBox amountTextBoxT;

		private CheckBox absoluteCheckBoxT;

		private RadioButton pivotRadioButtonT;

		private RadioButton noneRadioButtonT;

		private RadioButton reportRadioButtonT;

		/// <summary>
		/// Column index of the chosen amount field inside the AnyValuesCM wrapper. It is set in
		/// PrepareRun before the row loop reads it.
		/// </summary>
		private int amountColumnIndex;

		private IContainer components;

		private OwnLabel amountFieldLabel;

		private OwnComboBox amountFieldComboBox;

		private OwnPictureBox amountFieldPictureBox;

		private OwnPictureBox thresholdPictureBox;

		private OwnLabel outputFieldLabel;

		private OwnLabel overAmountLabel;

		private OwnLabel underAmountLabel;

		private OwnLabel invalidAmountLabel;

		private OwnLabel outputSheetLabel;

		private OwnLabel thresholdLabel;

		private OwnTextBox thresholdTextBox;

		private OwnCheckBox absoluteCheckBox;

		private OwnPictureBox absolutePictureBox;

		private Panel outputPanel;

		private OwnRadioButton pivotRadioButton;

		private OwnRadioButton noneRadioButton;

		private OwnPictureBox outputPictureBox;

		private OwnRadioButton reportRadioButton;

		private OwnButton createPivotTableButton;

		private OwnPictureBox pivotTablePictureBox;

		public OwnComboBox AmountFieldComboBox_T
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return amountFieldComboBoxT;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				amountFieldComboBoxT = value;
			}
		}

		public OwnTextBox AmountTextBox_T
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return amountTextBoxT;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				amountTextBoxT = value;
			}
		}

		public CheckBox AbsoluteCheckBox_T
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return absoluteCheckBoxT;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				absoluteCheckBoxT = value;
			}
		}

		public RadioButton PivotRadioButton_T
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return pivotRadioButtonT;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				pivotRadioButtonT = value;
			}
		}

		public RadioButton NoneRadioButton_T
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return noneRadioButtonT;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				noneRadioButtonT = value;
			}
		}

		public RadioButton ReportRadioButton_T
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return reportRadioButtonT;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				reportRadioButtonT = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UpdateAuditLog()
		{
			// Each setting is logged with a CR delimiter. The output type checks pivot first, then
			// report, and otherwise logs the none option's text.
			AuditLog(amountFieldLabel, GetTextValueControl(amountFieldComboBox), DelimiterLogEnum.CR);
			AuditLog(thresholdLabel, GetTextValueControl(thresholdTextBox), DelimiterLogEnum.CR);
			AuditLog(absoluteCheckBox, GetBoolValueControl(absoluteCheckBox) ? MessagesRes.CustomModule_True : MessagesRes.CustomModule_False, DelimiterLogEnum.CR);
			AuditLog(pivotRadioButton, MessagesRes.BetweenTest_OutputType, GetBoolValueControl(pivotRadioButton) ? pivotRadioButton.Text : (GetBoolValueControl(reportRadioButton) ? reportRadioButton.Text : noneRadioButton.Text), DelimiterLogEnum.CR);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override List<TransactionScoreItem> GetTransactionScore()
		{
			// The over and invalid labels each score 10 and the under label scores 0. All three
			// refer to the same output-field column.
			return new List<TransactionScoreItem>
			{
				new TransactionScoreItem
				{
					Name = test.GetText(overAmountLabel),
					Score = 10.0,
					CalculateColumn = test.GetText(outputFieldLabel),
					Test = this
				},
				new TransactionScoreItem
				{
					Name = test.GetText(underAmountLabel),
					Score = 0.0,
					CalculateColumn = test.GetText(outputFieldLabel),
					Test = this
				},
				new TransactionScoreItem
				{
					Name = test.GetText(invalidAmountLabel),
					Score = 10.0,
					CalculateColumn = test.GetText(outputFieldLabel),
					Test = this
				}
			};
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override bool OnInit()
		{
			BindCombobox(AmountFieldComboBox_T, NumberFields, true);
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PrepareRun()
		{
			// The label texts are read once before the loop. The strings written to every row
			// therefore match the ones compared against the report output names.
			string overAmountValue = test.GetText(overAmountLabel);
			string underAmountValue = test.GetText(underAmountLabel);
			string invalidAmountValue = test.GetText(invalidAmountLabel);
			string amountFieldName = test.GetValue(amountFieldComboBox);
			double threshold = Utils.ToDouble(GetTextValueControl(thresholdTextBox));
			string outputField = test.GetText(outputFieldLabel);
			bool absolute = Utils.ToBoolean(test.GetValue(absoluteCheckBox));
			// Each flag is true when its label text appears at least once in the report output
			// names. Only rows with a flagged label add to CountResult.
			bool countOver = GetReportProperty().OutputNames.Count(x => x == overAmountValue) > 0;
			bool countUnder = GetReportProperty().OutputNames.Count(x => x == underAmountValue) > 0;
			bool countInvalid = GetReportProperty().OutputNames.Count(x => x == invalidAmountValue) > 0;
			if (Cancel(false, true))
			{
				return;
			}
			// The using block disposes the wrapper even when a cancel check returns from inside
			// the loop.
			using (AnyValuesCM anyValuesCM = new AnyValuesCM(module_.GetDestinationData(test), false, false, 0, true, false))
			{
				int outputColumn = anyValuesCM.AddColumn(outputField, DataTypeTest.Text);
				amountColumnIndex = anyValuesCM.GetIndexColumn(AnyFields.FirstOrDefault(cf => cf.ID == amountFieldName));
				// Rows are 1-based and run up to Lenght inclusive.
				for (int row = 1; row <= anyValuesCM.Lenght; row++)
				{
					// Cancellation is polled only on every 1000th row, such as rows 1000 and 2000,
					// to keep the check cheap on large data.
					if (row % 1000 == 0 && Cancel(false, true))
					{
						return;
					}
					// A cell that fails this numeric check, for example an empty or text cell,
					// gets the invalid label instead of being compared.
					if (Utils.IsDouble(anyValuesCM[row, amountColumnIndex], NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, null, true))
					{
						double amount = Utils.ToDouble(anyValuesCM[row, amountColumnIndex]);
						// A value equal to the threshold counts as over. With a threshold of -500
						// and an amount of 300, absolute mode compares 300 >= 500, which is false,
						// so the row is under. Signed mode compares 300 >= -500, which is true, so
						// the row is over.
						bool isOver = absolute ? (Math.Abs(amount) >= Math.Abs(threshold)) : (amount >= threshold);
						if (isOver)
						{
							anyValuesCM[row, outputColumn] = overAmountValue;
							if (countOver)
							{
								CountResult++;
							}
						}
						else
						{
							anyValuesCM[row, outputColumn] = underAmountValue;
							if (countUnder)
							{
								CountResult++;
							}
						}
					}
					else
					{
						anyValuesCM[row, outputColumn] = invalidAmountValue;
						if (countInvalid)
						{
							CountResult++;
						}
					}
				}
			}
			// A final cancel check runs after the wrapper has been disposed.
			Cancel(false, true);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override ReportProperty GetDefaultReportProperty()
		{
			// By default only the over label is selected, so by default CountResult counts only
			// over rows.
			ReportProperty reportProperty = new ReportProperty();
			string item = test.GetText(overAmountLabel);
			reportProperty.OutputNames.Add(item);
			return reportProperty;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void Run()
		{
			// With the none option selected, Run builds no output at all.
			if (Utils.ToBoolean(test.GetValue(noneRadioButton)))
			{
				return;
			}
			string text = test.GetText(outputFieldLabel);
			string text2 = test.GetText(outputSheetLabel);
			// Report output is used when the report option is checked. Any other state falls
			// through to the pivot branch.
			bool createReport = Utils.ToBoolean(test.GetValue(reportRadioButton));
			if (Cancel(false, true))
			{
				return;
			}
			if (createReport)
			{
				ReportProperty reportProperty = GetReportProperty();
				CreateReport(text2, GetCustomColumnByName(text, true), reportProperty);
			}
			else
			{
				PivotTableProperty pivotTableProperty = GetPivotTableProperty(false);
				Microsoft.Office.Interop.Excel.PivotTable pivotTable = CreatePivotTable("", pivotTableProperty, string.Empty, null);
				// When no pivot table is created, this returns before the sheet is renamed or
				// activated.
				if (pivotTable == null)
				{
					return;
				}
				// The pivot's parent sheet is renamed to the output sheet label text, so the
				// lookups by that name below can find it.
				BookHelper.SetSheetName(pivotTable.Parent, BaseForm.model_, text2, null);
			}
			// The sheet with this name is activated in the result workbook. The sheet with the
			// same name in the destination data's workbook is then converted to a table.
			SheetHelper.ActivateFirstCell(BookHelper.GetWorksheetByName(module_.ResultWorkbook, test.GetText(outputSheetLabel)));
			ConvertToTable(BookHelper.GetWorksheetByName(module_.GetDestinationData(test).Workbook, text2), false, false, true);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override PivotTableProperty GetDefaultPivotTableValue()
		{
			// The pivot uses the output column twice: once as a count data field and once as the
			// row field. The result is one count per label value.
			string id = GetCustomColumnByName(test.GetText(outputFieldLabel), true).ID;
			PivotTableProperty pivotTableProperty = new PivotTableProperty();
			string text = string.Format(MessagesRes.QuickVisualizer_CountOf, test.GetText(outputFieldLabel));
			pivotTableProperty.Fields.Add(new PivotDataFieldDescr(id, text, Microsoft.Office.Interop.Excel.XlConsolidationFunction.xlCount));
			pivotTableProperty.Fields.Add(new PivotFieldDescr(GetCustomColumnByName(test.GetText(outputFieldLabel), true).ID, Microsoft.Office.Interop.Excel.XlPivotFieldOrientation.xlRowField));
			return pivotTableProperty;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			// Components are disposed only when disposing explicitly and only if the container was
			// created.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// pivotRadioButton and absoluteCheckBox both start checked, so a new test defaults to
		/// pivot output and absolute comparison. The three label controls hold the texts that
		/// PrepareRun writes into rows.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(OverAmountTest));
			amountFieldLabel = new OwnLabel();
			amountFieldPictureBox = new OwnPictureBox();
			thresholdPictureBox = new OwnPictureBox();
			outputFieldLabel = new OwnLabel();
			overAmountLabel = new OwnLabel();
			underAmountLabel = new OwnLabel();
			invalidAmountLabel = new OwnLabel();
			outputSheetLabel = new OwnLabel();
			amountFieldComboBox = new OwnComboBox();
			thresholdLabel = new OwnLabel();
			thresholdTextBox = new OwnTextBox();
			absoluteCheckBox = new OwnCheckBox();
			absolutePictureBox = new OwnPictureBox();
			outputPanel = new Panel();
			createPivotTableButton = new OwnButton();
			pivotTablePictureBox = new OwnPictureBox();
			pivotRadioButton = new OwnRadioButton();
			noneRadioButton = new OwnRadioButton();
			reportRadioButton = new OwnRadioButton();
			outputPictureBox = new OwnPictureBox();
			((ISupportInitialize)amountFieldPictureBox).BeginInit();
			((ISupportInitialize)thresholdPictureBox).BeginInit();
			((ISupportInitialize)absolutePictureBox).BeginInit();
			outputPanel.SuspendLayout();
			((ISupportInitialize)pivotTablePictureBox).BeginInit();
			((ISupportInitialize)outputPictureBox).BeginInit();
			this.SuspendLayout();
			amountFieldLabel.EnableOnForm = false;
			amountFieldLabel.Location = new Point(23, 16);
			amountFieldLabel.Name = "SrcTableNameLabel";
			amountFieldLabel.Size = new Size(143, 14);
			amountFieldLabel.TabIndex = 0;
			amountFieldLabel.Tag = "";
			amountFieldLabel.Text = "";
			amountFieldLabel.VisibleOnForm = false;
			amountFieldPictureBox.EnableOnForm = false;
			amountFieldPictureBox.Location = new Point(12, 38);
			amountFieldPictureBox.Name = "";
			amountFieldPictureBox.Size = new Size(16, 16);
			amountFieldPictureBox.TabIndex = 8;
			amountFieldPictureBox.TabStop = false;
			amountFieldPictureBox.Tag = "";
			amountFieldPictureBox.VisibleOnForm = false;
			thresholdPictureBox.EnableOnForm = false;
			thresholdPictureBox.Location = new Point(161, 38);
			thresholdPictureBox.Name = "";
			thresholdPictureBox.Size = new Size(16, 16);
			thresholdPictureBox.TabIndex = 9;
			thresholdPictureBox.TabStop = false;
			thresholdPictureBox.Tag = "Test_dl_PctFields";
			thresholdPictureBox.VisibleOnForm = false;
			outputFieldLabel.AutoSize = true;
			outputFieldLabel.Enabled = false;
			outputFieldLabel.EnableOnForm = false;
			outputFieldLabel.Location = new Point(16, 82);
			outputFieldLabel.Name = "";
			outputFieldLabel.Size = new Size(95, 13);
			outputFieldLabel.TabIndex = 11;
			outputFieldLabel.Tag = "Test_dl_OutputField";
			outputFieldLabel.TestTypeControl = OwnControlTestType.CalculatedField;
			outputFieldLabel.Text = "Amount";
			outputFieldLabel.Visible = false;
			outputFieldLabel.VisibleOnForm = false;
			overAmountLabel.AutoSize = true;
			overAmountLabel.Enabled = false;
			overAmountLabel.EnableOnForm = false;
			overAmountLabel.Location = new Point(120, 82);
			overAmountLabel.Name = "Threshold1NameLabel";
			overAmountLabel.Size = new Size(120, 13);
			overAmountLabel.TabIndex = 12;
			overAmountLabel.Tag = "";
			overAmountLabel.Text = "";
			overAmountLabel.Visible = false;
			overAmountLabel.VisibleOnForm = false;
			underAmountLabel.AutoSize = true;
			underAmountLabel.Enabled = false;
			underAmountLabel.EnableOnForm = false;
			underAmountLabel.Location = new Point(241, 82);
			underAmountLabel.Name = "";
			underAmountLabel.Size = new Size(126, 13);
			underAmountLabel.TabIndex = 13;
			underAmountLabel.Tag = "Test_dl_PctFields";
			underAmountLabel.Text = "0%";
			underAmountLabel.Visible = false;
			underAmountLabel.VisibleOnForm = false;
			invalidAmountLabel.AutoSize = true;
			invalidAmountLabel.Enabled = false;
			invalidAmountLabel.EnableOnForm = false;
			invalidAmountLabel.Location = new Point(357, 82);
			invalidAmountLabel.Name = "";
			invalidAmountLabel.Size = new Size(128, 13);
			invalidAmountLabel.TabIndex = 14;
			invalidAmountLabel.Tag = "";
			invalidAmountLabel.Text = "";
			invalidAmountLabel.Visible = false;
			invalidAmountLabel.VisibleOnForm = false;
			outputSheetLabel.AutoSize = true;
			outputSheetLabel.Enabled = false;
			outputSheetLabel.EnableOnForm = false;
			outputSheetLabel.Location = new Point(461, 82);
			outputSheetLabel.Name = "KeyInputFieldLabel";
			outputSheetLabel.Size = new Size(101, 13);
			outputSheetLabel.TabIndex = 15;
			outputSheetLabel.Tag = "";
			outputSheetLabel.TestTypeControl = OwnControlTestType.OutputSheet;
			outputSheetLabel.Text = "Ouput Sheet";
			outputSheetLabel.Visible = false;
			outputSheetLabel.VisibleOnForm = false;
			amountFieldComboBox.BackColor = Color.FromArgb(255, 128, 128);
			amountFieldComboBox.CheckEnableStatus = true;
			amountFieldComboBox.DrawMode = DrawMode.OwnerDrawFixed;
			amountFieldComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			amountFieldComboBox.EnableOnForm = true;
			amountFieldComboBox.FlatStyle = FlatStyle.System;
			amountFieldComboBox.FormattingEnabled = true;
			amountFieldComboBox.Location = new Point(26, 33);
			amountFieldComboBox.Name = "";
			amountFieldComboBox.NeedApplyFilter = false;
			amountFieldComboBox.Size = new Size(121, 21);
			amountFieldComboBox.TabIndex = 1;
			amountFieldComboBox.Tag = "";
			amountFieldComboBox.ValidationType = OwnComboBoxValidationType.SelectionRequiredSkipFirst;
			amountFieldComboBox.VisibleOnForm = true;
			thresholdLabel.EnableOnForm = false;
			thresholdLabel.Location = new Point(172, 16);
			thresholdLabel.Name = "";
			thresholdLabel.Size = new Size(178, 14);
			thresholdLabel.TabIndex = 2;
			thresholdLabel.Tag = "Test_dl_PctFields";
			thresholdLabel.Text = "{0}";
			thresholdLabel.VisibleOnForm = false;
			thresholdTextBox.BackColor = Color.FromArgb(255, 128, 128);
			thresholdTextBox.EnableOnForm = true;
			thresholdTextBox.ForeColor = SystemColors.WindowText;
			thresholdTextBox.Location = new Point(175, 33);
			thresholdTextBox.Name = "ThresholdTextBox";
			thresholdTextBox.Size = new Size(121, 20);
			thresholdTextBox.TabIndex = 3;
			thresholdTextBox.Tag = "Test_dl_PctFields";
			thresholdTextBox.Type = DataType.Text;
			thresholdTextBox.UseErrorProvider = true;
			thresholdTextBox.ValidationType = OwnTextBoxValidationType.NumericRequired;
			thresholdTextBox.VisibleOnForm = true;
			absoluteCheckBox.Checked = true;
			absoluteCheckBox.CheckState = CheckState.Checked;
			absoluteCheckBox.EnableOnForm = false;
			absoluteCheckBox.Location = new Point(324, 35);
			absoluteCheckBox.Name = "";
			absoluteCheckBox.Size = new Size(332, 17);
			absoluteCheckBox.TabIndex = 4;
			absoluteCheckBox.Tag = "Test_dl_NumberFields";
			absoluteCheckBox.Text = "";
			absoluteCheckBox.UseVisualStyleBackColor = true;
			absoluteCheckBox.VisibleOnForm = false;
			absolutePictureBox.EnableOnForm = false;
			absolutePictureBox.Location = new Point(310, 38);
			absolutePictureBox.Name = "MessagePictorgram";
			absolutePictureBox.Size = new Size(16, 16);
			absolutePictureBox.TabIndex = 67;
			absolutePictureBox.TabStop = false;
			absolutePictureBox.Tag = "Test_dl_NumberFields";
			absolutePictureBox.VisibleOnForm = false;
			outputPanel.Controls.Add(createPivotTableButton);
			outputPanel.Controls.Add(pivotTablePictureBox);
			outputPanel.Controls.Add(pivotRadioButton);
			outputPanel.Controls.Add(noneRadioButton);
			outputPanel.Controls.Add(reportRadioButton);
			outputPanel.Controls.Add(outputPictureBox);
			outputPanel.Location = new Point(692, 13);
			outputPanel.Name = "EngagementFrame";
			outputPanel.Size = new Size(145, 65);
			outputPanel.TabIndex = 5;
			outputPanel.Tag = "Timer";
			createPivotTableButton.AccessibleName = "";
			createPivotTableButton.BackColor = SystemColors.Control;
			createPivotTableButton.CustomBackColor = SystemColors.Control;
			createPivotTableButton.EnableOnForm = false;
			createPivotTableButton.Image = (Image)Resources.PivotTable;
			createPivotTableButton.Location = new Point(111, 15);
			createPivotTableButton.Name = "CreatePivotTableButton";
			createPivotTableButton.Size = new Size(32, 32);
			createPivotTableButton.TabIndex = 68;
			createPivotTableButton.Tag = "";
			createPivotTableButton.UseVisualStyleBackColor = true;
			createPivotTableButton.VisibleOnForm = true;
			pivotTablePictureBox.EnableOnForm = false;
			pivotTablePictureBox.Location = new Point(99, 25);
			pivotTablePictureBox.Name = "";
			pivotTablePictureBox.Size = new Size(16, 16);
			pivotTablePictureBox.TabIndex = 35;
			pivotTablePictureBox.TabStop = false;
			pivotTablePictureBox.Tag = "";
			pivotTablePictureBox.VisibleOnForm = false;
			pivotRadioButton.Checked = true;
			pivotRadioButton.EnableOnForm = true;
			pivotRadioButton.Location = new Point(16, 1);
			pivotRadioButton.Name = "BetweenOption1RadioButton";
			pivotRadioButton.Size = new Size(118, 17);
			pivotRadioButton.TabIndex = 0;
			pivotRadioButton.TabStop = true;
			pivotRadioButton.Tag = "Timer";
			pivotRadioButton.TestVisibleCaption = OwnControlTestVisible.False;
			pivotRadioButton.Text = "Different";
			pivotRadioButton.UseVisualStyleBackColor = true;
			pivotRadioButton.VisibleOnForm = true;
			noneRadioButton.EnableOnForm = true;
			noneRadioButton.Location = new Point(16, 43);
			noneRadioButton.Name = "BetweenOption1RadioButton";
			noneRadioButton.Size = new Size(119, 17);
			noneRadioButton.TabIndex = 2;
			noneRadioButton.Tag = "Timer";
			noneRadioButton.TestVisibleCaption = OwnControlTestVisible.False;
			noneRadioButton.Text = "Lies within";
			noneRadioButton.UseVisualStyleBackColor = true;
			noneRadioButton.VisibleOnForm = true;
			reportRadioButton.EnableOnForm = true;
			reportRadioButton.Location = new Point(16, 22);
			reportRadioButton.Name = "";
			reportRadioButton.Size = new Size(83, 17);
			reportRadioButton.TabIndex = 1;
			reportRadioButton.Tag = "Timer";
			reportRadioButton.TestVisibleCaption = OwnControlTestVisible.False;
			reportRadioButton.Text = "";
			reportRadioButton.UseVisualStyleBackColor = true;
			reportRadioButton.VisibleOnForm = true;
			outputPictureBox.EnableOnForm = false;
			outputPictureBox.Location = new Point(2, 25);
			outputPictureBox.Name = "MessageTypePictorgram";
			outputPictureBox.Size = new Size(16, 16);
			outputPictureBox.TabIndex = 34;
			outputPictureBox.TabStop = false;
			outputPictureBox.Tag = "Timer";
			outputPictureBox.VisibleOnForm = false;
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(886, 96);
			this.Controls.Add(outputPanel);
			this.Controls.Add(absoluteCheckBox);
			this.Controls.Add(thresholdTextBox);
			this.Controls.Add(absolutePictureBox);
			this.Controls.Add(thresholdLabel);
			this.Controls.Add(outputSheetLabel);
			this.Controls.Add(invalidAmountLabel);
			this.Controls.Add(underAmountLabel);
			this.Controls.Add(overAmountLabel);
			this.Controls.Add(outputFieldLabel);
			this.Controls.Add(thresholdPictureBox);
			this.Controls.Add(amountFieldComboBox);
			this.Controls.Add(amountFieldLabel);
			this.Controls.Add(amountFieldPictureBox);
			this.Icon = (Icon)componentResourceManager.GetObject("");
			this.Name = "BlankCertificationTest";
			this.Text = "";
			((ISupportInitialize)amountFieldPictureBox).EndInit();
			((ISupportInitialize)thresholdPictureBox).EndInit();
			((ISupportInitialize)absolutePictureBox).EndInit();
			outputPanel.ResumeLayout(false);
			((ISupportInitialize)pivotTablePictureBox).EndInit();
			((ISupportInitialize)outputPictureBox).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
