/*
 * Takes a numeric value column, an optional group-by column and a deviation threshold, then flags
 * rows as outlier or OK in a copy of the active sheet. OnInit fills and colours the controls, and
 * the handlers keep colours and enabled state in line with the user's choices. The Done button
 * calls TryRun; Run does the sheet work, adding helper and result columns from formulas and
 * turning them into plain values before later steps rely on them. It then optionally keeps only
 * the outlier rows, writes a tool comment and formats the result as a table.
 */
#region Using
using System;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using Microsoft.Office.Interop.Excel;
#endregion

namespace TeamMateVSTO.Forms
{
	public partial class OutlierForm : BaseForm
	{
		#region Protected

		/// <summary>
		/// Returns false instead of throwing, after logging the exception against the active
		/// workbook's title.
		/// </summary>
		protected override bool OnInit()
		{
			try
			{
				BindingComboBox(ValueFieldOwnComboBox, DataTypeCombo.Numeric, null, false);
				BindingComboBox(GroupByFieldOwnComboBox, DataTypeCombo.Any, null, false);
				// Calling the handlers directly gives the controls their starting colour and
				// enabled state before the user touches anything.
				OnSimpleComboBoxSelectedIndexChanged(ValueFieldOwnComboBox, null);
				OnGroupBySubsetCheckBoxCheckedChanged(GroupBySubsetCheckBox, null);
				hidePanel.Init();
				// The default threshold is 2, which the tool comment describes as standard
				// deviations above the average.
				DeviationTextBoxOWN.Text = ("2");
				return true;
			}
			catch (Exception e)
			{
				EventLogHelper.LogException(e, model_.ExcelApplication.ActiveWorkbook.Title);
				return false;
			}
		}

		protected void OnSimpleComboBoxSelectedIndexChanged(object sender, EventArgs e)
		{
			OwnComboBox ownComboBox = (OwnComboBox)sender;
			// SelectedIndex is -1 when nothing is chosen, so an empty combo shows the invalid
			// colour.
			ownComboBox.BackColor = ownComboBox.SelectedIndex != -1 ? OwnColors.ValidValue : OwnColors.InvalidValue;
		}

		private void OnGroupBySubsetCheckBoxCheckedChanged(object sender, EventArgs e)
		{
			if (GroupBySubsetCheckBox.Checked)
			{
				GroupByFieldOwnComboBox.Enabled = true;
				GroupByFieldLabel.Enabled = true;
				OnSimpleComboBoxSelectedIndexChanged(GroupByFieldOwnComboBox, null);
			}
			else
			{
				GroupByFieldOwnComboBox.Enabled = false;
				GroupByFieldLabel.Enabled = false;
                // A disabled group-by combo is painted white, so an unused empty field does not
                // show the invalid colour.
                GroupByFieldOwnComboBox.BackColor = OwnColors.White;
			}
		}

		private void OnDoneButtonClick(object sender, System.EventArgs e)
		{
			TryRun(null, true);
		}

		public override void UpdateSegmentCountlyLog()
		{
			// Tags the usage log with one of two analysis labels, chosen by whether grouping is
			// on.
			EventLogHelper.AddCountlySegment1(GroupBySubsetCheckBox.Checked ? "GroupBySubsetAnalysis" : "FullAnalysis");
		}

		public override void Run()
		{
			SetStep(MessagesRes.ProgressForm_Copying_Source, true);

			Worksheet source = ActiveSheet;
			// Every later step works on this copy, named by the single entry the constructor put
			// in sheetNames_, so the source sheet is left untouched.
			Worksheet ws = BookHelper.CopySheet(source, sheetNames_[0]);

			SetStep(MessagesRes.ProgressForm_CreatingAnalysisColumns, true);
			// Cancel is checked between the Excel steps so the user can stop a long run; each
			// check simply returns.
			if (Cancel(false, true))
			{
				return;
			}

			// hash is the last used row and wide the last used column, so all new columns start at
			// wide + 1 and fill rows 2..hash under the header row.
			var hash = SheetHelper.GetLastRowIndex(ws);
			var wide = SheetHelper.GetLastColumnIndex(ws);

			var vCol = GetColumnIndexByCaptionGeneral(ws, ValueFieldOwnComboBox.SelectedItem, XlFindLookIn.xlValues);

			// Column offset of the outlier flags in the finished sheet: wide + 3 without grouping,
			// wide + 4 with it, because one extra column holds the original row order.
			int outliersIndex = 3;
			Range range;

			if (GroupBySubsetCheckBox.Checked)
			{
				int groupByColumn = GetColumnIndexByCaptionGeneral(ws, GroupByFieldOwnComboBox.SelectedItem, XlFindLookIn.xlValues);
				outliersIndex++;

				SetColumnHeader(ws.Cells[1, wide + 1], MessagesRes.OutlierForm_Column_TC_ORIG_ORDER);
				range = ws.Range[ws.Cells[2, wide + 1], ws.Cells[hash, wide + 1]];
				// ROW()-1 numbers each data row 1, 2, 3 from its starting position. It is turned
				// into values before the sort, because a formula would recompute to the new
				// positions after sorting.
				range.FormulaR1C1 = "=ROW()-1";
				if (Cancel(false, true))
				{
					return;
				}

				SheetHelper.ReplaceFormulaByValues(range);
				if (Cancel(false, true))
				{
					return;
				}

				// Sorts the data plus the order column by the group-by column, with row 1 as the
				// header, so equal group keys sit in adjacent rows.
				ws.Range[ws.Cells[1, 1], ws.Cells[hash, wide + 1]].Sort(ws.Cells[1, groupByColumn], XlSortOrder.xlAscending, Type.Missing, Type.Missing, XlSortOrder.xlAscending,
					Type.Missing, XlSortOrder.xlAscending, XlYesNoGuess.xlYes, 1, false, XlSortOrientation.xlSortColumns);
				if (Cancel(false, true))
				{
					return;
				}

				ws.Range[ws.Cells[2, wide + 2], ws.Cells[hash, wide + 2]].FormulaR1C1 = string.Format("", groupByColumn, groupByColumn);
				if (Cancel(false, true))
				{
					return;
				}

				// Columns wide + 2 and wide + 3 are scratch columns feed by the group-by column;
				// they are turned into values and deleted once the outlier column is done.
				ws.Range[ws.Cells[2, wide + 3], ws.Cells[hash, wide + 3]].FormulaR1C1 = string.Format("", groupByColumn, groupByColumn);
				range = ws.Range[ws.Cells[2, wide + 2], ws.Cells[hash, wide + 3]];
				if (Cancel(false, true))
				{
					return;
				}

				SheetHelper.ReplaceFormulaByValues(range);
				if (Cancel(false, true))
				{
					return;
				}

				SetColumnHeader(ws.Cells[1, wide + 4], MessagesRes.OutlierForm_Column_TC_AVERAGE);
				var formulaGroupBy = string.Format("", vCol, wide + 2, wide + 2, wide + 3);
				if (Cancel(false, true))
				{
					return;
				}

				if (AbsoluteValuesRadioButton.Checked)
					formulaGroupBy = string.Concat("", formulaGroupBy, "");

				((Range)ws.Cells[2, wide + 4]).FormulaArray = string.Format("", groupByColumn, groupByColumn, formulaGroupBy);
				if (Cancel(false, true))
				{
					return;
				}

				((Range)ws.Cells[2, wide + 4]).Copy(ws.Range[ws.Cells[2, wide + 4], ws.Cells[hash, wide + 4]]);
				range = ws.Range[ws.Cells[2, wide + 4], ws.Cells[hash, wide + 4]];
				if (Cancel(false, true))
				{
					return;
				}

				SheetHelper.ReplaceFormulaByValues(range);
				if (Cancel(false, true))
				{
					return;
				}

				SetColumnHeader(ws.Cells[1, wide + 5], MessagesRes.OutlierForm_Column_TC_STDEV_AVERAGE);
				SetColumnHeader(ws.Cells[1, wide + 6], MessagesRes.OutlierForm_Column_TC_OUTLIERS);
				((Range)ws.Cells[2, wide + 5]).FormulaArray = string.Format("", groupByColumn, formulaGroupBy);
				if (Cancel(false, true))
				{
					return;
				}

				((Range)ws.Cells[2, wide + 5]).Copy(ws.Range[ws.Cells[2, wide + 5], ws.Cells[hash, wide + 5]]);
				range = ws.Range[ws.Cells[2, wide + 5], ws.Cells[hash, wide + 5]];
				if (Cancel(false, true))
				{
					return;
				}

				SheetHelper.ReplaceFormulaByValues(range);
				if (Cancel(false, true))
				{
					return;
				}

				// The outlier formula compares the value column against the threshold and writes
				// either the localized Outlier text or the OK text.
				ws.Range[ws.Cells[2, wide + 6], ws.Cells[hash, wide + 6]].FormulaR1C1 = string.Format(AbsoluteValuesRadioButton.Checked ? "" : "",
					vCol, DeviationTextBoxOWN.TextValue, MessagesRes.OutlierForm_Cell_Outlier, MessagesRes.OutlierForm_Cell_OK);
				range = ws.Range[ws.Cells[2, wide + 6], ws.Cells[hash, wide + 6]];
				if (Cancel(false, true))
				{
					return;
				}

				SheetHelper.ReplaceFormulaByValues(range);
				if (Cancel(false, true))
				{
					return;
				}

				((Range)ws.Cells[1, wide + 3]).EntireColumn.Delete(Type.Missing);
				((Range)ws.Cells[1, wide + 2]).EntireColumn.Delete(Type.Missing);
				if (Cancel(false, true))
				{
					return;
				}
			}
			else
			{
				var formulaValue = string.Format("", vCol, hash, vCol);
				if (AbsoluteValuesRadioButton.Checked)
					formulaValue = string.Concat("", formulaValue, "");

				SetColumnHeader(ws.Cells[1, wide + 1], MessagesRes.OutlierForm_Column_TC_AVERAGE);
				SetColumnHeader(ws.Cells[1, wide + 2], MessagesRes.OutlierForm_Column_TC_St_Dev);
				SetColumnHeader(ws.Cells[1, wide + 3], MessagesRes.OutlierForm_Column_TC_OUTLIERS);

				((Range)ws.Cells[2, wide + 1]).FormulaArray = string.Format("", formulaValue);
				((Range)ws.Cells[2, wide + 2]).FormulaArray = string.Format("", formulaValue);

				range = ws.Range[ws.Cells[2, wide + 1], ws.Cells[hash, wide + 2]];
				SheetHelper.ReplaceFormulaByValues(range);
				// Row 2 of both columns is copied down to row hash, so every data row carries the
				// same two figures.
				ws.Range[ws.Cells[2, wide + 1], ws.Cells[2, wide + 2]].Copy(ws.Range[ws.Cells[2, wide + 1], ws.Cells[hash, wide + 2]]);

				ws.Range[ws.Cells[2, wide + 3], ws.Cells[hash, wide + 3]].FormulaR1C1 = string.Format(AbsoluteValuesRadioButton.Checked ? "" : "",
					vCol, DeviationTextBoxOWN.TextValue, MessagesRes.OutlierForm_Cell_Outlier, MessagesRes.OutlierForm_Cell_OK);
				range = ws.Range[ws.Cells[2, wide + 3], ws.Cells[hash, wide + 3]];
				if (Cancel(false, true))
				{
					return;
				}

				SheetHelper.ReplaceFormulaByValues(range);
				if (Cancel(false, true))
				{
					return;
				}
			}

			if (Cancel(false, true))
			{
				return;
			}

			if (!KeepOkRowsCheckBoxOWN.Checked)
			{
				SetStep(MessagesRes.ProgressForm_Extracting_Results, true);

				// Passes the outlier column and the Outlier text, so the filtering step keeps only
				// flagged rows.
				pivot_.Make(sheetNames_[0], hash, wide + outliersIndex, TeamMateVSTO.Localization.MessagesRes.OutlierForm_Column_TC_OUTLIERS
					, TeamMateVSTO.Localization.MessagesRes.OutlierForm_Cell_Outlier, true);
			}

			if (Cancel(false, true))
			{
				return;
			}

			SetStep(MessagesRes.ProgressForm_Finalising, true);

			// The report is finished only if the active sheet still has the analysis sheet's name;
			// otherwise the source is reactivated and a no-records message is shown.
			if (ActiveSheet.Name == sheetNames_[0])
			{
				string toolComment = string.Format(TeamMateVSTO.Localization.MessagesRes.OutlierForm_Comment
                    , ValueFieldOwnComboBox.SelectedItem
                    , DeviationTextBoxOWN.TextValue
                    , TeamMateVSTO.Localization.MessagesRes.OutlierForm_standard_deviations_above_average
					, GroupBySubsetCheckBox.Checked ? Environment.NewLine + string.Format(TeamMateVSTO.Localization.MessagesRes.OutlierForm_Grouped_by, GroupByFieldOwnComboBox.SelectedItem) : string.Empty
					, AbsoluteValuesRadioButton.Checked ? TeamMateVSTO.Localization.MessagesRes.OutlierForm_Absolute_values_used : TeamMateVSTO.Localization.MessagesRes.OutlierForm_Actual_values_used
					, KeepOkRowsCheckBoxOWN.Checked ? TeamMateVSTO.Localization.MessagesRes.OutlierForm_OK_rows_kept : TeamMateVSTO.Localization.MessagesRes.OutlierForm_OK_rows_removed);

				if (KeepOkRowsCheckBoxOWN.Checked)
				{
					// The same column as wide + outliersIndex, after the scratch columns are
					// deleted.
					int countOutliersInforColIndex = GroupBySubsetCheckBox.Checked ? wide + 4 : wide + 3;

					Range resultRng = ws.Range[ws.Cells[2, countOutliersInforColIndex], ws.Cells[hash, countOutliersInforColIndex]];
					// With OK rows kept, the record count is the number of cells holding the
					// Outlier text.
					double outliersFound = function_.CountIF(resultRng, TeamMateVSTO.Localization.MessagesRes.OutlierForm_Cell_Outlier);

					toolComment += string.Format("", MessagesRes.BaseForm_Records, outliersFound);
				}
				else
				{
					// With OK rows removed, every remaining data row is an outlier, so the count
					// is the last row minus the header row.
					toolComment += string.Format("", MessagesRes.BaseForm_Records, SheetHelper.GetLastRowIndex(ActiveSheet) - 1);
				}

				BaseForm.SetToolComment(ActiveSheet, source, TeamMateVSTO.Localization.MessagesRes.OutlierForm_Sheet_Outliers, toolComment, true);

				SheetHelper.ActivateFirstCellAndFillTab(ActiveSheet);
                ConvertToTable(ActiveSheet);
            }
            else
			{
				source.Activate();
				ViewsHelper.ShowMessage(TeamMateVSTO.Localization.MessagesRes.OutlierForm_No_records_matched_your_criteria_cannot_create_report);
			}
		}

		#endregion

		private void deviationTextBox__CustomValidation(object sender, EventArgs e)
		{
			decimal value;
            // A disabled box is white; an enabled one is valid only if the text parses to a
            // decimal above zero, so "0", "-1" or text that does not parse shows the invalid
            // colour.
            DeviationTextBoxOWN.BackColor = DeviationTextBoxOWN.Enabled ? (Utils.TryParseDecimal(DeviationTextBoxOWN.Text, out value) && value > 0M ? OwnColors.ValidValue : OwnColors.InvalidValue) : OwnColors.White;
		}
	}
}
