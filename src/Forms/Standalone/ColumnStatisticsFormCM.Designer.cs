using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Forms.Common;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using TeamMateVSTO.SuperModules.Model;
using TeamMateVSTO.SuperModules.ViewModels;
using Range = Microsoft.Office.Interop.Excel.Range;
using Workbook = Microsoft.Office.Interop.Excel.Workbook;
using Worksheet = Microsoft.Office.Interop.Excel.Worksheet;
using XlHAlign = Microsoft.Office.Interop.Excel.XlHAlign;
using XlReferenceStyle = Microsoft.Office.Interop.Excel.XlReferenceStyle;
namespace TeamMateVSTO.Forms.Standalone
{
	public partial class ColumnStatisticsFormCM : BaseForm
	{
		private AnyValuesCM anyValues_;
		private CModule columnModule_;
		private CustomTestItem testItem_;
		public Worksheet ActiveSheet;
		public bool addBookName;
		private Int32 columnCount_;
		private Boolean runFromModule_;
		private Boolean includeCalcColumn_;
		public List<string> selectedStatisticsFunctions_;
		public Dictionary<int, Statics> statColumns;
		public bool limitHyperlink;

		private System.ComponentModel.IContainer components;
		private TeamMateVSTO.Controls.OwnTreeView statisticsTreeView;
		private System.Windows.Forms.Button importNoneColumns1Button;
		private System.Windows.Forms.Button importAllColumns1Button;
		private System.Windows.Forms.CheckedListBox columnsCheckedListBox;
		private System.Windows.Forms.Button noneStatisticsButton;
		private System.Windows.Forms.Button allStatisticsButton;
		private System.Windows.Forms.Button doneButton;
		private System.Windows.Forms.Button cancelButton;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button saveSettingsButton;
		private TeamMateVSTO.Controls.OwnCheckBox highlightCheckBox;
		private TeamMateVSTO.Controls.OwnTooltipLabel helpLabel;

		public ColumnStatisticsFormCM(List<string> selectedStatisticsFunctions, AnyValuesCM values, CModule module, CustomTestItem test_) : this()
		{
			anyValues_ = values;
			columnModule_ = module;
			testItem_ = test_;
			selectedStatisticsFunctions_ = selectedStatisticsFunctions.ToList();
		}

		protected override void Dispose()
		{
			selectedStatisticsFunctions_.Clear();
			statColumns.Clear();
			statColumns = null;
			selectedStatisticsFunctions_ = null;
		}

		public void Execute(AddInModel model, ProgressFactory progress, Boolean needHighlight = false, Boolean includeCalcColumn = false)
		{
			model_ = model;
			excelApplication_ = model.ExcelApplication;
			progress_ = progress;
			runFromModule_ = false;
			includeCalcColumn_ = includeCalcColumn;
			highlightCheckBox.Checked = needHighlight;
			Run();
		}

		public override void Run()
		{
			SetStep(MessagesRes.Statics_Step_Run, true);
			Worksheet resSheet = null;                                  // Sheet for results
			Boolean newSheet = true;
			TestNodeViewModelBase SourceNode = columnModule_.dataDiagram.GetSourceNode(columnModule_.dataDiagram.GetNode(testItem_).NodeID);

			// Create a new sheet for the results
			Workbook destinationBook = columnModule_.GetDestinationData(SourceNode.Test).Workbook;
			resSheet = (Worksheet)destinationBook.Worksheets.Add(After: destinationBook.Worksheets[destinationBook.Worksheets.Count]); //Creation of worksheet
			BookHelper.SetSheetName(resSheet, model_, string.Concat(columnModule_.GetDestinationData(SourceNode.Test).SheetName, MessagesRes.GeneralButtonsHelper_StatisticsSheetPrefix, MessagesRes.GeneralButtonsHelper_StatisticsSheetPrefix), progress_);
			if (Cancel(false, true)) return;

			CheckedListBox.CheckedIndexCollection checkedIndices = columnsCheckedListBox.CheckedIndices;
			AnyValuesCM values;
			if (columnModule_.processingMethodIsExcel)
			{
				SourceSM source = new SourceSM(testItem_);
				source.SetWorksheet(activeSourceSheet);
				values = new AnyValuesCM(source, false, false, 0, true, false);
			}
			else
			{
				values = anyValues_;
			}

			List<double> tmpValues = new List<double>();
			List<double> dateValues = new List<double>();
			List<double> timeValues = new List<double>();
			List<CustomColumn> listcustomcolumns = new List<CustomColumn>();
			if (includeCalcColumn_)
			{
				listcustomcolumns.AddRange(columnModule_.GetFieldItemsSM(testItem_).Where(x => x.IsAvailable));
			}
			else
			{
				listcustomcolumns.AddRange(columnModule_.GetFieldItemsSM(testItem_).Where(x => x.IsAvailable && !x.IsCalc));
			}
			listcustomcolumns.RemoveAll(x => x.Name == testItem_.RECORD_ID_NAME || x.ColumnName == testItem_.RECORD_ID_NAME);
			columnCount_ = columnModule_.GetFieldItemsSM(testItem_).Count;
			for (Int32 i = 0; i < columnsCheckedListBox.Items.Count; i++)  // Traversing through all columns of the list
			{
				// Reading the column name
				String NameCaption = columnsCheckedListBox.Items[i].ToString();
				CustomColumn customCulumn = listcustomcolumns.FirstOrDefault(x => x.ColumnName == NameCaption);
				if (customCulumn == null) continue;
				Int32 columnIndex = values.GetIndexColumn(customCulumn);
				if (columnIndex == -1) continue;

				if (Cancel(false, true)) return;
				SetStep(string.Format("{0} {1}/{2}", MessagesRes.Statics_Step_Run, columnIndex - 1, columnCount_), true);
				if (checkedIndices.Contains(i)) // Verifying if it's selected for analysis
				{
					String typeName = customCulumn.Type2.ToString();
					Statics statistic_ = new Statics();
					statColumns[columnIndex] = statistic_;
					for (int q = 1; q <= values.Lenght; q++)
					{
						Object t = values[q, columnIndex];
						statistic_.FieldInfo_NofCells++;

						// Counting and checking the cell contents
						if ((String.IsNullOrEmpty(typeName) || typeName.ToUpper() == "NUMERIC") && Utils.IsNumeric(t))
						{
							Double dbValue = Convert.ToDouble(t);
							if (CellValues.IsErrorValue(dbValue))
							{
								continue;
							}
							tmpValues.Add(dbValue);
							statistic_.FieldInfo_NofNumericCells.Add(q);
							if (values.SourceData.TypeSource == TypeDataSource.Grid && 0 <= dbValue && dbValue <= 1)
							{
								//If cell is a Time in number format
								DateTime time = DateTime.FromOADate(dbValue);
								timeValues.Add(function_.ConvertToUnixTimestamp(time));
								statistic_.FieldInfo_NofTimeCells.Add(q);
							}
						}
						else if (typeName.ToUpper() != "DATETIME" && typeName.ToUpper() != "DATE" && !(t is DateTime))
						{
							if (String.IsNullOrEmpty(Convert.ToString(t)))
							{
								statistic_.FieldInfo_NofEmptyCells.Add(q);
							}
							else
							{
								statistic_.FieldInfo_NofTextCells.Add(q);
							}
						}
						else if (String.IsNullOrEmpty(Convert.ToString(t)))
						{
							statistic_.FieldInfo_NofEmptyCells.Add(q);
						}
						else if (typeName.ToUpper() == "DATE")
						{
							DateTime time;
							if (values.SourceData.TypeSource == TypeDataSource.Grid)
								time = DateTime.FromOADate(Convert.ToDouble(t));
							else
								time = (DateTime)t;
							statistic_.FieldInfo_NofNumericCells.Add(q);
							timeValues.Add(function_.ConvertToUnixTimestamp(time));
							statistic_.FieldInfo_NofTimeCells.Add(q);
						}
						else
						{
							DateTime dat;
							if (t is DateTime)
								dat = (DateTime)t;
							else
								dat = DateTime.FromOADate(Convert.ToDouble(t));

							dateValues.Add(function_.ConvertToUnixTimestamp(dat));

							statistic_.FieldInfo_NofDateCells.Add(q);
							if (!statistic_.DateAnalysis_Dayofweek.ContainsKey(SetSortWeek((Int32)dat.DayOfWeek)))
							{
								statistic_.DateAnalysis_Dayofweek.Add(SetSortWeek((Int32)dat.DayOfWeek), new List<int>());
							}
							statistic_.DateAnalysis_Dayofweek[SetSortWeek((Int32)dat.DayOfWeek)].Add(q);
							if (!statistic_.DateAnalysis_Month.ContainsKey(dat.Month))
							{
								statistic_.DateAnalysis_Month.Add(dat.Month, new List<int>());
							}
							statistic_.DateAnalysis_Month[dat.Month].Add(q);
							if (!statistic_.DateAnalysis_Year.ContainsKey(dat.Year))
							{
								statistic_.DateAnalysis_Year.Add(dat.Year, new List<int>());
							}
							statistic_.DateAnalysis_Year[dat.Year].Add(q);
						}
					}

					// A column whose numbers are all times is analysed as times only
					if (statistic_.FieldInfo_NofNumericCells.Count == statistic_.FieldInfo_NofTimeCells.Count)
					{
						tmpValues.Clear();
						statistic_.FieldInfo_NofNumericCells.Clear();
					}
					else
					{
						timeValues.Clear();
						statistic_.FieldInfo_NofTimeCells.Clear();
					}
					statistic_.Name = customCulumn.ColumnName;

					statistic_.BasicMaths_NofPositiveCells = tmpValues.Count(x => x > 0);
					statistic_.BasicMaths_NofNegativeCells = tmpValues.Count(x => x < 0);
					statistic_.BasicMaths_NofZeroCells = tmpValues.Count(x => x == 0);
					statistic_.BasicMaths_Sum = tmpValues.Sum();
					statistic_.BasicMaths_Mean = tmpValues.Any() ? function_.Average(tmpValues.ToArray()) : 0d;
					if (dateValues.Count > 0)
					{
						if (columnModule_.processingMethodIsExcel)
						{
							statistic_.BasicMaths_Maximum = function_.ConvertFromUnixTimestamp(function_.Max(dateValues.ToArray()));
							statistic_.BasicMaths_Minimum = function_.ConvertFromUnixTimestamp(function_.Min(dateValues.ToArray()));
						}
						else
						{
							statistic_.BasicMaths_Maximum = function_.ConvertFromUnixTimestamp(function_.MaxInDB(dateValues.ToArray()));
							statistic_.BasicMaths_Minimum = function_.ConvertFromUnixTimestamp(function_.MinInDB(dateValues.ToArray()));
						}
						statistic_.BasicMaths_Range = ((DateTime)statistic_.BasicMaths_Maximum - (DateTime)statistic_.BasicMaths_Minimum).Days;
					}
					else if (timeValues.Count > 0)
					{
						Double min;
						Double max;
						if (columnModule_.processingMethodIsExcel)
						{
							min = function_.Min(timeValues.ToArray());
							max = function_.Max(timeValues.ToArray());
						}
						else
						{
							min = function_.MinInDB(timeValues.ToArray());
							max = function_.MaxInDB(timeValues.ToArray());
						}
						TimeSpan TstartMin = function_.ConvertFromUnixTimestamp(min).TimeOfDay;
						TimeSpan TendMax = function_.ConvertFromUnixTimestamp(max).TimeOfDay;
						statistic_.BasicMaths_Maximum = new DateTime(1900, 1, 1).Add(TendMax);
						statistic_.BasicMaths_Minimum = new DateTime(1900, 1, 1).Add(TstartMin);
						statistic_.BasicMaths_Range = Convert.ToDouble((TendMax - TstartMin).Hours);
					}
					else
					{
						if (columnModule_.processingMethodIsExcel)
						{
							statistic_.BasicMaths_Maximum = tmpValues.Any() ? function_.Max(tmpValues.ToArray()) : 0d;
							statistic_.BasicMaths_Minimum = tmpValues.Any() ? function_.Min(tmpValues.ToArray()) : 0d;
						}
						else
						{
							statistic_.BasicMaths_Maximum = tmpValues.Any() ? function_.MaxInDB(tmpValues.ToArray()) : 0d;
							statistic_.BasicMaths_Minimum = tmpValues.Any() ? function_.MinInDB(tmpValues.ToArray()) : 0d;
						}
						statistic_.BasicMaths_Range = (Double)statistic_.BasicMaths_Maximum - (Double)statistic_.BasicMaths_Minimum;
					}

					statistic_.AdvancedMaths_Median = tmpValues.Any() ? function_.Median(tmpValues.ToArray()) : 0d;
					statistic_.AdvancedMaths_Mode = tmpValues.Any() ? function_.Mode(tmpValues.ToArray()) : 0;
					statistic_.AdvancedMaths_StandardDeviation = tmpValues.Count() > 1 ? function_.StDev(tmpValues.ToArray()) : 0;
					statistic_.AdvancedMaths_SampleVariance = tmpValues.Count() > 1 ? function_.Var(tmpValues.ToArray()) : 0;

					statistic_.Positive_Sum = (tmpValues.Any(x => x > 0)) ? FunctionCMWrap.Sum((tmpValues.Where(x => x > 0)).ToArray()) : 0d;
					statistic_.Positive_Mean = (tmpValues.Any(x => x > 0)) ? function_.Average((tmpValues.Where(x => x > 0)).ToArray()) : 0d;
					statistic_.Positive_Maximum = tmpValues.Any(x => x > 0) ? FunctionCMWrap.Max((tmpValues.Where(x => x > 0)).ToArray()) : 0d;
					statistic_.Positive_Minimum = tmpValues.Any(x => x > 0) ? FunctionCMWrap.Min((tmpValues.Where(x => x > 0)).ToArray()) : 0d;
					statistic_.Positive_Range = tmpValues.Count(x => x > 0) > 0 ? (statistic_.Positive_Maximum - statistic_.Positive_Minimum) : 0d;
					statistic_.Positive_Median = (tmpValues.Any(x => x > 0)) ? function_.Median((tmpValues.Where(x => x > 0)).ToArray()) : 0d;
					statistic_.Positive_Mode = tmpValues.Any(x => x > 0) ? function_.Mode((tmpValues.Where(x => x > 0)).ToArray()) : 0;
					statistic_.Positive_StandardDeviation = tmpValues.Count(x => x > 0) > 1 ? function_.StDev((tmpValues.Where(x => x > 0)).ToArray()) : 0;
					statistic_.Positive_SampleVariance = tmpValues.Count(x => x > 0) > 1 ? function_.Var((tmpValues.Where(x => x > 0)).ToArray()) : 0;

					statistic_.Negative_Sum = (tmpValues.Where(x => x < 0)).Count() > 0 ? FunctionCMWrap.Sum((tmpValues.Where(x => x < 0)).ToArray()) : 0d;
					statistic_.Negative_Mean = (tmpValues.Where(x => x < 0)).Count() > 0 ? FunctionCMWrap.Average((tmpValues.Where(x => x < 0)).ToArray()) : 0d;
					statistic_.Negative_Maximum = (tmpValues.Where(x => x < 0)).Count() > 0 ? FunctionCMWrap.Max((tmpValues.Where(x => x < 0)).ToArray()) : 0d;
					statistic_.Negative_Minimum = (tmpValues.Where(x => x < 0)).Count() > 0 ? FunctionCMWrap.Min((tmpValues.Where(x => x < 0)).ToArray()) : 0d;
					statistic_.Negative_Range = (tmpValues.Where(x => x < 0)).Count() > 0 ? statistic_.Negative_Maximum - statistic_.Negative_Minimum : 0d;
					statistic_.Negative_Median = (tmpValues.Where(x => x < 0)).Count() > 0 ? function_.Median((tmpValues.Where(x => x < 0)).ToArray()) : 0d;
					statistic_.Negative_Mode = (tmpValues.Where(x => x < 0)).Count() > 0 ? function_.Mode((tmpValues.Where(x => x < 0)).ToArray()) : 0;
					statistic_.Negative_StandardDeviation = (tmpValues.Where(x => x < 0)).Count() > 1 ? function_.StDev((tmpValues.Where(x => x < 0)).ToArray()) : 0;
					statistic_.Negative_SampleVariance = (tmpValues.Where(x => x < 0)).Count() > 1 ? function_.Var((tmpValues.Where(x => x < 0)).ToArray()) : 0;
				}
				tmpValues.Clear();
				dateValues.Clear();
				timeValues.Clear();
				values.DisposeColumns();
			}

			if (Cancel(false, true)) return;

			// Create table and column names
			int row, column = 1;
			int headerColumn = 2;
			foreach (KeyValuePair<int, Statics> keep in statColumns)
			{
				resSheet.Cells[1, headerColumn++].Value = keep.Value.Name;
			}
			row = 2;
			int savedStep = 1;
			Boolean needHighlight = highlightCheckBox.Checked;
			foreach (TreeNode node1 in statisticsTreeView.Nodes)
			{
				if (Cancel(false, true))
				{
					return;
				}

				resSheet.Cells[row, column].Value = node1.Text;
				resSheet.Cells[row, column].Font.Bold = true;
				row++;
				int tempRow = row;
				foreach (TreeNode node2 in node1.Nodes)
				{
					if (Cancel(false, true)) return;

					if (!node2.Checked)
					{
						continue;
					}
					SetStep(string.Format(MessagesRes.Statics_Step_Save, savedStep++), true);
					if (node1.Name == "Date_Analysis")
					{
						row = SetValueDict(resSheet, row, "DateAnalysis_" + (node2.Name == "Day" ? "Dayofweek" : node2.Name), node2.Text, newSheet, column);
					}
					else
					{
						SetValue(resSheet, row, node2.Name, node2.Text, newSheet, column);
					}
					// Highlight the suspicious cells if the appropriate flag set
					if (needHighlight)
					{
						SetColor(resSheet, row, node2.Name, newSheet, column);
					}
					row++;
				}
				if (tempRow == row)
				{
					row--;
					resSheet.Cells[row, column].Value = "";
					resSheet.Cells[row, column].Font.Bold = false;
				}
			}

			SetStep(MessagesRes.ProgressForm_Finalising, true);
			if (Cancel(false, true)) return;

			// Show the result sheet
			SheetHelper.ActivateFirstCell(resSheet);
			ActiveSheet = resSheet;
			BookHelper.SetDefaultStyleSheet(resSheet, false);
			resSheet.Columns.AutoFit();
			if (limitHyperlink)
			{
				ViewsHelper.ShowMessage(MessagesRes.ColumnStatisticsForm_Due_to_the_length);
			}
		}

		public void SetColor(Worksheet resSheet, int row, string NameProp, bool newSheet, int columnMessage)
		{
			int column = 0;
			if (newSheet) column = 1;
			if (string.IsNullOrEmpty(NameProp))
			{
				return;
			}
			foreach (KeyValuePair<int, Statics> hey in statColumns)
			{
				if (newSheet)
					column++;
				else
					column = hey.Key;
				Statics statistic_ = hey.Value;
				Range cell = (Range)resSheet.Cells[row, column];

				if (NameProp == "Total_Numeric_Count")
				{
					if (statistic_.FieldInfo_NofNumericCells.Count < statistic_.FieldInfo_NofCells && statistic_.FieldInfo_NofNumericCells.Count > 0)
						cell.Interior.Color = Color.FromArgb(255, 235, 132);
					if (statistic_.FieldInfo_NofNumericCells.Count < statistic_.FieldInfo_NofCells * 0.2 && statistic_.FieldInfo_NofNumericCells.Count > 0)
						cell.Interior.Color = Color.FromArgb(248, 105, 107);
				}
				if (NameProp == "Total_Date_Count")
				{
					if (statistic_.FieldInfo_NofDateCells.Count < statistic_.FieldInfo_NofCells && statistic_.FieldInfo_NofDateCells.Count > 0)
						cell.Interior.Color = Color.FromArgb(255, 235, 132);
					if (statistic_.FieldInfo_NofDateCells.Count < statistic_.FieldInfo_NofCells * 0.2 && statistic_.FieldInfo_NofDateCells.Count > 0)
						cell.Interior.Color = Color.FromArgb(248, 105, 107);
				}
				if (NameProp == "Total_Text_Count")
				{
					if (statistic_.FieldInfo_NofTextCells.Count < statistic_.FieldInfo_NofCells && statistic_.FieldInfo_NofTextCells.Count > 0)
						cell.Interior.Color = Color.FromArgb(255, 235, 132);
					if (statistic_.FieldInfo_NofTextCells.Count < statistic_.FieldInfo_NofCells * 0.2 && statistic_.FieldInfo_NofTextCells.Count > 0)
						cell.Interior.Color = Color.FromArgb(248, 105, 107);
				}
				if (NameProp == "Total_Empty_Count")
				{
					if (statistic_.FieldInfo_NofEmptyCells.Count < statistic_.FieldInfo_NofCells && statistic_.FieldInfo_NofEmptyCells.Count > 0)
						cell.Interior.Color = Color.FromArgb(248, 105, 107);
				}
				if (NameProp == "Total_Positive_Count" && (int)statistic_.BasicMaths_NofPositiveCells < statistic_.FieldInfo_NofCells * 0.2 && (int)statistic_.BasicMaths_NofPositiveCells > 0)
				{
					cell.Interior.Color = Color.FromArgb(255, 235, 132);
				}
				if (NameProp == "Total_Negative_Count" && (int)statistic_.BasicMaths_NofNegativeCells < statistic_.FieldInfo_NofCells * 0.2 && (int)statistic_.BasicMaths_NofNegativeCells > 0)
				{
					cell.Interior.Color = Color.FromArgb(255, 235, 132);
				}
				if (NameProp == "Total_Zero_Count" && (int)statistic_.BasicMaths_NofZeroCells > 0)
				{
					cell.Interior.Color = Color.FromArgb(255, 235, 132);
				}
			}
		}

		private void LoadSetting()
		{
			if (BaseForm.model_.Settings.StaticscheckedItemsLists.Count() <= 0)
			{
				foreach (TreeNode node1 in statisticsTreeView.Nodes)
				{
					node1.Checked = true;
				}
				return;
			}
			foreach (TreeNode node1 in statisticsTreeView.Nodes)
			{
				node1.Checked = BaseForm.model_.Settings.StaticscheckedItemsLists.Contains(node1.Name);

				foreach (TreeNode node2 in node1.Nodes)
				{
					node2.Checked = BaseForm.model_.Settings.StaticscheckedItemsLists.Contains(node2.Name);
				}
			}
		}

		private void SaveSetting()
		{
			BaseForm.model_.Settings.StaticscheckedItemsLists.Clear();
			foreach (TreeNode node1 in statisticsTreeView.Nodes)
			{
				if (node1.Checked) BaseForm.model_.Settings.StaticscheckedItemsLists.Add(node1.Name);
				foreach (TreeNode node2 in node1.Nodes)
				{
					if (node2.Checked == false) continue;
					BaseForm.model_.Settings.StaticscheckedItemsLists.Add(node2.Name);
				}
			}
			BaseForm.model_.SaveSettings();
		}

		private void importAllColumns1Button__Click(object sender, EventArgs e) { this.SetAll(columnsCheckedListBox, true); }

		private void SetAll(CheckedListBox clb, bool check)
		{
			for (int i = 0; i < clb.Items.Count; i++)
			{
				clb.SetItemChecked(i, check);
			}
		}

		private static void SetAll(TreeView tree, bool check)
		{
			foreach (TreeNode node in tree.Nodes)
			{
				node.Checked = check;
			}
		}

		private void StaticstreeView_AfterCheck(object sender, TreeViewEventArgs e)
		{
			foreach (TreeNode node2 in e.Node.Nodes)
			{
				node2.Checked = e.Node.Checked;
			}
		}

		private void OnSheet1ComboBoxSelectedIndexChanged(object sender, EventArgs e)
		{
			columnsCheckedListBox.Items.Clear();
			TestNodeViewModelBase selectedSource = columnModule_.dataDiagram.GetSourceNode(columnModule_.dataDiagram.GetNode(testItem_).NodeID);
			if (columnModule_.GetDestinationData(selectedSource.Test).TypeSource == TypeDataSource.Grid)
			{
				foreach (Range item in SheetHelper.GetColumnRange(activeSourceSheet))
				{
					if (string.IsNullOrEmpty(item.Text))
					{
						continue;
					}
					columnsCheckedListBox.Items.Add(Utils.GetValue(item));
					columnsCheckedListBox.SetItemChecked(columnsCheckedListBox.Items.Count - 1, true);
				}
			}
			else
			{
				foreach (CustomColumn item in columnModule_.GetFieldItemsSM(testItem_))
				{
					columnsCheckedListBox.Items.Add(item.ColumnName);
					columnsCheckedListBox.SetItemChecked(columnsCheckedListBox.Items.Count - 1, true);
				}
			}
		}

		private void importNoneColumns1Button__Click(object sender, EventArgs e) { this.SetAll(columnsCheckedListBox, false); }

		private void button2_Click(object sender, EventArgs e) { SetAll(this.statisticsTreeView, true); }

		private void button1_Click(object sender, EventArgs e) { SetAll(this.statisticsTreeView, false); }

		private void doneButton__Click(object sender, EventArgs e) { TryRun(null, true); }

		private void cancelButton__Click(object sender, EventArgs e) { Close(); }

		private int SetSortWeek(Int32 week)
		{
			switch (week)
			{
				case 0: return 6;
				case 1: return 0;
				case 2: return 1;
				case 3: return 2;
				case 4: return 3;
				case 5: return 4;
				case 6: return 5;
			}
			return week;
		}
		private int GetSortWeek(int week)
		{
			switch (week)
			{
				case 0: return 1;
				case 1: return 2;
				case 2: return 3;
				case 3: return 4;
				case 4: return 5;
				case 5: return 6;
				case 6: return 0;
			}
			return week;
		}

		public void SetValue(Worksheet resSheet,
							 Int32 row,
							 string NameProp,
							 String message,
							 Boolean newSheet,
							 Int32 columnMessage)
		{
			Int32 i = 0;
			TestNodeViewModelBase SourceNode = columnModule_.dataDiagram.GetSourceNode(columnModule_.dataDiagram.GetNode(testItem_).NodeID);
			if (newSheet) i = 1;
			if (!string.IsNullOrEmpty(NameProp))
			{
				foreach (KeyValuePair<Int32, Statics> hey in statColumns)
				{
					if (newSheet)
						i++;
					else
						i = hey.Key;

					Object value_ = hey.Value.GetType().GetProperty(NameProp).GetValue(hey.Value, null);
					Object cellValue = value_;
					if (value_ is List<int>)
					{
						Int32 count = (value_ as List<int>).Count;
						cellValue = count;
						if (count != 0)
						{
							// add hyperlinks
							Workbook wb = columnModule_.GetDestinationData(SourceNode.Test).Workbook;
							String messag = String.Format("<{0} Type=\"{1}\" BookName=\"{2}\" SheetName=\"{3}\" Column=\"{4}\" Statistics=\"{5}\">{6}</{0}>", "Action", "ColumnStatistics", addBookName ? wb.Name : String.Empty, columnModule_.GetDestinationData(SourceNode.Test).SheetName, NameProp, hey.Value.Name, message);
							if (columnModule_.GetDestinationData(SourceNode.Test).TypeSource == TypeDataSource.Grid)
							{
								if (messag.Length <= 190)
								{
									Range cell = (Range)resSheet.Cells[row, i];
									resSheet.Hyperlinks.Add(cell, String.Empty, cell.get_Address(Type.Missing, Type.Missing, XlReferenceStyle.xlA1), messag);
								}
								else
								{
									limitHyperlink = true;
								}
							}
						}
					}
					resSheet.Cells[row, i].Value = cellValue;
					if (value_ is DateTime)
						resSheet.Cells[row, i].NumberFormat = Utils.ShortDateFormat;
					if (value_ != null && IsTimeString(value_.ToString()))
						resSheet.Cells[row, i].NumberFormat = Utils.ExcelLongTimeFormat;
				}
			}
			resSheet.Cells[row, columnMessage].Value = message;
		}

		private bool IsTimeString(string tsNew)
		{
			if (!tsNew.Contains(" "))
			{
				return false;
			}
			string[] parts = tsNew.Split(' ');
			if (parts.Count() > 2)
			{
				tsNew = parts[1];
			}

			if ((tsNew.ToUpper().Contains("AM") || tsNew.ToUpper().Contains("PM")) && tsNew.Contains(":"))
			{
				string value = tsNew.Replace(":", string.Empty);
				value = value.Replace(",", string.Empty);
				if (value.Length == 7 || value.Length == 5)
				{
					value = "0" + value;
				}
				if (value.Length == 6)
				{
					if (!int.TryParse(value.Substring(0, 2), out int h) || !int.TryParse(value.Substring(2, 2), out int m) || h < 0)
					{
						return false;
					}
					if (h >= 24 || m < 0)
					{
						return false;
					}
					return m < 60;
				}
				if (value.Length == 8)
				{
					if (!int.TryParse(value.Substring(0, 2), out int h) || !int.TryParse(value.Substring(2, 2), out int m) || !int.TryParse(value.Substring(4, 2), out int s) || h < 0)
					{
						return false;
					}
					if (h >= 24 || m < 0 || m >= 60 || s < 0)
					{
						return false;
					}
					return s < 60;
				}
				return false;
			}

			if (!tsNew.Contains(":"))
			{
				return false;
			}
			string time = tsNew.Replace(":", string.Empty);
			time = time.Replace(",", string.Empty);
			if (time.Length == 3 || time.Length == 5)
			{
				time = "0" + time;
			}
			if (time.Length == 4)
			{
				if (!int.TryParse(time.Substring(0, 2), out int h) || !int.TryParse(time.Substring(2, 2), out int m))
				{
					return false;
				}
				if (h < 0 || h >= 24 || m < 0)
				{
					return false;
				}
				return m < 60;
			}
			if (time.Length == 6)
			{
				if (!int.TryParse(time.Substring(0, 2), out int h) || !int.TryParse(time.Substring(2, 2), out int m) || !int.TryParse(time.Substring(4, 2), out int s))
				{
					return false;
				}
				if (h < 0 || h >= 24 || m < 0 || m >= 60 || s < 0)
				{
					return false;
				}
				return s < 60;
			}
			return false;
		}

		private int SetValueDict(Worksheet resSheet, int row, string NameProp, string message, bool newSheet, int columnMessage)
		{
			TestNodeViewModelBase SourceNode = columnModule_.dataDiagram.GetSourceNode(columnModule_.dataDiagram.GetNode(testItem_).NodeID);
			resSheet.Cells[row, columnMessage].Value = message;
			resSheet.Cells[row, columnMessage].Font.Bold = true;
			row++;

			List<int> keys = new List<int>();
			foreach (KeyValuePair<int, Statics> hey in statColumns)
			{
				SortedDictionary<int, List<int>> dict = (SortedDictionary<int, List<int>>)hey.Value.GetType().GetProperty(NameProp).GetValue(hey.Value, null);
				keys.AddRange(dict.Keys);
			}
			foreach (IGrouping<int, int> group in keys.GroupBy(x => x).OrderBy(x => x.Key))
			{
				int i = 0;
				if (newSheet) i = 1;
				string caption;
				if (NameProp.Contains("Dayofweek"))
				{
					caption = GetnameWeek(GetSortWeek(group.Key));
				}
				else if (NameProp.Contains("Month"))
				{
					caption = GetnameMonth(group.Key);
				}
				else
				{
					caption = group.Key.ToString();
				}

				foreach (KeyValuePair<int, Statics> hey in statColumns)
				{
					if (newSheet)
						i++;
					else
						i = hey.Key;
					SortedDictionary<int, List<int>> dict = (SortedDictionary<int, List<int>>)hey.Value.GetType().GetProperty(NameProp).GetValue(hey.Value, null);
					if (!dict.ContainsKey(group.Key))
					{
						continue;
					}
					resSheet.Cells[row, i].Value = dict[group.Key].Count;

					// add hyperlinks
					Workbook wb = columnModule_.GetDestinationData(SourceNode.Test).Workbook;
					int key = group.Key;
					if (NameProp.Contains("Dayofweek"))
					{
						key = GetSortWeek(group.Key);
					}
					string messag = string.Format("<{0} Type=\"{1}\" BookName=\"{2}\" SheetName=\"{3}\" Column=\"{4}\" Statistics=\"{5}\" Key=\"{6}\">{7}</{0}>", "Action", "ColumnStatistics", addBookName ? wb.Name : string.Empty, columnModule_.GetDestinationData(SourceNode.Test).SheetName, NameProp, hey.Value.Name, key, caption);
					if (columnModule_.GetDestinationData(SourceNode.Test).TypeSource != TypeDataSource.Grid)
					{
						continue;
					}
					if (messag.Length > 190)
					{
						limitHyperlink = true;
						continue;
					}
					Range cell = (Range)resSheet.Cells[row, i];
					resSheet.Hyperlinks.Add(cell, string.Empty, cell.get_Address(Type.Missing, Type.Missing, XlReferenceStyle.xlA1), messag);
				}
				resSheet.Cells[row, columnMessage].Value = caption;
				resSheet.Cells[row, columnMessage].HorizontalAlignment = XlHAlign.xlHAlignLeft;
				row++;
			}
			return row - 1;
		}

		private string GetnameWeek(int intweek)
		{
			return Utils.GetCultureInfo(BaseForm.model_.Settings.UICulture).DateTimeFormat.DayNames[intweek];
		}

		private string GetnameMonth(int intMonth)
		{
			return Utils.GetCultureInfo(BaseForm.model_.Settings.UICulture).DateTimeFormat.MonthNames[intMonth - 1];
		}

		private void button3_Click(object sender, EventArgs e) { SaveSetting(); }

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ColumnStatisticsForm));
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.doneButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.noneStatisticsButton = new System.Windows.Forms.Button();
			this.allStatisticsButton = new System.Windows.Forms.Button();
			this.importNoneColumns1Button = new System.Windows.Forms.Button();
			this.importAllColumns1Button = new System.Windows.Forms.Button();
			this.columnsCheckedListBox = new System.Windows.Forms.CheckedListBox();
			this.statisticsTreeView = new TeamMateVSTO.Controls.OwnTreeView();
			this.saveSettingsButton = new System.Windows.Forms.Button();
			this.highlightCheckBox = new TeamMateVSTO.Controls.OwnCheckBox();
			this.helpLabel = new TeamMateVSTO.Controls.OwnTooltipLabel();
			this.SuspendLayout();
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "Zeyp6ws9KC");
			this.label1.Name = "Zeyp6ws9KC";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "LqgycpSu1SfB");
			this.label2.Name = "LqgycpSu1SfB";
			// 
			// doneButton
			// 
			resources.ApplyResources(this.doneButton, "DialogHelpButton");
			this.doneButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.doneButton.Name = "DialogHelpButton";
			this.doneButton.UseVisualStyleBackColor = true;
			this.doneButton.Click += new System.EventHandler(this.doneButton__Click);
			// 
			// cancelButton
			// 
			resources.ApplyResources(this.cancelButton, "button8");
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Name = "button8";
			this.cancelButton.UseVisualStyleBackColor = true;
			this.cancelButton.Click += new System.EventHandler(this.cancelButton__Click);
			// 
			// noneStatisticsButton
			// 
			resources.ApplyResources(this.noneStatisticsButton, "button5");
			this.noneStatisticsButton.Name = "button5";
			this.noneStatisticsButton.UseVisualStyleBackColor = true;
			this.noneStatisticsButton.Click += new System.EventHandler(this.button1_Click);
			// 
			// allStatisticsButton
			// 
			resources.ApplyResources(this.allStatisticsButton, "button7");
			this.allStatisticsButton.Name = "button7";
			this.allStatisticsButton.UseVisualStyleBackColor = true;
			this.allStatisticsButton.Click += new System.EventHandler(this.button2_Click);
			// 
			// importNoneColumns1Button
			// 
			resources.ApplyResources(this.importNoneColumns1Button, "button4");
			this.importNoneColumns1Button.Name = "button4";
			this.importNoneColumns1Button.UseVisualStyleBackColor = true;
			this.importNoneColumns1Button.Click += new System.EventHandler(this.importNoneColumns1Button__Click);
			// 
			// importAllColumns1Button
			// 
			resources.ApplyResources(this.importAllColumns1Button, "importAllColumns1Button");
			this.importAllColumns1Button.Name = "importAllColumns1Button";
			this.importAllColumns1Button.UseVisualStyleBackColor = true;
			this.importAllColumns1Button.Click += new System.EventHandler(this.importAllColumns1Button__Click);
			// 
			// columnsCheckedListBox
			// 
			resources.ApplyResources(this.columnsCheckedListBox, "listclmns");
			this.columnsCheckedListBox.CheckOnClick = true;
			this.columnsCheckedListBox.FormattingEnabled = true;
			this.columnsCheckedListBox.Name = "listclmns";
			// 
			// statisticsTreeView
			// 
			resources.ApplyResources(this.statisticsTreeView, "KJ1mlZnYM3");
			this.statisticsTreeView.Name = "KJ1mlZnYM3";
			this.statisticsTreeView.TriStateStyleProperty = TeamMateVSTO.Controls.OwnTreeView.TriStateStyles.Standard;
			this.statisticsTreeView.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.StaticstreeView_AfterCheck);
			// 
			// saveSettingsButton
			// 
			resources.ApplyResources(this.saveSettingsButton, "button3");
			this.saveSettingsButton.Name = "button3";
			this.saveSettingsButton.UseVisualStyleBackColor = true;
			this.saveSettingsButton.Click += new System.EventHandler(this.button3_Click);
			// 
			// highlightCheckBox
			// 
			this.highlightCheckBox.Checked = true;
			this.highlightCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.highlightCheckBox.EnableOnForm = false;
			resources.ApplyResources(this.highlightCheckBox, "B1BmgLq8wv");
			this.highlightCheckBox.Name = "B1BmgLq8wv";
			this.highlightCheckBox.UseVisualStyleBackColor = true;
			this.highlightCheckBox.VisibleOnForm = false;
			// 
			// helpLabel
			// 
			this.helpLabel.ActiveLinkColor = TeamMateVSTO.Model.OwnColors.Blue;
			resources.ApplyResources(this.helpLabel, "BilmdmiAtP");
			this.helpLabel.ForeColor = TeamMateVSTO.Model.OwnColors.Blue;
			this.helpLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.helpLabel.LinkColor = TeamMateVSTO.Model.OwnColors.Blue;
			this.helpLabel.Name = "BilmdmiAtP";
			this.helpLabel.TabStop = true;
			// 
			// ColumnStatisticsFormCM
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.helpLabel);
			this.Controls.Add(this.highlightCheckBox);
			this.Controls.Add(this.saveSettingsButton);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.doneButton);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.noneStatisticsButton);
			this.Controls.Add(this.allStatisticsButton);
			this.Controls.Add(this.importNoneColumns1Button);
			this.Controls.Add(this.importAllColumns1Button);
			this.Controls.Add(this.columnsCheckedListBox);
			this.Controls.Add(this.statisticsTreeView);
			this.Name = "ColumnStatisticsForm";
			this.ResumeLayout(false);
		}
		#endregion

		protected override Boolean OnInit()
		{
			try
			{
				statisticsTreeView.CheckBoxes = true;
				statisticsTreeView.ShowLines = false; // Visualization of the report configuration
				TreeNode treeNode1 = statisticsTreeView.Nodes.Add("BasicInfo", MessagesRes.GeneralButtonsHelper_Statistics_Field_Information);
				treeNode1.Nodes.Add("Total_Cell_Count", MessagesRes.GeneralButtonsHelper_Statistics_Total_Cell_Count);
				treeNode1.Nodes.Add("Total_Numeric_Count", MessagesRes.GeneralButtonsHelper_Statistics_Total_Numeric_Count);
				treeNode1.Nodes.Add("Total_Date_Count", MessagesRes.GeneralButtonsHelper_Statistics_Total_Date_Count);
				treeNode1.Nodes.Add("Total_Time_Count", MessagesRes.GeneralButtonsHelper_Statistics_Total_Time_Count);
				treeNode1.Nodes.Add("Total_Text_Count", MessagesRes.GeneralButtonsHelper_Statistics_Total_Text_Count);
				treeNode1.Nodes.Add("Total_Empty_Count", MessagesRes.GeneralButtonsHelper_Statistics_Total_Empty_Count);

				TreeNode treeNode2 = statisticsTreeView.Nodes.Add("BasicMaths", MessagesRes.GeneralButtonsHelper_Statistics_BasicMath);
				treeNode2.Nodes.Add("Total_Positive_Count", MessagesRes.GeneralButtonsHelper_Statistics_Total_Positive_Count);
				treeNode2.Nodes.Add("Total_Negative_Count", MessagesRes.GeneralButtonsHelper_Statistics_Total_Negative_Count);
				treeNode2.Nodes.Add("Total_Zero_Count", MessagesRes.GeneralButtonsHelper_Statistics_Total_Zero_Count);
				treeNode2.Nodes.Add("Sum", MessagesRes.GeneralButtonsHelper_Statistics_Sum);
				treeNode2.Nodes.Add("Mean", MessagesRes.GeneralButtonsHelper_Statistics_Mean);
				treeNode2.Nodes.Add("Maximum", MessagesRes.GeneralButtonsHelper_Statistics_Maximum);
				treeNode2.Nodes.Add("Minimum", MessagesRes.GeneralButtonsHelper_Statistics_Minimum);
				treeNode2.Nodes.Add("Range", MessagesRes.GeneralButtonsHelper_Statistics_Range);

				TreeNode treeNode3 = statisticsTreeView.Nodes.Add("AdvancedMaths", MessagesRes.GeneralButtonsHelper_Statistics_AdvancedMath);
				treeNode3.Nodes.Add("Median", MessagesRes.GeneralButtonsHelper_Statistics_Median);
				treeNode3.Nodes.Add("Mode", MessagesRes.GeneralButtonsHelper_Statistics_Mode);
				treeNode3.Nodes.Add("Standard_Deviation", MessagesRes.GeneralButtonsHelper_Statistics_Standard_Deviation);
				treeNode3.Nodes.Add("Sample_Variance", MessagesRes.GeneralButtonsHelper_Statistics_Sample_Variance);

				TreeNode treeNode4 = statisticsTreeView.Nodes.Add("Date_Analysis", MessagesRes.GeneralButtonsHelper_Statistics_Date_Analysis);
				treeNode4.Nodes.Add("Day", MessagesRes.GeneralButtonsHelper_Statistics_Day);
				treeNode4.Nodes.Add("Month", MessagesRes.GeneralButtonsHelper_Statistics_Month);
				treeNode4.Nodes.Add("Year", MessagesRes.GeneralButtonsHelper_Statistics_Year);

				TreeNode treeNode5 = statisticsTreeView.Nodes.Add("Positive_Cells_Analysis", MessagesRes.GeneralButtonsHelper_Statistics_Positive_Cells_Analysis);
				treeNode5.Nodes.Add("Positive_Sum", MessagesRes.GeneralButtonsHelper_Statistics_Positive_Sum);
				treeNode5.Nodes.Add("Positive_Mean", MessagesRes.GeneralButtonsHelper_Statistics_Positive_Mean);
				treeNode5.Nodes.Add("Positive_Maximum", MessagesRes.GeneralButtonsHelper_Statistics_Positive_Maximum);
				treeNode5.Nodes.Add("Positive_Minimum", MessagesRes.GeneralButtonsHelper_Statistics_Positive_Minimum);
				treeNode5.Nodes.Add("Positive_Range", MessagesRes.GeneralButtonsHelper_Statistics_Positive_Range);
				treeNode5.Nodes.Add("Positive_Median", MessagesRes.GeneralButtonsHelper_Statistics_Positive_Median);
				treeNode5.Nodes.Add("Positive_Mode", MessagesRes.GeneralButtonsHelper_Statistics_Positive_Mode);
				treeNode5.Nodes.Add("Positve_Standard_Deviation", MessagesRes.GeneralButtonsHelper_Statistics_Positve_Standard_Deviation);
				treeNode5.Nodes.Add("Positive_Sample_Variance", MessagesRes.GeneralButtonsHelper_Statistics_Positive_Sample_Variance);

				TreeNode treeNode6 = statisticsTreeView.Nodes.Add("Negative_Cells_Analysis", MessagesRes.GeneralButtonsHelper_Statistic_Negative_Cells_Analysis);
				treeNode6.Nodes.Add("Negative_Sum", MessagesRes.GeneralButtonsHelper_Statistics_Negative_Sum);
				treeNode6.Nodes.Add("Negative_Mean", MessagesRes.GeneralButtonsHelper_Statistics_Negative_Mean);
				treeNode6.Nodes.Add("Negative_Maximum", MessagesRes.GeneralButtonsHelper_Statistics_Negative_Maximum);
				treeNode6.Nodes.Add("Negative_Minimum", MessagesRes.GeneralButtonsHelper_Statistics_Negative_Minimum);
				treeNode6.Nodes.Add("Negative_Range", MessagesRes.GeneralButtonsHelper_Statistics_Negative_Range);
				treeNode6.Nodes.Add("Negative_Median", MessagesRes.GeneralButtonsHelper_Statistics_Negative_Median);
				treeNode6.Nodes.Add("Negative_Mode", MessagesRes.GeneralButtonsHelper_Statistics_Negative_Mode);
				treeNode6.Nodes.Add("Negative_Standard_Deviation", MessagesRes.GeneralButtonsHelper_Statistics_Negative_Standard_Deviation);
				treeNode6.Nodes.Add("Negative_Sample_Variance", MessagesRes.GeneralButtonsHelper_Statistics_Negative_Sample_Variance);
				if (selectedStatisticsFunctions_.Count > 0)
				{
					foreach (TreeNode node1 in statisticsTreeView.Nodes)
					{
						foreach (TreeNode node2 in node1.Nodes)
						{
							node2.Checked = selectedStatisticsFunctions_.Count(x => x == node2.Name) != 0;
						}
					}
				}
				else
				{
					LoadSetting();
				}

				if (columnModule_.processingMethodIsExcel)
				{
					TestNodeViewModelBase selectedSource = columnModule_.dataDiagram.GetSourceNode(columnModule_.dataDiagram.GetNode(testItem_).NodeID);
					activeSourceSheet = columnModule_.GetDestinationData(selectedSource.Test).Sheet;
				}
				OnSheet1ComboBoxSelectedIndexChanged(null, null);
				return true;
			}
			catch (Exception exx)
			{
				EventLogHelper.LogException(exx, BaseForm.model_.ExcelApplication.ActiveWorkbook.Title, null);
				return false;
			}
		}
	}
}
