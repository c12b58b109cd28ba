/*
 * Shows parsed import data in a read-only grid so the user can check it before importing. Run asks
 * the model to parse and binds the resulting table, unless Cancel(false, true) reports a cancel.
 * Cells are formatted according to the "DataType" extended property of their table column. Binding
 * switches every column to programmatic sorting, and header clicks then choose the direction and
 * draw the sort glyph. SortCompare compares cell text as numbers.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ListSortDirection = System.ComponentModel.ListSortDirection;

namespace TeamMateVSTO.Forms.ImportWizard
{
    public partial class PreviewForm : BaseForm
    {
        /// <summary>
        /// Variable storing import model.
        /// </summary>
        private readonly Model.ImportModel _model;

        /// <summary>
        /// Variable used to store data table.
        /// </summary>
        private DataTable _previewTable;

        /// <summary>
        /// Constructor of preview view.
        /// </summary>
        /// <param name="model">Instance of import model.</param>
        public PreviewForm(Model.ImportModel model)
        {
            // The model is kept for Run, which parses through it each time the form loads.
            _model = model;
            InitializeComponent();
            // okButton is passed as both the accept and the cancel button, because the form has no
            // separate cancel control.
            SetAcceptButton(okButton);
            SetCancelButton(okButton);
        }

        #region Event handlers

        /// <inheritdoc />
        protected override void OnLoad(EventArgs e)
        {
            // TryRun is called before base.OnLoad, so its work finishes before any Load event
            // subscribers run.
            TryRun(null, false);
            base.OnLoad(e);
        }

        #endregion //Event handlers

        #region BaseForm members

        /// <inheritdoc />
        public override void Run()
        {
            // _previewTable is assigned before the Cancel check, so CellFormatting can read it
            // even when the grid is left unbound.
            _previewTable = _model.RunParse(null, false, null, 0L);
            if (Cancel(false, true)) return;
            // Binding raises DataBindingComplete, which sets every generated column to
            // programmatic sorting.
            previewGridView.DataSource = _previewTable;
        }

        #endregion //BaseForm members

        #region Events

        /// <summary>
        /// Event handler.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event arguments.</param>
        private void okButton__Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Method used formatting cells in table grid.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Cell data.</param>
        private void previewGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // A ColumnIndex below zero means a row header cell. The grid column index is used
            // directly as the table column index, so grid columns must keep the table's order.
            if (_previewTable == null || e.ColumnIndex < 0) return;
            if (_previewTable.Columns[e.ColumnIndex].ExtendedProperties["DataType"] == null)
                return;
            else
            {
                // Only DateTime and Numeric columns are reformatted. Other DataType values keep
                // the grid's default display.
                switch ((Model.DataType)_previewTable.Columns[e.ColumnIndex].ExtendedProperties["DataType"])
                {
                    case Model.DataType.DateTime:
                        ShortFormDateFormat(e);
                        break;
                    case Model.DataType.Numeric:
                        NumericFormat(e);
                        break;
                }
            }
        }

        /// <summary>
        /// Method used numeric formatting grid cell.
        /// </summary>
        /// <param name="formatting">Cell that need to format.</param>
        private static void NumericFormat(DataGridViewCellFormattingEventArgs formatting)
        {
            // A null value is left to the grid's default formatting.
            if (formatting.Value == null) return;
            string value;
            try
            {
                // An empty value is marked as not formatted, so the grid shows it unchanged.
                if (string.IsNullOrEmpty(formatting.Value.ToString()))
                {
                    formatting.FormattingApplied = false;
                    return;
                }

                // double.Parse uses the current culture. Text it cannot parse raises
                // FormatException, and the catch leaves the original value displayed.
                value = Model.Utils.DoubleToString(double.Parse(formatting.Value.ToString()), Model.Utils.CultureInfo);
                formatting.Value = value;
                formatting.FormattingApplied = true;
            }
            catch (FormatException)
            {
                formatting.FormattingApplied = false;
            }
        }

        /// <summary>
        /// Method used shortFormat formatting grid cell.
        /// </summary>
        /// <param name="formatting">Cell that need to format.</param>
        private static void ShortFormDateFormat(DataGridViewCellFormattingEventArgs formatting)
        {
            if (formatting.Value == null) return;
            string value;
            try
            {
                if (string.IsNullOrEmpty(formatting.Value.ToString()))
                {
                    formatting.FormattingApplied = false;
                    return;
                }

                // DateTime.Parse also uses the current culture. The parsed value is rendered by
                // Model.Utils.DateTime2String with a null second argument.
                value = Model.Utils.DateTime2String(DateTime.Parse(formatting.Value.ToString()), null);
                formatting.Value = value;
                formatting.FormattingApplied = true;
            }
            catch (FormatException)
            {
                formatting.FormattingApplied = false;
            }
        }

        /// <summary>
        /// Sorting asc or desc
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Column header information.</param>
        private void previewGridView_ColumnHeaderMouseClick(object sender,DataGridViewCellMouseEventArgs e)
        {
            ListSortDirection direction;
            var newColumn = previewGridView.Columns[e.ColumnIndex];

            var oldColumn = previewGridView.SortedColumn;

            // Clicking the already sorted column flips its direction. Any other click starts at
            // Descending. For example, three clicks on column A give Descending, Ascending,
            // Descending, and a click on B after A gives Descending on B.
            if (oldColumn != null)
            {
                if (oldColumn == newColumn && previewGridView.SortOrder == SortOrder.Descending)
                {
                    direction = ListSortDirection.Ascending;
                }
                else
                {
                    direction = ListSortDirection.Descending;
                }

                if (oldColumn != newColumn)
                {
                    // With programmatic sorting the grid does not clear glyphs itself, so the
                    // previously sorted column's arrow is removed here.
                    oldColumn.HeaderCell.SortGlyphDirection = SortOrder.None;
                }
            }
            else
            {
                direction = ListSortDirection.Descending;
            }
            previewGridView.Sort(newColumn, direction);
            // The glyph is set by hand because programmatic sort mode does not draw it
            // automatically.
            newColumn.HeaderCell.SortGlyphDirection = direction == ListSortDirection.Ascending ? SortOrder.Ascending : SortOrder.Descending;
        }

        /// <summary>
        /// Switches all grid columns to programmatic sorting once data is bound.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Binding arguments.</param>
        private void previewGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewColumn column in previewGridView.Columns)
            {
                // In Programmatic mode a header click does not sort on its own;
                // previewGridView_ColumnHeaderMouseClick performs the sort instead.
                column.SortMode = DataGridViewColumnSortMode.Programmatic;
            }
        }

        /// <summary>
        /// Compares two cells in a
        /// System.Windows.Forms.DataGridViewCellMouseEventArgs.ColumnIndex.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Columns to be compared.</param>
        private void previewGridView_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            // Both cells are read as text that may have a leading sign, a decimal point and
            // thousands separators, with a null format provider.
            double cellValue1 = Model.Utils.ToDouble(e.CellValue1.ToString(),
                System.Globalization.NumberStyles.AllowLeadingSign | System.Globalization.NumberStyles.AllowDecimalPoint | System.Globalization.NumberStyles.AllowThousands,
                null);
            double cellValue2 = Model.Utils.ToDouble(e.CellValue2.ToString(),
                System.Globalization.NumberStyles.AllowLeadingSign | System.Globalization.NumberStyles.AllowDecimalPoint | System.Globalization.NumberStyles.AllowThousands,
                null);
            // Handled is set to true so the grid uses SortResult rather than its own comparison.
            e.Handled = true;
            e.SortResult = cellValue1.CompareTo(cellValue2);
        }

        #endregion //Events
        #region Dispose

        /// <inheritdoc />
        protected override void Dispose(bool disposing)
        {
            // components owns contextMenuStrip, which the designer created with it, so disposing
            // components disposes the menu too.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #endregion //Dispose
    }
}
