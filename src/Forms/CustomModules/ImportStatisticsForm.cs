/*
 * Shows, after an import, a per-field summary of what the target worksheet actually holds, and can
 * copy that summary to a new sheet. Run finds each field of the import model by name in ws_ and
 * sorts every cell of that column into one of five counts: blank, text, numeric, date or time. It
 * also builds a checksum text that depends on the field's declared type. Each field becomes one
 * grid row, with counts that contradict the declared type shaded red and blanks shaded orange. The
 * export handler reads the grid back, values and shading, so it relies on Run having filled the
 * grid first.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.CustomModules
{
    public class ImportStatisticsForm : BaseForm
    {
        /// <summary>
        /// res_ supplies the fields to summarize; ws_ is the sheet whose columns are counted, and
        /// its workbook receives the export.
        /// </summary>
        ImportModel res_;
        Excel.Worksheet ws_;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button exportButton;
        private System.Windows.Forms.DataGridView data;

        public ImportStatisticsForm(ImportModel res, Excel.Worksheet ws)
        {
            InitializeComponent();
            res_ = res;
            ws_ = ws;
        }


        protected override bool OnInit()
        {
            // Only a missing worksheet stops the form from running; res_ is not checked here.
            return ws_ != null;
        }


        public override void Run()
        {
            SetStep(MessagesRes.ImportStatisticsForm_Creating_statistics, true);

            if (Cancel(false, true))
            {
                return;
            }

            data.Columns.Add(MessagesRes.ImportStatisticsForm_Column, MessagesRes.ImportStatisticsForm_Column);
            data.Columns.Add(MessagesRes.ImportStatisticsForm_FieldType, MessagesRes.ImportStatisticsForm_FieldType);
            data.Columns.Add(MessagesRes.ImportStatisticsForm_Checksum, MessagesRes.ImportStatisticsForm_Checksum);
            data.Columns.Add(MessagesRes.ImportStatisticsForm_Text, MessagesRes.ImportStatisticsForm_Text);
            data.Columns.Add(MessagesRes.ImportStatisticsForm_Numeric, MessagesRes.ImportStatisticsForm_Numeric);
            data.Columns.Add(MessagesRes.ImportStatisticsForm_Date, MessagesRes.ImportStatisticsForm_Date);
            data.Columns.Add(MessagesRes.ImportStatisticsForm_Time, MessagesRes.ImportStatisticsForm_Time);
            data.Columns.Add(MessagesRes.ImportStatisticsForm_Blank, MessagesRes.ImportStatisticsForm_Blank);

            // The first three columns hold text, the checksum being a formatted message; the last
            // five hold int counts.
            data.Columns[0].ValueType = typeof(string);
            data.Columns[1].ValueType = typeof(string);
            data.Columns[2].ValueType = typeof(string);
            data.Columns[3].ValueType = typeof(int);
            data.Columns[4].ValueType = typeof(int);
            data.Columns[5].ValueType = typeof(int);
            data.Columns[6].ValueType = typeof(int);
            data.Columns[7].ValueType = typeof(int);

            foreach (Model.Fields field in res_.GetFieldList())
            {
                object[] ms = new object[8];

                int collumnNumber = SheetHelper.GetColumnIndexByName(ws_, field.Name);
                Excel.Range col = SheetHelper.GetRangeByIndexColumn(ws_, collumnNumber, false);

                ms[0] = field.Name;
                ms[1] = Utils.ToString(field.dataType);

                // rowStep counts every row read, and each row raises exactly one of the five
                // counters below.
                int rowStep = 0;
                int textCountByCol = 0;
                int numericCountByCol = 0;
                int dateCountByCol = 0;
                int timeCountByCol = 0;
                int emptyCountByCol = 0;

                TeamMateVSTO.Model.CellValuesByColumn rangeData = new CellValuesByColumn(col, false);

                double checkSum = 0;
                int row = 1;

                while (row <= rangeData.Length)
                {
                    rowStep++;
                    object val = rangeData[row, 1];

                    // Blank is tested first, so an empty cell is never counted as text, even in a
                    // Text field.
                    if (string.IsNullOrEmpty(Convert.ToString(val)))
                    {
                        emptyCountByCol++;
                    }
                    else if (field.dataType == DataType.Text)
                    {
                        // In a Text field every non-blank cell counts as text, whatever it holds,
                        // and nothing is added to the sum.
                        textCountByCol++;
                    }
                    else if (val is DateTime)
                    {
                        dateCountByCol++;
                    }
                    else if (Utils.IsNumeric(val))
                    {
                        double num = Utils.ToDouble(val, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, null);

                        // A number in [0, 1) is counted as time: 0.25 is time, while 1.0 and -0.5
                        // are numeric. Both kinds still add to the sum.
                        if ((num >= 0) && (num < 1))
                        {
                            timeCountByCol++;
                        }
                        else
                        {
                            numericCountByCol++;
                        }
                        checkSum += num;
                    }
                    else
                    {
                        textCountByCol++;
                    }

                    row++;
                }

                // Releases the column's cached values before the next field is read.
                rangeData.DisposeAllCollumn();

                if (field.dataType == DataType.Text)
                {
                    // For a Text field the checksum is the non-blank count: 10 rows with 3 blanks
                    // give 7.
                    ms[2] = string.Format(MessagesRes.ImportStatisticsForm_CheckSum_Count, (rowStep - emptyCountByCol).ToString());
                }
                else if (field.dataType == DataType.Numeric)
                {
                    ms[2] = string.Format(MessagesRes.ImportStatisticsForm_Checksum_Sum, checkSum.ToString());
                    // In a Numeric field a fraction is an ordinary number, so the time count is
                    // folded into the numeric count and the time column shows 0.
                    numericCountByCol += timeCountByCol;
                    timeCountByCol = 0;
                }
                else if (field.dataType == DataType.DateTime)
                {
                    // For a DateTime field the checksum is the range from the column's smallest to
                    // its largest value, each read as an OLE Automation date.
                    ms[2] = string.Format(MessagesRes.ImportStatisticsForm_Checksum_Range, Utils.DateTime2String(DateTime.FromOADate(function_.Min(col)), null), Utils.DateTime2String(DateTime.FromOADate(function_.Max(col)), null));
                }

                // The text count is found by subtraction, and it equals the text tally because
                // each row raised one counter. Example: a Numeric field holding 5, 0.25, a blank
                // and "abc" gives rowStep 4, blank 1 and numeric 2 after folding, so text is 1 and
                // the checksum is 5.25.
                ms[3] = rowStep - emptyCountByCol - numericCountByCol - dateCountByCol - timeCountByCol;
                ms[4] = numericCountByCol;
                ms[5] = dateCountByCol;
                ms[6] = timeCountByCol;
                ms[7] = emptyCountByCol;

                int rowIndex = data.Rows.Add(ms);

                // Red marks counts that contradict the declared type and orange marks blanks; Text
                // fields get no shading.
                if (field.dataType == DataType.Numeric)
                {
                    if (textCountByCol > 0)
                    {
                        data[3, rowIndex].Style.BackColor = Color.Red;
                    }

                    if (dateCountByCol > 0)
                    {
                        data[5, rowIndex].Style.BackColor = Color.Red;
                    }

                    if (timeCountByCol > 0)
                    {
                        data[6, rowIndex].Style.BackColor = Color.Red;
                    }

                    if (emptyCountByCol > 0)
                    {
                        data[7, rowIndex].Style.BackColor = Color.Orange;
                    }
                }
                else if (field.dataType == DataType.DateTime)
                {
                    if (textCountByCol > 0)
                    {
                        data[3, rowIndex].Style.BackColor = Color.Red;
                    }

                    if (numericCountByCol > 0)
                    {
                        data[4, rowIndex].Style.BackColor = Color.Red;
                    }

                    if (timeCountByCol > 0)
                    {
                        data[6, rowIndex].Style.BackColor = Color.Red;
                    }

                    if (emptyCountByCol > 0)
                    {
                        data[7, rowIndex].Style.BackColor = Color.Orange;
                    }
                }
            }

            for (int i = 0; i < data.Columns.Count; i++)
            {
                // Column 2 keeps the grid-wide Fill mode, so the checksum column takes up the
                // width left over by the auto-sized columns.
                if (i == 2)
                {
                    continue;
                }
                data.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            }

            SheetHelper.ActivateFirstCell(ws_);
            progress_.Stop();
        }


        private void ImportStatisticsForm_Load(object sender, EventArgs e)
        {
            // Starts the statistics run as soon as the form loads.
            TryRun(null, false);
        }


        private void ExportButton__Click(object sender, EventArgs e)
        {
            Excel.Worksheet sheet;
            int stepA = 2;
            int stepB = 1;

            // The statistics sheet is added to the same workbook as the imported sheet.
            Excel.Workbook wb = ws_.Parent;

            SetStep(MessagesRes.ImportWizard_ProgressAddingSheet, true);

            sheet = wb.Worksheets.Add();

            TeamMateVSTO.Model.BookHelper.SetSheetName(sheet, model_, MessagesRes.ImportStatisticsForm_Statistics_SheetName, progress_);

            // headers
            for (int j = 0; j < data.Columns.Count; ++j)
            {
                ((Excel.Range)sheet.Cells[1, 1 + j]).Value2 = data.Columns[j].HeaderText;
            }

            // row values
            for (int stepA2 = 0; stepA2 < data.Rows.Count; stepA2++)
            {
                for (int i = 0; i < data.Columns.Count; ++i)
                {
                    // If writing a cell throws, that cell is left as it is and the loop moves on
                    // to the next cell.
                    try
                    {
                        // Grid row r goes to sheet row r + 2, below the header in row 1, and grid
                        // column c goes to sheet column c + 1.
                        Excel.Range cell = (Excel.Range)sheet.Cells[stepA + stepA2, stepB + i];
                        // Null grid values are written as empty strings.
                        cell.Value2 = data[i, stepA2].Value == null ? "" : data[i, stepA2].Value;

                        // Only the exact Red and Orange back colors set by Run carry over as Excel
                        // fill colors.
                        if (data[i, stepA2].Style.BackColor == Color.Red)
                        {
                            cell.Interior.ColorIndex = (int)ColorIndex.Red;
                        }
                        else if (data[i, stepA2].Style.BackColor == Color.Orange)
                        {
                            cell.Interior.ColorIndex = (int)ColorIndex.Orange;
                        }
                    }
                    catch
                    {
                    }
                }
            }

            sheet.Columns.AutoFit();
            ConvertToTable(sheet, false, false, true);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is read-only, allows no added or deleted rows, and sizes its columns in Fill
        /// mode, which Run overrides per column. The export button closes the dialog with OK and
        /// the cancel button with Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager ms = new System.ComponentModel.ComponentResourceManager(typeof(ImportStatisticsForm));
            System.Windows.Forms.DataGridViewCellStyle sys = new System.Windows.Forms.DataGridViewCellStyle();
            this.cancelButton = new System.Windows.Forms.Button();
            this.exportButton = new System.Windows.Forms.Button();
            this.data = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.data)).BeginInit();
            this.SuspendLayout();
            // 
            // cancelButton
            // 
            ms.ApplyResources(this.cancelButton, "cancelButton");
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // exportButton
            // 
            ms.ApplyResources(this.exportButton, "exportButton");
            this.exportButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.exportButton.Name = "exportButton";
            this.exportButton.UseVisualStyleBackColor = true;
            this.exportButton.Click += new System.EventHandler(this.ExportButton__Click);
            // 
            // data
            // 
            ms.ApplyResources(this.data, "data");
            this.data.AllowUserToAddRows = false;
            this.data.AllowUserToDeleteRows = false;
            this.data.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.data.BackgroundColor = System.Drawing.SystemColors.Window;
            this.data.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.data.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            sys.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            sys.BackColor = System.Drawing.SystemColors.Control;
            sys.Font = new System.Drawing.Font("ArialMath V11", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            sys.ForeColor = System.Drawing.SystemColors.WindowText;
            sys.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            sys.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            sys.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.data.ColumnHeadersDefaultCellStyle = sys;
            this.data.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.data.Name = "data";
            this.data.ReadOnly = true;
            this.data.RowHeadersVisible = false;
            this.data.ShowCellToolTips = false;
            this.data.ShowEditingIcon = false;
            this.data.ShowRowErrors = false;
            // 
            // ImportStatisticsForm
            // 
            ms.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.data);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.exportButton);
            this.Name = "ImportStatisticsForm";
            this.Load += new System.EventHandler(this.ImportStatisticsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.data)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
