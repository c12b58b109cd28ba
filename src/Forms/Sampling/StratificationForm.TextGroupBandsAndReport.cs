/*
 * Builds the text-band table used to stratify a worksheet by text, and checks the form's state
 * before a report run. GenerateGroupBandForTextStarts reads the data rows of the active sheet for
 * the chosen stratify column and up to five more chosen columns. It merges identical value
 * combinations into numbered bands sorted by the stratify text, then binds the result to the bands
 * grid. It also sets stratifyColumn1Idx_ to the number of caption columns placed in
 * textBandsTable_ after the band number. OnReportButtonClick relies on that table and on the
 * grid's Selected column to decide whether to start TryRun.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using DataTable = System.Data.DataTable;

namespace TeamMateVSTO.Forms.Sampling
{
    public partial class StratificationForm : BaseForm
    {
        #region[//generate a group table for Text Starts]

        private void GenerateGroupBandForTextStarts()
        {
            // Reset because each column found below adds one, so the value ends as the number of
            // caption columns between TextBand and ItemsInBand: with the stratify column and two
            // group columns found, it ends at 3.
            stratifyColumn1Idx_ = 0;

            DataTable textTable = new DataTable();
            textTable.Columns.Add(LocRes.CaptionText);
            textTable.Columns.Add(LocRes.CaptionValues);
            textTable.Columns.Add(LocRes.CaptionOptional3);
            textTable.Columns.Add(LocRes.CaptionOptional4);
            textTable.Columns.Add(LocRes.CaptionOptional5);
            textTable.Columns.Add(LocRes.CaptionOptional6);

            firstColumnName_ = stratifyColumnComboBox.SelectedItem as string;

            string oColumnCaption = groupColumnComboBox1.SelectedItem as string;
            string soptional3ColumnCaption = groupColumnComboBox2.SelectedItem as string;
            string SOptional4ColumnCaption = groupColumnComboBox3.SelectedItem as string;
            string SOptional5ColumnCaption = groupColumnComboBox4.SelectedItem as string;
            string stitlecolumncaption = groupColumnComboBox5.SelectedItem as string;

            // Without a stratify column nothing is read and the grid keeps its current data
            // source. The other combo boxes may be empty, since their lookups are only used where
            // the returned index is above zero.
            if (firstColumnName_ == null)
                return;

            firstColumnIndex_ = GetColumnIndexByCaptionGeneral(ActiveSheet, firstColumnName_, XlFindLookIn.xlValues);

            int scolumnindex = GetColumnIndexByCaptionGeneral(ActiveSheet, oColumnCaption, XlFindLookIn.xlValues);
            int soptional3ColumnIndex = GetColumnIndexByCaptionGeneral(ActiveSheet, soptional3ColumnCaption, XlFindLookIn.xlValues);
            int SOPtional4ColumnIndex = GetColumnIndexByCaptionGeneral(ActiveSheet, SOptional4ColumnCaption, XlFindLookIn.xlValues);
            int SOptional5ColumnIndex = GetColumnIndexByCaptionGeneral(ActiveSheet, SOptional5ColumnCaption, XlFindLookIn.xlValues);
            int SOptional6ColumnIndex = GetColumnIndexByCaptionGeneral(ActiveSheet, stitlecolumncaption, XlFindLookIn.xlValues);

            int lastColumnIndex = SheetHelper.GetLastColumnIndex(ActiveSheet);
            // Kept in the field lastRowIndex rather than a local, so the value stays set for other
            // members of the form.
            lastRowIndex = SheetHelper.GetLastRowIndex(ActiveSheet);

            SetStep(MessagesRes.Preparing, true);

            // The range starts at row 2, skipping the header in row 1, and begins at column 1 so
            // the sheet column indexes found above index it directly; row i of cellValues is sheet
            // row i + 1.
            using (CellValuesByColumn cellValues = new CellValuesByColumn(ActiveSheet.Range[ActiveSheet.Cells[2, 1], ActiveSheet.Cells[lastRowIndex, lastColumnIndex]]))
            {
                for (int i = 1; i <= cellValues.Length; i++)
                {
                    // A cancel returns with textBandsTable_ untouched and the grid not rebound.
                    if (Cancel(false, false))
                        return;

                    DataRow dtrow = textTable.NewRow();

                    if (firstColumnIndex_ > 0)
                    {
                        // Convert.ToString turns an empty cell (null) into an empty string.
                        // Columns that were not found stay DBNull, which Field<string> reads as
                        // null, so they never split a group.
                        dtrow[LocRes.CaptionText] = Convert.ToString(cellValues[i, firstColumnIndex_]);
                    }

                    if (scolumnindex > 0)
                    {
                        dtrow[LocRes.CaptionValues] = Convert.ToString(cellValues[i, scolumnindex]);
                    }

                    if (soptional3ColumnIndex > 0)
                    {
                        dtrow[LocRes.CaptionOptional3] = Convert.ToString(cellValues[i, soptional3ColumnIndex]);
                    }

                    if (SOPtional4ColumnIndex > 0)
                    {
                        dtrow[LocRes.CaptionOptional4] = Convert.ToString(cellValues[i, SOPtional4ColumnIndex]);
                    }

                    if (SOptional5ColumnIndex > 0)
                    {
                        dtrow[LocRes.CaptionOptional5] = Convert.ToString(cellValues[i, SOptional5ColumnIndex]);
                    }

                    if (SOptional6ColumnIndex > 0)
                    {
                        dtrow[LocRes.CaptionOptional6] = Convert.ToString(cellValues[i, SOptional6ColumnIndex]);
                    }

                    textTable.Rows.Add(dtrow);
                }
            }

            // Grouping on all six values makes each distinct combination one band: rows ("A","1"),
            // ("A","1"), ("A","2") give two bands, both with text "A". Sorting is by the stratify
            // text only, and since GroupBy yields groups in first-appearance order and OrderBy is
            // stable, bands sharing a text keep their sheet order.
            var tableDataQuery = from table_data in textTable.AsEnumerable()
                                 group table_data by new
                                 {
                                     tablecolumn1 = table_data.Field<string>(LocRes.CaptionText),
                                     tablecolumn2 = table_data.Field<string>(LocRes.CaptionValues),
                                     tablecolumn3 = table_data.Field<string>(LocRes.CaptionOptional3),
                                     tablecolumn4 = table_data.Field<string>(LocRes.CaptionOptional4),
                                     tablecolumn5 = table_data.Field<string>(LocRes.CaptionOptional5),
                                     tablecolumn6 = table_data.Field<string>(LocRes.CaptionOptional6),
                                 } into clean_data
                                 orderby clean_data.Key.tablecolumn1
                                 select new
                                 {
                                     TextColumn1 = clean_data.Key.tablecolumn1,
                                     TextColumn2 = clean_data.Key.tablecolumn2,
                                     TextColumn3 = clean_data.Key.tablecolumn3,
                                     TextColumn4 = clean_data.Key.tablecolumn4,
                                     TextColumn5 = clean_data.Key.tablecolumn5,
                                     TextColumn6 = clean_data.Key.tablecolumn6,
                                 };

            #region prepare columns in datatable

            // Columns are appended here and DataColumnCollection.Add throws on a duplicate name,
            // so textBandsTable_ must hold no columns of these names when this runs. TextBand
            // comes first, so the caption columns start at index 1.
            textBandsTable_.Columns.Add(LocRes.TextBand);

            if (firstColumnIndex_ > 0)
            {
                textBandsTable_.Columns.Add(LocRes.CaptionText);
                stratifyColumn1Idx_++;
            }

            if (scolumnindex > 0)
            {
                textBandsTable_.Columns.Add(LocRes.CaptionValues);
                stratifyColumn1Idx_++;
            }

            if (soptional3ColumnIndex > 0)
            {
                textBandsTable_.Columns.Add(LocRes.CaptionOptional3);
                stratifyColumn1Idx_++;
            }

            if (SOPtional4ColumnIndex > 0)
            {
                textBandsTable_.Columns.Add(LocRes.CaptionOptional4);
                stratifyColumn1Idx_++;
            }

            if (SOptional5ColumnIndex > 0)
            {
                textBandsTable_.Columns.Add(LocRes.CaptionOptional5);
                stratifyColumn1Idx_++;
            }

            if (SOptional6ColumnIndex > 0)
            {
                textBandsTable_.Columns.Add(LocRes.CaptionOptional6);
                stratifyColumn1Idx_++;
            }

            // This column and the four after it get no value in this method; each new row leaves
            // them empty.
            textBandsTable_.Columns.Add(LocRes.ItemsInBand);

            textBandsTable_.Columns.Add(LocRes.BandCount);

            textBandsTable_.Columns.Add(LocRes.SampleCount);

            textBandsTable_.Columns.Add(LocRes.CaptionMinValue);

            textBandsTable_.Columns.Add(LocRes.CaptionSeleted);

            #endregion

            // count is both the next band number shown in TextBand and the value checked against
            // the row limit.
            int count = 1;

            foreach (var v in tableDataQuery.OrderBy(tlq => tlq.TextColumn1))
            {
                DataRow dtrow = textBandsTable_.NewRow();
                dtrow[LocRes.TextBand] = count;

                if (firstColumnIndex_ > 0)
                {
                    dtrow[LocRes.CaptionText] = v.TextColumn1;
                }
                if (scolumnindex > 0)
                {
                    dtrow[LocRes.CaptionValues] = v.TextColumn2;
                }
                if (soptional3ColumnIndex > 0)
                {
                    dtrow[LocRes.CaptionOptional3] = v.TextColumn3;
                }
                if (SOPtional4ColumnIndex > 0)
                {
                    dtrow[LocRes.CaptionOptional4] = v.TextColumn4;
                }
                if (SOptional5ColumnIndex > 0)
                {
                    dtrow[LocRes.CaptionOptional5] = v.TextColumn5;
                }
                if (SOptional6ColumnIndex > 0)
                {
                    dtrow[LocRes.CaptionOptional6] = v.TextColumn6;
                }

                textBandsTable_.Rows.Add(dtrow);


                // count stays one ahead of the rows added, so with a MAXDATAGRIDHEIGHT of 10000
                // the loop stops after 9999 bands.
                count++;
                //we will limit to 10k
                if (count >= MAXDATAGRIDHEIGHT)
                {
                    break;
                }
            }



            // Reaching the limit discards every band but keeps the columns, and the grid is still
            // bound to the emptied table below. Because the check reads count, this also happens
            // when the last group is exactly the one that reaches the limit.
            if (count >= MAXDATAGRIDHEIGHT)
            {
                ViewsHelper.ShowMessage(MessagesRes.StratificationForm_More10000);
                textBandsTable_.Rows.Clear();
            }

            bandsDataGridView.DataSource = textBandsTable_;

        }
        #endregion

        private void OnReportButtonClick(object sender, EventArgs e)
        {
            // At least one of the pivot, kept data sheet or sample outputs must be chosen before
            // anything runs.
            if (!(createPivotCheckBox.Checked || keepDataSheetCheckBox.Checked || createSampleCheckBox.Checked))

            {
                ViewsHelper.ShowMessage(MessagesRes.StratificationForm_Please_Select_Output_Options);
                return;
            }

            // Rows.Count - 1 <= 0 means fewer than two rows: when textColumn is set, a table with
            // one band, or one emptied at the row limit, is rejected.
            if (textColumn && textBandsTable_.Rows.Count - 1 <= 0)
            {
                ViewsHelper.ShowMessage(MessagesRes.StratificationForm_Please_enter_some_strata_bands);
                return;
            }

            // The Selected column may be missing from the grid or hidden; either case counts as no
            // sample having been defined.
            bool selectedColumnVisible = bandsDataGridView.Columns[LocRes.CaptionSeleted] != null
                                         && bandsDataGridView.Columns[LocRes.CaptionSeleted].Visible;

            if (!selectedColumnVisible && createSampleCheckBox.Checked)
            {
                ViewsHelper.ShowMessage(MessagesRes.StratificationForm_defineSample);
                return;
            }

            // Reached only after every check above has passed.
            TryRun(null, true);
        }
    }
}
