using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using System.Windows.Forms;

using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using Newtonsoft.Json.Linq;

namespace TeamMateVSTO.Forms.Sampling
{
    /// <summary>
    /// Stratification Form
    /// </summary>
    public partial class StratificationForm : BaseForm
    {
        #region Events Handlers

        /// <summary>
        /// Call when Split button clicked
        /// </summary>
        private void OnSplitBandToolStripMenuItemClick(object sender, EventArgs e)
        {
            int strat;
            StratificationSplitBandForm stratificationSplitBandForm;
            int splitCount;
            int maxBandsCount;
            decimal value, increment;

            // only one band must be selected
            if (SelectedRows.Count != 1)
            {
                return;
            }

            // get selected strata
            strat = SelectedRows[0];

            // get stratification split dialog
            stratificationSplitBandForm = new StratificationSplitBandForm();

            // init and show split dialog
            stratificationSplitBandForm.Init(model_, true, true, null);

            // get split count
            if (stratificationSplitBandForm.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            ClearCalculateStats();

            // discard grid binding
            int firstDisplayedRowIndex = bandsDataGridView.FirstDisplayedScrollingRowIndex;
            // The grid is unbound while rows are rewritten, so it does not refresh on every cell
            // assignment.
            bandsDataGridView.DataSource = null;

            splitCount = stratificationSplitBandForm.SplitCount;

            // get count of rows before split
            maxBandsCount = bandsDataTable.Rows.Count;

            // fill the last row, each filled last row appends a new empty one
            for (int i = 0; i < splitCount - 1; i++)
            {
                // Setting column 1 on the current last row makes OnDataTableRowChanged append a
                // new empty row, so each pass grows the table by one. Splitting into 3 turns 5
                // rows into 7, which leaves room for two extra bands.
                bandsDataTable.Rows[maxBandsCount - 1 + i][1] = 0;
            }

            // copy data in back order from strat position
            for (int i = maxBandsCount - 2; i > strat; i--)
            {
                // Shifts bands after the selected one down by splitCount-1 rows, walking backwards
                // so no source row is overwritten before it is copied. The last row is skipped
                // because it is the empty trailing row.
                bandsDataTable.Rows[i + splitCount - 1][1] = bandsDataTable.Rows[i][1];
                bandsDataTable.Rows[i + splitCount - 1][2] = bandsDataTable.Rows[i][2];
            }

            // calculate new values in splitted band
            value = (decimal)bandsDataTable.Rows[strat][1];

            // Each part is an equal share of the band's width. For a band of 0 to 300 split into 3
            // the increment is 100, which gives 0-100, 100-200 and 200-300.
            increment = ((decimal)bandsDataTable.Rows[strat][2] - value) / splitCount;

            for (int i = 0; i < splitCount; i++)
            {
                // Each part begins where the previous part ends, so the bands stay contiguous.
                // Decimal division can leave a tiny remainder, so the last ending value may differ
                // slightly from the original one.
                bandsDataTable.Rows[strat + i][1] = value;
                bandsDataTable.Rows[strat + i][2] = value + increment;
                value += increment;
            }

            // refresh binding for grid
            bandsDataGridView.DataSource = bandsDataSet;
            bandsDataGridView.DataMember = bandsDataTable.TableName;
            bandsDataGridView.ClearSelection();

            // select new bands
            for (int i = 0; i < splitCount; i++)
            {
                bandsDataGridView.Rows[strat + i].Selected = true;
            }

            // Scroll position is restored only if that row still exists, because a merge can
            // shorten the list.
            if (bandsDataGridView.Rows.Count > firstDisplayedRowIndex)
            {
                bandsDataGridView.FirstDisplayedScrollingRowIndex = firstDisplayedRowIndex;
            }
        }

        /// <summary>
        /// Call when Consolidate button clicked
        /// </summary>
        private void OnConsolidateToolStripMenuItemClick(object sender, EventArgs e)
        {
            var all =SelectedRows;
            var list = new List<int>();
            foreach (var item in all)
            {
                list.Add(item);
            }
            // The selection order depends on how the rows were clicked, so the indices are sorted
            // before checking that they are adjacent.
            list.Sort();

            // return if nothing selected or only one band
            if (list.Count < 2)
            {
                return;
            }
            
            // are selected strata are neighbors ?
            for (int i = 1; i < list.Count; i++)
            {
                // Only a run of adjacent bands can be merged. Any gap cancels the whole operation.
                if (list[i] != (list[i - 1] + 1))
                {
                    ViewsHelper.ShowMessage(MessagesRes.StratificationForm_Please_select_bands_range_without_breaks);
                    return;
                }
            }

            ClearCalculateStats();

            // discard result tables
            int firstDisplayedRowIndex = bandsDataGridView.FirstDisplayedScrollingRowIndex;
            bandsDataGridView.DataSource = null;

            // which strata has been selected
            int firstBand = list[0];
            int lastBand = list[list.Count - 1];

            // move and fill
            bandsDataTable.Rows[firstBand][1] = bandsDataTable.Rows[firstBand][1];
            // The merged band keeps the first band's beginning value and takes the last band's
            // ending value.
            bandsDataTable.Rows[firstBand][2] = bandsDataTable.Rows[lastBand][2];

            int bandsCount = lastBand - firstBand + 1;
            int rowsCount = bandsDataTable.Rows.Count;

            // move all data up
            for (int i = firstBand + 1; i < rowsCount - bandsCount; i++)
            {
                // Pulls the later bands up by bandsCount-1 rows to close the gap left by the
                // merged bands.
                bandsDataTable.Rows[i][1] = bandsDataTable.Rows[i + bandsCount - 1][1];
                bandsDataTable.Rows[i][2] = bandsDataTable.Rows[i + bandsCount - 1][2];
            }

            // null all not filled data
            for (int i = rowsCount - bandsCount; i <= rowsCount - 2; i++)
            {
                if (bandsDataTable.Rows.Count > i)
                {
                    // Clearing the freed rows fires OnDataTableRowChanged, which trims the surplus
                    // empty rows from the end.
                    bandsDataTable.Rows[i][1] = DBNull.Value;

                    if (bandsDataTable.Rows.Count > i)
                    {
                        bandsDataTable.Rows[i][2] = DBNull.Value;
                    }
                }
            }

            // restore old grid datasource
            bandsDataGridView.DataSource = bandsDataSet;

            // set screen headers
            bandsDataGridView.DataMember = bandsDataTable.TableName;

            // unselect all
            bandsDataGridView.ClearSelection();

            bandsDataGridView.Rows[firstBand].Selected = true;

            if (bandsDataGridView.Rows.Count > firstDisplayedRowIndex)
            {
                bandsDataGridView.FirstDisplayedScrollingRowIndex = firstDisplayedRowIndex;
            }
        }

		/// <summary>
		/// Handle "Beginning value" or "Ending" value changing cell value
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnDataTableRowChanged(object sender, DataRowChangeEventArgs e)
        {
            int rowsCount;
			int endIndex;

            rowsCount = bandsDataTable.Rows.Count;

			if ((object) bandsDataTable.Rows[rowsCount - 1] == (object) e.Row)
			{ // last row has been changed
				if (e.Row[1] != DBNull.Value || e.Row[2] != DBNull.Value) // add new row if last row is filled
				{
					// Every time the last row gets a value, a new empty row is appended, so the
					// table always ends with an empty row.
					bandsDataTable.Rows.Add(rowsCount + 1);
					return;
				}
			}

			// Trimming is only checked when the row just before the trailing empty row changes,
			// which is the row a consolidate clears.
			if (rowsCount <= 1 || (object) bandsDataTable.Rows[rowsCount - 2] != (object) e.Row)
			{
				return;
			}

			// get endIndex - last row with non NULL data
			endIndex = rowsCount - 2;

			// Walks back past the empty rows to find the last band that still has a beginning or
			// an ending value. endIndex is -1 when every row is empty.
			while (endIndex >= 0 && bandsDataTable.Rows[endIndex][1] == DBNull.Value && bandsDataTable.Rows[endIndex][2] == DBNull.Value)
			{
				endIndex--;
			}

			// delete empty rows after last filled row, keeping one empty row
			for (int i = rowsCount - 1; i > endIndex + 1; i--)
			{
				// Removes from the end backwards so the lower indices stay valid, and keeps
				// exactly one empty row after the last filled band.
				bandsDataTable.Rows.RemoveAt(i);
			}
		}

		private void WarningRowsCount()
		{
			ViewsHelper.ShowMessage(this, MessagesRes.StratificationForm_The_current_settings_result_in_more_than_100_bands, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}

		/// <summary>
		/// Handle selectet cell value changed
		/// </summary>
		private void OnGridViewCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.RowIndex <= bandsDataTable.Rows.Count - 1)
            {
				// The change is committed at once, so the row does not stay in a modified state.
				bandsDataTable.Rows[e.RowIndex].AcceptChanges();
            }
        }

		/// <summary>
		/// Call when selected group by column changed
		/// </summary>
		private void OnGroupColumnComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
        }

		/// <summary>
		/// Call when Equal sample size or Equal sample percentage checkboxes changed
		/// </summary>
		private void OnExtractSampleCheckBoxCheckedChanged(object sender, EventArgs e)
        {
            EqualSampleGroupCheckChange();

            ResetCtrlsWhenSelectionOptionChange();
        }

		private void EqualSampleGroupCheckChange()
		{
			bool enabled;

			enabled = equalSampleGroupCheckBox.Checked;

            this.sampleSizeTypeComboBox.Enabled = enabled;

            this.equalSampleSizeTextBox.Enabled = this.equalSampleSizeLabel.Enabled = enabled;

            ShowHideSampleColumnInGrid();

            // Called with null arguments so the number and percentage inputs update their enabled
            // state to match the new checkbox state.
            NumberPercCombo__CheckedChanged(null, null);
		}

        private void OnUniformSizeTextBoxTextChanged(object sender, EventArgs e)
        {
        }

		/// <summary>
		/// Call when summary output option changed
		/// </summary>
		private void OnSummaryOutputRadioButtonCheckedChanged(object sender, EventArgs e)
        {
        }

        #endregion
    }
}
