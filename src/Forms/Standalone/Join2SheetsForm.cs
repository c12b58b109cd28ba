/*
 * Lets the user pick two visible open workbooks and a sheet in each, and fills each side's column
 * pickers from the cells that SheetHelper.GetColumnRange returns for the chosen sheet. OnLoad
 * fills both book lists, then a selection cascade drives the rest: choosing a book rebuilds that
 * side's sheet list, and choosing a sheet validates it and rebuilds that side's column combo boxes
 * and checked list. LevenshteinDistance and Compare decide whether two cell values match, either
 * exactly or within the chosen edit-distance range. AddToList groups row numbers under matching
 * values, and SaveJoinList writes joined rows into a CellValuesByRow. Apply hands control to
 * TryRun.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Forms.Common;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;



namespace TeamMateVSTO.Forms.Standalone

{
    /// <summary>A Join Sheets Form</summary>
    public partial class Join2SheetsForm : BaseForm

    {

        /// <summary>
        /// Hold the Top values of hidePanel and mainPanel, recorded in OnLoad after both have been
        /// moved up by 40 pixels.
        /// </summary>
        int top1 = 0;
        int top2 = 0;

        /// <summary>Initializes the form.</summary>
        protected override bool OnInit()

        {
            return base.OnInit();
        }



        /// <summary>Event handler. Called by Join2SheetsForm for load events.</summary>
        ///
        /// <param name="e">event information</param>
        protected override void OnLoad(EventArgs e)

        {
            // Any failure while filling the lists is logged and swallowed, so base.OnLoad below
            // still runs.
            try
            {
                // The active workbook is captured so the loop below can preselect it in the first
                // book list.
                Workbook b1 = excelApplication_.ActiveWorkbook;

                // These secondary column pickers and labels stay hidden, though the sheet handlers
                // still fill them.
                column1ComboBox2.Hide();
                column2ComboBox2.Hide();
                book1Label2.Hide();
                column1ComboBox3.Hide();
                column2ComboBox3.Hide();
                book2Label2.Hide();

                // Moves the visible controls up and shrinks the form to match; for example,
                // mainPanel goes from 2 to -38, and hidePanel, which sits inside mainPanel, goes
                // from 157 to 117.
                mainPanel.Top -= 40;
                hidePanel.Top -= 40;
                this.Height -= 40 ;

                top1 = hidePanel.Top;
                top2 = mainPanel.Top;



                // Counts only visible workbooks, so it can differ from Workbooks.Count.
                int currentIndex = 0;
                foreach (Workbook workbook in excelApplication_.Workbooks)

                {
                    // A workbook whose first window is hidden goes into neither list, so both
                    // lists always hold the same names in the same order.
                    if (!workbook.Windows[1].Visible)
                    {
                        continue;
                    }

                    currentIndex++;

                    book1ComboBox.Items.Add(workbook.Name);
                    book2ComboBox.Items.Add(workbook.Name);

                    // Selecting the active workbook raises OnBook1ComboBoxSelectedIndexChanged,
                    // which fills the first sheet list; if the active workbook is hidden, nothing
                    // is preselected.
                    if (workbook == b1)
                    {
                        book1ComboBox.SelectedIndex = book1ComboBox.Items.Count - 1;
                    }
                }

                // With exactly one visible workbook, both sides point at it; with two or more, the
                // second book starts unselected.
                if (currentIndex == 1)
                {
                    book2ComboBox.SelectedIndex = 0;
                }


                // Item d sits at index d, so the SelectedIndex values 6 and 0 below mean a maximum
                // distance of 6 and a minimum of 0.
                for (int d = 0; d < 10; d++)
                {
                    maxDistanceComboBox.Items.Add(d);
                    minDistanceComboBox.Items.Add(d);
                }
                withinTextBox.Text = Localization.MessagesRes.CountlyWithinMessage.ToString();
                maxDistanceComboBox.SelectedIndex = 6;
                minDistanceComboBox.SelectedIndex = 0;
                fuzzyMatchCheckBox.Checked = false;
                // The null arguments are harmless because neither handler reads sender or e. Book
                // 2's handler resets the sheet selection to -1, so the sheet 2 call only clears
                // the second side's column lists.
                OnBook2ComboBoxSelectedIndexChanged(null, null);
                OnSheet2ComboBoxSelectedIndexChanged(null, null);

                // A chained assignment that ties every fuzzy-match control's Enabled state to the
                // checkbox, which was just unchecked, so all of them start disabled.
                fuzzyColumnLabel.Enabled = maxLabel.Enabled =
                   distanceLabel.Enabled =maxDistanceComboBox.Enabled= minDistanceComboBox.Enabled =withinTextBox.Enabled =fuzzyMatchCheckBox.Checked;

                hidePanel.Init();

            }
            catch (Exception e1)
            {
                // Uses the active workbook's title as context for the log entry.
                Model.EventLogHelper.LogException(e1, BaseForm.model_.ExcelApplication.ActiveWorkbook.Title, null);
            }

            base.OnLoad(e);

        }


        /// <summary>Event handler. Called by book1ComboBox for selected index changed events.</summary>
        ///
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event information to send to registered event handlers.</param>
        private void OnBook1ComboBoxSelectedIndexChanged(object sender, EventArgs e)

        {

            // Clearing a non-empty sheet selection raises OnSheet1ComboBoxSelectedIndexChanged,
            // which empties all of side one's column lists before the sheet items are removed.
            sheet1ComboBox.SelectedIndex = -1;

            sheet1ComboBox.Items.Clear();

            column1ComboBox.Items.Clear();



            if (book1ComboBox.SelectedIndex == -1) { return; }



            // SelectedItem holds the workbook name, which is used here as the Workbooks index.
            foreach (Worksheet sheet in BookHelper.GetBookSheets(
                                  BaseForm.model_, excelApplication_.Workbooks[book1ComboBox.SelectedItem]))

            {

                sheet1ComboBox.Items.Add(sheet.Name);

            }

        }



        /// <summary>Event handler. Called by book2ComboBox for selected index changed events.</summary>
        ///
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event information to send to registered event handlers.</param>
        private void OnBook2ComboBoxSelectedIndexChanged(object sender, EventArgs e)

        {

            // Mirrors OnBook1ComboBoxSelectedIndexChanged for the second side.
            sheet2ComboBox.SelectedIndex = -1;

            sheet2ComboBox.Items.Clear();

            column2ComboBox.Items.Clear();



            if (book2ComboBox.SelectedIndex == -1) { return; }



            foreach (Worksheet sheet in BookHelper.GetBookSheets(
                     BaseForm.model_, excelApplication_.Workbooks[book2ComboBox.SelectedItem]))

            {

                sheet2ComboBox.Items.Add(sheet.Name);

            }

        }


        /// <summary>Event handler. Called by sheet1ComboBox for selected index changed events.</summary>
        ///
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event information to send to registered event handlers.</param>
        private void OnSheet1ComboBoxSelectedIndexChanged(object sender, EventArgs e)

        {
            try
            {
                column1ComboBox.Items.Clear();
                column1ComboBox2.Items.Clear();
                column1ComboBox3.Items.Clear();
                columns1CheckedListBox.Items.Clear();
                // With no sheet selected, the lists stay cleared.
                if (sheet1ComboBox.SelectedIndex != -1)

                {

                    Worksheet sheet = excelApplication_.Workbooks[book1ComboBox.SelectedItem]

                                        .Worksheets[sheet1ComboBox.SelectedItem];



                    // If validation fails, clearing the selection re-enters this handler with
                    // index -1, which leaves side one's lists empty.
                    if (!SheetCheckerForm.ValidateSheet(BaseForm.model_, false, sheet, false, false))

                    {

                        sheet1ComboBox.SelectedItem = null;



                        return;

                    }

                    // Each combo box gets a leading "not used" entry and starts on it. The checked
                    // list has no such entry, so checked-list index i matches combo index i + 1.
                    column1ComboBox.Items.Add(MessagesRes.AgingForm_not_used);

                    column1ComboBox2.Items.Add(MessagesRes.AgingForm_not_used);

                    column1ComboBox3.Items.Add(MessagesRes.AgingForm_not_used);
                                       
                    column1ComboBox.SelectedIndex = 0;
                    column1ComboBox2.SelectedIndex = 0;
                    column1ComboBox3.SelectedIndex = 0;
                                                           
                    // Blank cells are skipped. Every other value goes into all four lists and
                    // starts checked, and repeated values appear more than once.
                    foreach (Range cell in SheetHelper.GetColumnRange(sheet))
                    {
                        if (StringHelper.IsNullOrEmpty(Utils.GetValue(cell)))
                        {
                            continue;
                        }
                        column1ComboBox.Items.Add(Utils.GetValue(cell));
                        column1ComboBox2.Items.Add(Utils.GetValue(cell));
                        column1ComboBox3.Items.Add(Utils.GetValue(cell));
                        columns1CheckedListBox.Items.Add(Utils.GetValue(cell));
                        columns1CheckedListBox.SetItemChecked(columns1CheckedListBox.Items.Count - 1, true);
                    }


                    return;

                }


            }
            finally
            {
                // Runs on every exit, including early returns and exceptions, so focus always
                // comes back to the sheet picker.
                sheet1ComboBox.Focus();
            }

        }

        /// <summary>Event handler. Called by sheet2ComboBox for selected index changed events.</summary>
        ///
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event information to send to registered event handlers.</param>
        private void OnSheet2ComboBoxSelectedIndexChanged(object sender, EventArgs e)

        {
            try
            {
                column2ComboBox.Items.Clear();
                column2ComboBox2.Items.Clear();
                column2ComboBox3.Items.Clear();
                columns2CheckedListBox.Items.Clear();
                if (sheet2ComboBox.SelectedIndex != -1)

                {

                    Worksheet sheet = excelApplication_.Workbooks[book2ComboBox.SelectedItem]

                                        .Worksheets[sheet2ComboBox.SelectedItem];


                    if (!SheetCheckerForm.ValidateSheet(BaseForm.model_, false, sheet, false, false))

                    {
                        // Clears the selection and re-enters this handler with index -1, just as
                        // side one does with SelectedItem = null.
                        sheet2ComboBox.SelectedIndex = -1;

                        return;

                    }

                    column2ComboBox.Items.Add(MessagesRes.AgingForm_not_used);

                    column2ComboBox2.Items.Add(MessagesRes.AgingForm_not_used);

                    column2ComboBox3.Items.Add(MessagesRes.AgingForm_not_used);

                    column2ComboBox.SelectedIndex = 0;
                    column2ComboBox2.SelectedIndex = 0;
                    column2ComboBox3.SelectedIndex = 0;
                               

                    foreach (Range cell in SheetHelper.GetColumnRange(sheet))
                    {
                        if (StringHelper.IsNullOrEmpty(Utils.GetValue(cell)))
                        {
                            continue;
                        }

                        column2ComboBox.Items.Add(Utils.GetValue(cell));
                        column2ComboBox2.Items.Add(Utils.GetValue(cell));
                        column2ComboBox3.Items.Add(Utils.GetValue(cell));
                        columns2CheckedListBox.Items.Add(Utils.GetValue(cell));
                        columns2CheckedListBox.SetItemChecked(columns2CheckedListBox.Items.Count - 1, true);
                    }

                    return;

                }
            }
            finally
            {
                // Returns focus to the second sheet picker on every exit path.
                sheet2ComboBox.Focus();
            }
        }



        /// <summary>Computes the edit distance between two strings, counting adjacent transpositions as one edit.</summary>
        ///
        /// <param name="src">           Source for the.</param>
        /// <param name="dest">          Destination for the.</param>
        ///
        /// <returns>The computed level.</returns>
        public static int LevenshteinDistance(string src, string dest)
        {
            // d[i, j] holds the distance between the first i characters of src and the first j
            // characters of dest.
            int[,] d;
    
            int i;
    
            int j;
    
            int cost;
    
            char[] str1;
    
            char[] str2;
    
            d = new int[src.Length + 1, dest.Length + 1];
    
            str1 = src.ToCharArray();
    
            str2 = dest.ToCharArray();
    
            // Row and column zero hold the cost of building a prefix purely by deletions or
            // insertions, so an empty string against "abc" gives 3.
            for (i = 0; i <= str1.Length; i+=1)
    
            {
    
                d[i, 0] = i;
    
            }
    
            for (j = 0; j <= str2.Length; j+=1)
    
            {
    
                d[0, j] = j;
    
            }
    
            for (i = 1; i <= str1.Length; i+=1)
    
            {
    
                for (j = 1; j <= str2.Length; j+=1)
    
                {
    
                    // Characters are compared by exact char equality, so case differences count as
                    // edits.
                    if (str1[i - 1] == str2[j - 1])
    
                    {
    
                        cost = 0;
    
                    }
    
                    else
    
                    {
    
                        cost = 1;
    
                    }
    
                    // Takes the cheapest of a deletion, an insertion, or a substitution (or a free
                    // match when cost is 0).
                    d[i, j] =
    
                        Math.Min(
    
                            d[i - 1, j] + 1,
    
                                        Math.Min(
    
                            d[i, j - 1] + 1,
    
                            d[i - 1, j - 1] + cost));
    
                    // If the last two characters are swapped, the edit can come from two cells
                    // back. For "ab" against "ba", this gives d[0, 0] + 1 = 1 instead of 2.
                    if ((i > 1) && (j > 1) && (str1[i - 1] == str2[j - 2]) && (str1[i - 2] == str2[j - 1]))
    
                    {
    
                        d[i, j] = Math.Min(d[i, j], d[i - 2, j - 2] + cost);
    
                    }
    
                }
    
            }

            // The bottom-right cell is the distance between the full strings; "kitten" against
            // "sitting" gives 3.
            return d[str1.Length, str2.Length];
        }


        /// <summary>Event handler. Called by doneButton for click events.</summary>
        ///
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event information to send to registered event handlers.</param>
        private void OnDoneButtonClick(object sender, EventArgs e)
        {
            TryRun(null, true);
        }


        /// <summary>Compares two values, exactly or within the selected edit distance range.</summary>
        ///
        /// <param name="a"> A.</param>
        /// <param name="b"> The Object to process.</param>
        ///
        /// <returns>True if the values match.</returns>
        private bool Compare(object a, object b)
        {
            bool exactMatch = false;
            if (fuzzyMatchCheckBox.Checked)
            {
                int distance;

                distance = LevenshteinDistance(a.ToString(), b.ToString());

                // Both bounds are inclusive and read from the combo boxes on each call. With min 0
                // and max 6, "Smith" against "Smyth" (distance 1) matches; with min 1, identical
                // strings (distance 0) do not; if min exceeds max, nothing matches.
                exactMatch = distance <= int.Parse(maxDistanceComboBox.SelectedItem.ToString())
                                    &
                             distance >= int.Parse(minDistanceComboBox.SelectedItem.ToString());
            }
            else
            {
                // Compares string forms, so the integer 1 and the text "1" count as equal.
                exactMatch = a.ToString() == b.ToString();
            }
            return exactMatch;
        }

        /// <summary>add to list.</summary>
        ///
        /// <param name="sortedDic">The sorted dic.</param>
        /// <param name="value">    The value.</param>
        /// <param name="row">      The row.</param>
        public void AddToList(List<MatchClass> sortedDic,
                                        MatchClass value, int row)
        {
            // Lookup uses List.IndexOf, so whether an entry counts as the same follows
            // MatchClass's Equals.
            int index = sortedDic.IndexOf(value);

            if (index >= 0)
            {
                // For an existing entry, only the row is added; the passed value is not stored.
                sortedDic[index].listRow.Add(row);
            }
            else
            {
                // New entries go at the end, so the list keeps the order values were first seen.
                value.listRow.Add(row);
                sortedDic.Add(value);
            }
        }

        /// <summary>save join list.</summary>
        ///
        /// <param name="valuesResult"> The values result.</param>
        /// <param name="JoinValues2">  The join values 2.</param>
        /// <param name="startRow">     The start row.</param>
        ///
        /// <returns>An int.</returns>
        protected int SaveJoinList(CellValuesByRow valuesResult, List<object[]> JoinValues2, int startRow)
        {
            if (JoinValues2.Count > 0)
            {
                for (int a = 0; a < JoinValues2.Count; a++)
                {
                    for (int col = 0; col < JoinValues2[a].Length; col++)
                    {
                        // Columns are written from 1, so element 0 lands in column 1. With
                        // startRow 5 and two rows of three values, cells (5..6, 1..3) are filled.
                        valuesResult[startRow + a, col + 1] = JoinValues2[a][col];
                    }
                }
            }

            // Returns how many rows were written, 0 for an empty list, so the caller can advance
            // its next start row.
            return JoinValues2.Count;
        }
    }
}
