using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Model;
using TeamMateVSTO.Localization;
namespace TeamMateVSTO.Forms.Sampling
{
    public partial class StratificationForm : BaseForm
    {
        private void FillRoundSampleByValueOfItemForText(double totalSampleRequiredByUser)
        {
            double _totalSamplingLogarithum = 0.0;
            int hitMissesColumn1Idx = 0;
            int totalColumn2Idx = 0;
            int sampleByValue = 0;
            int i = 0;
            double reqSample = 0.0;
            _totalSamplingLogarithum = SumOfTotalOfValueColmnForText();
            for (i = 0; i <= subtotalsTable_.Rows.Count - 1; i++)
            {
                // These columns are found by offset from the first stratify column: +1 holds the
                // hit/miss count, +3 the stratum total, and +5 receives the sample size.
                hitMissesColumn1Idx = stratifyColumn1Idx_ + 1;
                totalColumn2Idx = stratifyColumn1Idx_ + 3;
                sampleByValue = stratifyColumn1Idx_ + 5;
                // Each stratum gets the requested size times its share of the grand total, rounded
                // on its own. For example, 10 requested over totals 30 and 70 (sum 100) gives 3
                // and 7. Because each share is rounded separately, the strata need not add up to
                // the request: three equal totals with 10 requested give 3 + 3 + 3 = 9.
                reqSample = Math.Round(totalSampleRequiredByUser / _totalSamplingLogarithum * Convert.ToDouble(subtotalsTable_.Rows[i][totalColumn2Idx]));
                // The share is capped at the stratum's hit/miss count, so a stratum is never asked
                // for more items than it has.
                if (reqSample <= Convert.ToDouble(subtotalsTable_.Rows[i][hitMissesColumn1Idx]))
                {
                    subtotalsTable_.Rows[i][sampleByValue] = reqSample;
                    continue;
                }
                subtotalsTable_.Rows[i][sampleByValue] = Convert.ToDouble(subtotalsTable_.Rows[i][hitMissesColumn1Idx]);
            }
        }
        private void FillLargestRemainderSampleByValueOfItemForText(double totalSampleRequiredByUser)
        {
            double _totalSamplingLogarithum = 0.0;
            int hitMissesColumn1Idx = 0;
            int totalColumn2Idx = 0;
            int sampleByValue = 0;
            double calcTotalSample = 0.0;
            double calcSampleSize = 0.0;
            double remainToAdd = 0.0;
            Dictionary<double, double> dic = null;
            double _ToAdd = 0.0;
            int i = 0, k = 0, p = 0;
            double total = 0.0;

            _totalSamplingLogarithum = SumOfTotalOfValueColmnForText();
            dic = new Dictionary<double, double>();
            for (k = 0; k <= subtotalsTable_.Rows.Count - 1; k++)
            {
                hitMissesColumn1Idx = stratifyColumn1Idx_ + 1;
                totalColumn2Idx = stratifyColumn1Idx_ + 3;
                sampleByValue = stratifyColumn1Idx_ + 5;
                // This is the unrounded proportional share. For example, 10 requested over totals
                // 12, 33 and 55 (sum 100) gives 1.2, 3.3 and 5.5.
                calcTotalSample = totalSampleRequiredByUser / _totalSamplingLogarithum * Convert.ToDouble(subtotalsTable_.Rows[k][totalColumn2Idx]);

                // Flooring first means the shares add up to no more than the request, and the
                // leftover is handed out by remainder below. In the example the floors are 1, 3
                // and 5, with remainders 0.2, 0.3 and 0.5.
                calcSampleSize = Math.Floor(calcTotalSample);
                if (Convert.ToDouble(subtotalsTable_.Rows[k][hitMissesColumn1Idx]) > calcSampleSize)
                {
                    subtotalsTable_.Rows[k][sampleByValue] = calcSampleSize;
                }
                else
                {
                    subtotalsTable_.Rows[k][sampleByValue] = Convert.ToDouble(subtotalsTable_.Rows[k][hitMissesColumn1Idx]);
                }
                remainToAdd = calcTotalSample - calcSampleSize;
                // The total adds the uncapped floor, so a stratum limited by its hit/miss count
                // still counts its full floor here.
                total += calcSampleSize;
                // The key is the row's first-column value, and a repeated value throws
                // ArgumentException. The later pass finds rows by comparing this key with their
                // Rand1 column.
                dic.Add(Convert.ToDouble(subtotalsTable_.Rows[k][0]), remainToAdd);
            }
            // This is the number of units still to place. In the example it is 10 - 9 = 1, which
            // goes to the stratum with remainder 0.5, raising it from 5 to 6.
            _ToAdd = totalSampleRequiredByUser - total;
            i = 0;
            // The counter i rises once for every remainder entry visited, whether or not a row was
            // incremented. A capped stratum therefore still uses up one of the units to place, and
            // the loops stop once i reaches that count.
            for (p = 0; p < _ToAdd && i < _ToAdd; p++)
            {
                // Entries are visited from the largest fractional remainder down. Entries with
                // equal remainders keep no guaranteed order between them.
                foreach (KeyValuePair<double, double> kv in dic.OrderByDescending(key => key.Value))
                {
                    foreach (DataRow row in subtotalsTable_.Rows)
                    {
                        if (Convert.ToDouble(row["Rand1"]) == Convert.ToDouble(kv.Key))
                        {
                            // A row gains a unit only while NumOfRows is below HitMisses, so a
                            // stratum is never raised beyond its item count. The break limits each
                            // entry to a single increment.
                            if (Convert.ToDouble(row["HitMisses"]) > Convert.ToDouble(row["NumOfRows"]))
                            {
                                row["NumOfRows"] = Convert.ToDouble(row["NumOfRows"]) + 1;
                                break;
                            }
                        }
                    }
                    i++;
                    if (i == _ToAdd)
                        break;
                }
            }
        }

        /// <summary>
        /// This returns the sum of the stratum totals (stratify column +3), which every share is
        /// divided by. With no rows it returns 0.
        /// </summary>
        private double SumOfTotalOfValueColmnForText()
        {
            double totalColumn1SampleValue = 0;
            int totalColumn2Idx = 0;
            int i = 0;

            totalColumn1SampleValue = 0.0;
            totalColumn2Idx = stratifyColumn1Idx_ + 3;
            i = 0;
            while (i < subtotalsTable_.Rows.Count)
            {
                totalColumn1SampleValue += Convert.ToDouble(subtotalsTable_.Rows[i][totalColumn2Idx]);
                i++;
            }
            return totalColumn1SampleValue;
        }

        private void subtotalColumnComboBox__SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        private void StratificationForm_FormClosing(object sender, FormClosingEventArgs e)
        {

        }


        /// <summary>
        /// A column counts as text only if FillTextColumnsKeys has added it.
        /// </summary>
        private bool isTextColumn(string colName)
        {
            if (textColumnsNames_.Contains(colName))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// A column is treated as text when it is in none of the time, numeric or date lists for
        /// the active sheet. Every call appends to textColumnsNames_ without clearing it first.
        /// </summary>
        private void FillTextColumnsKeys()
        {
            bool isText;
            foreach (string col in TeamMateVSTO.Model.SheetHelper.GetColumnCaptions(this.ActiveSheet))
            {
                isText = true;
                if (!this.TimeColumnsDic[this.ActiveSheet].Contains(col))
                {
                    if (!this.NumericColumnsDic[this.ActiveSheet].Contains(col))
                    {
                        if (this.DateColumnsDic[this.ActiveSheet].Contains(col))
                        {
                            isText = false;
                        }
                    }
                    else
                    {
                        isText = false;
                    }
                }
                else
                {
                    isText = false;
                }
                if (isText)
                {
                    textColumnsNames_.Add(col);
                }
            }
        }
        private void OnStratifyColumn1ComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            // The pickers are brought in line before the later boxes are reset. Setting
            // SelectedItem on a following box fires that box's own handler when the index changes,
            // so the reset cascades down the chain.
            UpdateComboboxes(comboBoxes_);
            if (StratifyColumn1ComboBox.SelectedItem.ToString().Trim() == MessagesRes.QuickSummaryForm_not_used)
            {
                StratifyColumn2ComboBox.Enabled = false;
                StratifyColumn2ComboBox.SelectedItem = MessagesRes.QuickSummaryForm_not_used;
                StratifyColumn3ComboBox.Enabled = false;
                StratifyColumn3ComboBox.SelectedItem = MessagesRes.QuickSummaryForm_not_used;
                StratifyColumn4ComboBox.Enabled = false;
                StratifyColumn4ComboBox.SelectedItem = MessagesRes.QuickSummaryForm_not_used;
                StratifyColumn5ComboBox.Enabled = false;
                StratifyColumn5ComboBox.SelectedItem = MessagesRes.QuickSummaryForm_not_used;
            }
            else
            {
                // The second picker is re-enabled whenever a real column is chosen.
                StratifyColumn2ComboBox.Enabled = true;
            }

            // The headings are rebuilt after the picker states settle, so they reflect the final
            // selections.
            CreateHeadingForTextStrats(this, null);
        }
        /// <summary>
        /// This method gets called when the selected item of stratifyColumn2ComboBox changes.
        /// Calls UpdateComboboxes, then disables the following stratify comboboxes and sets them to not used
        /// if the StratifyColumn2ComboBox selected item is not used, else enables StratifyColumn3ComboBox.
        /// Calls CreateHeadingForTextStrats thereafter to populate the heading for tile seven
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Eventargs object</param>
        private void OnStratifyColumn2ComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateComboboxes(comboBoxes_);
            if (StratifyColumn2ComboBox.SelectedItem.ToString().Trim() == MessagesRes.QuickSummaryForm_not_used)
            {
                StratifyColumn3ComboBox.Enabled = false;
                StratifyColumn3ComboBox.SelectedItem = MessagesRes.QuickSummaryForm_not_used;
                StratifyColumn4ComboBox.Enabled = false;
                StratifyColumn4ComboBox.SelectedItem = MessagesRes.QuickSummaryForm_not_used;
                StratifyColumn5ComboBox.Enabled = false;
                StratifyColumn5ComboBox.SelectedItem = MessagesRes.QuickSummaryForm_not_used;
            }
            else
            {
                StratifyColumn3ComboBox.Enabled = true;
            }

            CreateHeadingForTextStrats(this, null);
        }
        /// <summary>
        /// This method gets called when the selected item of stratifyColumn3ComboBox changes.
        /// Calls UpdateComboboxes, then disables stratifyColumn4ComboBox and stratifyColumn5ComboBox and sets them
        /// to not used if the stratifyColumn3ComboBox selected item is not used, otherwise enables stratifyColumn4ComboBox.
        /// Then calls the CreateHeadingForTextStrats method
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Eventargs object</param>
        private void OnStratifyColumn3ComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateComboboxes(comboBoxes_);
            if (StratifyColumn3ComboBox.SelectedItem.ToString().Trim() == MessagesRes.QuickSummaryForm_not_used)
            {
                StratifyColumn4ComboBox.Enabled = false;
                StratifyColumn4ComboBox.SelectedItem = MessagesRes.QuickSummaryForm_not_used;
                StratifyColumn5ComboBox.Enabled = false;
                StratifyColumn5ComboBox.SelectedItem = MessagesRes.QuickSummaryForm_not_used;
            }
            else
            {
                StratifyColumn4ComboBox.Enabled = true;
            }
            CreateHeadingForTextStrats(this, null);
        }

        /// <summary>
        /// This method gets called when the selected item of stratifyColumn4ComboBox changes.
        /// Calls UpdateComboboxes, then if the stratifyColumn4ComboBox selected item is not used disables
        /// stratifyColumn5ComboBox and sets it to not used, otherwise enables it.
        /// After this calls the CreateHeadingForTextStrats method
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Eventargs object</param>
        private void OnStratifyColumn4ComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateComboboxes(comboBoxes_);
            if (StratifyColumn4ComboBox.SelectedItem.ToString().Trim() == MessagesRes.QuickSummaryForm_not_used)
            {
                StratifyColumn5ComboBox.Enabled = false;
                StratifyColumn5ComboBox.SelectedItem = MessagesRes.QuickSummaryForm_not_used;
            }
            else
            {
                StratifyColumn5ComboBox.Enabled = true;
            }
            CreateHeadingForTextStrats(this, null);
        }

        /// <summary>
        /// This method gets called when the selected item of stratifyColumn5ComboBox changes.
        /// Calls the UpdateComboboxes and CreateHeadingForTextStrats methods
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Eventargs object</param>
        private void OnStratifyColumn5ComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateComboboxes(comboBoxes_);
            CreateHeadingForTextStrats(this, null);
        }
        private void sampleAllocationCombo__SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// During selection of stratifyColumn the combobox should either have Not Used or unique value and the same value 
        /// should be unavailable for user to select any further for other Stratify Column.For ex.user has selection "Hit/Miss" for stratifycolumn1 now if user will open  
        /// stratifycolumn2 he wont be able to see the stratify criteria"Hit/Miss"
        /// </summary>
        /// <param name="lstComboBoxs"></param>
        private void UpdateComboboxes(List<ComboBox> lstComboBoxs)
        {
            // Only real selections are collected; "not used" may appear in any number of boxes.
            List<string> selectedItems = new List<string>();
            foreach (ComboBox comboBox in lstComboBoxs)
            {
                if (comboBox.SelectedIndex >= 0)
                {
                    string strItem = (string)comboBox.SelectedItem;
                    if (!strItem.Equals(MessagesRes.QuickSummaryForm_not_used))
                    {
                        selectedItems.Add(strItem);
                    }
                }
            }
            List<string> _ColumnNames = TeamMateVSTO.Model.SheetHelper.GetColumnCaptions(BaseForm.model_.ExcelApplication.ActiveSheet);
            int i;
            List<int> k = new List<int>();
            // remove selected items from other comboboxes
            foreach (ComboBox comboBox in lstComboBoxs)
            {
                k.Clear();
                for (i = 0; i < comboBox.Items.Count; i++)
                {
                    // A box keeps its own selected item, while the same item is removed from every
                    // other box.
                    if (i != comboBox.SelectedIndex && selectedItems.Contains(comboBox.Items[i].ToString()))
                    {
                        k.Add(i);
                    }
                }
                // Items are removed from the highest index down, so the indices still waiting in k
                // stay valid.
                for (i = k.Count - 1; i >= 0; i--)
                {
                    comboBox.Items.RemoveAt(k[i]);
                }
            }
            // insert not selected items to comboboxes
            foreach (ComboBox comboBox in lstComboBoxs)
            {
                foreach (string item in _ColumnNames)
                {
                    bool notInDic = true;
                    for (int j = 0; j < comboBox.Items.Count; j++)
                    {
                        if (comboBox.Items[j].ToString() == item)
                        {
                            notInDic = false;
                            break;
                        }
                    }
                    // The insert position follows the order of the active sheet's column list.
                    if (notInDic && !selectedItems.Contains(item))
                        InsertItemToComboBox(comboBox, item, AnyColumnsDic[this.ActiveSheet]);
                }
            }
        }

        /// <summary>
        /// The value is placed before the first item, from index 1 on, that comes later in
        /// orderedList; otherwise it is appended. Index 0 is never displaced. A value missing from
        /// orderedList has index -1 and lands at position 1 whenever a later listed item follows.
        /// </summary>
        public void InsertItemToComboBox(ComboBox cb, string value, List<string> orderedList)
        {
            int indOnValue = orderedList.IndexOf(value);
            for (int i = 1; i < cb.Items.Count; i++)
            {
                int indOnItem = orderedList.IndexOf((string)cb.Items[i]);
                if (indOnValue < indOnItem)
                {
                    cb.Items.Insert(i, value);
                    return;
                }
            }
            cb.Items.Add(value);
        }


        /// <summary>
        /// This method is used to dispose the used resources when the form is closed.
        /// </summary>
        /// <param name="disposing">If form is closing, setting this to true</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
