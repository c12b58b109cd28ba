// Stand-in for Excel's window: the ribbon's buttons above, the active sheet in a grid below, a list of the open sheets.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace ExcelHost
{
    internal sealed class HostWindow : Form
    {
        private readonly Excel.Application application_;
        private readonly AddInLoader loader_;
        private readonly TabControl ribbon_ = new TabControl { Dock = DockStyle.Top, Height = 150 };
        private readonly ComboBox sheets_ = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList };
        /// <summary>
        /// Read-only, so no cell can be typed into, unlike a sheet in Excel.
        /// </summary>
        private readonly DataGridView grid_ = new DataGridView
        {
            Dock = DockStyle.Fill,
            VirtualMode = true,
            ReadOnly = true,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            RowHeadersWidth = 60
        };
        private readonly List<Excel.Worksheet> sheetList_ = new List<Excel.Worksheet>();
        private Excel.Worksheet shown_;
        private bool refreshPending_;
        private bool filling_;

        public HostWindow(Excel.Application application)
        {
            application_ = application;
            loader_ = new AddInLoader(application);
            Text = "Excel";
            Size = new Size(1200, 800);
            Controls.Add(grid_);
            Controls.Add(sheets_);
            Controls.Add(ribbon_);

            grid_.CellValueNeeded += OnCellValueNeeded;
            grid_.RowPostPaint += OnRowPostPaint;
            sheets_.SelectedIndexChanged += OnSheetSelected;
            application_.WorkbookActivate += wb => RefreshLater();
            application_.SheetActivate += sh => RefreshLater();
            application_.SheetChange += (sh, target) => RefreshLater();
            application_.NewWorkbook += wb => RefreshLater();
            Shown += OnShown;
            FormClosed += OnClosed;
            RefreshView();
        }

        // The add-in starts once the window is up, as Excel loads its add-ins.
        private void OnShown(object sender, EventArgs e)
        {
            List<RibbonButton> buttons;
            try
            {
                buttons = loader_.Start();
            }
            catch (Exception ex)
            {
                Console.WriteLine("add-in failed: " + ex);
                return;
            }

            foreach (var group in buttons.GroupBy(b => b.Group))
            {
                // Each ribbon group becomes a tab of its own, where Excel sets groups side by side
                // on one tab.
                var page = new TabPage(group.Key);
                var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
                foreach (var button in group)
                {
                    // Shows only the label: there is no image, and a toggle button looks the same
                    // pressed or not, unlike Excel's ribbon.
                    var control = new Button { Text = button.Label, AutoSize = true, Tag = button };
                    control.Click += OnButtonClick;
                    panel.Controls.Add(control);
                }

                page.Controls.Add(panel);
                ribbon_.TabPages.Add(page);
            }

            RefreshView();
        }

        private void OnButtonClick(object sender, EventArgs e)
        {
            try
            {
                loader_.Click((RibbonButton)((Button)sender).Tag);
            }
            catch (Exception ex)
            {
                Console.WriteLine("error: " + ex);
            }

            RefreshView();
        }

        private void OnClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                loader_.Shutdown();
            }
            catch (Exception ex)
            {
                Console.WriteLine("error: " + ex);
            }
        }

        // Events may come from the add-in's worker threads and many at once: one refresh on the window's thread.
        private void RefreshLater()
        {
            if (refreshPending_ || !IsHandleCreated)
            {
                return;
            }

            refreshPending_ = true;
            BeginInvoke(new Action(RefreshView));
        }

        // Lists the open sheets and shows the active sheet from A1 to the end of its used range.
        private void RefreshView()
        {
            refreshPending_ = false;
            filling_ = true;
            sheetList_.Clear();
            sheets_.Items.Clear();
            foreach (Excel.Workbook workbook in application_.Workbooks)
            {
                foreach (var sheet in workbook.Worksheets.OfType<Excel.Worksheet>())
                {
                    sheetList_.Add(sheet);
                    sheets_.Items.Add(workbook.Name + " - " + sheet.Name);
                }
            }

            shown_ = application_.ActiveSheet as Excel.Worksheet;
            sheets_.SelectedIndex = sheetList_.IndexOf(shown_);
            filling_ = false;
            Text = shown_ != null ? application_.ActiveWorkbook.Name + " - Excel" : "Excel";

            grid_.RowCount = 0;
            grid_.ColumnCount = 0;
            if (shown_ == null)
            {
                return;
            }

            Excel.Range used = shown_.UsedRange;
            // The grid stops at the last column and row of the used range, where Excel's sheet
            // goes on past them.
            int columns = used.Column + used.Columns.Count - 1;
            grid_.ColumnCount = columns;
            for (int c = 0; c < columns; c++)
            {
                grid_.Columns[c].HeaderText = ColumnName(c + 1);
                grid_.Columns[c].SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            grid_.RowCount = used.Row + used.Rows.Count - 1;
            grid_.Invalidate();
        }

        private void OnSheetSelected(object sender, EventArgs e)
        {
            if (filling_ || sheets_.SelectedIndex < 0)
            {
                return;
            }

            try
            {
                var sheet = sheetList_[sheets_.SelectedIndex];
                ((Excel.Workbook)sheet.Parent).Activate();
                sheet.Activate();
            }
            catch (Exception ex)
            {
                Console.WriteLine("error: " + ex);
            }

            RefreshView();
        }

        private void OnCellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            if (shown_ == null)
            {
                return;
            }

            Excel.Range cell = shown_.Cells[e.RowIndex + 1, e.ColumnIndex + 1];
            // Shows only the cell's displayed text, with none of its fill, font or borders.
            e.Value = Convert.ToString(cell.Text);
        }

        private void OnRowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            var bounds = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, grid_.RowHeadersWidth, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), grid_.RowHeadersDefaultCellStyle.Font, bounds,
                grid_.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }

        // 1 → A, 27 → AA.
        private static string ColumnName(int column)
        {
            var name = string.Empty;
            for (; column > 0; column = (column - 1) / 26)
            {
                name = (char)('A' + (column - 1) % 26) + name;
            }

            return name;
        }
    }
}
