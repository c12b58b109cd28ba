/*
 * Handles the normalisation-list controls of the options dialog: importing and exporting
 * find/replace rule lists as XML, removing lists, and adding rules by hand or from a worksheet
 * range. On import each list's group name and each rule's name and value are decoded from Base64,
 * and on export they are encoded, so files hold encoded text while the grids show plain text. The
 * two range importers read cells through CellValuesByRow or CellValuesByColumn with Excel screen
 * updating switched off, turning it back on when they finish. The import and remove-list handlers
 * end by calling UpdateControl.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

using TeamMateVSTO.Controls;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

using Excel = Microsoft.Office.Interop.Excel;


namespace TeamMateVSTO.Forms.Common
{
	public partial class OptionsForm : BaseForm
	{
		/// <summary>
		/// Appends every list from the chosen file to userNormalisationLists. UpdateControl runs
		/// even when the dialog is cancelled.
		/// </summary>
		private void NormaliseImportButton__Click(object sender, EventArgs e)
		{
			OpenFileDialog dialog = new OpenFileDialog();
			dialog.Filter = string.Format("{0}|*.xml|{1}|*.txt",
				MessagesRes.Files_XML,
				MessagesRes.Files_TXT);
			dialog.FilterIndex = 1;
			dialog.RestoreDirectory = true;
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				bool isConvert;
				string filename = dialog.FileName;
				// isConvert is false when the file could not be read as a
				// ListPropertyNormalisation; the handler then reports the expected type by its
				// description and adds nothing.
				ListPropertyNormalisation listSettings = Utils.Deserialize<ListPropertyNormalisation>(filename, out isConvert);
				if (!isConvert)
				{
					ViewsHelper.ShowMessage(string.Format(MessagesRes.ModuleManagerForm_ErrorXml, Utils.GetDescription(typeof(ListPropertyNormalisation))));
					return;
				}
				foreach (PropertyNomalisation pn in listSettings.listNormalisation)
				{
					pn.GroupName=Utils.Base64ToString(pn.GroupName);
					foreach(DateData dd in pn.LstRules){
						dd.Name=Utils.Base64ToString(dd.Name);
						dd.Value=Utils.Base64ToString(dd.Value);
					}
					userNormalisationLists.Add(pn);
				}
				// After appending, the last user row is the last imported list, so the current
				// cell moves there and the user tab is shown.
				userNormalisationGridView.CurrentCell = userNormalisationGridView.Rows[userNormalisationGridView.Rows.Count - 1].Cells[0];
				normalisationTabControl.SelectedTab = userNormalisationTabPage;
			}
			UpdateControl();
		}

		private void NormaliseAddStandardButton__Click(object sender, EventArgs e)
		{
		}

		private void NormaliseRemoveListButton__Click(object sender, EventArgs e)
		{
			if (userNormalisationGridView.SelectedCells.Count > 0)
			{
				string listNamesToRemove = string.Empty;
				// Names are collected per selected cell, so a row with several selected cells
				// appears in the confirmation text once for each of them, joined with " ,".
				foreach(DataGridViewCell cell in userNormalisationGridView.SelectedCells) {
					if(!String.IsNullOrEmpty(listNamesToRemove)) {listNamesToRemove+=" ,";}
					listNamesToRemove += ((PropertyNomalisation)userNormalisationGridView.Rows[cell.RowIndex].DataBoundItem).GroupName;
				}
				if (ViewsHelper.ShowMessage(string.Format(MessagesRes.Remove_List, listNamesToRemove), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					// Each selected row is removed once, from the last one up, so the indices
					// still to be removed do not shift.
					List<int> rows = SelectedRows(userNormalisationGridView);
					rows.Reverse();
					foreach (int rowIndex in rows)
					{
						userNormalisationGridView.Rows.RemoveAt(rowIndex);
					}
				}
			}
			UpdateControl();
		}

		private void NormaliseExportListButton__Click(object sender, EventArgs e)
		{
			// A selection in any of the three grids opens the dialog, but only the grid on the
			// selected tab is exported.
			if (userNormalisationGridView.SelectedCells.Count > 0 || companyNormalisationGridView.SelectedCells.Count > 0 || tmaNormalisationGridView.SelectedCells.Count > 0)
			{
				SaveFileDialog dialog = new SaveFileDialog();
				dialog.Filter = string.Format("{0}|*.xml|{1}|*.txt",
					MessagesRes.Files_XML,
					MessagesRes.Files_TXT);
				dialog.FilterIndex = 1;
				dialog.RestoreDirectory = true;
				if (dialog.ShowDialog() == DialogResult.OK)
				{
					{
						// Only the XML filter writes anything; the file is created only when
						// there is XML to write.
						if (dialog.FilterIndex == 1)
						{
							ListPropertyNormalisation listSettings = new ListPropertyNormalisation();
							// The tab is identified by its Tag text compared, ignoring case, with
							// the TestLibraryType member names USER, COMPANY and TMA.
							if(normalisationTabControl.SelectedTab.Tag.ToString().ToUpper()==TestLibraryType.USER.ToString().ToUpper()){
								foreach( int rowIndex in SelectedRows(userNormalisationGridView) )
								{
									// Base64 encoding is applied to the clone returned by Clone,
									// not to the bound item taken from the row.
									PropertyNomalisation pn = (PropertyNomalisation)((PropertyNomalisation)userNormalisationGridView.Rows[ rowIndex ].DataBoundItem).Clone();
									pn.GroupName=Utils.StringToBase64(pn.GroupName);
									foreach(DateData dd in pn.LstRules){
										dd.Name=Utils.StringToBase64(dd.Name);
										dd.Value=Utils.StringToBase64(dd.Value);
									}
									listSettings.listNormalisation.Add(pn);
								}
							}
							else if(normalisationTabControl.SelectedTab.Tag.ToString().ToUpper()==TestLibraryType.COMPANY.ToString().ToUpper()){
								foreach( int rowIndex in SelectedRows(companyNormalisationGridView) )
								{
									PropertyNomalisation pn = (PropertyNomalisation)((PropertyNomalisation)companyNormalisationGridView.Rows[ rowIndex ].DataBoundItem).Clone();
									pn.GroupName=Utils.StringToBase64(pn.GroupName);
									foreach(DateData dd in pn.LstRules){
										dd.Name=Utils.StringToBase64(dd.Name);
										dd.Value=Utils.StringToBase64(dd.Value);
									}
									listSettings.listNormalisation.Add(pn);
								}
							}
							else if(normalisationTabControl.SelectedTab.Tag.ToString().ToUpper()==TestLibraryType.TMA.ToString().ToUpper()){
								foreach( int rowIndex in SelectedRows(tmaNormalisationGridView) )
								{
									PropertyNomalisation pn = (PropertyNomalisation)((PropertyNomalisation)tmaNormalisationGridView.Rows[ rowIndex ].DataBoundItem).Clone();
									pn.GroupName=Utils.StringToBase64(pn.GroupName);
									foreach(DateData dd in pn.LstRules){
										dd.Name=Utils.StringToBase64(dd.Name);
										dd.Value=Utils.StringToBase64(dd.Value);
									}
									listSettings.listNormalisation.Add(pn);
								}
							}
							// When nothing was collected, no file is written rather than one
							// holding an empty list.
							if(listSettings.listNormalisation.Count>0){
								XmlSerializer xmlSerializer = new XmlSerializer(typeof(ListPropertyNormalisation));

								// File.Create replaces any existing file at the chosen path.
								using (FileStream ms = File.Create(dialog.FileName))
									xmlSerializer.Serialize(ms, listSettings);
							}
						}
					}
				}
			}
			else
			{
				ViewsHelper.ShowMessage(MessagesRes.OptionForm_PleaseCheckList);
			}
		}

		/// <summary>
		/// Rows are gathered from the last selected index back to the first and then removed by row
		/// reference, so the removal does not rely on indices that shift as rows go.
		/// </summary>
		private void NormaliseRemoveRuleButton__Click(object sender, EventArgs e)
		{
			List<DataGridViewRow> lstRows = new List<DataGridViewRow>();
			List<int> lstIndex = SelectedRows(normalisationRulesGridView);

			for (int i = lstIndex.Count - 1; i >= 0; i--)
			{
				lstRows.Add(normalisationRulesGridView.Rows[lstIndex[i]]);
			}

			foreach (DataGridViewRow row in lstRows)
			{
				normalisationRulesGridView.Rows.Remove(row);
			}
		}

		/// <summary>
		/// An empty find text is rejected, but an empty replace text is accepted and stored as an
		/// empty Value.
		/// </summary>
		private void NormaliseAddRuleButton__Click(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(normaliseFindTextBox.Text))
			{
				ViewsHelper.ShowMessage(MessagesRes.OptionForm_FindIsBlank);
				return;
			}
			((OwnSortableBindingList<DateData>)normalisationRulesGridView.DataSource).Add(new DateData
			{
				Name = normaliseFindTextBox.Text,
				Value = normaliseReplaceTextBox.Text
			});
			userNormalisationGridView.Update();
			userNormalisationGridView.Refresh();
			normaliseFindTextBox.Text = string.Empty;
			normaliseReplaceTextBox.Text = string.Empty;
		}

		/// <summary>
		/// The range must be a single area exactly two columns wide: column 1 gives the find text
		/// and column 2 the replacement.
		/// </summary>
		private void importFromRangeNormalisationButton__Click(object sender, EventArgs e)
		{
			Excel.Range rng = ShowInputBox(MessagesRes.SpecificNormalisation_Please_specify_range_to_import_words_for_Specific_Comment_Search_tool, true, false, null);
			if (rng == null)
			{
				return;
			}
			if (rng.Areas.Count > 1)
			{
				ViewsHelper.ShowMessage(MessagesRes.OptionsForm_Multiple_ranges);
				return;
			}
			if (rng.Columns.Count != 2)
			{
				ViewsHelper.ShowMessage(MessagesRes.SpecificNormalisation_NotCorrect_Range);
				return;
			}
			// Screen updating stays off while cells are read and is turned back on at the end of
			// the handler.
			BaseForm.model_.ExcelApplication.ScreenUpdating = false;
			SheetHelper.GetLastRowIndex((Excel.Worksheet)rng.Parent);
			CellValuesByRow cellRng = new CellValuesByRow(rng);
			BindingList<DateData> listRules = (BindingList<DateData>)normalisationRulesGridView.DataSource;
			// currentRow is the rule count before the import, which is the index of the first new
			// row. With 4 rules already listed and 2 added, row 4 is selected and scrolled into
			// view; if nothing was added, the check below fails and the selection stays as it was.
			int currentRow = listRules.Count;
			bool rangeHasBlankFind = false;
			for (int row = 1; row <= cellRng.Length; row++)
			{
				string findWord = TeamMateVSTO.Model.Utils.ToString(cellRng[row, 1]);
				// Rows with a blank find cell are skipped, and one message after the loop covers
				// all of them. For example, a three-row range whose second row is blank adds two
				// rules.
				if (!string.IsNullOrEmpty(findWord))
				{
					listRules.Add(new DateData
					{
						Name = findWord,
						Value = TeamMateVSTO.Model.Utils.ToString(cellRng[row, 2])
					});
				}
				else
				{
					rangeHasBlankFind = true;
				}
			}
			if (rangeHasBlankFind)
			{
				ViewsHelper.ShowMessage(MessagesRes.OptionForm_RangeFindIsBlank);
			}
			if (currentRow < normalisationRulesGridView.Rows.Count)
			{
				normalisationRulesGridView.Rows[currentRow].Selected = true;
				normalisationRulesGridView.FirstDisplayedScrollingRowIndex = currentRow;
			}
			BaseForm.model_.ExcelApplication.ScreenUpdating = true;
		}

		private void chkAddinUndo_Click(object sender, EventArgs e)
		{
			if (addinUndoCheckBox.Checked)
			{
				return;
			}
			currentSettings.UseAddinUndo = !addinUndoCheckBox.Checked;
			addinUndoCheckBox.Checked = BaseForm.model_.UseAddinUndo;
		}

		private void chkAddinUndo_CheckedChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Each column of the range becomes one date rule: the row 1 cell is the find text, and the
		/// DateTime cells below it are formatted with DateFormats.Default and joined with " ," as
		/// the value.
		/// </summary>
		private void importDateFromRangebutton__Click(object sender, EventArgs e)
		{
			Excel.Range input = ShowInputBox(MessagesRes.OptionsForm_Please_specify_a_range_to_import, true, false, null);
			if (input == null)
			{
				return;
			}
			if (input.Areas.Count > 1)
			{
				ViewsHelper.ShowMessage(MessagesRes.OptionsForm_Multiple_ranges);
				return;
			}
			BaseForm.model_.ExcelApplication.ScreenUpdating = false;
			CellValuesByColumn cellRng = new CellValuesByColumn(input, false);
			try
			{
				int invalidDates = 0;
				for (int j = 1; j <= cellRng.Width; j++)
				{
					string findWord = TeamMateVSTO.Model.Utils.ToString(cellRng[1, j]);
					string replaceWord = string.Empty;
					for (int i = 2; i <= cellRng.Length; i++)
					{
						// Any cell below the header that is not a DateTime, blank cells included,
						// counts as invalid. A header "Q1" over two dates and one text cell gives
						// one rule holding two dates, plus the warning.
						if (cellRng[i, j] is DateTime)
						{
							DateTime currentDate = (DateTime)cellRng[i, j];
							if (!string.IsNullOrEmpty(replaceWord))
							{
								replaceWord += " ,";
							}
							replaceWord += TeamMateVSTO.Model.Utils.DateTime2String(currentDate, DateFormats.Default);
						}
						else
						{
							invalidDates++;
						}
					}
					// A column with no DateTime cells adds no rule, even when it has a header.
					if (!string.IsNullOrEmpty(replaceWord))
					{
						((BindingList<DateData>)dateValuesGridView.DataSource).Add(new DateData
						{
							Name = findWord,
							Value = replaceWord
						});
					}
				}
				if (invalidDates > 0)
				{
					ViewsHelper.ShowMessage(MessagesRes.OptionsForm_range_includes_one_or_more_invalid_dates);
				}
			}
			finally
			{
				if (cellRng != null)
				{
					((IDisposable)cellRng).Dispose();
				}
			}
			BaseForm.model_.ExcelApplication.ScreenUpdating = true;
		}
	}
}
