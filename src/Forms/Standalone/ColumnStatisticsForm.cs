/*
 * Builds a per-column statistics report for an Excel worksheet. The user picks columns in a
 * checked list and statistics in a two-level tree, and Run adds a result sheet after the
 * workbook's last sheet. Run scans each chosen column's data rows once. It sorts cells into
 * numeric, date, empty and text buckets and computes sums, spreads and date groupings into one
 * Statics object per column, kept in statColumns. A layout pass then walks the tree in order and
 * writes each checked statistic through SetValue or SetValueDict, which read Statics properties by
 * reflection from the node names; SetColor can shade the result afterwards. Tree choices come from
 * a caller's preset or from saved settings, and Execute drives the same Run from code.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Forms.Common;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using info.lundin.math;

namespace TeamMateVSTO.Forms.Standalone
{
	/// <summary>
	/// Column statistics form.
	/// </summary>
	public partial class ColumnStatisticsForm : BaseForm
	{
		#region Fields

		/// <summary>
		/// Sheet to column statistics
		/// </summary>
		private Worksheet sheet_;

		/// <summary>
		/// Active sheet
		/// </summary>
		public Worksheet ActiveSheet;

		/// <summary>
		/// Add sheet name
		/// </summary>
		public bool addBookName;

		/// <summary>
		/// Column list
		/// </summary>
		public List<string> AnalyzeColumnsList = new List<string>();

		/// <summary>
		/// Last column index of the source sheet
		/// </summary>
		private int columnsnumber_ = 1;

		/// <summary>
		/// Mark Column statistics form
		/// </summary>
		private bool _isformColStat;

		/// <summary>
		/// Last row index of the source sheet
		/// </summary>
		private int rowCount_ = 1;

		/// <summary>
		/// Selected functions list
		/// </summary>
		public List<string> selectedStatisticsFunctions_;

		/// <summary>
		/// Statistics column set
		/// </summary>
		public Dictionary<int, Statics> statColumns = new Dictionary<int, Statics>();

		/// <summary>
		/// Limit hyperlink
		/// </summary>
		public bool limitHyperlink;

		#endregion

		#region Init

		/// <summary>
		/// Copies the caller's function names, so later changes to the caller's list leave the
		/// preset alone. A non-empty preset makes OnInit check exactly those tree children instead
		/// of loading saved settings. OnInit later overwrites sheet_ with ActiveSheet.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization",
			"CA1303:Do not pass literals as localized parameters", MessageId
				= "TeamMateVSTO.Forms.Common.ProgressFactory.set_Step(System.String,System.Boolean)")]
		public ColumnStatisticsForm(List<string> selectedStatisticsFunctions,
			Worksheet sheet) : this()
		{
			sheet_ = sheet;
			selectedStatisticsFunctions_ =
				selectedStatisticsFunctions.ToList();
		}

		// The ribbon's form: no preset functions, so the saved choices apply.
		public ColumnStatisticsForm()
		{
			InitializeComponent();
			// An empty list, never null, is what OnInit tests when it chooses LoadSetting.
			selectedStatisticsFunctions_ = new List<string>();
		}

		// A header or label cell of the analysis sheet.
		private static void SetValue(object cell, object value)
		{
			SetCellValue(cell, value);
		}

		/// <summary>
		/// Dispose before clear all
		/// </summary>
		protected override void Dispose()
		{
			// Clears and drops the three lists, so nothing may use the form's statistics after
			// this call.
			selectedStatisticsFunctions_.Clear();
			statColumns.Clear();
			AnalyzeColumnsList.Clear();
			AnalyzeColumnsList = null;
			statColumns = null;
			selectedStatisticsFunctions_ = null;
		}

		/// <summary>
		/// On init
		/// </summary>
		/// <returns></returns>
		/// <exception cref="Exception"></exception>
		protected override bool OnInit()
		{
			try
			{
				StaticstreeView.CheckBoxes = true;

				// When neither Execute nor a caller has set ActiveSheet, the application's active
				// sheet is used, and sheet_ follows it as the sheet Run reads.
				if (ActiveSheet == null)
					ActiveSheet =
						(Worksheet) excelApplication_.ActiveSheet;
				sheet_ = ActiveSheet;
				StaticstreeView.ShowLines = false;

				// Each child node's Name is the key used everywhere else. It is matched against
				// the preset, stored in settings, switched on in SetColor and looked up as a
				// Statics property by reflection. Group nodes are only section headings in the
				// output. The order of groups and children here is the order of rows on the result
				// sheet.
				TreeNode treeFieldInformation = StaticstreeView.Nodes.Add(
					"FieldInformation",
					MessagesRes.GeneralButtonsHelper_Statistics_Field_Information);

				treeFieldInformation.Nodes.Add("Total_Cell_Count",
					MessagesRes.GeneralButtonsHelper_Statistics_Total_Cell_Count);

				treeFieldInformation.Nodes.Add("Total_Numeric_Count",
					MessagesRes.GeneralButtonsHelper_Statistics_Total_Numeric_Count);

				treeFieldInformation.Nodes.Add("Total_Date_Count",
					MessagesRes.GeneralButtonsHelper_Statistics_Total_Date_Count);

				treeFieldInformation.Nodes.Add("Total_Text_Count",
					MessagesRes.GeneralButtonsHelper_Statistics_Total_Text_Count);

				treeFieldInformation.Nodes.Add("Total_Empty_Count",
					MessagesRes.GeneralButtonsHelper_Statistics_Total_Empty_Count);

				TreeNode treeBasicMath = StaticstreeView.Nodes.Add("BasicMath",
					MessagesRes.GeneralButtonsHelper_Statistics_BasicMath);

				treeBasicMath.Nodes.Add("Positive_Count",
					MessagesRes.GeneralButtonsHelper_Statistics_Total_Positive_Count);

				treeBasicMath.Nodes.Add("Negative_Count",
					MessagesRes.GeneralButtonsHelper_Statistics_Total_Negative_Count);

				treeBasicMath.Nodes.Add("Zero_Count",
					MessagesRes.GeneralButtonsHelper_Statistics_Total_Zero_Count);

				treeBasicMath.Nodes.Add("Sum",
					MessagesRes.GeneralButtonsHelper_Statistics_Sum);

				treeBasicMath.Nodes.Add("Mean",
					MessagesRes.GeneralButtonsHelper_Statistics_Mean);

				treeBasicMath.Nodes.Add("Maximum",
					MessagesRes.GeneralButtonsHelper_Statistics_Maximum);

				treeBasicMath.Nodes.Add("Minimum",
					MessagesRes.GeneralButtonsHelper_Statistics_Minimum);

				treeBasicMath.Nodes.Add("Range",
					MessagesRes.GeneralButtonsHelper_Statistics_Range);


				TreeNode treeAdvancedMath =
					StaticstreeView.Nodes.Add("AdvancedMath",
						MessagesRes.GeneralButtonsHelper_Statistics_AdvancedMath);

				treeAdvancedMath.Nodes.Add("Median",
					MessagesRes.GeneralButtonsHelper_Statistics_Median);

				treeAdvancedMath.Nodes.Add("Mode",
					MessagesRes.GeneralButtonsHelper_Statistics_Mode);

				treeAdvancedMath.Nodes.Add("Standard_Deviation",
					MessagesRes.GeneralButtonsHelper_Statistics_Standard_Deviation);

				treeAdvancedMath.Nodes.Add("Sample_Variance",
					MessagesRes.GeneralButtonsHelper_Statistics_Sample_Variance);

				treeAdvancedMath.Nodes.Add("Kurtosis",
					MessagesRes.GeneralButtonsHelper_Statistics_Kurtosis);

				treeAdvancedMath.Nodes.Add("Skewness",
					MessagesRes.GeneralButtonsHelper_Statistics_Skewness);


				// The group name must contain "DateAnalysis", because Run picks SetValueDict by
				// that substring.
				TreeNode treeDateAnalysis = StaticstreeView.Nodes.Add("DateAnalysis",
					MessagesRes.GeneralButtonsHelper_Statistics_Date_Analysis);

				treeDateAnalysis.Nodes.Add("Day",
					MessagesRes.GeneralButtonsHelper_Statistics_Day);

				treeDateAnalysis.Nodes.Add("Month",
					MessagesRes.GeneralButtonsHelper_Statistics_Month);

				treeDateAnalysis.Nodes.Add("Year",
					MessagesRes.GeneralButtonsHelper_Statistics_Year);


				TreeNode treePositiveCellAnalysis =
					StaticstreeView.Nodes.Add("PositiveCellAnalysis",
						MessagesRes.GeneralButtonsHelper_Statistics_Positive_Cells_Analysis);

				treePositiveCellAnalysis.Nodes.Add("Positive_Sum",
					MessagesRes.GeneralButtonsHelper_Statistics_Positive_Sum);

				treePositiveCellAnalysis.Nodes.Add("Positive_Mean",
					MessagesRes.GeneralButtonsHelper_Statistics_Positive_Mean);

				treePositiveCellAnalysis.Nodes.Add("Positive_Maximum",
					MessagesRes.GeneralButtonsHelper_Statistics_Positive_Maximum);

				treePositiveCellAnalysis.Nodes.Add("Positive_Minimum",
					MessagesRes.GeneralButtonsHelper_Statistics_Positive_Minimum);

				treePositiveCellAnalysis.Nodes.Add("Positive_Range",
					MessagesRes.GeneralButtonsHelper_Statistics_Positive_Range);

				treePositiveCellAnalysis.Nodes.Add("Positive_Median",
					MessagesRes.GeneralButtonsHelper_Statistics_Positive_Median);

				treePositiveCellAnalysis.Nodes.Add("Positive_Mode",
					MessagesRes.GeneralButtonsHelper_Statistics_Positive_Mode);

				treePositiveCellAnalysis.Nodes.Add("Positive_StandardDeviation",
					MessagesRes.GeneralButtonsHelper_Statistics_Positve_Standard_Deviation);

				treePositiveCellAnalysis.Nodes.Add("Positive_SampleVariance",
					MessagesRes.GeneralButtonsHelper_Statistics_Positive_Sample_Variance);

				treePositiveCellAnalysis.Nodes.Add("Positive_Kurtosis",
					MessagesRes.GeneralButtonsHelper_Statistics_Positive_Kurtosis);

				treePositiveCellAnalysis.Nodes.Add("Positive_Skewness",
					MessagesRes.GeneralButtonsHelper_Statistics_Positive_Skewness);


				TreeNode treeNegativeCellsAnalysis =
					StaticstreeView.Nodes.Add("NegativeCellsAnalysis",
						MessagesRes.GeneralButtonsHelper_Statistic_Negative_Cells_Analysis);

				treeNegativeCellsAnalysis.Nodes.Add("Negative_Sum",
					MessagesRes.GeneralButtonsHelper_Statistics_Negative_Sum);

				treeNegativeCellsAnalysis.Nodes.Add("Negative_Mean",
					MessagesRes.GeneralButtonsHelper_Statistics_Negative_Mean);

				treeNegativeCellsAnalysis.Nodes.Add("Negative_Maximum",
					MessagesRes.GeneralButtonsHelper_Statistics_Negative_Maximum);

				treeNegativeCellsAnalysis.Nodes.Add("Negative_Minimum",
					MessagesRes.GeneralButtonsHelper_Statistics_Negative_Minimum);

				treeNegativeCellsAnalysis.Nodes.Add("Negative_Range",
					MessagesRes.GeneralButtonsHelper_Statistics_Negative_Range);

				treeNegativeCellsAnalysis.Nodes.Add("Negative_Median",
					MessagesRes.GeneralButtonsHelper_Statistics_Negative_Median);

				treeNegativeCellsAnalysis.Nodes.Add("Negative_Mode",
					MessagesRes.GeneralButtonsHelper_Statistics_Negative_Mode);

				treeNegativeCellsAnalysis.Nodes.Add("Negative_StandardDeviation",
					MessagesRes.GeneralButtonsHelper_Statistics_Negative_Standard_Deviation);
				treeNegativeCellsAnalysis.Nodes.Add("Negative_SampleVariance",
					MessagesRes.GeneralButtonsHelper_Statistics_Negative_Sample_Variance);

				treeNegativeCellsAnalysis.Nodes.Add("Negative_Kurtosis",
					MessagesRes.GeneralButtonsHelper_Statistics_Negative_Kurtosis);

				treeNegativeCellsAnalysis.Nodes.Add("Negative_Skewness",
					MessagesRes.GeneralButtonsHelper_Statistics_Negative_Skewness);


				// With a preset, only children are set: each child named in the list is checked,
				// every other child is unchecked, and group nodes keep their state. Example: a
				// preset of Sum and Mean checks just those two rows under BasicMath.
				if (selectedStatisticsFunctions_.Count > 0)
				{
					foreach (TreeNode node in StaticstreeView.Nodes)
					foreach (TreeNode node1 in node.Nodes)
					{
						int count =
							selectedStatisticsFunctions_.Count(
								x => x == node1.Name);
						node1.Checked = count != 0;
					}
				}
				else
				{
					LoadSetting();
				}

				// Fills the column list from the active sheet's header cells, all checked, before
				// the user sees the form.
				OnSheet1ComboBoxSelectedIndexChanged(null, null);
				return true;
			}
			catch (Exception exception)
			{
				// Any failure while building the tree is logged under the active workbook's title
				// and reported as false instead of being thrown.
				EventLogHelper.LogException(exception,
					model_.ExcelApplication.ActiveWorkbook.Title);
				return false;
			}
		}

		/// <summary>
		/// Set color
		/// </summary>
		/// <param name="resSheet"></param>
		/// <param name="row"></param>
		/// <param name="NameProp"></param>
		/// <param name="newSheet"></param>
		/// <param name="columnMessage"></param>
		public void SetColor(Worksheet resSheet, int row,
			string NameProp,
			bool newSheet, int columnMessage)
		{
			// i follows the same column rule as SetValue. With newSheet set, it starts at 1 and is
			// raised before each use, so the first analyzed column lands in sheet column 2 beside
			// the label column. Without newSheet, each value goes to the source column number held
			// as the key. Both methods walk the same unchanged statColumns dictionary, so the
			// shading lines up with the values already written.
			int i = 0;

			if (newSheet)
			{
				i = 1;
			}

			if (!string.IsNullOrEmpty(NameProp))
			{
				foreach (KeyValuePair<int, Statics> stat in statColumns)
				{
					if (!newSheet) i = stat.Key;
					else i++;
					Range range =
						resSheet.Cells[row, i];
					Statics st = stat.Value;
					// Only count-style rows are shaded; any other statistic name matches no case
					// and gets no colour. The colour (255,235,132) marks a partial share and
					// (248,105,107) is the stronger colour.
					switch (NameProp)
					{
						case "Zero_Count":
							// Any zero among the column's numbers shades the Zero_Count cell.
							if ((int) st.BasicMaths_NofZeroCells > 0)
							{
								range.Interior.Color =
									Color.FromArgb(255, 235, 132);
							}

							break;
						case "Positive_Count":
							// Shaded when the positive count is above zero but under a fifth of
							// the data rows. Example: 10 data rows with 1 positive value gives 1 <
							// 2 and 1 > 0, so the cell is shaded; 2 positives gives 2 < 2, which
							// is false, so it is not.
							if ((int) st.BasicMaths_NofPositiveCells <
								st.FieldInfo_NofCells * .2 &
								(int) st.BasicMaths_NofPositiveCells > 0)
							{
								range.Interior.Color =
									Color.FromArgb(255, 235, 132);
							}

							break;
						case "Negative_Count":
							if ((int) st.BasicMaths_NofNegativeCells <
								st.FieldInfo_NofCells * .2 &
								(int) st.BasicMaths_NofNegativeCells > 0)
							{
								range.Interior.Color =
									Color.FromArgb(255, 235, 132);
							}

							break;
						case "Total_Text_Count":
							// Two passes on the same cell. Any count between none and all gives
							// the first colour, and a count under a fifth then overwrites it with
							// the stronger one. Example with 10 data rows: 5 text cells keeps the
							// first colour, 1 text cell ends with the stronger colour, and 0 or 10
							// leaves the cell unshaded.
							if (st.FieldInfo_NofTextCells.Count <
								st.FieldInfo_NofCells &
								st.FieldInfo_NofTextCells.Count > 0)
							{
								range.Interior.Color =
									Color.FromArgb(255, 235, 132);
							}

							if (st.FieldInfo_NofTextCells.Count <
								st.FieldInfo_NofCells * .2
								& st.FieldInfo_NofTextCells.Count > 0)
							{
								range.Interior.Color =
									Color.FromArgb(248, 105, 107);
							}

							break;
						case "Total_Numeric_Count":
							// Same two-step rule as for text cells, applied to the numeric count.
							if (st.FieldInfo_NofNumericCells.Count
								< st.FieldInfo_NofCells & st
									.FieldInfo_NofNumericCells.Count > 0)
							{
								range.Interior.Color =
									Color.FromArgb(255, 235, 132);
							}

							if (st.FieldInfo_NofNumericCells.Count
								< st.FieldInfo_NofCells * .2 & st
									.FieldInfo_NofNumericCells.Count > 0)
							{
								range.Interior.Color =
									Color.FromArgb(248, 105, 107);
							}

							break;
						case "Total_Date_Count":
							// Same two-step rule again, applied to the date count.
							if (st.FieldInfo_NofDateCells.Count <
								st.FieldInfo_NofCells & st
									.FieldInfo_NofDateCells.Count > 0)
							{
								range.Interior.Color =
									Color.FromArgb(255, 235, 132);
							}

							if (st.FieldInfo_NofDateCells.Count <
								st.FieldInfo_NofCells * .2
								& st.FieldInfo_NofDateCells.Count >
								0)
							{
								range.Interior.Color =
									Color.FromArgb(248, 105, 107);
							}

							break;
						case "Total_Empty_Count":
							// Empty cells go straight to the stronger colour whenever some, but
							// not all, data rows are empty.
							if (st.FieldInfo_NofEmptyCells.Count <
								st.FieldInfo_NofCells &
								st.FieldInfo_NofEmptyCells.Count > 0)
							{
								range.Interior.Color =
									Color.FromArgb(248, 105, 107);
							}

							break;
					}
				}
			}
		}

		/// <summary>
		/// Load setting
		/// </summary>
		private void LoadSetting()
		{
			// Setting a group node's Checked raises AfterCheck, which copies that state to all its
			// children. The children are therefore set afterwards, so that each one gets back its
			// own saved state.
			foreach (TreeNode node in StaticstreeView.Nodes)
			{
				node.Checked =
					model_.Settings.StaticscheckedItemsLists.Contains(
						node.Name);
				foreach (TreeNode node1 in node.Nodes)
				{
					node1.Checked =
						BaseForm.model_.Settings.StaticscheckedItemsLists
							.Contains(node1.Name);
				}
			}

			// With nothing saved, checking every group cascades through AfterCheck and checks
			// every statistic.
			if (BaseForm.model_.Settings.StaticscheckedItemsLists.Count() <= 0)
			{
				foreach (TreeNode node in StaticstreeView.Nodes)
				{
					node.Checked = true;
				}
			}
		}

		/// <summary>
		/// Save settings in registry
		/// </summary>
		private void SaveSetting()
		{
			// The saved list is rebuilt from scratch. It holds the names of both the checked
			// groups and the checked children, and is then persisted through the model.
			BaseForm.model_.Settings.StaticscheckedItemsLists.Clear();
			foreach (TreeNode node in StaticstreeView.Nodes)
			{
				if (node.Checked)
				{
					BaseForm.model_.Settings.StaticscheckedItemsLists.Add(
						node.Name);
				}

				foreach (TreeNode node1 in node.Nodes)
				{
					if (!node1.Checked)
					{
						continue;
					}

					BaseForm.model_.Settings.StaticscheckedItemsLists.Add(
						node1.Name);
				}
			}

			BaseForm.model_.SaveSettings();
		}

		#endregion

		#region Interface

		/// <summary>
		/// Import all
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void importAllColumns1Button__Click(object sender,
			EventArgs e)
		{
			SetAll(columnsCheckedListBox, true);
		}

		/// <summary>
		/// Set all
		/// </summary>
		/// <param name="checkedListBox"></param>
		/// <param name="check"></param>
		private void SetAll(CheckedListBox checkedListBox, bool check)
		{
			int index =
				0;
			// The item count is reread on each pass, and each item is set by index.
			while (index < checkedListBox.Items.Count)
			{
				checkedListBox.SetItemChecked(index, check);
				index++;
			}
		}

		/// <summary>
		/// Set all
		/// </summary>
		/// <param name="tree"></param>
		/// <param name="check"></param>
		private static void SetAll(TreeView tree, bool check)
		{
			// Only top-level nodes are set here; their children follow through AfterCheck.
			foreach (TreeNode node in tree.Nodes)
			{
				node.Checked = check;
			}
		}

		/// <summary>
		/// On column selected index changed
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage(
			"Microsoft.Globalization",
			"CA1303:Do not pass literals as localized parameters", MessageId
				= "System.Windows.Forms.TextBoxBase.set_SelectedText(System.String)")]
		private void OnSheet1ComboBoxSelectedIndexChanged(object sender,
			EventArgs e)
		{
			// Items are added in the order the header range returns them. A header whose Text is
			// already in the list is skipped. Run treats item index n as sheet column n+1, both to
			// decide whether to analyze the column and to name it.
			columnsCheckedListBox.Items.Clear();
			//Определяем список столбцов для анализа
			foreach (Range cell in
				SheetHelper.GetColumnRange(ActiveSheet))
			{
				if (!columnsCheckedListBox.Items.Contains(cell.Text))
				{
					columnsCheckedListBox.Items.Add(Utils.GetValue(cell));
					columnsCheckedListBox.SetItemChecked(columnsCheckedListBox.Items.Count - 1,
						true);
				}
			}
		}

		/// <summary>
		/// Import all
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void importNoneColumns1Button__Click(object sender,
			EventArgs e)
		{
			SetAll(columnsCheckedListBox, false);
		}

		/// <summary>
		/// SelectAll
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void button2_Click(object sender, EventArgs e)
		{
			SetAll(StaticstreeView, true);
		}

		/// <summary>
		/// DeselectAll
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void button1_Click(object sender, EventArgs e)
		{
			SetAll(StaticstreeView, false);
		}

		/// <summary>
		/// On selected checkbox changed
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void StaticstreeView_AfterCheck(object sender,
			TreeViewEventArgs e)
		{
			// Copies a node's new state to each direct child, so checking a group checks all of
			// its statistics. Checking a child leaves its group unchanged.
			foreach (TreeNode node in e.Node.Nodes)
			{
				node.Checked = e.Node.Checked;
			}
		}

		/// <summary>
		/// Done button
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void doneButton__Click(object sender, EventArgs e)
		{
			// This is how the form reaches Run. The button's OK DialogResult also ends the dialog
			// when the form is shown modally.
			TryRun(null, true);
		}

		/// <summary>
		/// Cancel button
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cancelButton__Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Set sort week
		/// </summary>
		/// <param name="week"></param>
		/// <returns></returns>
		private int SetSortWeek(int week)
		{
			// Turns a DayOfWeek value (Sunday 0 through Saturday 6) into a Monday-first key, so
			// the sorted day groups start on Monday: Monday 1 becomes 0 and Sunday 0 becomes 6.
			// Values outside 0 to 6 pass through unchanged.
			switch (week)
			{
				case 0:
					return 6;

				case 1:
					return 0;

				case 2:
					return 1;

				case 3:
					return 2;

				case 4:
					return 3;

				case 5:
					return 4;

				case 6:
					return 5;

				default:
					return week;
			}
		}

		/// <summary>
		/// GetSortWeek
		/// </summary>
		/// <param name="week"></param>
		/// <returns></returns>
		private int GetSortWeek(int week)
		{
			// Inverse of SetSortWeek: key 0 gives back 1 (Monday) and key 6 gives back 0 (Sunday),
			// which is the index that DayNames and the jump link expect.
			switch (week)
			{
				case 0:
					return 1;

				case 1:
					return 2;

				case 2:
					return 3;

				case 3:
					return 4;

				case 4:
					return 5;

				case 5:
					return 6;

				case 6:
					return 0;

				default:
					return week;
			}
		}

		/// <summary>
		/// Execute
		/// </summary>
		public void Execute(AddInModel model, Worksheet sheet,
			ProgressFactory progress, List<string> columnsList = null,
			bool needHighlight = false)
		{
			// model_ belongs to BaseForm and is reached through the type, so this call replaces
			// the model that other forms see too. Run still reads from sheet_, which the
			// constructor or OnInit must already have set.
			BaseForm.model_ = model;
			progress_ = progress;
			ActiveSheet = sheet;
			excelApplication_ = model.ExcelApplication;
			// A null columnsList keeps the current AnalyzeColumnsList; an empty one means every
			// column is analyzed.
			if (columnsList != null)
				AnalyzeColumnsList = columnsList;
			// The tool comment is switched off, and the highlight choice comes from the argument.
			_isformColStat = false;
			highlightCheckBox.Checked = needHighlight;
			Run();
		}

		/// <summary>
		/// Run statistics function
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage(
			"Microsoft.Globalization",
			"CA1303:Do not pass literals as localized parameters",
			MessageId = "TeamMateVSTO.Forms.Common.ProgressFactory.set_Step(System.String,System.Boolean)")]
		public override void Run()
		{
			Worksheet analysisSheet;
			Workbook activeWorkbook;

			SetStep(MessagesRes.Statics_Step_Run, true);
			// The bounds are the last used row and column of sheet_. Row 1 is treated as headers
			// and rows 2 to rowCount_ as data.
			rowCount_ = SheetHelper.GetLastRowIndex(sheet_);
			columnsnumber_ = SheetHelper.GetLastColumnIndex(sheet_);
			// newSheet stays true throughout Run, so every writer puts the k-th analyzed column in
			// sheet column k+1 and keeps column 1 for labels.
			bool newSheet = true;

			// Добавляем лист для результирующего анализа
			activeWorkbook = (Workbook) sheet_.Parent;
			// The result sheet is appended after the last sheet of the source sheet's workbook and
			// named after the source plus a localised suffix.
			analysisSheet =
				(Worksheet) activeWorkbook.Worksheets.Add(
					After: activeWorkbook.Worksheets[activeWorkbook.Worksheets.Count]);

			BookHelper.SetSheetName(analysisSheet,
				model_,
				sheet_.Name +
				MessagesRes.GeneralButtonsHelper_StatisticsSheetPrefix,
				progress_);
			// Each Cancel check returns straight out of Run. The result sheet already added stays
			// in the workbook with whatever has been written so far.
			if (Cancel(false, true))
				return;

			// CheckedIndices is read once, and list index column-1 selects the sheet column. The
			// whole used range is read into CellValuesByColumn up front. values and datevalue are
			// reused for each column and cleared at the bottom of every pass.
			CheckedListBox.CheckedIndexCollection checkedIndices = columnsCheckedListBox.CheckedIndices;
			CellValuesByColumn cellValueArray = new CellValuesByColumn(
				sheet_.Range[sheet_.Cells[1, 1], sheet_.Cells[rowCount_, columnsnumber_]], false);
			List<double> values = new List<double>();
			List<double> datevalue = new List<double>();

			for (int column = 1; column <= columnsnumber_; column++)
			{
				// When the list is non-empty, only columns whose row-1 value is in it go on. Such
				// a column still needs its list box item checked.
				if (AnalyzeColumnsList.Count > 0)
				{
					if (!AnalyzeColumnsList.Contains(sheet_.Cells[1, column].Value2))
					{
						continue;
					}
				}

				if (Cancel(false, true))
					return;
				// Progress text reads like "<step> 3/10" for column 3 of 10, and skipped columns
				// are counted too.
				SetStep(string.Format("{0} {1}/{2}", MessagesRes.Statics_Step_Run,
					column, columnsnumber_), true);

				if (checkedIndices.Contains(column - 1))
				{
					// A fresh Statics for each analyzed column, keyed by its 1-based sheet column.
					// Every writer later enumerates this dictionary.
					Statics st = new Statics();
					statColumns[column] = st;
					for (int row = 2; row <= rowCount_; row++)
					{
						// Every data row counts toward FieldInfo_NofCells, including the error
						// values dropped below. The four buckets can therefore add up to fewer
						// rows than this total.
						st.FieldInfo_NofCells += 1;
						object propvalue =
							cellValueArray[row, column];
						// The order of the tests matters: numeric first, then DateTime, then
						// empty, and text takes the rest. A numeric error value is left out of
						// every bucket.
						if (Model.Utils.IsNumeric(propvalue))
						{
							double test =
								Convert.ToDouble(
									propvalue);
							if (
								CellValues.IsErrorValue(
									test))
							{
								continue;
							}

							// values holds this column's numbers for all the maths below. The row
							// numbers go into the bucket lists that SetValue counts and links.
							values.Add(test);
							st.FieldInfo_NofNumericCells.Add(row);
							continue;
						}

						if (propvalue is
							DateTime)
						{
							DateTime date = (DateTime) propvalue;
							// Dates go into datevalue as Unix timestamps, so Max and Min can work
							// on doubles. Each row is also filed by year, by month and by
							// Monday-first weekday key. Example: a Sunday in March adds the row
							// under month 3 and weekday key 6, as well as under its year.
							datevalue.Add(
								function_
									.ConvertToUnixTimestamp(
										date));
							st.FieldInfo_NofDateCells.Add(row);
							if (st.DateAnalysis_Year
									.ContainsKey(date.Year))
							{
								st.DateAnalysis_Year[
										date.Year]
									.Add(row);
							}
							else
							{
								st.DateAnalysis_Year.Add(
									date.Year,
									new List<int>());
								st.DateAnalysis_Year[
										date.Year]
									.Add(row);
							}

							if (!st.DateAnalysis_Month.ContainsKey(date.Month))
							{
								st.DateAnalysis_Month.Add(date.Month,
									new List<int>());
							}

							st.DateAnalysis_Month[
									date.Month]
								.Add(row);
							if (st.DateAnalysis_Dayofweek
								.ContainsKey(
									SetSortWeek((int) date
										.DayOfWeek)))
							{
								st.DateAnalysis_Dayofweek[
										SetSortWeek(
											(int) date
												.DayOfWeek)]
									.Add(row);
							}
							else
							{
								st.DateAnalysis_Dayofweek
									.Add(
										SetSortWeek(
											(int) date
												.DayOfWeek),
										new List<int>());
								st.DateAnalysis_Dayofweek[
										SetSortWeek(
											(int) date
												.DayOfWeek)]
									.Add(row);
							}

							continue;
						}

						// Null or blank values convert to an empty string and count as empty;
						// anything else that is neither numeric nor a date is text.
						if (string.IsNullOrEmpty(Convert.ToString(propvalue)))
						{
							st.FieldInfo_NofEmptyCells.Add(row);
							continue;
						}

						st.FieldInfo_NofTextCells.Add(row);
					}

					// The column's display name is the list box item at the same index that
					// selected the column.
					st.Name = columnsCheckedListBox.Items[column - 1].ToString();

					// If the column holds any date, Maximum and Minimum are dates converted back
					// from timestamps, and Range is the gap in whole days. Otherwise they are the
					// numeric maximum and minimum, or 0 when there are no numbers. Example: dates
					// from the 1st to the 11th of a month give a Range of 10.
					if (datevalue.Count > 0)
					{
						st.BasicMaths_Maximum =
							function_.ConvertFromUnixTimestamp(
								function_.Max(
									datevalue.ToArray()));
						st.BasicMaths_Minimum =
							function_.ConvertFromUnixTimestamp(
								function_.Min(
									datevalue.ToArray()));
						st.BasicMaths_Range =
							(((DateTime) st.BasicMaths_Maximum) -
							 ((DateTime) st.BasicMaths_Minimum)).Days;
					}
					else
					{
						st.BasicMaths_Maximum = values.Any()
							? function_
								.Max(
									values
										.ToArray())
							: 0;
						st.BasicMaths_Minimum = values.Any()
							? function_
								.Min(
									values
										.ToArray())
							: 0;
						st.BasicMaths_Range =
							(double) st.BasicMaths_Maximum -
							(double) st.BasicMaths_Minimum;
					}

					// Each statistic falls back to 0 when it has too few inputs. Mean, median and
					// mode need one number, standard deviation and variance need two, skewness
					// needs three and kurtosis needs four.
					st.BasicMaths_Mean =
						values.Any()
							? function_.Average(
								values
									.ToArray())
							: 0;
					st.AdvancedMaths_Median = values.Any()
						? function_.Median(
							values
								.ToArray())
						: 0;
					// These counts cover numbers only, so dates, text and empty cells never count
					// as zero.
					st.BasicMaths_NofPositiveCells =
						values.Count(
							x => x >
								0);
					st.BasicMaths_NofNegativeCells =
						values.Count(
							x => x <
								0);
					st.BasicMaths_NofZeroCells =
						values.Count(
							x => x ==
								0);
					st.BasicMaths_Sum = values.Sum();
					st.AdvancedMaths_Mode = values.Any()
						? function_
							.Mode(
								values
									.ToArray())
						: 0;
					st.AdvancedMaths_StandardDeviation =
						values.Count() > 1
							? function_.StDev(
								values
									.ToArray())
							: 0;
					st.AdvancedMaths_SampleVariance =
						values.Count() > 1
							? function_.Var(
								values
									.ToArray())
							: 0;
					st.AdvancedMaths_Kurtosis = values.Count() > 3
						? function_.Kurt(
							values
								.ToArray())
						: 0;
					st.AdvancedMaths_Skewness =
						values.Count() > 2
							? function_.Skew(
								values
									.ToArray())
							: 0;
					// The positive and negative blocks repeat the same rules on the subsets x > 0
					// and x < 0; zeros fall in neither. Example: values 4, -2, 0, 6 give
					// Positive_Sum 10, Positive_Range 2, Negative_Sum -2 and Negative_Range 0.
					st.Positive_Sum =
						values.Any(x => x >
							0)
							? function_.Sum(
								values
									.Where(x => x >
										0)
									.ToArray())
							: 0;
					st.Positive_Mean =
						values.Any(x => x >
							0)
							? function_.Average(
								values
									.Where(x => x >
										0)
									.ToArray())
							: 0;
					st.Positive_Maximum =
						values.Any(x => x >
							0)
							? function_.Max(
								values
									.Where(x => x >
										0)
									.ToArray())
							: 0;
					st.Positive_Minimum =
						values.Any(x => x >
							0)
							? function_.Min(
								values
									.Where(x => x >
										0)
									.ToArray())
							: 0;
					// Range uses the Maximum and Minimum just assigned, so it must stay after
					// them; the same holds for Negative_Range.
					st.Positive_Range =
						values.Count(x => x >
							0) >
						0
							? st.Positive_Maximum -
							  st.Positive_Minimum
							: 0;
					st.Positive_Median =
						values.Any(x => x >
							0)
							? function_.Median(
								values
									.Where(x => x >
										0)
									.ToArray())
							: 0;
					st.Positive_Mode =
						values.Any(x => x >
							0)
							? function_.Mode(
								values
									.Where(x => x >
										0)
									.ToArray())
							: 0;
					st.Positive_StandardDeviation =
						values.Count(x => x >
							0) > 1
							? function_.StDev(
								values
									.Where(x => x >
										0)
									.ToArray())
							: 0;
					st.Positive_SampleVariance =
						values.Count(x => x >
							0) > 1
							? function_.Var(
								values
									.Where(x => x >
										0)
									.ToArray())
							: 0;
					st.Positive_Kurtosis =
						values.Count(x => x >
							0) > 3
							? function_.Kurt(
								values
									.Where(x => x >
										0)
									.ToArray())
							: 0;
					st.Positive_Skewness =
						values.Count(x => x >
							0) >
						2
							? function_.Skew(
								values
									.Where(x => x >
										0)
									.ToArray())
							: 0;
					st.Negative_Sum =
						values.Count(x => x <
							0) >
						0
							? function_.Sum(
								values
									.Where(x => x <
										0)
									.ToArray())
							: 0;
					st.Negative_Mean =
						values.Count(x => x <
							0) >
						0
							? function_.Average(
								values
									.Where(x => x <
										0)
									.ToArray())
							: 0;
					st.Negative_Maximum =
						values.Count(x => x <
							0) >
						0
							? function_.Max(
								values
									.Where(x => x <
										0)
									.ToArray())
							: 0;
					st.Negative_Minimum =
						values.Count(x => x <
							0) >
						0
							? function_.Min(
								values
									.Where(x => x <
										0)
									.ToArray())
							: 0;
					st.Negative_Range =
						values.Count(x => x <
							0) >
						0
							? st.Negative_Maximum -
							  st.Negative_Minimum
							: 0;
					st.Negative_Median =
						values.Count(x => x <
							0) >
						0
							? function_.Median(
								values
									.Where(x => x <
										0)
									.ToArray())
							: 0;
					st.Negative_Mode =
						values.Count(x => x <
							0) >
						0
							? function_.Mode(
								values
									.Where(x => x <
										0)
									.ToArray())
							: 0;
					st.Negative_StandardDeviation =
						values.Count(x => x <
							0) >
						1
							? function_.StDev(
								values
									.Where(x => x <
										0)
									.ToArray())
							: 0;
					st.Negative_SampleVariance =
						values.Count(x => x <
							0) >
						1
							? function_.Var(
								values
									.Where(x => x <
										0)
									.ToArray())
							: 0;
					st.Negative_Kurtosis =
						values.Count(x => x <
							0) >
						3
							? function_.Kurt(
								values
									.Where(x => x <
										0)
									.ToArray())
							: 0;
					st.Negative_Skewness =
						values.Count(x => x <
							0) >
						2
							? function_.Skew(
								values
									.Where(x => x <
										0)
									.ToArray())
							: 0;
				}

				// Cleared for every column, analyzed or not, so no column's numbers or dates carry
				// over into the next one.
				values.Clear();
				datevalue.Clear();
				cellValueArray.DisposeAllCollumn();
			}

			if (Cancel(false, true))
				return;

			// Output grid: row 1 holds column names from column 2 onward, column 1 holds labels,
			// and the first group heading goes in row 2.
			int labelColumn = 1;
			int headerColumn = 2;
			//Вставляем заголовки и колонки
			foreach (KeyValuePair<int, Statics> stat in statColumns)
			{
				// The headers follow the same statColumns enumeration that the value writers use,
				// so each name sits above its own values.
				SetValue(analysisSheet.Cells[1, headerColumn++], stat.Value.Name);
			}

			int rowCount = 2;
			int stepNumber = 1;
			// Read once here. SetColor runs after a row's values are written, and only when this
			// is set.
			bool highlight = highlightCheckBox.Checked;
			foreach (TreeNode item in StaticstreeView.Nodes)
			{
				if (Cancel(false, true))
					return;
				// Each group heading is written in bold before it is known whether any of its
				// children is checked.
				SetValue(analysisSheet.Cells[rowCount, labelColumn], item.Text);
				((Range) analysisSheet.Cells[rowCount, labelColumn]).Font.Bold =
					true;
				rowCount++;
				int beginrowCount = rowCount;
				foreach (TreeNode subItem in item.Nodes)
				{
					if (Cancel(false, true))
						return;
					if (!subItem.Checked)
						continue;

					SetStep(string.Format(
						MessagesRes.Statics_Step_Save,
						stepNumber++), true);
					// The date analysis nodes (day, month, year) go through SetValueDict, which
					// casts the property to SortedDictionary<int, List<int>>.
					if (item.Name.Contains("DateAnalysis"))
					{
						// SetValueDict returns the last row it wrote, so the rowCount++ below
						// moves to the next free row, as it does for single-row statistics.
						rowCount = SetValueDict(analysisSheet, rowCount,
							subItem.Name, subItem.Text, newSheet, labelColumn);
					}
					else
					{
						SetValue(analysisSheet, rowCount, subItem.Name,
							subItem.Text, newSheet, labelColumn);
					}

					if (highlight)
						SetColor(analysisSheet, rowCount, subItem.Name,
							newSheet, labelColumn);
					rowCount++;
				}

				// No child was checked: step back onto the heading row, blank it and unbold it, so
				// the next group writes over it. Example: a heading at row 5 with nothing checked
				// leaves rowCount at 5 for the next heading.
				if (beginrowCount == rowCount)
				{
					rowCount--;
					SetValue(analysisSheet.Cells[rowCount, labelColumn], "");
					((Range) analysisSheet.Cells[rowCount, labelColumn]).Font
							.Bold =
						false;
				}
			}

			SetStep(MessagesRes.ProgressForm_Finalising, true);
			string s = MessagesRes.ColumnStatisticsForm;
			// The tool comment is added only when _isformColStat is set; Execute clears it.
			if (_isformColStat)
				BaseForm.SetToolComment(analysisSheet, sheet_, s, "", true, null);
			if (Cancel(false, true))
				return;

			// Closing order: select the first cell, make the result the ActiveSheet, apply the
			// default style, autofit the columns, then stop the progress display.
			SheetHelper.ActivateFirstCell(analysisSheet);
			ActiveSheet = analysisSheet;
			BookHelper.SetDefaultStyleSheet(analysisSheet, false);
			analysisSheet.Columns.AutoFit();
			progress_.Stop();
			// SetValue or SetValueDict set this when a link was too long and left out; the user is
			// told once, at the end.
			if (limitHyperlink)
			{
				ViewsHelper.ShowMessage(
					MessagesRes.ColumnStatisticsForm_Due_to_the_length);
			}
		}

		/// <summary>
		/// Set value
		/// </summary>
		/// <param name="resSheet"></param>
		/// <param name="row"></param>
		/// <param name="NameProp"></param>
		/// <param name="message"></param>
		/// <param name="newSheet"></param>
		/// <param name="columnMessage"></param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage(
			"Microsoft.Globalization",
			"CA1307:Specify StringComparison",
			MessageId =
				"System.String.Replace(System.String,System.String)")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage(
			"Microsoft.Globalization",
			"CA1303:Do not pass literals as localized parameters",
			MessageId =
				"TeamMateVSTO.Forms.Common.BaseForm.SetToolComment(Microsoft.Office.Interop.Excel._Worksheet,Microsoft.Office.Interop.Excel.Worksheet,System.String,System.String,System.Boolean,Microsoft.Office.Interop.Excel.Range)")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage(
			"Microsoft.Globalization",
			"CA1303:Do not pass literals as localized parameters",
			MessageId =
				"System.String.Format(System.IFormatProvider,System.String,System.Object[])")]
		public void SetValue(Worksheet resSheet, int row,
			string NameProp,
			string message, bool newSheet, int columnMessage)
		{
			// Writes one statistic row across all analyzed columns. The property named NameProp is
			// read from each Statics by reflection, so each node name passed here must be a
			// Statics property name. List<int> values are row-number lists. The cell shows their
			// count and, when that count is non-zero, a jump link built from the workbook, the
			// sheet, the property, the column name and the label.
			int i = 0;
			if (newSheet)
			{
				i = 1;
			}

			if (!string.IsNullOrEmpty(NameProp))
			{
				foreach (KeyValuePair<int, Statics> stat in statColumns)
				{
					String hyprtext;
					if (!newSheet) i = stat.Key;
					else i++;
					object value =
						stat.Value.GetType().GetProperty(NameProp)
							.GetValue(stat.Value, null);

					object showvaluecell = value;
					if (value is List<int>)
					{
						showvaluecell = ((List<int>) value).Count;
						if ((int) showvaluecell != 0)
						{
							Workbook wb = (Workbook) sheet_.Parent;
							// {0} is the workbook's full path and {1} its name. {2} repeats the
							// name only when addBookName is set. {3} is the source sheet, {4} the
							// property, {5} the column name and {6} the row label.
							hyprtext = string.Format(
								"action://jumpto?book={1}&{2}sheet={3}&search={4}&coloraddress={5},{6}&atstart={0}&atstop={6}&color=ffffff",
								wb.FullName, wb.Name,
								addBookName ? wb.Name : string.Empty,
								sheet_.Name, NameProp, stat.Value.Name, message);
							// A link longer than 190 characters is not added. The count is still
							// written, and limitHyperlink triggers the message at the end of Run.
							if (hyprtext.Length > 190)
								limitHyperlink = true;
							else
								resSheet.Hyperlinks.Add(resSheet.Cells[row, i],
									string.Empty,
									((Range) resSheet.Cells[row, i]).Address[
										Type.Missing, Type.Missing, XlReferenceStyle.xlA1,
										Type.Missing, Type.Missing],
									hyprtext);
						}
					}

					// Values that are not lists are written as they are.
					SetValue(resSheet.Cells[row, i], showvaluecell);

					// Date results, such as Maximum and Minimum for a date column, get the short
					// date number format.
					if (value is DateTime)
					{
						((Range)resSheet.Cells[row, i]).NumberFormat =
							Utils.ShortDateFormat;
					}
				}
			}
			// The row's label goes in the label column beside its values.
			{
				// Written whether or not NameProp is empty.
				SetValue(resSheet.Cells[row, columnMessage], message);
			}
		}

		/// <summary>
		/// SetValueDict
		/// </summary>
		/// <param name="resSheet"></param>
		/// <param name="row"></param>
		/// <param name="NameProp"></param>
		/// <param name="message"></param>
		/// <param name="newSheet"></param>
		/// <param name="columnMessage"></param>
		/// <returns></returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage(
			"Microsoft.Globalization",
			"CA1307:Specify StringComparison",
			MessageId = "System.String.Replace(System.String,System.String)")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage(
			"Microsoft.Globalization",
			"CA1303:Do not pass literals as localized parameters",
			MessageId = "System.String.Format(System.IFormatProvider,System.String,System.Object[])")]
		private int SetValueDict(Worksheet resSheet, int row,
			string NameProp,
			string message, bool newSheet, int columnMessage)
		{
			int i;
			List<int> rowsList;
			// Lays out a block: a bold sub-heading on the starting row, then one row for each
			// distinct key found in any column's dictionary, in ascending key order. Example:
			// month keys {1,3} in one column and {3} in another give rows for month 1 and month 3
			// under the heading.
			SetValue(resSheet.Cells[row, columnMessage], message);
			((Range) resSheet.Cells[row, columnMessage]).Font.Bold = true;
			row++;
			rowsList = new List<int>();
			foreach (KeyValuePair<int, Statics> stat in statColumns)
			{
				var value = (SortedDictionary<int, List<int>>) stat.Value.GetType()
					.GetProperty(NameProp).GetValue(stat.Value, null);

				// Collects the keys from every column; the grouping below removes the duplicates.
				rowsList.AddRange(value.Keys);
			}

			foreach (var gu in from x in rowsList.GroupBy(x => x)
				orderby x.Key
				select x)
			{
				// The column counter restarts for each key row, following the same rule as
				// SetValue.
				i = 0;
				if (newSheet)
				{
					i = 1;
				}

				string nameSheet;
				// Day keys are Monday-first, so GetSortWeek turns them back into DayOfWeek values
				// for the culture's day name. Month keys 1 to 12 give month names, and years are
				// printed as numbers.
				if (NameProp.Contains("Day"))
				{
					nameSheet =
						GetnameWeek(GetSortWeek(gu.Key));
				}
				else if (NameProp.Contains("Month"))
				{
					nameSheet = GetnameMonth(gu.Key);
				}
				else
				{
					nameSheet = gu.Key.ToString();
				}

				foreach (KeyValuePair<int, Statics> stat in statColumns)
				{
					if (!newSheet) i = stat.Key;
					else i++;
					var value = (SortedDictionary<int, List<int>>) stat.Value.GetType()
						.GetProperty(NameProp).GetValue(stat.Value, null);
					// A column without this key leaves its cell empty. i has already moved on, so
					// the later columns stay in place.
					if (!value.ContainsKey(gu.Key))
					{
						continue;
					}

					SetValue(resSheet.Cells[row, i], value[gu.Key].Count);

					Workbook wb = (Workbook) sheet_.Parent;
					int key = gu.Key;
					// The link carries the DayOfWeek value for days and the raw key for months and
					// years, with the label passed as x.
					if (NameProp.Contains("Day"))
					{
						key = GetSortWeek(gu.Key);
					}

					string hyprtext =
						string.Format(
							"action://jumpto?book={1}&{2}sheet={3}&search=&row={6}&column={5}&x={4}",
							wb.FullName, wb.Name,
							addBookName ? wb.Name : string.Empty,
							sheet_.Name, NameProp, stat.Value.Name, key, nameSheet);

					// A link that is too long is skipped and flagged, and the count written above
					// stays.
					if (hyprtext.Length > 190)
					{
						limitHyperlink = true;
						continue;
					}

					resSheet.Hyperlinks.Add(resSheet.Cells[row, i],
						string.Empty,
						((Range) resSheet.Cells[row, i])
							.Address[
								Type.Missing, Type.Missing,
								XlReferenceStyle.xlA1,
								Type.Missing, Type.Missing],
						hyprtext);
				}

				SetValue(resSheet.Cells[row, columnMessage], nameSheet);
				((Range)resSheet.Cells[row, columnMessage])
					.HorizontalAlignment = XlHAlign.xlHAlignLeft;
				row++;
			}

			// Returns the last row written, which is the heading row plus one row per key.
			// Example: two keys starting at row 8 put the heading on row 8 and keys on rows 9 and
			// 10, so it returns 10; with no keys it returns 8.
			return row - 1;
		}

		/// <summary>
		/// GetNameWeek
		/// </summary>
		/// <param name="intweek"></param>
		/// <returns></returns>
		private string GetnameWeek(int intweek)
		{
			// DayNames is Sunday-first, indexes 0 to 6, in the culture taken from the UI setting.
			return Utils.GetCultureInfo(BaseForm.model_.Settings.UICulture)
				.DateTimeFormat.DayNames[intweek];
		}

		/// <summary>
		/// GetNameMonth
		/// </summary>
		/// <param name="intMonth"></param>
		/// <returns></returns>
		private string GetnameMonth(int intMonth)
		{
			// MonthNames is zero-based, so month 1 reads index 0.
			return Utils.GetCultureInfo(BaseForm.model_.Settings.UICulture)
				.DateTimeFormat.MonthNames[intMonth - 1];
		}

		/// <summary>
		/// stat save
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void button3_Click(object sender, EventArgs e)
		{
			// Stores the current tree choices, so a later form opened without a preset starts from
			// them.
			SaveSetting();
		}

		#endregion
	}
}
