/*
 * Runs a duplicate search on an Excel worksheet and builds a report sheet from it. OnInit fills
 * six key-column combos and a total-column combo. UpdateComboboxs shows the rows up to the first
 * unused combo and resizes the group box and the form to match; the mode and combo handlers rerun
 * it. Run copies the active sheet and replaces its formulas with values. It then appends helper
 * columns (original order, a finder key and a mark), filled by R1C1 formulas that are frozen to
 * values, and sorts so rows with equal keys sit together. Finally it builds the report through a
 * pivot table or pivot_.Make, attaches a tool comment, and may delete the working copy.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using Excel = Microsoft.Office.Interop.Excel;
#endregion

namespace TeamMateVSTO.Forms {
	public class DuplicatesForm : BaseForm {
		/// <summary>
		/// Group box height read once in OnInit, before any resizing. UpdateComboboxs always
		/// computes the new height from this fixed baseline, so repeated relayouts do not drift.
		/// </summary>
		private int height_with_2_comboboxs;
		/// <summary>
		/// Form height read once in OnInit, before any resizing.
		/// </summary>
		private int height_with_7_comboboxs;
		/// <summary>
		/// The six key-column combos, in form order. Run walks them in this order and stops at the
		/// first unused one, so this order is also the order of the key columns.
		/// </summary>
		private List<OwnComboBox> comboboxes_;
		private System.ComponentModel.IContainer components;

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override bool OnInit() {
			try {
				// Heights must be read before UpdateComboboxs runs below, because that method
				// shrinks both the group box and the form relative to the first value.
				height_with_2_comboboxs = gbColumnSelection.Height;
				height_with_7_comboboxs = this.Height;
				//Обновляем ComboBox
				foreach (OwnComboBox comboBox in comboboxes_)
					comboBox.Items.Add(MessagesRes.DuplicatesForm_not_used);
				// Every combo gets the "not used" entry first. The rest of the form treats index 0
				// as no column and any index above 0 as a column caption.
				checkComboBox_total_duplicates_.Items.Add(MessagesRes.DuplicatesForm_not_used);
				foreach (OwnComboBox comboBox in comboboxes_) {
					BindingComboBox(comboBox, DataTypeCombo.Any, null, false);
					comboBox.SelectedIndex = 0;
				}
				BindingComboBox(checkComboBox_total_duplicates_, DataTypeCombo.Any, null, false);
				checkComboBox_total_duplicates_.SelectedIndex = 0;
				comboBox_column_1_.SelectedIndex = 0;
				comboBox_column_2_.SelectedIndex = 0;
				comboBox_column_3_.SelectedIndex = 0;
				// Called with nulls to set the labels and option states for the mode checked in
				// the designer. That call also runs UpdateComboboxs.
				OnOptionRadioButtonCheckedChanged(null, null);
				UpdateComboboxs();
				return true;
			}
			catch (Exception e) {
				// Any failure while filling the combos is logged against the active workbook's
				// title, and the form reports false from OnInit.
				EventLogHelper.LogException(e, BaseForm.model_.ExcelApplication.ActiveWorkbook.Title, null);
				return false;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		void SetVisibleControl(object tag, bool value) {
			// Controls are matched by their numeric Tag, so a combo and its label, which share a
			// tag, are shown or hidden together.
			foreach (Control control in ControlsByTag(Utils.ToInt(tag)))
				control.Visible = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		void UpdateComboboxs() {
			// Setting SelectedIndex below raises SelectedIndexChanged, whose handlers call this
			// method again. The whole relayout runs inside EventSuppressor.
			using (new EventSuppressor(this)) {
				// flagNot turns on at the first combo left at "not used". Every combo after it is
				// reset to index 0 and hidden, so chosen key columns are always contiguous from
				// the first row.
				bool flagNot = false;
				int count = 0;
				int visibleCount = 0;
				//делаем Visible неактивные
				if (RBwithoutExtraction.Checked || RBsameSameDifferentExtraction.Checked) {
					foreach (OwnComboBox cb in comboboxes_) {
						SetVisibleControl(cb.Tag, true);
						if (cb.SelectedIndex == -1)
							cb.SelectedIndex = 0;
						if (flagNot) {
							cb.SelectedIndex = 0;
							SetVisibleControl(cb.Tag, false);
						}
						else if (cb.SelectedIndex > 0) {
							visibleCount++;
							// Shows the next row so the user can add one more key column. For the
							// sixth combo, tag 7 matches no control, so nothing changes.
							SetVisibleControl(Utils.ToInt(cb.Tag) + 1, true);
						}
						else {
							visibleCount++;
							flagNot = true;
						}
						count++;
						// Only the first key combo is given the selection-required validation
						// type; the later ones are optional.
						if (count == 1)
							cb.ValidationType = OwnComboBoxValidationType.SelectionRequiredSkipFirst;
						else
							cb.ValidationType = OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
					}
					if (RBsameSameDifferentExtraction.Checked) {
						// In this mode the total-column row is also visible, so it is counted in
						// the height calculation.
						visibleCount++;
						checkComboBox_total_duplicates_.ValidationType = OwnComboBoxValidationType.SelectionRequiredSkipFirst;
						SetVisibleControl(10, true);
						SetVisibleControl(visibleCount, false);
					}
					else
						SetVisibleControl(10, false);
				}
				else {
					// In the whole-row mode no key columns are used. All combos are reset and
					// hidden, visibleCount stays 0, and the group box loses all six rows.
					foreach (OwnComboBox comboBox in comboboxes_) {
						comboBox.SelectedIndex = 0;
						SetVisibleControl(comboBox.Tag, false);
					}
					SetVisibleControl(10, false);
				}
				//Убираем лишнее пространство в случае скрытых ComboBox
				int newHeight = height_with_2_comboboxs - Utils.DPIScaling(27, null, false) * (6 - visibleCount);
				int difHeight = gbColumnSelection.Height - newHeight;
				gbColumnSelection.Height = newHeight;
				// The form changes by the same amount as the box. Going from visibleCount 3 to 4
				// makes difHeight -27, so the form grows by 27.
				this.Height -= difHeight;
			}
		}

		/// <summary>
		/// Any key or total combo change reruns the layout. In the designer, every combo, including
		/// the total combo, is wired to this handler.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		void OnColumn1ComboBoxSelectedIndexChanged(object sender, EventArgs e) {
			UpdateComboboxs();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		void OnColumn2ComboBoxSelectedIndexChanged(object sender, EventArgs e) {
			UpdateComboboxs();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		void OnColumn3ComboBoxSelectedIndexChanged(object sender, EventArgs e) {
			UpdateComboboxs();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		void OnOptionRadioButtonCheckedChanged(object sender, EventArgs e) {
			// In same-same-different mode, the row labels read "Same" and the three extraction
			// variants are disabled. Checking the first option raises its CheckedChanged event,
			// which re-enables the total group box.
			if (RBsameSameDifferentExtraction.Checked) {
				lb_same_column_1_unique.Text = MessagesRes.DuplicatesForm_Same + ":";
				lb_same_column_2_ssd_ok.Text = MessagesRes.DuplicatesForm_Same + ":";
				lb_same_column_3_ssd.Text = MessagesRes.DuplicatesForm_Same + ":";
				label10.Text = MessagesRes.DuplicatesForm_Same + ":";
				label3.Text = MessagesRes.DuplicatesForm_Same + ":";
				label6.Text = MessagesRes.DuplicatesForm_Same + ":";
				rb_Withextraction_so2.Enabled = rb_WithextractionVisible_so.Enabled = rb_WithextractionColor_so.Enabled = false;
				rb_nosecond_entry_ticked_so2.Checked = true;
			}
			else {
				lb_same_column_1_unique.Text = MessagesRes.DuplicatesForm_Column + ":";
				lb_same_column_2_ssd_ok.Text = MessagesRes.DuplicatesForm_Column + ":";
				lb_same_column_3_ssd.Text = MessagesRes.DuplicatesForm_Column + ":";
				label10.Text = MessagesRes.DuplicatesForm_Column + ":";
				label3.Text = MessagesRes.DuplicatesForm_Column + ":";
				label6.Text = MessagesRes.DuplicatesForm_Column + ":";
				rb_Withextraction_so2.Enabled = rb_WithextractionVisible_so.Enabled = rb_WithextractionColor_so.Enabled = true;
			}
			//изменяем видимость ComboBox
			UpdateComboboxs();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		void OnDoneButtonClick(object sender, EventArgs e) {
			TryRun(null, true);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UpdateSegmentCountlyLog() {
			// Logs which of the three modes ran. Anything that is neither without-extraction nor
			// whole-row duplicates is logged as same-same-different.
			EventLogHelper.AddCountlySegment1(RBwithoutExtraction.Checked ? EventLogHelper.Values.Without_Extraction : RBduplicatesExtraction.Checked ? EventLogHelper.Values.Duplicates_Extraction : EventLogHelper.Values.SameSameDifferent_Extraction);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void Run() {
			// Stays 0 unless the total combo has a selection; the same-same-different branch
			// builds its total-column ranges from this value.
			int totalColumnIndex = 0;
			SetStep(MessagesRes.ProgressForm_Copying_Source, true);
			Excel.Worksheet activeSheet = ActiveSheet;
			// activeSheet keeps the source sheet. newSheet is the working copy, named
			// sheetNames_[0], and is deleted at the end when chkbox_Alldups_Lbox is checked.
			Excel.Worksheet newSheet = BookHelper.CopySheet(activeSheet, sheetNames_[0]);
			if (Cancel(false, true))
				return;
			// Measured before any helper column is added, so lastColumnIndex + 1, + 2 and + 3 are
			// the original-order, finder and mark columns.
			int lastRowIndex = SheetHelper.GetLastRowIndex(newSheet);
			int lastColumnIndex = SheetHelper.GetLastColumnIndex(newSheet);
			Excel.Range lastCell = newSheet.Cells.SpecialCells(Excel.XlCellType.xlCellTypeLastCell, Type.Missing);
			// Formulas are turned into values first, so the sorts below move fixed data and do not
			// recalculate references.
			SheetHelper.ReplaceFormulaByValuesSimple(newSheet.Range[newSheet.Cells[1, 1], lastCell]);
			if (Cancel(false, true))
				return;

			string markColumnName = MessagesRes.DuplicatesForm_Column_TC_DUPLICATE;
			string finderColumnName = MessagesRes.DuplicatesForm_Column_TC_DUPS_FINDER;
			List<int> columns_numbers = new List<int>();
			List<string> captionSelectedDuplicateComboboxsSelectedItem = new List<string>();
			// Collection stops at the first unused combo. With combos set to A, B, not used, C,
			// only A and B are used. columns_numbers and the caption list stay parallel by index.
			foreach (OwnComboBox cb in comboboxes_) {
				if (cb.SelectedIndex <= 0)
					break;
				columns_numbers.Add(BaseForm.GetColumnIndexByCaptionGeneral(ActiveSheet, cb.SelectedItem, Excel.XlFindLookIn.xlValues));
				captionSelectedDuplicateComboboxsSelectedItem.Add(cb.SelectedItem.ToString());
			}
			//Проверяем на Total duplicate, перезаявляем колонку, если есть
			if (checkComboBox_total_duplicates_.SelectedIndex > 0)
				totalColumnIndex = BaseForm.GetColumnIndexByCaptionGeneral(ActiveSheet, checkComboBox_total_duplicates_.SelectedItem, Excel.XlFindLookIn.xlValues);

			//В новом sheet, вставляем столбцы для дупликатов и для отметок
			SetStep(MessagesRes.DuplicatesForm_Step_Creating_additional_columns, true);
			// The name that SetColumnName returns is kept, because the pivot count and the final
			// sort of the result sheet look the column up by this name.
			string origOrderColumnName = SheetHelper.SetColumnName(ActiveSheet, lastColumnIndex + 1, MessagesRes.DuplicatesForm_Column_TC_ORIG_ORDER);
			// Rows 2 to lastRowIndex only; row 1 holds the headers. The range is then shifted
			// right to the finder column.
			Excel.Range outputRange = ActiveSheet.Range[ActiveSheet.Cells[2, lastColumnIndex + 1], ActiveSheet.Cells[lastRowIndex, lastColumnIndex + 1]];
			outputRange.FormulaR1C1 = "";
			// Freezing the order values means they travel with their rows through the sorts below,
			// and the report can later be sorted back by them.
			SheetHelper.ReplaceFormulaByValues(outputRange);
			outputRange = outputRange.get_Offset(0, 1);
			if (Cancel(false, true))
				return;

			string comment = string.Empty;
			// Without-extraction mode: the finder formula is built from the chosen key columns,
			// and the comment lists each chosen column with its position.
			if (RBwithoutExtraction.Checked) {
				finderColumnName = SheetHelper.SetColumnName(ActiveSheet, lastColumnIndex + 2, finderColumnName);
				markColumnName = SheetHelper.SetColumnName(ActiveSheet, lastColumnIndex + 3, markColumnName);
				string finderFormula = string.Empty;
				foreach (int column in columns_numbers) {
					if (string.IsNullOrEmpty(finderFormula))
						finderFormula = string.Format("", column);
					else
						finderFormula += string.Format("", column);
				}
				for (int index = 0; index < captionSelectedDuplicateComboboxsSelectedItem.Count; index++) {
					if (!string.IsNullOrEmpty(comment))
						comment += "";
					comment += string.Format("", MessagesRes.DuplicatesForm_Column, index + 1, captionSelectedDuplicateComboboxsSelectedItem[index]);
				}
				outputRange.FormulaR1C1 = finderFormula;
				SheetHelper.ReplaceFormulaByValues(outputRange);
			}
			else if (RBduplicatesExtraction.Checked) {
				finderColumnName = SheetHelper.SetColumnName(ActiveSheet, lastColumnIndex + 2, finderColumnName);
				markColumnName = SheetHelper.SetColumnName(ActiveSheet, lastColumnIndex + 3, markColumnName);
				string finderFormula = "";
				// In whole-row mode the finder value is built from every data column from column 1
				// up to the last one.
				for (int column = 1; column <= lastColumnIndex; column++) {
					if (Cancel(false, true))
						return;
					finderFormula = finderFormula + "" + column.ToString();
				}
				outputRange.FormulaR1C1 = finderFormula;
				SheetHelper.ReplaceFormulaByValues(outputRange);
				comment = MessagesRes.DuplicatesForm_Where_the_entire_row_is_duplicated;
			}

			// Both non-SSD modes sort columns 1 to lastColumnIndex + 3 by the finder column, so
			// equal keys become adjacent and the helper columns stay aligned with their rows. The
			// mark formula, given the duplicate, unique and blank texts, is then frozen to values.
			if (RBwithoutExtraction.Checked || RBduplicatesExtraction.Checked) {
				outputRange = outputRange.get_Offset(0, 1);
				SortRange(ActiveSheet.Range[ActiveSheet.Cells[1, 1], ActiveSheet.Cells[lastRowIndex, lastColumnIndex + 3]], finderColumnName, Excel.XlSortOrder.xlAscending, true);
				outputRange.FormulaR1C1 = string.Format("", MessagesRes.DuplicatesForm_Cell_Duplicate, MessagesRes.DuplicatesForm_Cell_Unique, MessagesRes.Cell_Blank);
				SheetHelper.ReplaceFormulaByValues(outputRange);
			}

			// Same-same-different mode works in two passes. It first sorts ascending by the keys
			// and then the total column and writes the first helper column. It then sorts
			// descending and writes the mark column, whose formula is given the column numbers of
			// the helper and mark columns and the SSD and OK texts.
			if (RBsameSameDifferentExtraction.Checked) {
				finderColumnName = SheetHelper.SetColumnName(ActiveSheet, lastColumnIndex + 2, MessagesRes.DuplicatesForm_Column_TC_SSD + "");
				markColumnName = SheetHelper.SetColumnName(ActiveSheet, lastColumnIndex + 3, MessagesRes.DuplicatesForm_Column_TC_SSD);
				if (Cancel(false, true))
					return;
				Excel.Range filterRange = (Excel.Range)ActiveSheet.Range[ActiveSheet.Cells[1, 1], ActiveSheet.Cells[lastRowIndex, lastColumnIndex + 2]];
				filterRange.Select();
				// columns_numbers[0] needs at least one chosen key column. The filter range stops
				// at lastColumnIndex + 2, before the mark column exists.
				filterRange.AutoFilter(columns_numbers[0], Type.Missing, Excel.XlAutoFilterOperator.xlAnd, Type.Missing, true);
				//выставляем сортировку для отфильтрованного, выбранного диапазона
				Excel.Sort sort = ActiveSheet.AutoFilter.Sort;
				foreach (int column in columns_numbers) {
					Excel.Range columnRange = ActiveSheet.Range[ActiveSheet.Cells[1, column], ActiveSheet.Cells[lastRowIndex, column]];
					sort.SortFields.Add(columnRange, Excel.XlSortOn.xlSortOnValues, Excel.XlSortOrder.xlAscending, Type.Missing, Type.Missing);
				}
				Excel.Range totalRange = ActiveSheet.Range[ActiveSheet.Cells[1, totalColumnIndex], ActiveSheet.Cells[lastRowIndex, totalColumnIndex]];
				sort.SortFields.Add(totalRange, Excel.XlSortOn.xlSortOnValues, Excel.XlSortOrder.xlAscending, Type.Missing, Type.Missing);
				sort.Apply();
				if (Cancel(false, true))
					return;

				string leftPart = "";
				string rightPart = "";
				foreach (int column in columns_numbers) {
					if (!string.IsNullOrEmpty(leftPart))
						leftPart += "";
					leftPart += string.Format("", column);
					if (!string.IsNullOrEmpty(rightPart))
						rightPart += "";
					rightPart += string.Format("", column);
				}
				leftPart += string.Format("", totalColumnIndex);
				rightPart += string.Format("", totalColumnIndex);
				outputRange.FormulaR1C1 = string.Format("", leftPart, rightPart, 1, 0);
				if (Cancel(false, true))
					return;
				SheetHelper.ReplaceFormulaByValues(outputRange);

				((Excel.Range)ActiveSheet.Range[ActiveSheet.Cells[1, 1], ActiveSheet.Cells[lastRowIndex, lastColumnIndex + 3]]).AutoFilter(1, Type.Missing, Excel.XlAutoFilterOperator.xlAnd, Type.Missing, true);
				sort = ActiveSheet.AutoFilter.Sort;
				// The ascending sort fields from the first pass are cleared before the descending
				// ones are added; otherwise both sets would apply.
				sort.SortFields.Clear();
				foreach (int column in columns_numbers) {
					Excel.Range columnRange = ActiveSheet.Range[ActiveSheet.Cells[1, column], ActiveSheet.Cells[lastRowIndex, column]];
					sort.SortFields.Add(columnRange, Excel.XlSortOn.xlSortOnValues, Excel.XlSortOrder.xlDescending, Type.Missing, Type.Missing);
				}
				totalRange = ActiveSheet.Range[ActiveSheet.Cells[1, totalColumnIndex], ActiveSheet.Cells[lastRowIndex, totalColumnIndex]];
				sort.SortFields.Add(totalRange, Excel.XlSortOn.xlSortOnValues, Excel.XlSortOrder.xlDescending, Type.Missing, Type.Missing);
				sort.Apply();
				outputRange = outputRange.get_Offset(0, 1);
				if (Cancel(false, true))
					return;

				leftPart = "";
				rightPart = "";
				foreach (int column in columns_numbers) {
					if (!string.IsNullOrEmpty(leftPart))
						leftPart += "";
					leftPart += string.Format("", column);
					if (!string.IsNullOrEmpty(rightPart))
						rightPart += "";
					rightPart += string.Format("", column);
				}
				outputRange.FormulaR1C1 = string.Format("", leftPart, rightPart, lastColumnIndex + 2, lastColumnIndex + 3, MessagesRes.DuplicatesForm_Cell_SSD, MessagesRes.DuplicatesForm_Cell_OK);
				if (Cancel(false, true))
					return;
				SheetHelper.ReplaceFormulaByValues(outputRange);
				((Excel.Range)ActiveSheet.Cells[1, lastColumnIndex + 2]).EntireColumn.Delete(Type.Missing);
				if (Cancel(false, true))
					return;

				for (int index = 0; index < captionSelectedDuplicateComboboxsSelectedItem.Count; index++) {
					if (!string.IsNullOrEmpty(comment))
						comment += "";
					comment += string.Format("", MessagesRes.DuplicatesForm_Same, index + 1, captionSelectedDuplicateComboboxsSelectedItem[index]);
				}
				comment += string.Format("", label7.Text, checkComboBox_total_duplicates_.SelectedItem);
				// Clears the sort state so it does not stay on the sheet.
				ActiveSheet.Sort.SortFields.Clear();
			}

			if (Cancel(false, true))
				return;
			// The texts the mark column holds in this mode: duplicate/unique for the other two
			// modes, SSD/OK for same-same-different.
			string duplicateValue = !RBsameSameDifferentExtraction.Checked ? MessagesRes.DuplicatesForm_Cell_Duplicate : MessagesRes.DuplicatesForm_Cell_SSD;
			string uniqueValue = !RBsameSameDifferentExtraction.Checked ? MessagesRes.DuplicatesForm_Cell_Unique : MessagesRes.DuplicatesForm_Cell_OK;
			// Re-measured after the helper columns, so lastColumn is the mark column. dataRange
			// reaches one column further, for a selection column.
			int lastColumn = SheetHelper.GetLastColumnIndex(ActiveSheet);
			Excel.Range dataRange = ActiveSheet.Range[ActiveSheet.Cells[1, 1], ActiveSheet.Cells[lastRowIndex, lastColumn + 1]];
			string selectedValue = "";
			bool bySelectedColumns = RBsameSameDifferentExtraction.Checked;
			string selectedColumnName = MessagesRes.DuplicatesForm_Column_TC_SELECTED;

			// Keeps the first row of each duplicate group plus every unique row. For keys X, X, Y
			// marked Dup, Dup, Unique, row 2 starts a group and is selected, row 3 is not, and row
			// 4 is selected as unique. Keys are upper-cased, so case does not split groups.
			if (rb_WithextractionVisible_so.Checked) {
				selectedColumnName = SheetHelper.SetColumnName(ActiveSheet, lastColumn + 1, selectedColumnName);
				bool newGroup = true;
				using (CellValuesByColumn values = new CellValuesByColumn(dataRange, true)) {
					string previousKey = string.Empty;
					for (int row = 2; row <= lastRowIndex; row++) {
						string mark = Utils.ToString(values[row, lastColumn]);
						string key;
						if (bySelectedColumns) {
							key = "";
							foreach (int column in columns_numbers)
								key = Utils.ToString(values[row, column]).ToUpper();
						}
						else
							key = Utils.ToString(values[row, lastColumn - 1]).ToUpper();
						if (key != previousKey)
							newGroup = true;
						if (mark == duplicateValue & newGroup) {
							values[row, lastColumn + 1] = selectedValue;
							newGroup = false;
						}
						else if (mark != duplicateValue)
							newGroup = true;
						else
							newGroup = false;
						if (mark == uniqueValue)
							values[row, lastColumn + 1] = selectedValue;
						previousKey = key;
					}
				}
				// Moves lastColumn onto the new selection column, so it is inside the pivot source
				// and the report range.
				lastColumn++;
			}

			// Keeps the last row of each duplicate group plus every unique row. For X, X, Y marked
			// Dup, Dup, Unique, the key change at row 4 selects row 3, and row 4 is selected as
			// unique. A duplicate group that ends on the last row is selected after the loop.
			if (rb_WithextractionColor_so.Checked) {
				selectedColumnName = SheetHelper.SetColumnName(ActiveSheet, lastColumn + 1, selectedColumnName);
				string previousMark = "";
				string previousKey = string.Empty;
				using (CellValuesByColumn values = new CellValuesByColumn(dataRange, true)) {
					for (int row = 2; row <= lastRowIndex; row++) {
						string mark = Utils.ToString(values[row, lastColumn]);
						string key;
						if (bySelectedColumns) {
							key = "";
							foreach (int column in columns_numbers)
								key = Utils.ToString(values[row, column]).ToUpper();
						}
						else
							key = Utils.ToString(values[row, lastColumn - 1]).ToUpper();
						if (previousMark == duplicateValue & key != previousKey)
							values[row - 1, lastColumn + 1] = selectedValue;
						if (mark == uniqueValue)
							values[row, lastColumn + 1] = selectedValue;
						previousMark = mark;
						previousKey = key;
					}
					if (previousMark == duplicateValue)
						values[lastRowIndex, lastColumn + 1] = selectedValue;
				}
				lastColumn++;
			}

			// These two options filter on the mark column itself. The visible and color options
			// instead leave selectedColumnName on the selection column written above.
			if (rb_Withextraction_so2.Checked) {
				selectedValue = !bySelectedColumns ? MessagesRes.DuplicatesForm_Cell_Unique : MessagesRes.DuplicatesForm_Cell_OK;
				selectedColumnName = markColumnName;
			}
			if (rb_nosecond_entry_ticked_so2.Checked) {
				selectedValue = !bySelectedColumns ? MessagesRes.DuplicatesForm_Cell_Duplicate : MessagesRes.DuplicatesForm_Cell_SSD;
				selectedColumnName = markColumnName;
			}

			Excel.Worksheet resultSheet = null;
			bool pageFound = false;
			// The pivot report is reachable only while groupBox_total_duplicates_ is enabled. That
			// holds only with rb_nosecond_entry_ticked_so2 checked, so the filter here is on the
			// mark column with the duplicate or SSD text.
			if (rb_TotalSSD_.Checked) {
				string pivotSource = "" + ActiveSheet.Name + "" + lastRowIndex.ToString() + "" + lastColumn.ToString();
				//Создаем sheet Pivot for orig
				if (RBduplicatesExtraction.Checked) {
					// Whole-row mode counts the selected column, with the mark as a row field. The
					// selected column becomes a page field set to selectedValue, if that item
					// exists.
					string dataCaption = string.Format(MessagesRes.QuickVisualizer_CountOf, selectedColumnName);
					Excel.PivotTable pivot = CreatePivotTable(pivotSource, "", new PivotCommonFieldDescr[] {
						new PivotDataFieldDescr(selectedColumnName, dataCaption, Excel.XlConsolidationFunction.xlCount, "", false),
						new PivotFieldDescr(selectedColumnName, Excel.XlPivotFieldOrientation.xlRowField, "")
					});
					if (Cancel(false, true))
						return;
					((Excel.PivotField)pivot.PivotFields(markColumnName)).Orientation = Excel.XlPivotFieldOrientation.xlRowField;
					Excel.PivotField pageField = (Excel.PivotField)pivot.PivotFields(selectedColumnName);
					pageField.Orientation = Excel.XlPivotFieldOrientation.xlPageField;
					pageField.ClearAllFilters();
					foreach (Excel.PivotItem item in pageField.PivotItems(Type.Missing)) {
						if (item.SourceNameStandard == selectedValue) {
							pageField.CurrentPage = selectedValue;
							pageFound = true;
							break;
						}
					}
					resultSheet = (Excel.Worksheet)pivot.Parent;
					BookHelper.SetSheetName(resultSheet, BaseForm.model_, sheetNames_[1], progress_);
					if (Cancel(false, true))
						return;
				}
				else {
					// The other modes count the original-order column and add each key caption,
					// and in same-same-different mode the total column, as a row field without
					// subtotals.
					string dataCaption = string.Format(MessagesRes.QuickVisualizer_CountOf, origOrderColumnName);
					Excel.PivotTable pivot = CreatePivotTable(pivotSource, "", new PivotCommonFieldDescr[] {
						new PivotDataFieldDescr(origOrderColumnName, dataCaption, Excel.XlConsolidationFunction.xlCount, "", false)
					});
					if (Cancel(false, true))
						return;
					resultSheet = (Excel.Worksheet)pivot.Parent;
					BookHelper.SetSheetName(resultSheet, BaseForm.model_, sheetNames_[1], progress_);
					foreach (string caption in captionSelectedDuplicateComboboxsSelectedItem) {
						Excel.PivotField field = (Excel.PivotField)pivot.PivotFields(caption);
						field.Orientation = Excel.XlPivotFieldOrientation.xlRowField;
						field.Subtotals[1] = false;
					}
					if (RBsameSameDifferentExtraction.Checked) {
						Excel.PivotField totalField = (Excel.PivotField)pivot.PivotFields(checkComboBox_total_duplicates_.SelectedItem);
						totalField.Orientation = Excel.XlPivotFieldOrientation.xlRowField;
						totalField.Subtotals[1] = false;
					}
					if (Cancel(false, true))
						return;
					Excel.PivotField pageField = (Excel.PivotField)pivot.PivotFields(selectedColumnName);
					pageField.Orientation = Excel.XlPivotFieldOrientation.xlPageField;
					pageField.ClearAllFilters();
					foreach (Excel.PivotItem item in pageField.PivotItems(Type.Missing)) {
						if (item.SourceNameStandard == selectedValue) {
							pageField.CurrentPage = selectedValue;
							pageFound = true;
							break;
						}
					}
					if (Cancel(false, true))
						return;
				}
				// When no pivot item matches selectedValue, the report sheet is deleted and the
				// user is told no duplicates were found. The source sheet is activated if the copy
				// will be deleted; otherwise the copy is activated.
				if (!pageFound) {
					if (chkbox_Alldups_Lbox.Checked)
						SheetHelper.SetActiveSheet(activeSheet);
					else
						SheetHelper.SetActiveSheet(newSheet);
					resultSheet.Delete();
					resultSheet = null;
					ViewsHelper.ShowMessage(this, MessagesRes.DuplicatesForm_Noduplicates);
				}
			}
			else {
				// A null result from pivot_.Make is treated as no matching rows.
				resultSheet = pivot_.Make(sheetNames_[1], lastRowIndex, lastColumn, selectedColumnName, selectedValue, false);
				SheetHelper.ActivateFirstCellAndFillTab(newSheet, false);
				// The working copy is converted to a table only when it is kept.
				if (!chkbox_Alldups_Lbox.Checked)
					ConvertToTable(newSheet, false, false, true);
				if (Cancel(false, true))
					return;
				// Sorting by the frozen original-order column puts the report rows back in the
				// source sheet's order.
				if (resultSheet != null)
					resultSheet.UsedRange.Sort(origOrderColumnName, Excel.XlSortOrder.xlAscending, Type.Missing, Type.Missing, Excel.XlSortOrder.xlAscending, Type.Missing, Excel.XlSortOrder.xlAscending, Excel.XlYesNoGuess.xlYes, 1, false, Excel.XlSortOrientation.xlSortColumns, Excel.XlSortMethod.xlPinYin, Excel.XlSortDataOption.xlSortNormal, Excel.XlSortDataOption.xlSortNormal, Excel.XlSortDataOption.xlSortNormal);
				else {
					if (chkbox_Alldups_Lbox.Checked)
						SheetHelper.SetActiveSheet(activeSheet);
					// The message depends on the mode: no unique rows for the extraction option in
					// the non-SSD modes, no duplicates for the other non-SSD options, and no
					// same-same-different records for that mode.
					ViewsHelper.ShowMessage(this, !RBsameSameDifferentExtraction.Checked ? rb_Withextraction_so2.Checked ? MessagesRes.DuplicatesForm_No_unique : MessagesRes.DuplicatesForm_No_duplicates_found_cannot_create_report : MessagesRes.DuplicatesForm_No_same_same_different_records_found_cannot_create_report);
				}
			}

			if (resultSheet != null) {
				string toolName = RBsameSameDifferentExtraction.Checked ? MessagesRes.DuplicatesForm_Same_Same_Different_Extraction : MessagesRes.DuplicatesForm_Duplicates_Extraction;
				if (rb_nosecond_entry_ticked_so2.Checked)
					comment += string.Format("", rb_nosecond_entry_ticked_so2.Text);
				if (rb_WithextractionVisible_so.Checked)
					comment += string.Format("", rb_WithextractionVisible_so.Text);
				if (rb_WithextractionColor_so.Checked)
					comment += string.Format("", rb_WithextractionColor_so.Text);
				if (rb_Withextraction_so2.Checked)
					comment += string.Format("", rb_Withextraction_so2.Text);
				comment += string.Format("", groupBox_total_duplicates_.Text, rb_TotalDuplicates_.Checked ? rb_TotalDuplicates_.Text : rb_TotalSSD_.Text);
				if (rb_TotalSSD_.Checked) {
					// In the pivot path, the record count is the number of mark cells in the
					// working copy equal to selectedValue.
					int markColumnIndex = SheetHelper.GetColumnIndexByName(newSheet, markColumnName);
					Excel.Range markRange = newSheet.Range[newSheet.Cells[2, markColumnIndex], newSheet.Cells[lastRowIndex, markColumnIndex]];
					double recordsCount = function_.CountIF(markRange, selectedValue);
					comment += string.Format("", MessagesRes.BaseForm_Records, recordsCount);
				}
				else {
					// Otherwise the count is the report's last row minus the header row, and the
					// helper selection column is removed from the report if present.
					comment += string.Format("", MessagesRes.BaseForm_Records, SheetHelper.GetLastRowIndex(resultSheet) - 1);
					int selectedColumnIndex = SheetHelper.GetColumnIndexByName(resultSheet, MessagesRes.DuplicatesForm_Column_TC_SELECTED);
					if (selectedColumnIndex > 0)
						((Excel.Range)resultSheet.Columns[selectedColumnIndex, Type.Missing]).Delete(Type.Missing);
				}
				BaseForm.SetToolComment((Excel._Worksheet)resultSheet, activeSheet, toolName, comment, true, null);
				SheetHelper.ActivateFirstCellAndFillTab(resultSheet, false);
				if (rb_TotalDuplicates_.Checked)
					ConvertToTable(resultSheet, false, false, true);
			}

			//Удаляем служебные листы
			if (chkbox_Alldups_Lbox.Checked)
				newSheet.Delete();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		void optionKeepAllRadioButton__CheckedChanged(object sender, EventArgs e) {
			// The total-report choice is only available with the first option. With any other
			// option, the plain report is forced, so Run never takes the pivot path there.
			groupBox_total_duplicates_.Enabled = rb_nosecond_entry_ticked_so2.Checked;
			if (!groupBox_total_duplicates_.Enabled)
				rb_TotalDuplicates_.Checked = true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public List<Control> ControlsByTag(object tag) {
			int value = Utils.ToInt(tag);
			List<Control> controls = new List<Control>();
			foreach (Control control in gbColumnSelection.Controls) {
				if (Utils.ToInt(control.Tag) == value)
					controls.Add(control);
			}
			return controls;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing) {
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		#region Windows Forms Designer generated code
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DuplicatesForm()
		{
			// InitializeComponent must run first, so the combo fields exist when the list is
			// built.
			InitializeComponent();
			// The key-column combos in their order on the form (tags 1 to 6).
			comboboxes_ = new List<OwnComboBox> { comboBox_column_1_, comboBox_column_2_, comboBox_column_3_, comboBox_column_4_, comboBox_column_5_, comboBox_column_6_ };
			// The working copy and the report.
			sheetNames_.AddRange(new[] { ToolbarsRes.Duplicates_Text, MessagesRes.DuplicatesForm_Duplicates_Extraction });
		}

		/// <summary>
		/// Tags 1 to 6 pair each key combo with its label, and tag 10 pairs the total combo with
		/// label7. UpdateComboboxs shows and hides rows through these tags.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DuplicatesForm));
			this.comboBox_column_1_ = new TeamMateVSTO.Controls.OwnComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.B_OKButton_12 = new System.Windows.Forms.Button();
			this.B_CancelButton_12 = new System.Windows.Forms.Button();
			this.RBwithoutExtraction = new System.Windows.Forms.RadioButton();
			this.RBduplicatesExtraction = new System.Windows.Forms.RadioButton();
			this.RBsameSameDifferentExtraction = new System.Windows.Forms.RadioButton();
			this.lb_same_column_1_unique = new System.Windows.Forms.Label();
			this.lb_same_column_2_ssd_ok = new System.Windows.Forms.Label();
			this.lb_same_column_3_ssd = new System.Windows.Forms.Label();
			this.comboBox_column_2_ = new TeamMateVSTO.Controls.OwnComboBox();
			this.comboBox_column_3_ = new TeamMateVSTO.Controls.OwnComboBox();
			this.chkbox_Alldups_Lbox = new TeamMateVSTO.Controls.OwnCheckBox();
			this.B_Toolkit_Tips_RnS_ = new TeamMateVSTO.Controls.OwnTooltipLabel();
			this.collapsiblePanel1 = new TeamMateVSTO.Controls.OwnHidePanel();
			this.groupBox_total_duplicates_ = new TeamMateVSTO.Controls.OwnGroupBox();
			this.rb_TotalDuplicates_ = new TeamMateVSTO.Controls.OwnRadioButton();
			this.rb_TotalSSD_ = new TeamMateVSTO.Controls.OwnRadioButton();
			this.groupBox_second_entry_so2_ = new TeamMateVSTO.Controls.OwnGroupBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.rb_nosecond_entry_ticked_so2 = new TeamMateVSTO.Controls.OwnRadioButton();
			this.rb_Withextraction_so2 = new TeamMateVSTO.Controls.OwnRadioButton();
			this.rb_WithextractionVisible_so = new TeamMateVSTO.Controls.OwnRadioButton();
			this.rb_WithextractionColor_so = new TeamMateVSTO.Controls.OwnRadioButton();
			this.gbColumnSelection = new TeamMateVSTO.Controls.OwnGroupBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.comboBox_column_6_ = new TeamMateVSTO.Controls.OwnComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.checkComboBox_total_duplicates_ = new TeamMateVSTO.Controls.OwnComboBox();
			this.label7 = new System.Windows.Forms.Label();
			this.comboBox_column_5_ = new TeamMateVSTO.Controls.OwnComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.comboBox_column_4_ = new TeamMateVSTO.Controls.OwnComboBox();
			this.label10 = new System.Windows.Forms.Label();
			this.collapsiblePanel1.SuspendLayout();
			this.groupBox_total_duplicates_.SuspendLayout();
			this.groupBox_second_entry_so2_.SuspendLayout();
			this.panel2.SuspendLayout();
			this.gbColumnSelection.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// comboBox_column_1_
			// 
			resources.ApplyResources(this.comboBox_column_1_, "comboBox_column_1_");
			this.comboBox_column_1_.CheckEnableStatus = true;
			this.comboBox_column_1_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboBox_column_1_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_column_1_.EnableOnForm = true;
			this.comboBox_column_1_.FormattingEnabled = true;
			this.comboBox_column_1_.Name = "comboBox_column_1_";
			this.comboBox_column_1_.NeedApplyFilter = false;
			this.comboBox_column_1_.Tag = "1";
			this.comboBox_column_1_.VisibleOnForm = true;
			this.comboBox_column_1_.SelectedIndexChanged += new System.EventHandler(this.OnColumn1ComboBoxSelectedIndexChanged);
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// B_OKButton_12
			// 
			resources.ApplyResources(this.B_OKButton_12, "B_OKButton_12");
			this.B_OKButton_12.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.B_OKButton_12.Name = "B_OKButton_12";
			this.B_OKButton_12.UseVisualStyleBackColor = true;
			this.B_OKButton_12.Click += new System.EventHandler(this.OnDoneButtonClick);
			// 
			// B_CancelButton_12
			// 
			resources.ApplyResources(this.B_CancelButton_12, "B_CancelButton_12");
			this.B_CancelButton_12.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.B_CancelButton_12.Name = "B_CancelButton_12";
			this.B_CancelButton_12.UseVisualStyleBackColor = true;
			// 
			// RBwithoutExtraction
			// 
			this.RBwithoutExtraction.Checked = true;
			resources.ApplyResources(this.RBwithoutExtraction, "RBwithoutExtraction");
			this.RBwithoutExtraction.Name = "RBwithoutExtraction";
			this.RBwithoutExtraction.TabStop = true;
			this.RBwithoutExtraction.UseVisualStyleBackColor = true;
			this.RBwithoutExtraction.CheckedChanged += new System.EventHandler(this.OnOptionRadioButtonCheckedChanged);
			// 
			// RBduplicatesExtraction
			// 
			resources.ApplyResources(this.RBduplicatesExtraction, "RBduplicatesExtraction");
			this.RBduplicatesExtraction.Name = "RBduplicatesExtraction";
			this.RBduplicatesExtraction.UseVisualStyleBackColor = true;
			this.RBduplicatesExtraction.CheckedChanged += new System.EventHandler(this.OnOptionRadioButtonCheckedChanged);
			// 
			// RBsameSameDifferentExtraction
			// 
			resources.ApplyResources(this.RBsameSameDifferentExtraction, "RBsameSameDifferentExtraction");
			this.RBsameSameDifferentExtraction.Name = "RBsameSameDifferentExtraction";
			this.RBsameSameDifferentExtraction.UseVisualStyleBackColor = true;
			this.RBsameSameDifferentExtraction.CheckedChanged += new System.EventHandler(this.OnOptionRadioButtonCheckedChanged);
			// 
			// lb_same_column_1_unique
			// 
			resources.ApplyResources(this.lb_same_column_1_unique, "lb_same_column_1_unique");
			this.lb_same_column_1_unique.Name = "lb_same_column_1_unique";
			this.lb_same_column_1_unique.Tag = "1";
			// 
			// lb_same_column_2_ssd_ok
			// 
			resources.ApplyResources(this.lb_same_column_2_ssd_ok, "lb_same_column_2_ssd_ok");
			this.lb_same_column_2_ssd_ok.Name = "lb_same_column_2_ssd_ok";
			this.lb_same_column_2_ssd_ok.Tag = "2";
			// 
			// lb_same_column_3_ssd
			// 
			resources.ApplyResources(this.lb_same_column_3_ssd, "lb_same_column_3_ssd");
			this.lb_same_column_3_ssd.Name = "lb_same_column_3_ssd";
			this.lb_same_column_3_ssd.Tag = "3";
			// 
			// comboBox_column_2_
			// 
			resources.ApplyResources(this.comboBox_column_2_, "comboBox_column_2_");
			this.comboBox_column_2_.CheckEnableStatus = true;
			this.comboBox_column_2_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboBox_column_2_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_column_2_.EnableOnForm = true;
			this.comboBox_column_2_.FormattingEnabled = true;
			this.comboBox_column_2_.Name = "comboBox_column_2_";
			this.comboBox_column_2_.NeedApplyFilter = false;
			this.comboBox_column_2_.Tag = "2";
			this.comboBox_column_2_.VisibleOnForm = true;
			this.comboBox_column_2_.SelectedIndexChanged += new System.EventHandler(this.OnColumn1ComboBoxSelectedIndexChanged);
			// 
			// comboBox_column_3_
			// 
			resources.ApplyResources(this.comboBox_column_3_, "comboBox_column_3_");
			this.comboBox_column_3_.CheckEnableStatus = true;
			this.comboBox_column_3_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboBox_column_3_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_column_3_.EnableOnForm = true;
			this.comboBox_column_3_.FormattingEnabled = true;
			this.comboBox_column_3_.Name = "comboBox_column_3_";
			this.comboBox_column_3_.NeedApplyFilter = false;
			this.comboBox_column_3_.Tag = "3";
			this.comboBox_column_3_.VisibleOnForm = true;
			this.comboBox_column_3_.SelectedIndexChanged += new System.EventHandler(this.OnColumn1ComboBoxSelectedIndexChanged);
			// 
			// chkbox_Alldups_Lbox
			// 
			this.chkbox_Alldups_Lbox.Checked = true;
			this.chkbox_Alldups_Lbox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkbox_Alldups_Lbox.EnableOnForm = false;
			resources.ApplyResources(this.chkbox_Alldups_Lbox, "chkbox_Alldups_Lbox");
			this.chkbox_Alldups_Lbox.Name = "chkbox_Alldups_Lbox";
			this.chkbox_Alldups_Lbox.UseVisualStyleBackColor = true;
			this.chkbox_Alldups_Lbox.VisibleOnForm = false;
			// 
			// B_Toolkit_Tips_RnS_
			// 
			this.B_Toolkit_Tips_RnS_.ActiveLinkColor = TeamMateVSTO.Model.OwnColors.Blue;
			resources.ApplyResources(this.B_Toolkit_Tips_RnS_, "B_Toolkit_Tips_RnS_");
			this.B_Toolkit_Tips_RnS_.ForeColor = TeamMateVSTO.Model.OwnColors.Blue;
			this.B_Toolkit_Tips_RnS_.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.B_Toolkit_Tips_RnS_.LinkColor = TeamMateVSTO.Model.OwnColors.Blue;
			this.B_Toolkit_Tips_RnS_.Name = "B_Toolkit_Tips_RnS_";
			this.B_Toolkit_Tips_RnS_.TabStop = true;
			// 
			// collapsiblePanel1
			// 
			resources.ApplyResources(this.collapsiblePanel1, "collapsiblePanel1");
			this.collapsiblePanel1.CollapseState = true;
			this.collapsiblePanel1.Controls.Add(this.groupBox_total_duplicates_);
			this.collapsiblePanel1.Controls.Add(this.groupBox_second_entry_so2_);
			this.collapsiblePanel1.Name = "collapsiblePanel1";
			// 
			// groupBox_total_duplicates_
			// 
			this.groupBox_total_duplicates_.Controls.Add(this.rb_TotalDuplicates_);
			this.groupBox_total_duplicates_.Controls.Add(this.rb_TotalSSD_);
			this.groupBox_total_duplicates_.EnableOnForm = false;
			resources.ApplyResources(this.groupBox_total_duplicates_, "groupBox_total_duplicates_");
			this.groupBox_total_duplicates_.Name = "groupBox_total_duplicates_";
			this.groupBox_total_duplicates_.TabStop = false;
			this.groupBox_total_duplicates_.VisibleOnForm = false;
			// 
			// rb_TotalDuplicates_
			// 
			this.rb_TotalDuplicates_.Checked = true;
			this.rb_TotalDuplicates_.EnableOnForm = true;
			resources.ApplyResources(this.rb_TotalDuplicates_, "rb_TotalDuplicates_");
			this.rb_TotalDuplicates_.Name = "rb_TotalDuplicates_";
			this.rb_TotalDuplicates_.TabStop = true;
			this.rb_TotalDuplicates_.Tag = "10";
			this.rb_TotalDuplicates_.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
			this.rb_TotalDuplicates_.UseVisualStyleBackColor = true;
			this.rb_TotalDuplicates_.VisibleOnForm = true;
			// 
			// rb_TotalSSD_
			// 
			this.rb_TotalSSD_.EnableOnForm = true;
			resources.ApplyResources(this.rb_TotalSSD_, "rb_TotalSSD_");
			this.rb_TotalSSD_.Name = "rb_TotalSSD_";
			this.rb_TotalSSD_.Tag = "10";
			this.rb_TotalSSD_.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
			this.rb_TotalSSD_.UseVisualStyleBackColor = true;
			this.rb_TotalSSD_.VisibleOnForm = true;
			// 
			// groupBox_second_entry_so2_
			// 
			this.groupBox_second_entry_so2_.Controls.Add(this.panel2);
			this.groupBox_second_entry_so2_.Controls.Add(this.chkbox_Alldups_Lbox);
			this.groupBox_second_entry_so2_.EnableOnForm = false;
			resources.ApplyResources(this.groupBox_second_entry_so2_, "groupBox_second_entry_so2_");
			this.groupBox_second_entry_so2_.Name = "groupBox_second_entry_so2_";
			this.groupBox_second_entry_so2_.TabStop = false;
			this.groupBox_second_entry_so2_.VisibleOnForm = false;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.rb_nosecond_entry_ticked_so2);
			this.panel2.Controls.Add(this.rb_Withextraction_so2);
			this.panel2.Controls.Add(this.rb_WithextractionVisible_so);
			this.panel2.Controls.Add(this.rb_WithextractionColor_so);
			resources.ApplyResources(this.panel2, "panel2");
			this.panel2.Name = "panel2";
			// 
			// rb_nosecond_entry_ticked_so2
			// 
			resources.ApplyResources(this.rb_nosecond_entry_ticked_so2, "rb_nosecond_entry_ticked_so2");
			this.rb_nosecond_entry_ticked_so2.Checked = true;
			this.rb_nosecond_entry_ticked_so2.EnableOnForm = true;
			this.rb_nosecond_entry_ticked_so2.Name = "rb_nosecond_entry_ticked_so2";
			this.rb_nosecond_entry_ticked_so2.TabStop = true;
			this.rb_nosecond_entry_ticked_so2.UseVisualStyleBackColor = true;
			this.rb_nosecond_entry_ticked_so2.VisibleOnForm = true;
			this.rb_nosecond_entry_ticked_so2.CheckedChanged += new System.EventHandler(this.optionKeepAllRadioButton__CheckedChanged);
			// 
			// rb_Withextraction_so2
			// 
			resources.ApplyResources(this.rb_Withextraction_so2, "rb_Withextraction_so2");
			this.rb_Withextraction_so2.EnableOnForm = true;
			this.rb_Withextraction_so2.Name = "rb_Withextraction_so2";
			this.rb_Withextraction_so2.TabStop = true;
			this.rb_Withextraction_so2.UseVisualStyleBackColor = true;
			this.rb_Withextraction_so2.VisibleOnForm = true;
			this.rb_Withextraction_so2.CheckedChanged += new System.EventHandler(this.optionKeepAllRadioButton__CheckedChanged);
			// 
			// rb_WithextractionVisible_so
			// 
			resources.ApplyResources(this.rb_WithextractionVisible_so, "rb_WithextractionVisible_so");
			this.rb_WithextractionVisible_so.EnableOnForm = true;
			this.rb_WithextractionVisible_so.Name = "rb_WithextractionVisible_so";
			this.rb_WithextractionVisible_so.TabStop = true;
			this.rb_WithextractionVisible_so.UseVisualStyleBackColor = true;
			this.rb_WithextractionVisible_so.VisibleOnForm = true;
			this.rb_WithextractionVisible_so.CheckedChanged += new System.EventHandler(this.optionKeepAllRadioButton__CheckedChanged);
			// 
			// rb_WithextractionColor_so
			// 
			resources.ApplyResources(this.rb_WithextractionColor_so, "rb_WithextractionColor_so");
			this.rb_WithextractionColor_so.EnableOnForm = true;
			this.rb_WithextractionColor_so.Name = "rb_WithextractionColor_so";
			this.rb_WithextractionColor_so.TabStop = true;
			this.rb_WithextractionColor_so.UseVisualStyleBackColor = true;
			this.rb_WithextractionColor_so.VisibleOnForm = true;
			this.rb_WithextractionColor_so.CheckedChanged += new System.EventHandler(this.optionKeepAllRadioButton__CheckedChanged);
			// 
			// gbColumnSelection
			// 
			this.gbColumnSelection.Controls.Add(this.panel1);
			this.gbColumnSelection.Controls.Add(this.comboBox_column_6_);
			this.gbColumnSelection.Controls.Add(this.label6);
			this.gbColumnSelection.Controls.Add(this.checkComboBox_total_duplicates_);
			this.gbColumnSelection.Controls.Add(this.label7);
			this.gbColumnSelection.Controls.Add(this.comboBox_column_5_);
			this.gbColumnSelection.Controls.Add(this.label3);
			this.gbColumnSelection.Controls.Add(this.comboBox_column_4_);
			this.gbColumnSelection.Controls.Add(this.label10);
			this.gbColumnSelection.Controls.Add(this.label5);
			this.gbColumnSelection.Controls.Add(this.comboBox_column_1_);
			this.gbColumnSelection.Controls.Add(this.lb_same_column_3_ssd);
			this.gbColumnSelection.Controls.Add(this.comboBox_column_2_);
			this.gbColumnSelection.Controls.Add(this.lb_same_column_2_ssd_ok);
			this.gbColumnSelection.Controls.Add(this.comboBox_column_3_);
			this.gbColumnSelection.Controls.Add(this.lb_same_column_1_unique);
			this.gbColumnSelection.EnableOnForm = false;
			resources.ApplyResources(this.gbColumnSelection, "gbColumnSelection");
			this.gbColumnSelection.Name = "gbColumnSelection";
			this.gbColumnSelection.TabStop = false;
			this.gbColumnSelection.VisibleOnForm = false;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.RBwithoutExtraction);
			this.panel1.Controls.Add(this.RBduplicatesExtraction);
			this.panel1.Controls.Add(this.RBsameSameDifferentExtraction);
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Name = "panel1";
			// 
			// comboBox_column_6_
			// 
			resources.ApplyResources(this.comboBox_column_6_, "comboBox_column_6_");
			this.comboBox_column_6_.CheckEnableStatus = true;
			this.comboBox_column_6_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboBox_column_6_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_column_6_.EnableOnForm = true;
			this.comboBox_column_6_.FormattingEnabled = true;
			this.comboBox_column_6_.Name = "comboBox_column_6_";
			this.comboBox_column_6_.NeedApplyFilter = false;
			this.comboBox_column_6_.Tag = "6";
			this.comboBox_column_6_.VisibleOnForm = true;
			this.comboBox_column_6_.SelectedIndexChanged += new System.EventHandler(this.OnColumn1ComboBoxSelectedIndexChanged);
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			this.label6.Tag = "6";
			// 
			// checkComboBox_total_duplicates_
			// 
			resources.ApplyResources(this.checkComboBox_total_duplicates_, "checkComboBox_total_duplicates_");
			this.checkComboBox_total_duplicates_.CheckEnableStatus = true;
			this.checkComboBox_total_duplicates_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.checkComboBox_total_duplicates_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.checkComboBox_total_duplicates_.EnableOnForm = true;
			this.checkComboBox_total_duplicates_.FormattingEnabled = true;
			this.checkComboBox_total_duplicates_.Name = "checkComboBox_total_duplicates_";
			this.checkComboBox_total_duplicates_.NeedApplyFilter = false;
			this.checkComboBox_total_duplicates_.Tag = "10";
			this.checkComboBox_total_duplicates_.VisibleOnForm = true;
			this.checkComboBox_total_duplicates_.SelectedIndexChanged += new System.EventHandler(this.OnColumn1ComboBoxSelectedIndexChanged);
			// 
			// label7
			// 
			resources.ApplyResources(this.label7, "label7");
			this.label7.Name = "label7";
			this.label7.Tag = "10";
			// 
			// comboBox_column_5_
			// 
			resources.ApplyResources(this.comboBox_column_5_, "comboBox_column_5_");
			this.comboBox_column_5_.CheckEnableStatus = true;
			this.comboBox_column_5_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboBox_column_5_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_column_5_.EnableOnForm = true;
			this.comboBox_column_5_.FormattingEnabled = true;
			this.comboBox_column_5_.Name = "comboBox_column_5_";
			this.comboBox_column_5_.NeedApplyFilter = false;
			this.comboBox_column_5_.Tag = "5";
			this.comboBox_column_5_.VisibleOnForm = true;
			this.comboBox_column_5_.SelectedIndexChanged += new System.EventHandler(this.OnColumn1ComboBoxSelectedIndexChanged);
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			this.label3.Tag = "5";
			// 
			// comboBox_column_4_
			// 
			resources.ApplyResources(this.comboBox_column_4_, "comboBox_column_4_");
			this.comboBox_column_4_.CheckEnableStatus = true;
			this.comboBox_column_4_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboBox_column_4_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_column_4_.EnableOnForm = true;
			this.comboBox_column_4_.FormattingEnabled = true;
			this.comboBox_column_4_.Name = "comboBox_column_4_";
			this.comboBox_column_4_.NeedApplyFilter = false;
			this.comboBox_column_4_.Tag = "4";
			this.comboBox_column_4_.VisibleOnForm = true;
			this.comboBox_column_4_.SelectedIndexChanged += new System.EventHandler(this.OnColumn1ComboBoxSelectedIndexChanged);
			// 
			// label10
			// 
			resources.ApplyResources(this.label10, "label10");
			this.label10.Name = "label10";
			this.label10.Tag = "4";
			// 
			// DuplicatesForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gbColumnSelection);
			this.Controls.Add(this.collapsiblePanel1);
			this.Controls.Add(this.B_Toolkit_Tips_RnS_);
			this.Controls.Add(this.B_OKButton_12);
			this.Controls.Add(this.B_CancelButton_12);
			this.Name = "DuplicatesForm";
			this.collapsiblePanel1.ResumeLayout(false);
			this.collapsiblePanel1.PerformLayout();
			this.groupBox_total_duplicates_.ResumeLayout(false);
			this.groupBox_second_entry_so2_.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.gbColumnSelection.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region Designer controls
		OwnComboBox comboBox_column_1_;
		System.Windows.Forms.Label label5;
		System.Windows.Forms.Button B_OKButton_12;
		System.Windows.Forms.Button B_CancelButton_12;
		System.Windows.Forms.RadioButton RBwithoutExtraction;
		System.Windows.Forms.RadioButton RBduplicatesExtraction;
		System.Windows.Forms.RadioButton RBsameSameDifferentExtraction;
		System.Windows.Forms.Label lb_same_column_1_unique;
		System.Windows.Forms.Label lb_same_column_2_ssd_ok;
		System.Windows.Forms.Label lb_same_column_3_ssd;
		OwnComboBox comboBox_column_2_;
		OwnComboBox comboBox_column_3_;
		/// <summary>
		/// Checked in the designer. When checked, Run deletes the working copy at the end, and
		/// activates the source sheet when no report is made.
		/// </summary>
		OwnCheckBox chkbox_Alldups_Lbox;
		OwnTooltipLabel B_Toolkit_Tips_RnS_;
		OwnHidePanel collapsiblePanel1;
		OwnGroupBox groupBox_second_entry_so2_;
		OwnRadioButton rb_nosecond_entry_ticked_so2;
		OwnRadioButton rb_Withextraction_so2;
		OwnRadioButton rb_WithextractionVisible_so;
		OwnRadioButton rb_WithextractionColor_so;
		OwnGroupBox gbColumnSelection;
		OwnGroupBox groupBox_total_duplicates_;
		OwnRadioButton rb_TotalDuplicates_;
		OwnRadioButton rb_TotalSSD_;
		OwnComboBox comboBox_column_6_;
		System.Windows.Forms.Label label6;
		OwnComboBox checkComboBox_total_duplicates_;
		System.Windows.Forms.Label label7;
		OwnComboBox comboBox_column_5_;
		System.Windows.Forms.Label label3;
		OwnComboBox comboBox_column_4_;
		System.Windows.Forms.Label label10;
		System.Windows.Forms.Panel panel2;
		System.Windows.Forms.Panel panel1;
		#endregion
	}

}
