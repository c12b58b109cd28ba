/*
 * Groups the destination rows by a chosen field and either sums an amount field or counts the rows
 * in each group. Each row is then labelled as an exception or a non-exception by comparing its
 * group's total with limits the user entered. OnInit fills the field, function and criteria
 * combos, and the criteria handler switches between one value box and a from/to pair. PrepareRun
 * writes the labels into a new text column and adds to CountResult. Run then builds a report or a
 * pivot table on the output sheet, or stops when Ignore is selected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using TeamMateVSTO.Model;
using TeamMateVSTO.Controls;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Forms.Standalone;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Forms;

namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
	public class GroupedExceptionTest : TestForm
	{
		/// <summary>
		/// Points the public _T properties at the controls the designer created. This must come
		/// after InitializeComponent, or every property would be null.
		/// </summary>
		public GroupedExceptionTest()
		{
			InitializeComponent();
			GroupFieldComboBox_T = groupByComboBox_T;
			actionComboBox_T = functionComboBox_T;
			actionCriteriaComboBox_T = criteriaComboBox_T;
			inputValue1TextBox_T = valueTextBox_T;
			inputValueFrom1TextBox_T = fromValueTextBox_T;
			inputValueTo1TextBox_T = toValueTextBox_T;
			AmountFieldComboBox_T = amountComboBox_T;
			PivotRadioButton_T = pivotOutputRadioButton_T;
			NoneRadioButton_T = ignoreOutputRadioButton_T;
			ReportRadioButton_T = reportOutputRadioButton_T;
			And1Label_T = andLabel_T;
		}

		/// <summary>
		/// These public aliases refer to the same controls as the private designer fields below.
		/// OnInit and the criteria handler go through the aliases, while UpdateAuditLog and
		/// PrepareRun read the private fields directly.
		/// </summary>
		public OwnComboBox GroupFieldComboBox_T { get; set; }
		public OwnComboBox actionComboBox_T { get; set; }
		public OwnComboBox actionCriteriaComboBox_T { get; set; }
		public OwnTextBox inputValue1TextBox_T { get; set; }
		public OwnTextBox inputValueFrom1TextBox_T { get; set; }
		public OwnTextBox inputValueTo1TextBox_T { get; set; }
		public OwnComboBox AmountFieldComboBox_T { get; set; }
		public System.Windows.Forms.RadioButton PivotRadioButton_T { get; set; }
		public System.Windows.Forms.RadioButton NoneRadioButton_T { get; set; }
		public System.Windows.Forms.RadioButton ReportRadioButton_T { get; set; }
		public System.Windows.Forms.Label And1Label_T { get; set; }
		/// <summary>
		/// Holds the display text of each criterion with its position, 0 to 7. The criteria combo's
		/// selected index is used as an index into this list, so the order of the list is the order
		/// of the combo's items.
		/// </summary>
		private List<KeyValuePair<string, int>> ActionsCriteria = new List<KeyValuePair<string, int>>();

		private System.ComponentModel.IContainer components = null;
		private TeamMateVSTO.Controls.OwnLabel outputSheetLabel_T;
		private TeamMateVSTO.Controls.OwnLabel exceptionValueLabel_T;
		private TeamMateVSTO.Controls.OwnLabel noExceptionValueLabel_T;
		private TeamMateVSTO.Controls.OwnLabel calculatedFieldLabel_T;
		private TeamMateVSTO.Controls.OwnPictureBox groupFieldInfoPictureBox;
		private TeamMateVSTO.Controls.OwnLabel criteriaLabel_T;
		private TeamMateVSTO.Controls.OwnComboBox functionComboBox_T;
		private TeamMateVSTO.Controls.OwnComboBox criteriaComboBox_T;
		private TeamMateVSTO.Controls.OwnLabel valueLabel_T;
		private TeamMateVSTO.Controls.OwnPictureBox requiredInfoPictureBox;
		private TeamMateVSTO.Controls.OwnComboBox groupByComboBox_T;
		private TeamMateVSTO.Controls.OwnLabel groupByLabel_T;
		private TeamMateVSTO.Controls.OwnLabel functionLabel_T;
		private TeamMateVSTO.Controls.OwnPictureBox groupFieldHelpPictureBox;
		private TeamMateVSTO.Controls.OwnTextBox valueTextBox_T;
		private TeamMateVSTO.Controls.OwnTextBox toValueTextBox_T;
		private TeamMateVSTO.Controls.OwnLabel andLabel_T;
		private TeamMateVSTO.Controls.OwnTextBox fromValueTextBox_T;
		private TeamMateVSTO.Controls.OwnPictureBox groupFieldInfo1PictureBox;
		private TeamMateVSTO.Controls.OwnPictureBox groupFieldHelp1PictureBox;
		private TeamMateVSTO.Controls.OwnComboBox amountComboBox_T;
		private TeamMateVSTO.Controls.OwnLabel amountLabel_T;
		private System.Windows.Forms.Panel panel1;
		private TeamMateVSTO.Controls.OwnRadioButton pivotOutputRadioButton_T;
		private TeamMateVSTO.Controls.OwnRadioButton ignoreOutputRadioButton_T;
		private TeamMateVSTO.Controls.OwnPictureBox diffRatioHelpPictureBox;
		private TeamMateVSTO.Controls.OwnRadioButton reportOutputRadioButton_T;
		private TeamMateVSTO.Controls.OwnButton gridSettingButton_T;
		private TeamMateVSTO.Controls.OwnPictureBox gridSettingPictureBox;

		/// <summary>
		/// Cleared first so that repeated calls from OnInit and from each PrepareRun do not add
		/// duplicates. The order must match the switch cases in PrepareRun, which add 1 to the
		/// index: between is 1, not between is 2, and so on up to less than or equal, which is 8.
		/// </summary>
		private void UpdateActionsCriteria()
		{
			ActionsCriteria.Clear();
			ActionsCriteria.Add(new KeyValuePair<string, int>(MessagesRes.ExceptionExtractionForm_Action_Is_between, 0));
			ActionsCriteria.Add(new KeyValuePair<string, int>(MessagesRes.ExceptionExtractionForm_Action_Is_not_between, 1));
			ActionsCriteria.Add(new KeyValuePair<string, int>(MessagesRes.ExceptionExtractionForm_Action_Is_equal_to, 2));
			ActionsCriteria.Add(new KeyValuePair<string, int>(MessagesRes.ExceptionExtractionForm_Action_Is_not_equal_to, 3));
			ActionsCriteria.Add(new KeyValuePair<string, int>(MessagesRes.ExceptionExtractionForm_Action_Is_greater_than, 4));
			ActionsCriteria.Add(new KeyValuePair<string, int>(MessagesRes.ExceptionExtractionForm_Action_Is_less_than, 5));
			ActionsCriteria.Add(new KeyValuePair<string, int>(MessagesRes.ExceptionExtractionForm_Action_Is_greater_than_or_equal_to, 6));
			ActionsCriteria.Add(new KeyValuePair<string, int>(MessagesRes.ExceptionExtractionForm_Action_Is_less_than_or_equal_to, 7));
		}

		protected override bool OnInit()
		{
			// The two field combos are rebound on every call so they follow the current field
			// lists. Everything after the IsInit check runs only on the first call, which keeps
			// the criteria items and the SelectedIndexChanged handler from being added twice.
			BindCombobox(GroupFieldComboBox_T, AnyFields, true);
			BindCombobox(AmountFieldComboBox_T, NumberFields, true);
			if (IsInit) return true;
			// GetDefaultPivotTableValue treats function value 0 as summing and any other value as
			// counting.
			Utils.SetEnumValues(actionComboBox_T, typeof(functionShortEnum), null);
			actionComboBox_T.SelectedIndex = 0;
			actionComboBox_T.IsContainPivotTableProperty = true;
			this.UpdateActionsCriteria();
			foreach (KeyValuePair<string, int> itemSelection in ActionsCriteria)
			{
				// Items are stored as KeyValuePair objects, and the SelectedIndexChanged handler
				// casts SelectedItem back to that type.
				actionCriteriaComboBox_T.Items.Add(itemSelection);
			}
			actionCriteriaComboBox_T.SelectedIndexChanged += actionCriteriaComboBox_T_SelectedIndexChanged;
			actionCriteriaComboBox_T.ValueMember = "key";
			return true;
		}

		/// <summary>
		/// Defines two output categories on the calculated column. The exception label scores 10
		/// and the no-exception label scores 0.
		/// </summary>
		public override List<TransactionScoreItem> GetTransactionScore()
		{

			var list = new List<TransactionScoreItem>() {
					new TransactionScoreItem() { Name = test.GetText(exceptionValueLabel_T), Score = 10, CalculateColumn=test.GetText(calculatedFieldLabel_T),Test=this},
					new TransactionScoreItem() { Name = test.GetText(noExceptionValueLabel_T), Score = 0, CalculateColumn=test.GetText(calculatedFieldLabel_T),Test=this},
				};

			return list;
		}


		/// <summary>
		/// Six criteria take a single value; all other cases use the from/to boxes. These other
		/// cases are the two between criteria and no selection, where the key stays empty. For
		/// example, "Is greater than" shows only the single value box, while "Is between" shows
		/// From, the "And" label and To.
		/// </summary>
		private void actionCriteriaComboBox_T_SelectedIndexChanged(object sender, EventArgs e)
		{
			string key = "";
			if (actionCriteriaComboBox_T.SelectedItem != null)
			{
				var selectedValue = (KeyValuePair<string, int>)actionCriteriaComboBox_T.SelectedItem;
				key = selectedValue.Key;
			}

			if (key == MessagesRes.ExceptionExtractionForm_Action_Is_equal_to || key == MessagesRes.ExceptionExtractionForm_Action_Is_not_equal_to || key == MessagesRes.ExceptionExtractionForm_Action_Is_greater_than || key == MessagesRes.ExceptionExtractionForm_Action_Is_less_than || key == MessagesRes.ExceptionExtractionForm_Action_Is_greater_than_or_equal_to || key == MessagesRes.ExceptionExtractionForm_Action_Is_less_than_or_equal_to)
			{
				SetVisible(And1Label_T, false);
				SetVisible(inputValueFrom1TextBox_T, false);
				SetVisible(inputValueTo1TextBox_T, false);
				SetVisible(inputValue1TextBox_T, true);
				return;
			}
			SetVisible(And1Label_T, true);
			SetVisible(inputValueFrom1TextBox_T, true);
			SetVisible(inputValueTo1TextBox_T, true);
			SetVisible(inputValue1TextBox_T, false);
		}

		public override void UpdateForm()
		{
			// The handler ignores its arguments, so calling it with nulls brings the visible
			// inputs back in line with the criterion currently selected.
			actionCriteriaComboBox_T_SelectedIndexChanged(null, null);

			actionComboBox_T.UpdateBackColor();
			actionCriteriaComboBox_T.UpdateBackColor();
		}

		public override void UpdateAuditLog()
		{
			string valueText = string.Empty;

			AuditLog(groupByLabel_T, GetTextValueControl(groupByComboBox_T), DelimiterLogEnum.CR);

			// The function combo holds the numeric enum value, which is turned back into its
			// description for the log.
			string cmdName = Utils.GetEnumDescription((functionShortEnum)Utils.ToInt(test.GetValue(functionComboBox_T)));
			AuditLog(functionLabel_T, cmdName, DelimiterLogEnum.CR);

			AuditLog(amountLabel_T, GetTextValueControl(amountComboBox_T), DelimiterLogEnum.CR);

			AuditLog(criteriaLabel_T, ActionsCriteria[Utils.ToInt(test.GetValue(criteriaComboBox_T))].Key, DelimiterLogEnum.CR);

			// When Index is not below the list count, symbolName stays empty and the single-value
			// entry is logged instead of a range.
			int Index = Utils.ToInt(test.GetValue(criteriaComboBox_T));
			string symbolName = "";
			if (ActionsCriteria.Count > Index)
			{
				KeyValuePair<string, int> selectedValue = ActionsCriteria[Index];
				symbolName = selectedValue.Key;
			}
			if (symbolName == MessagesRes.ExceptionExtractionForm_Action_Is_between || symbolName == MessagesRes.ExceptionExtractionForm_Action_Is_not_between)
			{
				// Produces text such as "10 And 20", using the text of the And label as the
				// separator.
				valueText += string.Format("{0} {1} {2}", GetTextValueControl(fromValueTextBox_T), andLabel_T.Text, GetTextValueControl(toValueTextBox_T));
				AuditLog(toValueTextBox_T, string.Empty, valueText, DelimiterLogEnum.CR);
			}
			else
			{
				AuditLog(valueLabel_T, GetTextValueControl(valueTextBox_T), DelimiterLogEnum.CR);
			}

			// Pivot is checked first, then Report, and Ignore is logged when neither is checked.
			AuditLog(pivotOutputRadioButton_T, MessagesRes.BetweenTest_OutputType, GetBoolValueControl(pivotOutputRadioButton_T) ? pivotOutputRadioButton_T.Text : (GetBoolValueControl(reportOutputRadioButton_T) ? reportOutputRadioButton_T.Text : ignoreOutputRadioButton_T.Text), DelimiterLogEnum.CR);
		}

		/// <summary>
		/// Builds the default pivot: a count of the calculated column, the group field as rows, and
		/// the calculated column as a page field filtered to the exception label, so only exception
		/// rows are counted. A fourth field sums or counts the amount field, depending on whether
		/// the function value is 0.
		/// </summary>
		public override PivotTableProperty GetDefaultPivotTableValue()
		{
			string calculatedColumnId = GetCustomColumnByName(test.GetText(calculatedFieldLabel_T), true).ID;
			PivotTableProperty property = new PivotTableProperty();
			string columnName = string.Format(MessagesRes.QuickVisualizer_CountOf, test.GetText(calculatedFieldLabel_T));
			property.Fields.Add(new PivotDataFieldDescr(calculatedColumnId, columnName, XlConsolidationFunction.xlCount, "", false));
			property.Fields.Add(new PivotFieldDescr(GetCustomColumn(test.GetValue(groupByComboBox_T)).ID, XlPivotFieldOrientation.xlRowField, ""));
			property.Fields.Add(new PivotFieldDescr(GetCustomColumnByName(test.GetText(calculatedFieldLabel_T), true).ID, XlPivotFieldOrientation.xlPageField, "")
			{
				filter_ = test.GetText(exceptionValueLabel_T)
			});

			string AmountFieldName = test.GetValue(amountComboBox_T);
			XlConsolidationFunction xlConsolidationFunction = XlConsolidationFunction.xlSum;

			if (Utils.ToInt(test.GetValue(functionComboBox_T)) == 0)
			{
				// The caption uses the display name of the AnyFields entry whose ID matches the
				// selected amount field.
				string sumColumnName = string.Format(MessagesRes.QuickVisualizer_SumOf, GetColumnName(AnyFields.FirstOrDefault(x => x.ID == AmountFieldName)));
				property.Fields.Add(new PivotDataFieldDescr(GetCustomColumn(AmountFieldName).ID, sumColumnName, xlConsolidationFunction, "", false));
			}
			else
			{
				xlConsolidationFunction = XlConsolidationFunction.xlCount;
				columnName = string.Format(MessagesRes.QuickVisualizer_CountOf, GetColumnName(AnyFields.FirstOrDefault(x => x.ID == AmountFieldName)));
				property.Fields.Add(new PivotDataFieldDescr(GetCustomColumn(test.GetValue(amountComboBox_T)).ID, columnName, xlConsolidationFunction, "", false));
			}
			return property;
		}

		public override TeamMateVSTO.Forms.Standalone.ReportProperty GetDefaultReportProperty()
		{
			// By default the report lists only the exception label as an output.
			var ret = new TeamMateVSTO.Forms.Standalone.ReportProperty();

			var name = test.GetText(exceptionValueLabel_T);
			ret.OutputNames.Add(name);

			return ret;
		}

		public override void Run()
		{
			PivotTableProperty pivotTableProperty;
			Microsoft.Office.Interop.Excel.PivotTable pivotTable;

			bool bReport = Utils.ToBoolean(test.GetValue(reportOutputRadioButton_T));

			// With Ignore checked, no report or pivot is built and the sheet is not activated.
			if (Utils.ToBoolean(test.GetValue(ignoreOutputRadioButton_T))) return;

			string outputSheetName = test.GetText(outputSheetLabel_T);
			string calculatedFieldName = test.GetText(calculatedFieldLabel_T);
			if (Cancel(false, true)) return;

			if (bReport)
			{
				CreateReport(outputSheetName, GetCustomColumnByName(calculatedFieldName, true), GetReportProperty(null));
			}
			else
			{
				pivotTableProperty = GetPivotTableProperty(false);
				pivotTable = CreatePivotTable("PivotTable", pivotTableProperty, "", null);
				// If no pivot table was created, the method returns before renaming a sheet or
				// activating one.
				if (pivotTable == null) return;
				BookHelper.SetSheetName(pivotTable.Parent, BaseForm.model_, outputSheetName, null);
			}

			// The worksheet is looked up by the output sheet name, so this depends on the report
			// or pivot sheet having been given that name.
			SheetHelper.ActivateFirstCell(BookHelper.GetWorksheetByName(module_.ResultWorkbook, test.GetText(outputSheetLabel_T)));
			ConvertToTable(BookHelper.GetWorksheetByName(module_.ResultWorkbook, test.GetText(outputSheetLabel_T)), false, false, true);
		}

		private string GetValueFromTextbox(string text, string selectedAction)
		{
			return text;
		}

		public override void PrepareRun()
		{
			// The tolerance is used only when comparing sums, where floating-point error can
			// occur; counts are compared exactly.
			const double tolerance = 1e-06;
			NumberStyles numberStyles = NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands;

			UpdateActionsCriteria();
			string exceptionValue = test.GetText(exceptionValueLabel_T);
			string noExceptionValue = test.GetText(noExceptionValueLabel_T);

			// With report output, the report's output names decide which labels add to
			// CountResult. With any other output, only exception rows are counted.
			bool bCountExceptions = GetReportProperty(null).OutputNames.Count(x => x == exceptionValue) > 0;
			bool bCountNoExceptions = GetReportProperty(null).OutputNames.Count(x => x == noExceptionValue) > 0;
			if (!Utils.ToBoolean(test.GetValue(reportOutputRadioButton_T)))
			{
				bCountExceptions = true;
				bCountNoExceptions = false;
			}

			functionShortEnum function = (functionShortEnum)Utils.ToInt(test.GetValue(functionComboBox_T));

			DateTime dateFrom, dateTo, dateValue;
			// Each limit is first parsed as a date and converted to its OLE Automation day number,
			// the form Excel uses for dates. Otherwise it is parsed as a number that may have a
			// sign, a decimal point and thousands separators.
			double valueFrom = Utils.String2DateTime(test.GetValue(fromValueTextBox_T), null, out dateFrom)
				? dateFrom.ToOADate()
				: Utils.ToDouble(GetTextValueControl(fromValueTextBox_T), numberStyles, null);
			double valueTo = Utils.String2DateTime(test.GetValue(toValueTextBox_T), null, out dateTo)
				? dateTo.ToOADate()
				: Utils.ToDouble(GetTextValueControl(toValueTextBox_T), numberStyles, null);
			double value = Utils.String2DateTime(test.GetValue(valueTextBox_T), null, out dateValue)
				? dateValue.ToOADate()
				: Utils.ToDouble(GetTextValueControl(valueTextBox_T), numberStyles, null);

			Dictionary<object, double> groupSums = new Dictionary<object, double>();
			Dictionary<object, int> groupCounts = new Dictionary<object, int>();

			string resultColumnName = test.GetText(calculatedFieldLabel_T);
			if (Cancel(false, true)) return;

			using (AnyValuesCM dest = new AnyValuesCM(module_.GetDestinationData(test), false, false, 0, true, false))
			{
				// Column positions are found through the AnyFields entry whose ID matches the
				// value selected in each combo.
				int groupIndex = dest.GetIndexColumn(AnyFields.FirstOrDefault(x => x.ID == test.GetValue(groupByComboBox_T)));
				int amountIndex = dest.GetIndexColumn(AnyFields.FirstOrDefault(x => x.ID == test.GetValue(amountComboBox_T)));
				int resultIndex = dest.AddColumn(resultColumnName, DataTypeTest.Text);
				// Adds 1 to the combo index to reach the switch cases. For example, index 4 ("Is
				// greater than") becomes case 5.
				int action = Utils.ToInt(test.GetValue(criteriaComboBox_T)) + 1;

				// The first pass adds up a total for each group key across all rows, and the
				// second pass labels each row by its group's total. This is why every row in a
				// group gets the same label. For example, rows A:5, A:7 and B:3 give A=12 and B=3;
				// with "greater than 10", both A rows are exceptions and the B row is not.
				if (function == functionShortEnum.Sum)
				{
					// Row indexes are 1-based and run up to and including dest.Lenght.
					for (int row = 1; row <= dest.Lenght; row++)
					{
						if (Cancel(false, true)) return;
						object key = dest[row, groupIndex];
						if (groupSums.ContainsKey(key))
						{
							groupSums[key] += Utils.ToDouble(dest[row, amountIndex], numberStyles, null);
						}
						else
						{
							groupSums.Add(key, Utils.ToDouble(dest[row, amountIndex], numberStyles, null));
						}
					}

					for (int row = 1; row <= dest.Lenght; row++)
					{
						if (Cancel(false, true)) return;
						switch (action)
						{
							case 1:
								{
									// The range is inclusive. A sum within 1e-6 of either limit
									// also counts as inside, so with limits 10 to 20, a sum of
									// 9.9999995 is an exception.
									double sum = groupSums[dest[row, groupIndex]];
									dest[row, resultIndex] = (valueFrom <= sum && sum <= valueTo) || Math.Abs(sum - valueFrom) <= tolerance || Math.Abs(sum - valueTo) <= tolerance ? exceptionValue : noExceptionValue;
									break;
								}
							case 2:
								{
									double sum = groupSums[dest[row, groupIndex]];
									dest[row, resultIndex] = (valueFrom <= sum && sum <= valueTo) || Math.Abs(sum - valueFrom) <= tolerance || Math.Abs(sum - valueTo) <= tolerance ? noExceptionValue : exceptionValue;
									break;
								}
							case 3:
								dest[row, resultIndex] = Math.Abs(groupSums[dest[row, groupIndex]] - value) <= tolerance ? exceptionValue : noExceptionValue;
								break;
							case 4:
								// A sum that differs from the value by at least the tolerance is
								// marked as an exception.
								dest[row, resultIndex] = Math.Abs(groupSums[dest[row, groupIndex]] - value) >= tolerance ? exceptionValue : noExceptionValue;
								break;
							case 5:
								dest[row, resultIndex] = groupSums[dest[row, groupIndex]] > value ? exceptionValue : noExceptionValue;
								break;
							case 6:
								dest[row, resultIndex] = groupSums[dest[row, groupIndex]] < value ? exceptionValue : noExceptionValue;
								break;
							case 7:
								{
									double sum = groupSums[dest[row, groupIndex]];
									// The tolerance lets a sum that is a rounding error below the
									// value still pass as greater than or equal.
									dest[row, resultIndex] = sum >= value || Math.Abs(sum - value) <= tolerance ? exceptionValue : noExceptionValue;
									break;
								}
							case 8:
								{
									double sum = groupSums[dest[row, groupIndex]];
									dest[row, resultIndex] = sum <= value || Math.Abs(sum - value) <= tolerance ? exceptionValue : noExceptionValue;
									break;
								}
						}
						// Counts rows, not groups, so a group of three exception rows adds 3.
						if (bCountExceptions && dest[row, resultIndex] == (object)exceptionValue)
						{
							CountResult++;
						}
						if (bCountNoExceptions && dest[row, resultIndex] == (object)noExceptionValue)
						{
							CountResult++;
						}
					}
				}
				else if (function == functionShortEnum.Count)
				{
					// Counts the rows in each group key; the amount column is not read in this
					// branch.
					for (int row = 1; row <= dest.Lenght; row++)
					{
						if (Cancel(false, true)) return;
						object key = dest[row, groupIndex];
						if (groupCounts.ContainsKey(key))
						{
							groupCounts[key]++;
						}
						else
						{
							groupCounts.Add(key, 1);
						}
					}

					for (int row = 1; row <= dest.Lenght; row++)
					{
						if (Cancel(false, true)) return;
						switch (action)
						{
							case 1:
								{
									int count = groupCounts[dest[row, groupIndex]];
									dest[row, resultIndex] = valueFrom <= count && count <= valueTo ? exceptionValue : noExceptionValue;
									break;
								}
							case 2:
								{
									int count = groupCounts[dest[row, groupIndex]];
									dest[row, resultIndex] = valueFrom <= count && count <= valueTo ? noExceptionValue : exceptionValue;
									break;
								}
							case 3:
								// Compares an integer count with a double value, so an entered
								// value such as 2.5 never matches the equal case.
								dest[row, resultIndex] = groupCounts[dest[row, groupIndex]] == value ? exceptionValue : noExceptionValue;
								break;
							case 4:
								dest[row, resultIndex] = groupCounts[dest[row, groupIndex]] != value ? exceptionValue : noExceptionValue;
								break;
							case 5:
								dest[row, resultIndex] = groupCounts[dest[row, groupIndex]] > value ? exceptionValue : noExceptionValue;
								break;
							case 6:
								dest[row, resultIndex] = groupCounts[dest[row, groupIndex]] < value ? exceptionValue : noExceptionValue;
								break;
							case 7:
								dest[row, resultIndex] = groupCounts[dest[row, groupIndex]] >= value ? exceptionValue : noExceptionValue;
								break;
							case 8:
								dest[row, resultIndex] = groupCounts[dest[row, groupIndex]] <= value ? exceptionValue : noExceptionValue;
								break;
						}
						if (bCountExceptions && dest[row, resultIndex] == (object)exceptionValue)
						{
							CountResult++;
						}
						if (bCountNoExceptions && dest[row, resultIndex] == (object)noExceptionValue)
						{
							CountResult++;
						}
					}
				}

				groupSums.Clear();
				groupCounts.Clear();
				Cancel(false, true);
			}
		}

		private void GroupedExceptionTest_Load(object sender, EventArgs e)
		{

		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The designer components container is disposed only on an explicit dispose, when
			// disposing is true.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GroupedExceptionTest));
			this.outputSheetLabel_T = new TeamMateVSTO.Controls.OwnLabel();
			this.exceptionValueLabel_T = new TeamMateVSTO.Controls.OwnLabel();
			this.noExceptionValueLabel_T = new TeamMateVSTO.Controls.OwnLabel();
			this.calculatedFieldLabel_T = new TeamMateVSTO.Controls.OwnLabel();
			this.groupFieldInfoPictureBox = new TeamMateVSTO.Controls.OwnPictureBox();
			this.criteriaLabel_T = new TeamMateVSTO.Controls.OwnLabel();
			this.functionComboBox_T = new TeamMateVSTO.Controls.OwnComboBox();
			this.criteriaComboBox_T = new TeamMateVSTO.Controls.OwnComboBox();
			this.valueLabel_T = new TeamMateVSTO.Controls.OwnLabel();
			this.requiredInfoPictureBox = new TeamMateVSTO.Controls.OwnPictureBox();
			this.groupByComboBox_T = new TeamMateVSTO.Controls.OwnComboBox();
			this.groupByLabel_T = new TeamMateVSTO.Controls.OwnLabel();
			this.functionLabel_T = new TeamMateVSTO.Controls.OwnLabel();
			this.groupFieldHelpPictureBox = new TeamMateVSTO.Controls.OwnPictureBox();
			this.valueTextBox_T = new TeamMateVSTO.Controls.OwnTextBox();
			this.toValueTextBox_T = new TeamMateVSTO.Controls.OwnTextBox();
			this.andLabel_T = new TeamMateVSTO.Controls.OwnLabel();
			this.fromValueTextBox_T = new TeamMateVSTO.Controls.OwnTextBox();
			this.groupFieldInfo1PictureBox = new TeamMateVSTO.Controls.OwnPictureBox();
			this.groupFieldHelp1PictureBox = new TeamMateVSTO.Controls.OwnPictureBox();
			this.amountComboBox_T = new TeamMateVSTO.Controls.OwnComboBox();
			this.amountLabel_T = new TeamMateVSTO.Controls.OwnLabel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.gridSettingButton_T = new TeamMateVSTO.Controls.OwnButton();
			this.gridSettingPictureBox = new TeamMateVSTO.Controls.OwnPictureBox();
			this.pivotOutputRadioButton_T = new TeamMateVSTO.Controls.OwnRadioButton();
			this.ignoreOutputRadioButton_T = new TeamMateVSTO.Controls.OwnRadioButton();
			this.reportOutputRadioButton_T = new TeamMateVSTO.Controls.OwnRadioButton();
			this.diffRatioHelpPictureBox = new TeamMateVSTO.Controls.OwnPictureBox();
			((System.ComponentModel.ISupportInitialize)(this.groupFieldInfoPictureBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.requiredInfoPictureBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupFieldHelpPictureBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupFieldInfo1PictureBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupFieldHelp1PictureBox)).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridSettingPictureBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.diffRatioHelpPictureBox)).BeginInit();
			this.SuspendLayout();
			// 
			// outputSheetLabel_T
			// 
			this.outputSheetLabel_T.AutoSize = true;
			this.outputSheetLabel_T.Enabled = false;
			this.outputSheetLabel_T.EnableOnForm = false;
			this.outputSheetLabel_T.Location = new System.Drawing.Point(406, 79);
			this.outputSheetLabel_T.Name = "outputSheetLabel_T";
			this.outputSheetLabel_T.Size = new System.Drawing.Size(101, 13);
			this.outputSheetLabel_T.TabIndex = 102;
			this.outputSheetLabel_T.Tag = "t_grpexp_add_output_sheet";
			this.outputSheetLabel_T.TestTypeControl = TeamMateVSTO.Controls.OwnControlTestType.OutputSheet;
			this.outputSheetLabel_T.Text = "Output technical name (optional)";
			this.outputSheetLabel_T.Visible = false;
			this.outputSheetLabel_T.VisibleOnForm = false;
			// 
			// exceptionValueLabel_T
			// 
			this.exceptionValueLabel_T.AutoSize = true;
			this.exceptionValueLabel_T.Enabled = false;
			this.exceptionValueLabel_T.EnableOnForm = false;
			this.exceptionValueLabel_T.Location = new System.Drawing.Point(294, 75);
			this.exceptionValueLabel_T.Name = "exceptionValueLabel_T";
			this.exceptionValueLabel_T.Size = new System.Drawing.Size(70, 13);
			this.exceptionValueLabel_T.TabIndex = 101;
			this.exceptionValueLabel_T.Tag = "t_ext_grp_of_output_sheet";
			this.exceptionValueLabel_T.Text = "Summary Text";
			this.exceptionValueLabel_T.Visible = false;
			this.exceptionValueLabel_T.VisibleOnForm = false;
			// 
			// noExceptionValueLabel_T
			// 
			this.noExceptionValueLabel_T.AutoSize = true;
			this.noExceptionValueLabel_T.Enabled = false;
			this.noExceptionValueLabel_T.EnableOnForm = false;
			this.noExceptionValueLabel_T.Location = new System.Drawing.Point(168, 75);
			this.noExceptionValueLabel_T.Name = "noExceptionValueLabel_T";
			this.noExceptionValueLabel_T.Size = new System.Drawing.Size(90, 13);
			this.noExceptionValueLabel_T.TabIndex = 100;
			this.noExceptionValueLabel_T.Tag = "t_ext_grp_amtfld";
			this.noExceptionValueLabel_T.Text = "Amount field name";
			this.noExceptionValueLabel_T.Visible = false;
			this.noExceptionValueLabel_T.VisibleOnForm = false;
			// 
			// calculatedFieldLabel_T
			// 
			this.calculatedFieldLabel_T.AutoSize = true;
			this.calculatedFieldLabel_T.Enabled = false;
			this.calculatedFieldLabel_T.EnableOnForm = false;
			this.calculatedFieldLabel_T.Location = new System.Drawing.Point(38, 75);
			this.calculatedFieldLabel_T.Name = "calculatedFieldLabel_T";
			this.calculatedFieldLabel_T.Size = new System.Drawing.Size(89, 13);
			this.calculatedFieldLabel_T.TabIndex = 99;
			this.calculatedFieldLabel_T.Tag = "t_ext_grp_lastgrp";
			this.calculatedFieldLabel_T.TestTypeControl = TeamMateVSTO.Controls.OwnControlTestType.CalculatedField;
			this.calculatedFieldLabel_T.Text = "Group transactions by";
			this.calculatedFieldLabel_T.Visible = false;
			this.calculatedFieldLabel_T.VisibleOnForm = false;
			// 
			// groupFieldInfoPictureBox
			// 
			this.groupFieldInfoPictureBox.EnableOnForm = false;
			this.groupFieldInfoPictureBox.Location = new System.Drawing.Point(161, 38);
			this.groupFieldInfoPictureBox.Name = "GroupFieldInfo";
			this.groupFieldInfoPictureBox.Size = new System.Drawing.Size(17, 16);
			this.groupFieldInfoPictureBox.TabIndex = 79;
			this.groupFieldInfoPictureBox.TabStop = false;
			this.groupFieldInfoPictureBox.Tag = "help_img_Rs";
			this.groupFieldInfoPictureBox.VisibleOnForm = false;
			// 
			// criteriaLabel_T
			// 
			this.criteriaLabel_T.EnableOnForm = false;
			this.criteriaLabel_T.Location = new System.Drawing.Point(418, 16);
			this.criteriaLabel_T.Name = "criteriaLabel_T";
			this.criteriaLabel_T.Size = new System.Drawing.Size(103, 14);
			this.criteriaLabel_T.TabIndex = 6;
			this.criteriaLabel_T.Tag = "t_ext_grp_outlier_gr";
			this.criteriaLabel_T.Text = "Value of outliers";
			this.criteriaLabel_T.VisibleOnForm = false;
			// 
			// functionComboBox_T
			// 
			this.functionComboBox_T.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.functionComboBox_T.CheckEnableStatus = true;
			this.functionComboBox_T.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.functionComboBox_T.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.functionComboBox_T.EnableOnForm = true;
			this.functionComboBox_T.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.functionComboBox_T.FormattingEnabled = true;
			this.functionComboBox_T.Location = new System.Drawing.Point(176, 33);
			this.functionComboBox_T.Name = "functionComboBox_T";
			this.functionComboBox_T.NeedApplyFilter = false;
			this.functionComboBox_T.Size = new System.Drawing.Size(66, 21);
			this.functionComboBox_T.TabIndex = 3;
			this.functionComboBox_T.Tag = "help_img_R";
			this.functionComboBox_T.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequired;
			this.functionComboBox_T.VisibleOnForm = true;
			// 
			// criteriaComboBox_T
			// 
			this.criteriaComboBox_T.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.criteriaComboBox_T.CheckEnableStatus = true;
			this.criteriaComboBox_T.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.criteriaComboBox_T.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.criteriaComboBox_T.EnableOnForm = true;
			this.criteriaComboBox_T.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.criteriaComboBox_T.FormattingEnabled = true;
			this.criteriaComboBox_T.Location = new System.Drawing.Point(421, 33);
			this.criteriaComboBox_T.Name = "criteriaComboBox_T";
			this.criteriaComboBox_T.NeedApplyFilter = false;
			this.criteriaComboBox_T.Size = new System.Drawing.Size(100, 21);
			this.criteriaComboBox_T.TabIndex = 7;
			this.criteriaComboBox_T.Tag = "help_img_R";
			this.criteriaComboBox_T.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequired;
			this.criteriaComboBox_T.VisibleOnForm = true;
			// 
			// valueLabel_T
			// 
			this.valueLabel_T.EnableOnForm = false;
			this.valueLabel_T.Location = new System.Drawing.Point(546, 16);
			this.valueLabel_T.Name = "valueLabel_T";
			this.valueLabel_T.Size = new System.Drawing.Size(142, 14);
			this.valueLabel_T.TabIndex = 8;
			this.valueLabel_T.Tag = "t_ext_grp_outlierfr";
			this.valueLabel_T.Text = "Group description";
			this.valueLabel_T.VisibleOnForm = false;
			// 
			// requiredInfoPictureBox
			// 
			this.requiredInfoPictureBox.EnableOnForm = false;
			this.requiredInfoPictureBox.Location = new System.Drawing.Point(12, 38);
			this.requiredInfoPictureBox.Name = "D1FinInfoRequiredGIF";
			this.requiredInfoPictureBox.Size = new System.Drawing.Size(16, 16);
			this.requiredInfoPictureBox.TabIndex = 107;
			this.requiredInfoPictureBox.TabStop = false;
			this.requiredInfoPictureBox.Tag = "help_img_Rs";
			this.requiredInfoPictureBox.VisibleOnForm = false;
			// 
			// groupByComboBox_T
			// 
			this.groupByComboBox_T.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.groupByComboBox_T.CheckEnableStatus = true;
			this.groupByComboBox_T.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.groupByComboBox_T.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.groupByComboBox_T.EnableOnForm = true;
			this.groupByComboBox_T.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupByComboBox_T.FormattingEnabled = true;
			this.groupByComboBox_T.Location = new System.Drawing.Point(26, 33);
			this.groupByComboBox_T.Name = "groupByComboBox_T";
			this.groupByComboBox_T.NeedApplyFilter = false;
			this.groupByComboBox_T.Size = new System.Drawing.Size(121, 21);
			this.groupByComboBox_T.TabIndex = 1;
			this.groupByComboBox_T.Tag = "help_img_R";
			this.groupByComboBox_T.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequiredSkipFirst;
			this.groupByComboBox_T.VisibleOnForm = true;
			// 
			// groupByLabel_T
			// 
			this.groupByLabel_T.EnableOnForm = false;
			this.groupByLabel_T.Location = new System.Drawing.Point(23, 16);
			this.groupByLabel_T.Name = "groupByLabel_T";
			this.groupByLabel_T.Size = new System.Drawing.Size(144, 14);
			this.groupByLabel_T.TabIndex = 0;
			this.groupByLabel_T.Tag = "help_img_Rs";
			this.groupByLabel_T.Text = "N/A";
			this.groupByLabel_T.VisibleOnForm = false;
			// 
			// functionLabel_T
			// 
			this.functionLabel_T.EnableOnForm = false;
			this.functionLabel_T.Location = new System.Drawing.Point(174, 16);
			this.functionLabel_T.Name = "functionLabel_T";
			this.functionLabel_T.Size = new System.Drawing.Size(72, 14);
			this.functionLabel_T.TabIndex = 2;
			this.functionLabel_T.Tag = "help_img_R";
			this.functionLabel_T.Text = "N/A";
			this.functionLabel_T.VisibleOnForm = false;
			// 
			// groupFieldHelpPictureBox
			// 
			this.groupFieldHelpPictureBox.EnableOnForm = false;
			this.groupFieldHelpPictureBox.Location = new System.Drawing.Point(406, 38);
			this.groupFieldHelpPictureBox.Name = "GroupFieldHelp";
			this.groupFieldHelpPictureBox.Size = new System.Drawing.Size(17, 16);
			this.groupFieldHelpPictureBox.TabIndex = 109;
			this.groupFieldHelpPictureBox.TabStop = false;
			this.groupFieldHelpPictureBox.Tag = "help_img_Rs";
			this.groupFieldHelpPictureBox.VisibleOnForm = false;
			// 
			// valueTextBox_T
			// 
			this.valueTextBox_T.AccessibleName = "minimumTextBox";
			this.valueTextBox_T.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.valueTextBox_T.EnableOnForm = true;
			this.valueTextBox_T.ForeColor = System.Drawing.SystemColors.WindowText;
			this.valueTextBox_T.Location = new System.Drawing.Point(550, 33);
			this.valueTextBox_T.Name = "valueTextBox_T";
			this.valueTextBox_T.Size = new System.Drawing.Size(129, 20);
			this.valueTextBox_T.TabIndex = 9;
			this.valueTextBox_T.Tag = "help_img_R";
			this.valueTextBox_T.Type = TeamMateVSTO.Model.DataType.Text;
			this.valueTextBox_T.UseErrorProvider = true;
			this.valueTextBox_T.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.NumericRequired;
			this.valueTextBox_T.Visible = false;
			this.valueTextBox_T.VisibleOnForm = true;
			// 
			// toValueTextBox_T
			// 
			this.toValueTextBox_T.AccessibleName = "observationRTextBox";
			this.toValueTextBox_T.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.toValueTextBox_T.EnableOnForm = true;
			this.toValueTextBox_T.ForeColor = System.Drawing.SystemColors.WindowText;
			this.toValueTextBox_T.Location = new System.Drawing.Point(634, 33);
			this.toValueTextBox_T.Name = "toValueTextBox_T";
			this.toValueTextBox_T.Size = new System.Drawing.Size(45, 20);
			this.toValueTextBox_T.TabIndex = 11;
			this.toValueTextBox_T.Tag = "help_img_R";
			this.toValueTextBox_T.Type = TeamMateVSTO.Model.DataType.Text;
			this.toValueTextBox_T.UseErrorProvider = true;
			this.toValueTextBox_T.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.NumericRequired;
			this.toValueTextBox_T.VisibleOnForm = true;
			// 
			// andLabel_T
			// 
			this.andLabel_T.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.andLabel_T.EnableOnForm = false;
			this.andLabel_T.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.andLabel_T.Location = new System.Drawing.Point(595, 36);
			this.andLabel_T.MaximumSize = new System.Drawing.Size(55, 18);
			this.andLabel_T.Name = "andLabel_T";
			this.andLabel_T.Size = new System.Drawing.Size(37, 18);
			this.andLabel_T.TabIndex = 10;
			this.andLabel_T.Tag = "help_img_R";
			this.andLabel_T.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
			this.andLabel_T.Text = "And";
			this.andLabel_T.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.andLabel_T.VisibleOnForm = false;
			// 
			// fromValueTextBox_T
			// 
			this.fromValueTextBox_T.AccessibleName = "inputValueTextBox";
			this.fromValueTextBox_T.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.fromValueTextBox_T.EnableOnForm = true;
			this.fromValueTextBox_T.ForeColor = System.Drawing.SystemColors.WindowText;
			this.fromValueTextBox_T.Location = new System.Drawing.Point(550, 33);
			this.fromValueTextBox_T.Name = "fromValueTextBox_T";
			this.fromValueTextBox_T.Size = new System.Drawing.Size(45, 20);
			this.fromValueTextBox_T.TabIndex = 10;
			this.fromValueTextBox_T.Tag = "help_img_R";
			this.fromValueTextBox_T.Type = TeamMateVSTO.Model.DataType.Text;
			this.fromValueTextBox_T.UseErrorProvider = true;
			this.fromValueTextBox_T.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.NumericRequired;
			this.fromValueTextBox_T.VisibleOnForm = true;
			// 
			// groupFieldInfo1PictureBox
			// 
			this.groupFieldInfo1PictureBox.EnableOnForm = false;
			this.groupFieldInfo1PictureBox.Location = new System.Drawing.Point(535, 38);
			this.groupFieldInfo1PictureBox.Name = "GroupFieldInfo1";
			this.groupFieldInfo1PictureBox.Size = new System.Drawing.Size(17, 16);
			this.groupFieldInfo1PictureBox.TabIndex = 114;
			this.groupFieldInfo1PictureBox.TabStop = false;
			this.groupFieldInfo1PictureBox.Tag = "help_img_R";
			this.groupFieldInfo1PictureBox.VisibleOnForm = false;
			// 
			// groupFieldHelp1PictureBox
			// 
			this.groupFieldHelp1PictureBox.EnableOnForm = false;
			this.groupFieldHelp1PictureBox.Location = new System.Drawing.Point(256, 38);
			this.groupFieldHelp1PictureBox.Name = "GroupFieldHelp1";
			this.groupFieldHelp1PictureBox.Size = new System.Drawing.Size(17, 16);
			this.groupFieldHelp1PictureBox.TabIndex = 123;
			this.groupFieldHelp1PictureBox.TabStop = false;
			this.groupFieldHelp1PictureBox.Tag = "help_img_R";
			this.groupFieldHelp1PictureBox.VisibleOnForm = false;
			// 
			// amountComboBox_T
			// 
			this.amountComboBox_T.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.amountComboBox_T.CheckEnableStatus = true;
			this.amountComboBox_T.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.amountComboBox_T.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.amountComboBox_T.EnableOnForm = true;
			this.amountComboBox_T.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.amountComboBox_T.FormattingEnabled = true;
			this.amountComboBox_T.Location = new System.Drawing.Point(271, 33);
			this.amountComboBox_T.Name = "amountComboBox_T";
			this.amountComboBox_T.NeedApplyFilter = false;
			this.amountComboBox_T.Size = new System.Drawing.Size(121, 21);
			this.amountComboBox_T.TabIndex = 5;
			this.amountComboBox_T.Tag = "help_img_R";
			this.amountComboBox_T.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequiredSkipFirst;
			this.amountComboBox_T.VisibleOnForm = true;
			// 
			// amountLabel_T
			// 
			this.amountLabel_T.EnableOnForm = false;
			this.amountLabel_T.Location = new System.Drawing.Point(268, 16);
			this.amountLabel_T.Name = "amountLabel_T";
			this.amountLabel_T.Size = new System.Drawing.Size(124, 14);
			this.amountLabel_T.TabIndex = 4;
			this.amountLabel_T.Tag = "t_ext_exp_amtfld";
			this.amountLabel_T.Text = "N/A";
			this.amountLabel_T.VisibleOnForm = false;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.gridSettingButton_T);
			this.panel1.Controls.Add(this.gridSettingPictureBox);
			this.panel1.Controls.Add(this.pivotOutputRadioButton_T);
			this.panel1.Controls.Add(this.ignoreOutputRadioButton_T);
			this.panel1.Controls.Add(this.reportOutputRadioButton_T);
			this.panel1.Controls.Add(this.diffRatioHelpPictureBox);
			this.panel1.Location = new System.Drawing.Point(692, 13);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(145, 65);
			this.panel1.TabIndex = 134;
			this.panel1.Tag = "help_img_R";
			// 
			// gridSettingButton_T
			// 
			this.gridSettingButton_T.AccessibleName = "GridSettingButton";
			this.gridSettingButton_T.BackColor = System.Drawing.SystemColors.Control;
			this.gridSettingButton_T.CustomBackColor = System.Drawing.SystemColors.Control;
			this.gridSettingButton_T.EnableOnForm = false;
			this.gridSettingButton_T.Image = global::TeamMateVSTO.Resources.PivotTable;
			this.gridSettingButton_T.Location = new System.Drawing.Point(111, 15);
			this.gridSettingButton_T.Name = "gridSettingButton_T";
			this.gridSettingButton_T.Size = new System.Drawing.Size(32, 32);
			this.gridSettingButton_T.TabIndex = 136;
			this.gridSettingButton_T.Tag = "help_img_R";
			this.gridSettingButton_T.UseVisualStyleBackColor = true;
			this.gridSettingButton_T.VisibleOnForm = true;
			// 
			// gridSettingPictureBox
			// 
			this.gridSettingPictureBox.EnableOnForm = false;
			this.gridSettingPictureBox.Location = new System.Drawing.Point(99, 25);
			this.gridSettingPictureBox.Name = "gridSettingPictureBox";
			this.gridSettingPictureBox.Size = new System.Drawing.Size(16, 16);
			this.gridSettingPictureBox.TabIndex = 135;
			this.gridSettingPictureBox.TabStop = false;
			this.gridSettingPictureBox.Tag = "help_img_R";
			this.gridSettingPictureBox.VisibleOnForm = false;
			// 
			// pivotOutputRadioButton_T
			// 
			this.pivotOutputRadioButton_T.Checked = true;
			this.pivotOutputRadioButton_T.EnableOnForm = true;
			this.pivotOutputRadioButton_T.Location = new System.Drawing.Point(16, 1);
			this.pivotOutputRadioButton_T.Name = "pivotOutputRadioButton_T";
			this.pivotOutputRadioButton_T.Size = new System.Drawing.Size(118, 17);
			this.pivotOutputRadioButton_T.TabIndex = 5;
			this.pivotOutputRadioButton_T.TabStop = true;
			this.pivotOutputRadioButton_T.Tag = "help_img_R";
			this.pivotOutputRadioButton_T.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
			this.pivotOutputRadioButton_T.Text = "Pivot table";
			this.pivotOutputRadioButton_T.UseVisualStyleBackColor = true;
			this.pivotOutputRadioButton_T.VisibleOnForm = true;
			// 
			// ignoreOutputRadioButton_T
			// 
			this.ignoreOutputRadioButton_T.EnableOnForm = true;
			this.ignoreOutputRadioButton_T.Location = new System.Drawing.Point(16, 43);
			this.ignoreOutputRadioButton_T.Name = "ignoreOutputRadioButton_T";
			this.ignoreOutputRadioButton_T.Size = new System.Drawing.Size(119, 17);
			this.ignoreOutputRadioButton_T.TabIndex = 7;
			this.ignoreOutputRadioButton_T.Tag = "help_img_R";
			this.ignoreOutputRadioButton_T.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
			this.ignoreOutputRadioButton_T.Text = "Ignore";
			this.ignoreOutputRadioButton_T.UseVisualStyleBackColor = true;
			this.ignoreOutputRadioButton_T.VisibleOnForm = true;
			// 
			// reportOutputRadioButton_T
			// 
			this.reportOutputRadioButton_T.EnableOnForm = true;
			this.reportOutputRadioButton_T.Location = new System.Drawing.Point(16, 22);
			this.reportOutputRadioButton_T.Name = "reportOutputRadioButton_T";
			this.reportOutputRadioButton_T.Size = new System.Drawing.Size(118, 17);
			this.reportOutputRadioButton_T.TabIndex = 6;
			this.reportOutputRadioButton_T.Tag = "help_img_R";
			this.reportOutputRadioButton_T.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
			this.reportOutputRadioButton_T.Text = "Report";
			this.reportOutputRadioButton_T.UseVisualStyleBackColor = true;
			this.reportOutputRadioButton_T.VisibleOnForm = true;
			// 
			// diffRatioHelpPictureBox
			// 
			this.diffRatioHelpPictureBox.EnableOnForm = false;
			this.diffRatioHelpPictureBox.Location = new System.Drawing.Point(2, 25);
			this.diffRatioHelpPictureBox.Name = "diffRatioHelp";
			this.diffRatioHelpPictureBox.Size = new System.Drawing.Size(16, 16);
			this.diffRatioHelpPictureBox.TabIndex = 34;
			this.diffRatioHelpPictureBox.TabStop = false;
			this.diffRatioHelpPictureBox.Tag = "help_img_R";
			this.diffRatioHelpPictureBox.VisibleOnForm = false;
			// 
			// GroupedExceptionTest
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(838, 96);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.fromValueTextBox_T);
			this.Controls.Add(this.criteriaComboBox_T);
			this.Controls.Add(this.amountComboBox_T);
			this.Controls.Add(this.functionComboBox_T);
			this.Controls.Add(this.groupByComboBox_T);
			this.Controls.Add(this.groupFieldHelp1PictureBox);
			this.Controls.Add(this.amountLabel_T);
			this.Controls.Add(this.valueTextBox_T);
			this.Controls.Add(this.toValueTextBox_T);
			this.Controls.Add(this.andLabel_T);
			this.Controls.Add(this.groupFieldInfo1PictureBox);
			this.Controls.Add(this.groupFieldHelpPictureBox);
			this.Controls.Add(this.functionLabel_T);
			this.Controls.Add(this.requiredInfoPictureBox);
			this.Controls.Add(this.groupByLabel_T);
			this.Controls.Add(this.valueLabel_T);
			this.Controls.Add(this.outputSheetLabel_T);
			this.Controls.Add(this.exceptionValueLabel_T);
			this.Controls.Add(this.noExceptionValueLabel_T);
			this.Controls.Add(this.calculatedFieldLabel_T);
			this.Controls.Add(this.groupFieldInfoPictureBox);
			this.Controls.Add(this.criteriaLabel_T);
			this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.Name = "GroupedExceptionTest";
			this.Text = "Grouped Test";
			this.Load += new System.EventHandler(this.GroupedExceptionTest_Load);
			((System.ComponentModel.ISupportInitialize)(this.groupFieldInfoPictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.requiredInfoPictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupFieldHelpPictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupFieldInfo1PictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupFieldHelp1PictureBox)).EndInit();
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridSettingPictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.diffRatioHelpPictureBox)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}

}
