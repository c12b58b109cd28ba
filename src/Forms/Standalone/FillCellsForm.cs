/*
 * Fills a chosen range with values drawn at random from the non-blank cells of an items range.
 * OnInit preloads the fill range from the current selection, and the "..." buttons replace either
 * range through ShowInputBox. ValidateRun requires both ranges and a single-area fill range before
 * Run gathers the items and writes them. FillLastNonBlank needs no dialog: it fills blanks down
 * each column of the selection. Both paths write cells through FillValues2.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using Button = System.Windows.Forms.Button;
using Label = System.Windows.Forms.Label;
using TextBox = System.Windows.Forms.TextBox;

namespace TeamMateVSTO.Forms.Standalone
{
    /// <summary>
    /// Fills the cells of a range with items picked at random from a second range; FillLastNonBlank
    /// fills the blank cells of the selection with the last value above them.
    /// </summary>
    public class FillCellsForm : BaseForm
    {
        /// <summary>
        /// A single instance is shared by every form and run, so successive picks come from one
        /// sequence instead of a freshly seeded generator each time.
        /// </summary>
        private static readonly Random random_ = new Random();

        /// <summary>
        /// Null until a range is chosen; ValidateRun stops the run while either range is null.
        /// </summary>
        private Range fillRange_;
        private Range itemsRange_;

        private Label fillRangeLabel_;
        private TextBox fillRangeTextBox_;
        private Button fillRangeButton_;
        private Label itemsRangeLabel_;
        private TextBox itemsRangeTextBox_;
        private Button itemsRangeButton_;
        private Button okButton_;
        private Button cancelButton_;

        public FillCellsForm()
        {
            InitializeComponent();
        }

        protected override bool OnInit()
        {
            // A selection that is not a Range makes this null, which leaves the text box empty.
            fillRange_ = excelApplication_.Selection as Range;
            fillRangeTextBox_.Text = fillRange_ == null ? string.Empty : fillRange_.Address[false, false];
            return true;
        }

        public override bool ValidateRun()
        {
            if (fillRange_ == null)
            {
                ViewsHelper.ShowMessage(MessagesRes.FillCellsForm_Please_specify_range_to_fill_cells);
                return false;
            }
            if (itemsRange_ == null)
            {
                ViewsHelper.ShowMessage(MessagesRes.FillCellsForm_Please_specify_range_for_random_items);
                return false;
            }
            // Only the fill range must be a single block.
            if (fillRange_.Areas.Count > 1)
            {
                ViewsHelper.ShowMessage(MessagesRes.FillCells_No_multiple_selections);
                return false;
            }
            return true;
        }

        public override void Run()
        {
            var items = new List<object>();
            foreach (Range cell in itemsRange_.Cells)
            {
                // Null and empty-text cells are skipped, but a zero is kept because its text is
                // "0".
                if (cell.Value2 != null && !string.IsNullOrEmpty(cell.Value2.ToString()))
                    items.Add(cell.Value2);
            }
            // When every item cell is blank, nothing is written and the user is asked for the
            // items range again.
            if (items.Count == 0)
            {
                ViewsHelper.ShowMessage(MessagesRes.FillCellsForm_Please_specify_range_for_random_items);
                return;
            }
            // The current cell value is ignored and no pick is null, so every cell is overwritten.
            // For example, with items {"A", "B"} each cell independently gets A or B, and repeats
            // are allowed.
            FillValues2(fillRange_, cell => items[random_.Next(items.Count)]);
        }

        /// <summary>
        /// Fills the blank cells of the selection with the last non-empty value above them in the
        /// same column.
        /// </summary>
        public void FillLastNonBlank()
        {
            var selection = excelApplication_.Selection as Range;
            if (selection == null)
            {
                ViewsHelper.ShowMessage(MessagesRes.FillCellsForm_Please_specify_range_to_fill_cells);
                return;
            }
            if (selection.Areas.Count > 1)
            {
                ViewsHelper.ShowMessage(MessagesRes.FillCells_No_multiple_selections);
                return;
            }
            foreach (Range column in selection.Columns)
            {
                string lastNotEmptyValue = null;
                // The value is declared per column, so it resets for each column. A blank cell
                // returns the last non-blank text, which is null before the first one, so leading
                // blanks stay blank. A non-blank cell stores its text and is written back as that
                // string. For example, 7, blank, blank, 9 becomes "7", "7", "7", "9".
                FillValues2(column, cell => cell == null || string.IsNullOrEmpty(cell.ToString()) ? lastNotEmptyValue : (lastNotEmptyValue = cell.ToString()));
            }
        }

        /// <summary>
        /// Writes into each cell of the range the value that getValue gives for its current value,
        /// column by column and top to bottom within a column.
        /// </summary>
        public static void FillValues2(Range rng, Func<object, object> getValue)
        {
            var rows = rng.Rows.Count;
            var columns = rng.Columns.Count;
            // The column-then-row order matters to FillLastNonBlank, which carries a value from
            // each cell down to the ones below it.
            for (var col = 1; col <= columns; ++col)
            {
                for (var row = 1; row <= rows; ++row)
                {
                    var cell = (Range)rng.Cells[row, col];
                    var value = getValue(cell.Value2);
                    // A null result leaves that cell untouched.
                    if (value != null)
                        cell.Value2 = value;
                }
            }
        }

        private void OnFillRangeButtonClick(object sender, EventArgs e)
        {
            // A null result keeps the previous range and its text.
            var range = ShowInputBox(MessagesRes.FillCellsForm_Please_specify_range_to_fill_cells, true, false, fillRange_);
            if (range == null)
                return;
            fillRange_ = range;
            fillRangeTextBox_.Text = range.Address[false, false];
        }

        private void OnItemsRangeButtonClick(object sender, EventArgs e)
        {
            var range = ShowInputBox(MessagesRes.FillCellsForm_Please_specify_range_for_random_items, true, false, itemsRange_);
            if (range == null)
                return;
            itemsRange_ = range;
            itemsRangeTextBox_.Text = range.Address[false, false];
        }

        private void OnOkButtonClick(object sender, EventArgs e)
        {
            TryRun(null, true);
        }

        private void InitializeComponent()
        {
            fillRangeLabel_ = new Label { Text = "Range to fill", Location = new System.Drawing.Point(12, 15), Size = new System.Drawing.Size(110, 20) };
            fillRangeTextBox_ = new TextBox { ReadOnly = true, Location = new System.Drawing.Point(125, 12), Size = new System.Drawing.Size(150, 20) };
            fillRangeButton_ = new Button { Text = "...", Location = new System.Drawing.Point(280, 11), Size = new System.Drawing.Size(30, 22) };
            fillRangeButton_.Click += OnFillRangeButtonClick;
            itemsRangeLabel_ = new Label { Text = "Random items", Location = new System.Drawing.Point(12, 45), Size = new System.Drawing.Size(110, 20) };
            itemsRangeTextBox_ = new TextBox { ReadOnly = true, Location = new System.Drawing.Point(125, 42), Size = new System.Drawing.Size(150, 20) };
            itemsRangeButton_ = new Button { Text = "...", Location = new System.Drawing.Point(280, 41), Size = new System.Drawing.Size(30, 22) };
            itemsRangeButton_.Click += OnItemsRangeButtonClick;
            okButton_ = new Button { Text = "OK", Location = new System.Drawing.Point(154, 80), Size = new System.Drawing.Size(75, 25) };
            okButton_.Click += OnOkButtonClick;
            cancelButton_ = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new System.Drawing.Point(235, 80), Size = new System.Drawing.Size(75, 25) };
            AcceptButton = okButton_;
            CancelButton = cancelButton_;
            ClientSize = new System.Drawing.Size(324, 117);
            Controls.AddRange(new Control[] { fillRangeLabel_, fillRangeTextBox_, fillRangeButton_, itemsRangeLabel_, itemsRangeTextBox_, itemsRangeButton_, okButton_, cancelButton_ });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FillCellsForm";
            Text = "Fill cells";
        }
    }
}
