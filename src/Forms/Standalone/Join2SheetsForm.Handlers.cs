/*
 * Event handlers and helpers for a form that joins two worksheets. The checkbox handlers keep the
 * row options in step while fuzzy matching is on, and they enable the fuzzy settings. The combo
 * box and text box handlers colour invalid distance and count entries. The match column handler
 * shows up to two extra rows of key columns and resizes the form to fit. After a join,
 * UpdateDupColumnHeaders writes the header row and AddSummary comments, names, moves and formats
 * the joined sheet.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using TeamMateVSTO.Controls;
using TeamMateVSTO.Model;

using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Localization;

using TeamMateExcelInterop = Microsoft.Office.Interop.Excel;
namespace TeamMateVSTO.Forms.Standalone
{
	public partial class Join2SheetsForm : BaseForm
	{
		#region Initialization

		#endregion

		#region Event Handlers

		// copy all for 1
		void OnImportAllColumns1ButtonClick(object sender, EventArgs e)
		{
			SetAll(columns1CheckedListBox, true);
		}

		// copy none for 1
		void OnImportNoneColumns1ButtonClick(object sender, EventArgs e)
		{
			SetAll(columns1CheckedListBox, false);
		}

		// copy all for 2
		void OnImportAllColumns2ButtonClick(object sender, EventArgs e)
		{
			SetAll(columns2CheckedListBox, true);
		}

		// copy none for 2
		void OnImportNoneColumns2ButtonClick(object sender, EventArgs e)
		{
			SetAll(columns2CheckedListBox, false);
		}

		/// <summary>
		/// Applies the same check state to every item by index; an empty list is left unchanged.
		/// </summary>
		private static void SetAll(CheckedListBox checkedListBox, bool check)
		{
			for (int i = 0; i < checkedListBox.Items.Count; ++i)
			{
				checkedListBox.SetItemChecked(i, check);
			}
		}

		/// <summary>
		/// While fuzzy matching is on, this copies allRowsSheet1CheckBox into
		/// matchedRowsSheet1CheckBox; it touches no sheet 2 box.
		/// </summary>
		void matchedRowsSheet2CheckBox__CheckedChanged(object sender, EventArgs e)
		{
			if (fuzzyMatchCheckBox.Checked)
				matchedRowsSheet1CheckBox.Checked = allRowsSheet1CheckBox.Checked;
		}

		/// <summary>
		/// While fuzzy matching is on, this mirrors matchedRowsSheet1CheckBox into
		/// allRowsSheet1CheckBox, so the two stay equal.
		/// </summary>
		void matchedRowsSheet1CheckBox__CheckedChanged(object sender, EventArgs e)
		{
			if (fuzzyMatchCheckBox.Checked)
				allRowsSheet1CheckBox.Checked = matchedRowsSheet1CheckBox.Checked;
		}

		/// <summary>
		/// Runs on every toggle, whether fuzzy is being switched on or off.
		/// </summary>
		void useFuzzycheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// c is the OR of the two boxes and is written to both, so all=false, matched=true
			// gives true for both.
			bool c;
			if (allRowsSheet1CheckBox.Checked)
				c = true;
			else
				c = matchedRowsSheet1CheckBox.Checked;
			allRowsSheet1CheckBox.Checked = matchedRowsSheet1CheckBox.Checked = c;

			// The fuzzy inputs and labels are enabled only while fuzzyMatchCheckBox is checked.
			withinTextBox.Enabled = minDistanceComboBox.Enabled = maxDistanceComboBox.Enabled = fuzzyColumnLabel.Enabled =
				maxLabel.Enabled = distanceLabel.Enabled = fuzzyMatchCheckBox.Checked;
		}

		/// <summary>
		/// The check compares list positions, not the shown values. For min index 3 and max index
		/// 1, this box turns invalid and the other box is reset to valid.
		/// </summary>
		void minDistComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (minDistanceComboBox.SelectedIndex > maxDistanceComboBox.SelectedIndex)
			{
				minDistanceComboBox.BackColor = OwnColors.InvalidValue;
				maxDistanceComboBox.BackColor = OwnColors.ValidValue;
			}
			else
			{
				minDistanceComboBox.BackColor = OwnColors.ValidValue;
				maxDistanceComboBox.BackColor = OwnColors.ValidValue;
			}
		}

		/// <summary>
		/// Same rule as the min handler, but the invalid colour lands on the max box because that
		/// is the one just changed.
		/// </summary>
		void maxDistComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{

			if (minDistanceComboBox.SelectedIndex > maxDistanceComboBox.SelectedIndex)
			{
				maxDistanceComboBox.BackColor = OwnColors.InvalidValue;
				minDistanceComboBox.BackColor = OwnColors.ValidValue;
			}
			else
			{
				maxDistanceComboBox.BackColor = OwnColors.ValidValue;
				minDistanceComboBox.BackColor = OwnColors.ValidValue;
			}
		}

		/// <summary>
		/// Checks withinTextBox. Only integers from 1 to 999999 are valid, so "0", "1000000" or
		/// "abc" turn it invalid.
		/// </summary>
		void maxMatchesTextBox_TextChanged(object sender, EventArgs e)
		{
			int matches;
			if (int.TryParse(withinTextBox.Text, out matches) &&
				matches > 0 && matches < 1000000)
			{
				withinTextBox.BackColor = OwnColors.ValidValue;
			}
			else
			{
				withinTextBox.BackColor = OwnColors.InvalidValue;
			}
		}

		/// <summary>
		/// Index 0 counts as no column chosen. A second row of key columns appears when either
		/// first combo has a choice, and a third appears when either second-row combo does. Hidden
		/// rows are reset so a stale choice cannot persist.
		/// </summary>
		void column2ComboBox__SelectedIndexChanged(object sender, EventArgs e)
		{
			int rows = 0;
			// rows only reaches 2; a choice in the third row changes validation but adds no row.
			if (column1ComboBox.SelectedIndex > 0 || column2ComboBox.SelectedIndex > 0)
			{
				column1ComboBox2.Show();
				column2ComboBox2.Show();
				rows = 1;

				if (column1ComboBox2.SelectedIndex > 0 || column2ComboBox2.SelectedIndex > 0)
				{
					column1ComboBox3.Show();
					column2ComboBox3.Show();
					column1ComboBox2.ValidationType = column2ComboBox2.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequiredSkip;
					rows = 2;

					if (column1ComboBox3.SelectedIndex > 0 || column2ComboBox3.SelectedIndex > 0)
					{
						column1ComboBox3.ValidationType = column2ComboBox3.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequiredSkip;
					}
					else
					{
						column1ComboBox3.ValidationType = column2ComboBox3.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
					}
				}
				else
				{
					column1ComboBox2.ValidationType = column2ComboBox2.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
					column1ComboBox3.Hide();
					column2ComboBox3.Hide();

					Reset(column1ComboBox3);
					Reset(column2ComboBox3);
				}
			}
			else
			{
				column1ComboBox2.Hide();
				column2ComboBox2.Hide();
				column1ComboBox3.Hide();
				column2ComboBox3.Hide();

				Reset(column1ComboBox2);
				Reset(column2ComboBox2);
				Reset(column1ComboBox3);
				Reset(column2ComboBox3);
			}

			// Each visible extra row pushes the panels down 20 pixels. With rows=2, mainPanel
			// moves to top2+40.
			var p = top2 + 20 * rows;
			hidePanel.Top = top1 + 20 * rows;
			var diff = p - mainPanel.Top;
			mainPanel.Top = p;
			// diff is negative when rows are hidden, so the form shrinks by the same amount the
			// panel moved.
			Height += diff;

			book1Label2.Visible = column1ComboBox2.Visible;
			// book2Label2 follows the third row's visibility, not the second row's.
			book2Label2.Visible = column1ComboBox3.Visible;
		}

		/// <summary>
		/// Resets a combo box to its first item, if it has any, and makes it optional. This is done
		/// inside an EventSuppressor using block, which is disposed even if an assignment throws.
		/// </summary>
		private void Reset(TeamMateVSTO.Controls.OwnComboBox cb)
		{
			using (new TeamMateVSTO.Model.EventSuppressor(cb))
			{
				if (cb.Items.Count > 0)
				{
					cb.SelectedIndex = 0;
				}
				cb.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
			}
		}
		#endregion Event Handlers
		#region Accessing

		/// <summary>
		/// Writes row 1 of the joined sheet from every item in both column lists, checked or not.
		/// Sheet 1 names are kept as they are. A sheet 2 name that clashes is reformatted with step
		/// until it is unique. step is shared across all columns, so sheet 2 names "ID" and "Name",
		/// both present in sheet 1, get step 1 and step 2.
		/// </summary>
		private void UpdateDupColumnHeaders(_Worksheet joinsheet)
		{
			List<string> names = new List<string>();
			int col = 1;
			for (int i = 0; i < columns1CheckedListBox.Items.Count; ++i)
			{
				names.Add(columns1CheckedListBox.Items[i].ToString());
			}

			int step = 1;
			for (int i = 0; i < columns2CheckedListBox.Items.Count; ++i)
			{
				String oldName = columns2CheckedListBox.Items[i].ToString();
				String newName = oldName;
				while (names.Contains(newName))
				{
					newName = string.Format(TeamMateVSTO.Localization.MessagesRes.JoinSheets_Rename, oldName, step++);
				}
				names.Add(newName);
			}

			foreach (String name in names)
			{
				joinsheet.Cells[1, col++] = name;
			}
		}

		/// <summary>
		/// Builds a summary comment of the checked row options, key columns, date, fuzzy settings
		/// and record count. It then names the joined sheet, moves it after book1's last sheet,
		/// activates it and converts it to a table.
		/// </summary>
		void AddSummary(bool match2nd, bool match3rd, _Worksheet joinedSheet, Workbook book1)
		{
			SetStep(TeamMateVSTO.Localization.MessagesRes.JoinSheetsForm_Step_Add_Summary, true);
			// create summary cell with comment (formulas/date...)
			List<string> lst = new List<string>();
			System.Windows.Forms.CheckBox[] chs = new System.Windows.Forms.CheckBox[]
			{
					matchedRowsSheet1CheckBox, matchedRowsSheet2CheckBox, allRowsSheet1CheckBox, allRowsSheet2CheckBox
			};
			for (int i = 0; i < chs.Length; ++i)
			{
				System.Windows.Forms.CheckBox ch = chs[i];
				if (ch.Checked)
				{
					lst.Add("[X] " + ch.Text.Replace("\"", "\""));
				}
			}

			string strCommentMatches1 = string.Format(TeamMateVSTO.Localization.MessagesRes.JoinSheetsForm_ColComment, book1ComboBox.SelectedItem, column1ComboBox.SelectedItem);
			string strCommentMatches2 = string.Format(TeamMateVSTO.Localization.MessagesRes.JoinSheetsForm_ColComment, book2ComboBox.SelectedItem, column2ComboBox.SelectedItem);
			// A third key column takes precedence over a second; with neither, the single column
			// text built above is kept.
			if (match3rd)
			{
				strCommentMatches1 = string.Format(TeamMateVSTO.Localization.MessagesRes.JoinSheetsForm_Col3ndComment,
					book1ComboBox.SelectedItem, column1ComboBox.SelectedItem, column1ComboBox2.SelectedItem, column1ComboBox3.SelectedItem);
				strCommentMatches2 = string.Format(TeamMateVSTO.Localization.MessagesRes.JoinSheetsForm_Col3ndComment,
					book2ComboBox.SelectedItem, column2ComboBox.SelectedItem, column2ComboBox2.SelectedItem, column2ComboBox3.SelectedItem);
			}
			else if (match2nd)
			{
				strCommentMatches1 = string.Format(TeamMateVSTO.Localization.MessagesRes.JoinSheetsForm_Col2ndComment,
					book1ComboBox.SelectedItem, column1ComboBox.SelectedItem, column1ComboBox2.SelectedItem);
				strCommentMatches2 = string.Format(TeamMateVSTO.Localization.MessagesRes.JoinSheetsForm_Col2ndComment,
					book2ComboBox.SelectedItem, column2ComboBox.SelectedItem, column2ComboBox2.SelectedItem);
			}

			// If Cancel reports true, the method stops before the joined sheet gets a comment,
			// name or move.
			if (Cancel(false, true))
			{
				return;
			}

			string df = Model.Utils.GetCurrentDate();
			string comment =
				string.Format(TeamMateVSTO.Localization.MessagesRes.JoinSheetsForm_Comment,
							  df, book1ComboBox.SelectedItem, sheet1ComboBox.SelectedItem, book2ComboBox.SelectedItem, sheet2ComboBox.SelectedItem,
							  strCommentMatches1, strCommentMatches2,
							(lst.Count > 0 ? string.Join(", ", lst.ToArray()) : TeamMateVSTO.Localization.MessagesRes.JoinSheetsForm_None));
			// add fuzzy info
			if (fuzzyMatchCheckBox.Checked)
			{
				comment += ", " + string.Format(TeamMateVSTO.Localization.MessagesRes.JoinSheetsForm_CommentFuzzy, minDistanceComboBox.Text, maxDistanceComboBox.Text, withinTextBox.Text);
			}
			// The count subtracts the header row, so a last row index of 11 reports 10 records.
			comment += string.Format("; {0}: {1}", TeamMateVSTO.Localization.MessagesRes.BaseForm_Records, TeamMateVSTO.Model.SheetHelper.GetLastRowIndex(joinedSheet) - 1);
			BaseForm.SetToolComment(joinedSheet, comment, 0, true);
			sheetNames_.Add(TeamMateVSTO.Localization.MessagesRes.FuzzyForm_Sheet);

			// The sheet name is taken from sheetNames_[0] only after CheckSheetNames has been run
			// against book1.
			TeamMateVSTO.Model.BookHelper.CheckSheetNames(book1, sheetNames_, new List<String>());
			joinedSheet.Name = sheetNames_[0];
			// Type.Missing for Before with After set to the last sheet places the joined sheet at
			// the end of book1.
			joinedSheet.Move(Type.Missing, book1.Sheets[book1.Sheets.Count]);
			TeamMateVSTO.Model.SheetHelper.ActivateFirstCellAndFillTab(joinedSheet, false);
			ConvertToTable((Worksheet)joinedSheet, false, false, true);
		}

		#endregion Accessing

		#region Destructors and Cleanup

		/// <summary>
		/// components is disposed only on an explicit dispose; the base form is disposed in both
		/// cases.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion Destructors and Cleanup
	}
}
