/*
 * Reads a delimited text file with the given delimiter, text qualifier and encoding into a
 * DataTable, then binds it to a read-only preview grid. OnInit reports a missing file and returns
 * false. OnLoad starts the work through TryRun, and Run builds the table. Run takes the first line
 * as the column headers and adds data rows up to the row limit in the settings. The grid formats
 * cells by a type stored on each column, and header clicks sort the grid under code control.
 */
namespace TeamMateVSTO.Forms.ImportWizard
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Globalization;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;

    using TeamMateVSTO.Localization;
    using TeamMateVSTO.Model;

    /// <summary>
    /// Shows the first rows of a delimited text file in a grid.
    /// </summary>
    public partial class PreviewCM2Form : BaseForm
    {
        /// <summary>
        /// Filled by Run and read by CellFormatting, which uses the grid's column index directly as
        /// an index into this table's columns.
        /// </summary>
        private DataTable previewTable_ = new DataTable();
        private string delimiter_;
        private string textQualifier_;
        private Encoding encoding_;
        private string path_;

        /// <summary>
        /// Only stores the file settings; nothing is read until Run.
        /// </summary>
        public PreviewCM2Form(string path, string delimiter, string textQualifier, Encoding encoding)
        {
            InitializeComponent();
            path_ = path;
            delimiter_ = delimiter;
            textQualifier_ = textQualifier;
            encoding_ = encoding;
        }


        protected override void OnLoad(EventArgs e)
        {
            // Called before base.OnLoad, so the preview work starts before the base class raises
            // the Load event.
            this.TryRun(null, false);
            base.OnLoad(e);
        }

        protected override bool OnInit()
        {
            if (!File.Exists(this.path_))
            {
                ViewsHelper.ShowMessage(MessagesRes.PreviewCM2Form_FileNotFound);
                return false;
            }

            return true;
        }


        public override void Run()
        {
            string[] cells = null;
            string line;
            List<string> row;

            using (StreamReader reader = new StreamReader(this.path_, this.encoding_))
            {
                int  i, lineNumber=0;
                string[] headerTokens = null;
                string[] results = null;

                while ((line = reader.ReadLine()) != null)
                {
                    if (lineNumber == 0)
                    {
                        // The header line fixes the column count for every later row.
                        headerTokens = Utils.SplitCsv(line, this.delimiter_, this.textQualifier_).ToArray();
                        cells = headerTokens;

                        for (i = 0; i < headerTokens.Length; i++)
                        {
                            string header = headerTokens[i];
                            string columnName = header;
                            int suffix = 1;

                            // Duplicate header names get numbered suffixes: for headers Amount,
                            // Amount, Amount the columns become Amount, Amount_1 and Amount_2,
                            // because the third header tries Amount_1, finds it taken and moves on
                            // to Amount_2.
                            while (this.previewTable_.Columns.Contains(columnName))
                            {
                                columnName = string.Format("{0}_{1}", header, suffix++);
                            }

                            this.previewTable_.Columns.Add(columnName);
                        }
                    }
                    else
                    {
                        row = Utils.SplitCsv(line, this.delimiter_, this.textQualifier_);
                        // Rows are cut or padded to the header width: missing trailing fields stay
                        // null and fields beyond the header are dropped.
                        results = new string[cells.Length];
                        for (i = 0; i < cells.Length; i++)
                        {
                            if (i < row.Count)
                            {
                                results[i] = Utils.ToString(row[i]);
                            }
                        }

                        this.previewTable_.Rows.Add(results);

                        if (lineNumber == BaseForm.model_.Settings.LimitRows)
                        {
                            break;
                        }
                    }

                    lineNumber++;
                }
            }
            // When Cancel returns true, the table is left unbound.
            if (this.Cancel(false, true))
            {
                return;
            }

            // Binding raises DataBindingComplete, which sets the sort mode of the generated
            // columns.
            this.previewGridView.DataSource = this.previewTable_;
        }

        private void okButton__Click(object sender, EventArgs e)
        {
        }

        private void previewGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // A column index of -1 is skipped, and columns without a TYPE extended property keep
            // the grid's default formatting.
            if (this.previewTable_ != null && e.ColumnIndex >= 0
              && this.previewTable_.Columns[e.ColumnIndex].ExtendedProperties[Constants.TYPE] != null)
            {
                DataType type = (DataType)this.previewTable_.Columns[e.ColumnIndex].ExtendedProperties[Constants.TYPE];
                if (type == DataType.DateTime)
                {
                    ShortFormDateFormat(e);
                }

                if (type == DataType.Numeric)
                {
                    NumericFormat(e);
                }
            }
        }

        private static void NumericFormat(DataGridViewCellFormattingEventArgs formatting)
        {
            if (formatting.Value != null)
            {
                try
                {
                    // The cell text is parsed with the current culture and written back using
                    // Utils.CultureInfo; text that does not parse leaves FormattingApplied false
                    // and the raw value shown.
                    string format = Utils.DoubleToString( double.Parse(formatting.Value.ToString()), Utils.CultureInfo);
                    formatting.Value = format;
                    formatting.FormattingApplied = true;
                }
                catch (FormatException)
                {
                    formatting.FormattingApplied = false;
                }
            }
        }

        private static void ShortFormDateFormat(DataGridViewCellFormattingEventArgs formatting)
        {
            if (formatting.Value != null)
            {
                try
                {
                    // The value is parsed with the current culture before being passed to
                    // Utils.DateTime2String with a null second argument.
                    string format = Utils.DateTime2String( DateTime.Parse(formatting.Value.ToString()), null);
                    formatting.Value = format;
                    formatting.FormattingApplied = true;
                }
                catch (FormatException)
                {
                    formatting.FormattingApplied = false;
                }
            }
        }

        /// <summary>
        /// Clicking a new column, or the current one while it is ascending, sorts descending;
        /// clicking the column already sorted descending switches it to ascending.
        /// </summary>
        private void previewGridView_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridViewColumn newColumn;
            DataGridViewColumn oldColumn;
            ListSortDirection direction;

            newColumn = this.previewGridView.Columns[e.ColumnIndex];
            oldColumn = this.previewGridView.SortedColumn;

            if (oldColumn != null)
            {
                // The old glyph is cleared first, because the grid does not reset glyphs when
                // sorting is programmatic.
                oldColumn.HeaderCell.SortGlyphDirection = SortOrder.None;
            }

            if ((object)oldColumn == newColumn
              && this.previewGridView.SortOrder == SortOrder.Descending)
            {
                direction = ListSortDirection.Ascending;
            }
            else
            {
                direction = ListSortDirection.Descending;
            }

            this.previewGridView.Sort(newColumn, direction);

            newColumn.HeaderCell.SortGlyphDirection = direction == ListSortDirection.Descending ? SortOrder.Descending : SortOrder.Ascending;
        }

        private void previewGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewColumn column in this.previewGridView.Columns)
            {
                // Programmatic mode stops the grid from sorting on header clicks by itself, so the
                // click handler alone picks the direction and glyph.
                column.SortMode = DataGridViewColumnSortMode.Programmatic;
            }
        }

        private void previewGridView_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            double d1, d2;

            // Both cell values are read as numbers that may have a sign, a decimal point and
            // thousands separators, so "1,200" sorts after "950" instead of before it as text.
            d1 = Utils.ToDouble(e.CellValue1.ToString(), NumberStyles.AllowLeadingSign | 
                NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, null);
            d2 = Utils.ToDouble(e.CellValue2.ToString(), NumberStyles.AllowLeadingSign | 
                NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, null);
            e.SortResult = d1.CompareTo(d2);
            e.Handled = true;
        }
    }
}
