/*
 * Builds a dashboard step that collects the charts of up to nine chosen visual-test sheets onto
 * one new worksheet. Each sheet's charts go into a cell range of a stored layout. Nine combo boxes
 * form an ordered chain of slots: clearing a slot clears the slots after it, and choosing a value
 * enables the next one. The layout is edited in a DashBoardForm dialog and kept as a serialized
 * string under the layout button. UpdateControls and Run reload it from that string.
 * UpdateControls must have filled the slot list before anything indexes it.
 */
namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using Controls;
    using ImportWizard;
    using Localization;
    using Model;
    using Microsoft.Office.Interop.Excel;
    using TeamMateVSTO.Properties;

    public class DashboardTest : TestForm
    {
        public DashboardTest()
        {
            InitializeComponent();
            // The code reads the controls by the names below; the designer created them under others.
            ComboBox1_T = ownComboBox1;
            ComboBox2_T = ownComboBox2;
            ComboBox3_T = ownComboBox3;
            ComboBox4_T = ownComboBox4;
            ComboBox5_T = ownComboBox5;
            ComboBox6_T = ownComboBox6;
            ComboBox7_T = ownComboBox7;
            ComboBox8_T = ownComboBox8;
            ComboBox9_T = ownComboBox9;
            LayoutButton_T = LayoutButton;
            deleteCheckBox_T = overwriteCheckBox_T;
        }

        /// <summary>
        /// Slots in the order every loop walks them. UpdateControls fills this list, and it stays
        /// empty until then, so indexing it earlier throws.
        /// </summary>
        private readonly List<OwnComboBox> OwnComboboxes = new List<OwnComboBox>();
        /// <summary>
        /// Set once the SelectedIndexChanged handlers are attached in UpdateForm, so later calls do
        /// not attach them a second time. It does not itself silence any events.
        /// </summary>
        private bool supressEvents = false;
        /// <summary>
        /// Raised by the slot handler after a slot's value has been stored, with the combo box as
        /// sender and null event data.
        /// </summary>
        public EventHandler SheetVisualizeTestChanged;
        private System.ComponentModel.IContainer components;
        private OwnComboBox ownComboBox1;
        private OwnComboBox ownComboBox2;
        private OwnComboBox ownComboBox3;
        private OwnComboBox ownComboBox4;
        private OwnComboBox ownComboBox5;
        private OwnComboBox ownComboBox6;
        private OwnComboBox ownComboBox7;
        private OwnComboBox ownComboBox8;
        private OwnComboBox ownComboBox9;
        private OwnPictureBox pictureBox6;
        private OwnLabel sheetNameLabel;
        private OwnLabel ownLabel1;
        private OwnLabel ownLabel2;
        private OwnLabel ownLabel3;
        private OwnPictureBox pictureBox5;
        private OwnLabel ownLabel24;
        private OwnPictureBox pictureBox1;
        private OwnLabel ownLabel28;
        private OwnPictureBox pictureBox4;
        private OwnLabel ownLabel8;
        private OwnPictureBox pictureBox2;
        private OwnLabel ownLabel9;
        private OwnPictureBox pictureBox3;
        private OwnLabel ownLabel21;
        private OwnPictureBox pictureBox7;
        private OwnPictureBox pictureBox8;
        private OwnLabel ownLabel4;
        private OwnPictureBox pictureBox9;
        private OwnButton LayoutButton;
        private OwnPictureBox pictureBox10;
        private OwnPictureBox pictureBox11;
        private OwnCheckBox overwriteCheckBox_T;


        /// <summary>
        /// Layout in use. UpdateControls and Run replace it from the stored string, and the dialog
        /// result replaces it on OK.
        /// </summary>
        public LayoutDashboard layoutDashboard { get; set; }

        public OwnComboBox ComboBox1_T { get; set; }

        public OwnButton LayoutButton_T { get; set; }

        public OwnComboBox ComboBox2_T { get; set; }

        public OwnComboBox ComboBox3_T { get; set; }

        public OwnComboBox ComboBox4_T { get; set; }

        public OwnComboBox ComboBox5_T { get; set; }

        public OwnComboBox ComboBox6_T { get; set; }

        public OwnComboBox ComboBox7_T { get; set; }

        public OwnComboBox ComboBox8_T { get; set; }

        public OwnComboBox ComboBox9_T { get; set; }

        public OwnCheckBox deleteCheckBox_T { get; set; }

        public override void UpdateAuditLog()
        {
            // Walks the slots in on-screen order and stops at the first one that is empty or whose
            // ID is not in VisualTestSheetsFields, so nothing after a gap is logged. The number in
            // each entry is the 1-based slot position.
            for (int i = 0; i < 9; i++)
            {
                var valueID = test.GetValue(OwnComboboxes[i]);

                var column = VisualTestSheetsFields.FirstOrDefault(x => x.ID == valueID);
                if (column == null || string.IsNullOrEmpty(valueID))
                    break;
                AuditLog(OwnComboboxes[i], String.Format(MessagesRes.DashboardTest_Column + " \"{0}\" ({1})", column.Name, i + 1));
            }
            // The range, width and height lines are written even when no slot is filled.
            AuditLog(LayoutButton, String.Format(MessagesRes.DashboardTest_Range, Utils.ListToString(layoutDashboard.Ranges.Select(x => x.Range).ToList())));
            AuditLog(LayoutButton, String.Format(MessagesRes.DashboardTest_Width, layoutDashboard.Widht));
            AuditLog(LayoutButton, String.Format(MessagesRes.DashboardTest_Height, layoutDashboard.Height));
        }


        public override void PrepareRun()
        {
            // Rebuilds the slot list that Run indexes and reloads the layout from its stored
            // string.
            UpdateControls();
        }

        public override double GetCountResultRow()
        {
            return module_.GetDestinationData(test).CountRows;
        }

        private void UpdateControls()
        {
            // Cleared first so that repeated calls do not append the boxes again. The add order
            // matches the boxes' TabIndex 0 to 8, which reads each column of the form top then
            // bottom, from left to right.
            OwnComboboxes.Clear();
            OwnComboboxes.Add(ownComboBox1);
            OwnComboboxes.Add(ownComboBox5);
            OwnComboboxes.Add(ownComboBox4);
            OwnComboboxes.Add(ownComboBox9);
            OwnComboboxes.Add(ownComboBox8);
            OwnComboboxes.Add(ownComboBox2);
            OwnComboboxes.Add(ownComboBox3);
            OwnComboboxes.Add(ownComboBox6);
            OwnComboboxes.Add(ownComboBox7);

            layoutDashboard = new LayoutDashboard();
            // The layout is kept as one string under the layout button, and Deseriazable fills the
            // fresh object from it.
            var clayout = test.GetValue(LayoutButton);
            layoutDashboard.Deseriazable(clayout);
        }

        protected override bool OnInit()
        {
            // One-time setup. The click handler is attached only here, so it is never attached
            // twice, and the delete box starts checked.
            if (!IsInit)
            {
                UpdateControls();
                deleteCheckBox_T.Checked = true;
                LayoutButton_T.Click += LayoutButtonTOnClick;
            }

            // Binding runs on every call, so each slot's list is rebuilt from the current
            // VisualTestSheetsFields.
            BindCombobox(ComboBox1_T, VisualTestSheetsFields);
            BindCombobox(ComboBox2_T, VisualTestSheetsFields);
            BindCombobox(ComboBox3_T, VisualTestSheetsFields);
            BindCombobox(ComboBox4_T, VisualTestSheetsFields);
            BindCombobox(ComboBox5_T, VisualTestSheetsFields);
            BindCombobox(ComboBox6_T, VisualTestSheetsFields);
            BindCombobox(ComboBox7_T, VisualTestSheetsFields);
            BindCombobox(ComboBox8_T, VisualTestSheetsFields);
            BindCombobox(ComboBox9_T, VisualTestSheetsFields);
            return true;
        }

        /// <summary>
        /// Reads the stored values under the keys ComboBox1_T to ComboBox9_T in numeric order and
        /// skips empty ones without stopping. The result therefore follows property numbering, not
        /// slot order: the slots start with boxes 1, 5, 4, while this list starts with 1, 2, 3.
        /// </summary>
        public List<string> GetActiveVisualSheetsFields()
        {
            List<string> list = new List<string>();
            for (var i = 1; i <= 9; i += 1)
            {
                var value = test.GetValue($"ComboBox{i}_T");
                if (!string.IsNullOrEmpty(value))
                    list.Add(value);
            }

            return list;
        }

        private void LayoutButtonTOnClick(object sender, EventArgs eventArgs)
        {
            // The dialog starts from the current layout. On OK its Result replaces the layout, is
            // stored as a string under the button's base name, and the button color is rechecked.
            // On cancel nothing changes.
            DashBoardForm f = new DashBoardForm(layoutDashboard);
            f.Init(BaseForm.model_, false, false, null);
            if (f.ShowDialog() == DialogResult.OK)
            {
                layoutDashboard = f.Result;
                test.SetValue(GetBaseName(LayoutButton), layoutDashboard.Seriazable());
                ValidateLayout();
            }

            // The dialog is released on both the OK path and the cancel path.
            Utils.Release(ref f);
        }

        private void ValidateLayout()
        {
            // Counts the filled slots before the first empty one, where an empty slot has
            // SelectedIndex 0.
            var rangeKaunt = 0;
            foreach (var cbtest in OwnComboboxes)
            {
                if (cbtest.SelectedIndex == 0)
                {
                    break;
                }

                ++rangeKaunt;
            }

            // Valid when there is a range for every counted slot, which Run needs because it reads
            // Ranges[i] for each filled slot. Example: three filled slots and two ranges give 2 >=
            // 3, which is false, so the button shows the invalid color. More ranges than slots is
            // valid.
            if (layoutDashboard.Ranges.Count >= rangeKaunt)
            {
                LayoutButton_T.BackColor = OwnColors.ValidValue;
            }
            else
            {
                LayoutButton_T.BackColor = OwnColors.InvalidValue;
            }

            LayoutButton_T.FlatStyle = FlatStyle.Standard;
        }

        public override void UpdateForm()
        {
            // Handlers are attached only on the first call, and the flag stays true afterwards.
            if (!supressEvents)
            {
                supressEvents = true;
                ComboBox1_T.SelectedIndexChanged += ColComboBox__SelectedIndexChanged;
                ComboBox2_T.SelectedIndexChanged += ColComboBox__SelectedIndexChanged;
                ComboBox3_T.SelectedIndexChanged += ColComboBox__SelectedIndexChanged;
                ComboBox4_T.SelectedIndexChanged += ColComboBox__SelectedIndexChanged;
                ComboBox5_T.SelectedIndexChanged += ColComboBox__SelectedIndexChanged;
                ComboBox6_T.SelectedIndexChanged += ColComboBox__SelectedIndexChanged;
                ComboBox7_T.SelectedIndexChanged += ColComboBox__SelectedIndexChanged;
                ComboBox8_T.SelectedIndexChanged += ColComboBox__SelectedIndexChanged;
                ComboBox9_T.SelectedIndexChanged += ColComboBox__SelectedIndexChanged;
            }

            // Re-applies the cascade to every slot in order, so a stored gap clears the slots
            // after it and a filled slot enables its successor.
            using (new EventAlluppressor(new Control[] { ComboBox1_T.Parent }))
            {
                foreach (var comboBox in OwnComboboxes)
                {
                    UpdatedCombobox(comboBox);
                }
            }

            UpdateButton();
        }

        protected void UpdateButton()
        {
            ValidateLayout();

            // Leaves the first empty slot as it is and disables every later empty one. Example:
            // with slots 1 and 2 filled and 3 to 9 empty, slot 3 is left alone and 4 to 9 are
            // disabled. This method only disables; enabling comes from UpdatedCombobox.
            var exitFlag = true;
            for (int i = 0; i < 9; i++)
            {
                if (OwnComboboxes[i].SelectedIndex != 0)
                    continue;
                if (exitFlag)
                    exitFlag = false;
                else
                    SetEnabled(OwnComboboxes[i], false);
            }
        }


        public void UpdatedCombobox(OwnComboBox comboBoxFunc)
        {
            var index = OwnComboboxes.IndexOf(comboBoxFunc);

            // Clearing a slot clears the following slots up to the first one that is already
            // empty, so a slot past that gap keeps its value. Once the handlers are attached, each
            // assignment below also raises that box's SelectedIndexChanged.
            if (comboBoxFunc.SelectedIndex == 0)
            {
                for (int i = index + 1; i < 9; i++)
                {
                    if (OwnComboboxes[i].SelectedIndex == 0)
                        break;
                    OwnComboboxes[i].SelectedIndex = 0;
                }

                return;
            }

            // The last slot, at index 8, has no successor to enable.
            if (index < 8)
            {
                SetEnabled(OwnComboboxes[index + 1], true);
            }
        }

        private void ColComboBox__SelectedIndexChanged(object sender, EventArgs e)
        {
            OwnComboBox cbF = (OwnComboBox)sender;
            // The new value is stored before the cascade and the recheck, so listeners of
            // SheetVisualizeTestChanged see it already stored.
            test.SetValue(cbF, Utils.ValueControlToString(cbF));
            UpdatedCombobox(cbF);
            UpdateButton();
            if (SheetVisualizeTestChanged != null)
                SheetVisualizeTestChanged(sender, null);
        }

        /// <summary>
        /// Returns the chart-bearing shape with the given name, or null if there is none. Shapes
        /// without a chart are skipped even when their name matches.
        /// </summary>
        private Shape GetShape(Worksheet sheet, String chartName)
        {
            foreach (Shape s in sheet.Shapes)
            {
                if (s.HasChart == Microsoft.Office.Core.MsoTriState.msoTrue)
                {
                    _ = s.Chart;
                    if (s.Name == chartName)
                    {
                        return s;
                    }
                }
            }

            return null;
        }

        public override void Run()
        {
            // Works from the stored layout string, not from the layoutDashboard the form currently
            // holds.
            layoutDashboard = new LayoutDashboard();
            var valueID = test.GetValue(LayoutButton);
            layoutDashboard.Deseriazable(valueID);
            var resultSheet = BookHelper.AddWorksheet(BaseForm.model_.ExcelApplication);
            BookHelper.SetSheetName(resultSheet, BaseForm.model_, test.GetText(sheetNameLabel), progress_);
            // Grid of maxRow by maxColumn cells starting at A1. It receives the sizing below and
            // is the selection used for zoom-to-fit.
            Range boundingRect = (Range)resultSheet.Range[resultSheet.Cells[1, 1], resultSheet.Cells[DashBoardForm.maxRow, DashBoardForm.maxColumn]];

            float curSizeBckgrd = 0.12962963f;
            float mnozhitelHeight = 0.75f;
            // Each column gets its share of the width (layout width / maxColumn) times 0.12962963,
            // and each row gets layout height / maxRow times 0.75. Example: a width share of 54
            // gives a column width of about 7.0, and a height share of 20 gives a row height of
            // 15.
            float mnozhitels2Width = layoutDashboard.Widht / DashBoardForm.maxColumn;
            float mnozhitels2Height = layoutDashboard.Height / DashBoardForm.maxRow;
            float curWidth = mnozhitels2Width * curSizeBckgrd;
            float curHeight = mnozhitels2Height * mnozhitelHeight;
            boundingRect.ColumnWidth = curWidth;
            boundingRect.RowHeight = curHeight;

            // Cancel is checked before any chart moves, and again before the zoom and the
            // deletion.
            if (Cancel(false, true))
                return;

            // Slots are taken in on-screen order until the first empty or unknown one. Slot i uses
            // Ranges[i], so the layout needs a range for each filled slot.
            for (int i = 0; i < 9; i++)
            {
                var valueIDfunc = test.GetValue(OwnComboboxes[i]);
                var col = VisualTestSheetsFields.FirstOrDefault(x => x.ID == valueIDfunc);
                if (col == null || string.IsNullOrEmpty(valueIDfunc))
                    break;
                var rangeItem = layoutDashboard.Ranges[i];
                var chartIndex = 0;
                // The shapes are copied into a list first because each chart moved away leaves the
                // source sheet's Shapes collection while the loop is still running.
                foreach (Shape s in BookHelper.GetWorksheetByName(BaseForm.model_, col.Name).Shapes.Cast<Shape>().ToList())
                {
                    if (s.HasChart != Microsoft.Office.Core.MsoTriState.msoTrue)
                        continue;

                    // Names are unique per slot and chart, for example DashBoard2_0 for the first
                    // chart of the third slot. GetShape finds the moved chart on the result sheet
                    // by this name.
                    var resultSheetName = $"DashBoard{i}_{chartIndex++}";
                    s.Name = resultSheetName;
                    s.Chart.Location(XlChartLocation.xlLocationAsObject, resultSheet.Name);
                    Range rng = (Range)resultSheet.Cells[rangeItem.row, rangeItem.column];
                    // The target spans rowCount rows and columnCount columns from (row, column).
                    // Example: row 2, column 3, 4 rows and 5 columns gives C2:G5. Every chart from
                    // one source sheet gets this same position and size.
                    Range area = (Range)resultSheet.Range[resultSheet.Cells[rangeItem.row, rangeItem.column], resultSheet.Cells[rangeItem.row + rangeItem.rowCount - 1, rangeItem.column + rangeItem.columnCount - 1]];
                    var shapeNew = GetShape(resultSheet, resultSheetName);
                    // Position and size are cast to int, which drops any fraction of a point.
                    shapeNew.Top = (int)rng.Top;
                    shapeNew.Left = (int)rng.Left;
                    shapeNew.Width = (int)area.Width;
                    shapeNew.Height = (int)area.Height;
                }
            }

            if (Cancel(false, true))
                return;

            if (layoutDashboard.ZoomToFit)
            {
                // Selecting the grid and then setting Zoom to true makes Excel fit the selection
                // in the window.
                boundingRect.Select();
                BaseForm.model_.ExcelApplication.ActiveWindow.Zoom = true;
            }

            // Source sheets are deleted only after all of their charts have moved. This loop walks
            // the slots with the same stop rule as the placement loop.
            if (GetBoolValueControl(overwriteCheckBox_T))
            {
                for (int i = 0; i < 9; i++)
                {
                    var valueIDdel = test.GetValue(OwnComboboxes[i]);
                    var colDel = VisualTestSheetsFields.FirstOrDefault(x => x.ID == valueIDdel);
                    if (colDel == null || string.IsNullOrEmpty(valueIDdel))
                        break;
                    BookHelper.GetWorksheetByName(BaseForm.model_, colDel.Name).Delete();
                }
            }

            // The result sheet is looked up by name in the module's result workbook, and its first
            // cell is activated.
            SheetHelper.ActivateFirstCell(BookHelper.GetWorksheetByName(module_.ResultWorkbook, test.GetText(sheetNameLabel)));
        }

        public override void UpdateToolTip(ToolTip tp)
        {
            tp.SetToolTip(this.LayoutButton, MessagesRes.DashboardTest_UpdateToolTip_Format_chart);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the form's controls. The combo boxes carry TabIndex 0 to 8 in the order
        /// UpdateControls lists them. The button's Name is LayoutButtonT, which differs from its
        /// field name. Of the labels and picture boxes, only sheetNameLabel is read elsewhere in
        /// the class, in Run.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DashboardTest));
            sheetNameLabel = new OwnLabel();
            pictureBox11 = new OwnPictureBox();
            ownComboBox7 = new OwnComboBox();
            ownComboBox6 = new OwnComboBox();
            ownComboBox3 = new OwnComboBox();
            ownComboBox2 = new OwnComboBox();
            ownComboBox8 = new OwnComboBox();
            ownComboBox9 = new OwnComboBox();
            ownComboBox4 = new OwnComboBox();
            ownComboBox5 = new OwnComboBox();
            ownComboBox1 = new OwnComboBox();
            ownLabel2 = new OwnLabel();
            ownLabel28 = new OwnLabel();
            pictureBox5 = new OwnPictureBox();
            ownLabel21 = new OwnLabel();
            pictureBox7 = new OwnPictureBox();
            ownLabel9 = new OwnLabel();
            pictureBox4 = new OwnPictureBox();
            ownLabel1 = new OwnLabel();
            pictureBox2 = new OwnPictureBox();
            ownLabel4 = new OwnLabel();
            pictureBox8 = new OwnPictureBox();
            ownLabel24 = new OwnLabel();
            pictureBox9 = new OwnPictureBox();
            ownLabel3 = new OwnLabel();
            pictureBox10 = new OwnPictureBox();
            pictureBox1 = new OwnPictureBox();
            ownLabel8 = new OwnLabel();
            pictureBox6 = new OwnPictureBox();
            LayoutButton = new OwnButton();
            pictureBox3 = new OwnPictureBox();
            overwriteCheckBox_T = new OwnCheckBox();
            ((ISupportInitialize)(pictureBox11)).BeginInit();
            ((ISupportInitialize)(pictureBox5)).BeginInit();
            ((ISupportInitialize)(pictureBox7)).BeginInit();
            ((ISupportInitialize)(pictureBox4)).BeginInit();
            ((ISupportInitialize)(pictureBox2)).BeginInit();
            ((ISupportInitialize)(pictureBox8)).BeginInit();
            ((ISupportInitialize)(pictureBox9)).BeginInit();
            ((ISupportInitialize)(pictureBox10)).BeginInit();
            ((ISupportInitialize)(pictureBox1)).BeginInit();
            ((ISupportInitialize)(pictureBox6)).BeginInit();
            ((ISupportInitialize)(pictureBox3)).BeginInit();
            SuspendLayout();
            // 
            // sheetNameLabel
            // 
            sheetNameLabel.AutoSize = true;
            sheetNameLabel.Enabled = false;
            sheetNameLabel.EnableOnForm = false;
            sheetNameLabel.Location = new System.Drawing.Point(12, 74);
            sheetNameLabel.Name = "sheetNameLabel";
            sheetNameLabel.Size = new System.Drawing.Size(101, 13);
            sheetNameLabel.TabIndex = 38;
            sheetNameLabel.Tag = "Info: 0OutFile.TestName, Prev.1i, Test D22B4DA7, Test T_D22B4DA7@iN:should,ref:1,override,fix:row";
            sheetNameLabel.TestTypeControl = OwnControlTestType.OutputSheet;
            sheetNameLabel.Text = "Destination sheet name";
            sheetNameLabel.Visible = false;
            sheetNameLabel.VisibleOnForm = false;
            // 
            // pictureBox11
            // 
            pictureBox11.EnableOnForm = false;
            pictureBox11.Location = new System.Drawing.Point(12, 23);
            pictureBox11.Name = "pictureBox11";
            pictureBox11.Size = new System.Drawing.Size(16, 16);
            pictureBox11.TabIndex = 26;
            pictureBox11.TabStop = false;
            pictureBox11.Tag = "Info: 0OutFile.TestName, Prev.1i, Test D22B4DA7, Test T_D22B4DA7@iN:should,ref:1,override,fix:row";
            pictureBox11.VisibleOnForm = false;
            // 
            // ownComboBox7
            // 
            ownComboBox7.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            ownComboBox7.CheckEnableStatus = true;
            ownComboBox7.DrawMode = DrawMode.OwnerDrawFixed;
            ownComboBox7.DropDownStyle = ComboBoxStyle.DropDownList;
            ownComboBox7.EnableOnForm = true;
            ownComboBox7.FlatStyle = FlatStyle.System;
            ownComboBox7.FormattingEnabled = true;
            ownComboBox7.Location = new System.Drawing.Point(515, 17);
            ownComboBox7.Name = "ownComboBox7";
            ownComboBox7.NeedApplyFilter = false;
            ownComboBox7.Size = new System.Drawing.Size(83, 21);
            ownComboBox7.TabIndex = 8;
            ownComboBox7.Tag = "Sheet: 0Info1, Test D22B4DA7, Exists: 0Info1, Test T_D22B4DA7, Valid Ind.: 1Info1, Prev.2i Chapter, Ind. Type: 0Info1, Red Border: n";
            ownComboBox7.TestTypeControl = OwnControlTestType.HaveDependedValues;
            ownComboBox7.ValidationType = OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            ownComboBox7.VisibleOnForm = true;
            // 
            // ownComboBox6
            // 
            ownComboBox6.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            ownComboBox6.CheckEnableStatus = true;
            ownComboBox6.DrawMode = DrawMode.OwnerDrawFixed;
            ownComboBox6.DropDownStyle = ComboBoxStyle.DropDownList;
            ownComboBox6.EnableOnForm = true;
            ownComboBox6.FlatStyle = FlatStyle.System;
            ownComboBox6.FormattingEnabled = true;
            ownComboBox6.Location = new System.Drawing.Point(395, 45);
            ownComboBox6.Name = "ownComboBox6";
            ownComboBox6.NeedApplyFilter = false;
            ownComboBox6.Size = new System.Drawing.Size(83, 21);
            ownComboBox6.TabIndex = 7;
            ownComboBox6.Tag = "Sheet: 0Info1, Test D22B4DA7, Exists: 0Info1, Test T_D22B4DA7, Valid Ind.: 1Info1, Prev.2i Chapter, Ind. Type: 1Info1, Red Border: n";
            ownComboBox6.ValidationType = OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            ownComboBox6.VisibleOnForm = true;
            // 
            // ownComboBox3
            // 
            ownComboBox3.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            ownComboBox3.CheckEnableStatus = true;
            ownComboBox3.DrawMode = DrawMode.OwnerDrawFixed;
            ownComboBox3.DropDownStyle = ComboBoxStyle.DropDownList;
            ownComboBox3.EnableOnForm = true;
            ownComboBox3.FlatStyle = FlatStyle.System;
            ownComboBox3.FormattingEnabled = true;
            ownComboBox3.Location = new System.Drawing.Point(395, 18);
            ownComboBox3.Name = "ownComboBox3";
            ownComboBox3.NeedApplyFilter = false;
            ownComboBox3.Size = new System.Drawing.Size(83, 21);
            ownComboBox3.TabIndex = 6;
            ownComboBox3.Tag = "Sheet: 0Info1, Test D22B4DA7, Exists: 0Info1, Test T_D22B4DA7, Valid Ind.: 1Info1, Prev.2i Chapter, Ind. Type: 1Info1, Red Border: y, Multi: 1Info,";
            ownComboBox3.TestTypeControl = OwnControlTestType.HaveDependedValues;
            ownComboBox3.ValidationType = OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            ownComboBox3.VisibleOnForm = true;
            // 
            // ownComboBox2
            // 
            ownComboBox2.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            ownComboBox2.CheckEnableStatus = true;
            ownComboBox2.DrawMode = DrawMode.OwnerDrawFixed;
            ownComboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
            ownComboBox2.EnableOnForm = true;
            ownComboBox2.FlatStyle = FlatStyle.System;
            ownComboBox2.FormattingEnabled = true;
            ownComboBox2.Location = new System.Drawing.Point(275, 45);
            ownComboBox2.Name = "ownComboBox2";
            ownComboBox2.NeedApplyFilter = false;
            ownComboBox2.Size = new System.Drawing.Size(83, 21);
            ownComboBox2.TabIndex = 5;
            ownComboBox2.Tag = "Sheet: 0Info1, Test D22B4DA7, Exists: 0Info1, Test T_D22B4DA7, Valid Ind.: 1Info1, Prev.2i Chapter, Ind. Type: 1Info1, Red Border: y";
            ownComboBox2.ValidationType = OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            ownComboBox2.VisibleOnForm = true;
            // 
            // ownComboBox8
            // 
            ownComboBox8.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            ownComboBox8.CheckEnableStatus = true;
            ownComboBox8.DrawMode = DrawMode.OwnerDrawFixed;
            ownComboBox8.DropDownStyle = ComboBoxStyle.DropDownList;
            ownComboBox8.EnableOnForm = true;
            ownComboBox8.FlatStyle = FlatStyle.System;
            ownComboBox8.FormattingEnabled = true;
            ownComboBox8.Location = new System.Drawing.Point(275, 18);
            ownComboBox8.Name = "ownComboBox8";
            ownComboBox8.NeedApplyFilter = false;
            ownComboBox8.Size = new System.Drawing.Size(83, 21);
            ownComboBox8.TabIndex = 4;
            ownComboBox8.Tag = "Sheet: 0Info1, Test D22B4DA7, Exists: 0Info1, Test T_D22B4DA7, Valid Ind.: 1Info1, Prev.2i Chapter, Ind. Type: 1Info1, Red Border: n, Multi: 1Info";
            ownComboBox8.TestTypeControl = OwnControlTestType.HaveDependedValues;
            ownComboBox8.ValidationType = OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            ownComboBox8.VisibleOnForm = true;
            // 
            // ownComboBox9
            // 
            ownComboBox9.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            ownComboBox9.CheckEnableStatus = true;
            ownComboBox9.DrawMode = DrawMode.OwnerDrawFixed;
            ownComboBox9.DropDownStyle = ComboBoxStyle.DropDownList;
            ownComboBox9.EnableOnForm = true;
            ownComboBox9.FlatStyle = FlatStyle.System;
            ownComboBox9.FormattingEnabled = true;
            ownComboBox9.Location = new System.Drawing.Point(155, 45);
            ownComboBox9.Name = "ownComboBox9";
            ownComboBox9.NeedApplyFilter = false;
            ownComboBox9.Size = new System.Drawing.Size(83, 21);
            ownComboBox9.TabIndex = 3;
            ownComboBox9.Tag = "Sheet: 0Info1, Test D22B4DA7, Exists: 0Info1, Test T_D22B4DA7, Valid Ind.: 1Info1, Prev.2i Chapter, Ind. Type: 1Info1, Red Border: n, Multi: 1Info";
            ownComboBox9.ValidationType = OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            ownComboBox9.VisibleOnForm = true;
            // 
            // ownComboBox4
            // 
            ownComboBox4.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            ownComboBox4.CheckEnableStatus = true;
            ownComboBox4.DrawMode = DrawMode.OwnerDrawFixed;
            ownComboBox4.DropDownStyle = ComboBoxStyle.DropDownList;
            ownComboBox4.EnableOnForm = true;
            ownComboBox4.FlatStyle = FlatStyle.System;
            ownComboBox4.FormattingEnabled = true;
            ownComboBox4.Location = new System.Drawing.Point(155, 18);
            ownComboBox4.Name = "ownComboBox4";
            ownComboBox4.NeedApplyFilter = false;
            ownComboBox4.Size = new System.Drawing.Size(83, 21);
            ownComboBox4.TabIndex = 2;
            ownComboBox4.Tag = "Sheet: 0Info1, Test D22B4DA7, Exists: 0Info1, Test T_D22B4DA7, Valid Ind.: 1Info1, Prev.2i Chapter, Ind. Type: 1Info1, Red Border: n";
            ownComboBox4.TestTypeControl = OwnControlTestType.HaveDependedValues;
            ownComboBox4.ValidationType = OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            ownComboBox4.VisibleOnForm = true;
            // 
            // ownComboBox5
            // 
            ownComboBox5.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            ownComboBox5.CheckEnableStatus = true;
            ownComboBox5.DrawMode = DrawMode.OwnerDrawFixed;
            ownComboBox5.DropDownStyle = ComboBoxStyle.DropDownList;
            ownComboBox5.EnableOnForm = true;
            ownComboBox5.FlatStyle = FlatStyle.System;
            ownComboBox5.FormattingEnabled = true;
            ownComboBox5.Location = new System.Drawing.Point(35, 45);
            ownComboBox5.Name = "ownComboBox5";
            ownComboBox5.NeedApplyFilter = false;
            ownComboBox5.Size = new System.Drawing.Size(83, 21);
            ownComboBox5.TabIndex = 1;
            ownComboBox5.Tag = "Sheet: 0Info1, Test D22B4DA7, Exists: 0Info1, Test T_D22B4DA7, Valid Ind.: 1Info1, Prev.2i Chapter, Ind. Type: 1Info1, Red Border: n";
            ownComboBox5.ValidationType = OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            ownComboBox5.VisibleOnForm = true;
            // 
            // ownComboBox1
            // 
            ownComboBox1.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            ownComboBox1.CheckEnableStatus = true;
            ownComboBox1.DrawMode = DrawMode.OwnerDrawFixed;
            ownComboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            ownComboBox1.EnableOnForm = true;
            ownComboBox1.FlatStyle = FlatStyle.System;
            ownComboBox1.FormattingEnabled = true;
            ownComboBox1.Location = new System.Drawing.Point(35, 18);
            ownComboBox1.Name = "ownComboBox1";
            ownComboBox1.NeedApplyFilter = false;
            ownComboBox1.Size = new System.Drawing.Size(83, 21);
            ownComboBox1.TabIndex = 0;
            ownComboBox1.Tag = "Sheet: 0Info1, Test D22B4DA7, Exists: 0Info1, Test T_D22B4DA7, Valid Ind.: 1Info1, Prev.2i Chapter, Ind. Type: 0Info1, Red Border: n";
            ownComboBox1.TestTypeControl = OwnControlTestType.HaveDependedValues;
            ownComboBox1.ValidationType = OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            ownComboBox1.VisibleOnForm = true;
            // 
            // ownLabel2
            // 
            ownLabel2.EnableOnForm = false;
            ownLabel2.ImeMode = ImeMode.NoControl;
            ownLabel2.Location = new System.Drawing.Point(23, 21);
            ownLabel2.Name = "ownLabel2";
            ownLabel2.Size = new System.Drawing.Size(14, 14);
            ownLabel2.TabIndex = 11;
            ownLabel2.Tag = "Sheet: 1Info, Test D22B4DA7, Exists: 0Info1, Test T_D22B4DA7, Alias, Valid R: 1Info1, Prev.2i Chapter, Red Border: n, Multi: 1Info1,";
            ownLabel2.TestTypeControl = OwnControlTestType.NormalCaptionNotRequired;
            ownLabel2.TestVisibleCaption = OwnControlTestVisible.False;
            ownLabel2.Text = "ownLabel2";
            ownLabel2.VisibleOnForm = false;
            // 
            // ownLabel28
            // 
            ownLabel28.EnableOnForm = false;
            ownLabel28.ImeMode = ImeMode.NoControl;
            ownLabel28.Location = new System.Drawing.Point(23, 48);
            ownLabel28.Name = "ownLabel28";
            ownLabel28.Size = new System.Drawing.Size(14, 14);
            ownLabel28.TabIndex = 12;
            ownLabel28.Tag = "Info: 2URLLink, Prev.1i, Test 55144465, Test TR_0B54E82D@iN:Should";
            ownLabel28.TestTypeControl = OwnControlTestType.NormalCaptionNotRequired;
            ownLabel28.TestVisibleCaption = OwnControlTestVisible.False;
            ownLabel28.Text = "ownLabel28";
            ownLabel28.VisibleOnForm = false;
            // 
            // pictureBox5
            // 
            pictureBox5.EnableOnForm = false;
            pictureBox5.Location = new System.Drawing.Point(12, 50);
            pictureBox5.Name = "pictureBox5";
            pictureBox5.Size = new System.Drawing.Size(16, 16);
            pictureBox5.TabIndex = 40;
            pictureBox5.TabStop = false;
            pictureBox5.Tag = "Info: 0OutFile.TestName, Prev.1i, Test CD6D87B8, Test T_CD6D87B8@iN:should,ref:1,override,fix:row";
            pictureBox5.VisibleOnForm = false;
            // 
            // ownLabel21
            // 
            ownLabel21.EnableOnForm = false;
            ownLabel21.ImeMode = ImeMode.NoControl;
            ownLabel21.Location = new System.Drawing.Point(143, 48);
            ownLabel21.Name = "ownLabel21";
            ownLabel21.Size = new System.Drawing.Size(14, 14);
            ownLabel21.TabIndex = 14;
            ownLabel21.Tag = "Sheet: 0Info1, Test D22B4DA7, Exists: 0Info1, Test T_D22B4DA7, Alias, Order fix: 1Info, Red Border: n, Multi: 1Info, ";
            ownLabel21.TestTypeControl = OwnControlTestType.NormalCaptionNotRequired;
            ownLabel21.TestVisibleCaption = OwnControlTestVisible.False;
            ownLabel21.Text = "ownLabel21";
            ownLabel21.VisibleOnForm = false;
            // 
            // pictureBox7
            // 
            pictureBox7.EnableOnForm = false;
            pictureBox7.Location = new System.Drawing.Point(132, 50);
            pictureBox7.Name = "pictureBox7";
            pictureBox7.Size = new System.Drawing.Size(16, 16);
            pictureBox7.TabIndex = 44;
            pictureBox7.TabStop = false;
            pictureBox7.Tag = "Info: 0OutFile.TestName, Prev.1i, Test D22B4DA7, Test T_D22B4DA7@iN:should,ref:1,override,fix:row";
            pictureBox7.VisibleOnForm = false;
            // 
            // ownLabel9
            // 
            ownLabel9.EnableOnForm = false;
            ownLabel9.ImeMode = ImeMode.NoControl;
            ownLabel9.Location = new System.Drawing.Point(143, 21);
            ownLabel9.Name = "ownLabel9";
            ownLabel9.Size = new System.Drawing.Size(14, 14);
            ownLabel9.TabIndex = 13;
            ownLabel9.Tag = "Info: 1Info2, Test D22B4DA7, Prev.2i Chapter, Test B34DA1E2 Red Border: n";
            ownLabel9.TestTypeControl = OwnControlTestType.NormalCaptionNotRequired;
            ownLabel9.TestVisibleCaption = OwnControlTestVisible.False;
            ownLabel9.Text = "ownLabel9";
            ownLabel9.VisibleOnForm = false;
            // 
            // pictureBox4
            // 
            pictureBox4.EnableOnForm = false;
            pictureBox4.Location = new System.Drawing.Point(132, 23);
            pictureBox4.Name = "pictureBox4";
            pictureBox4.Size = new System.Drawing.Size(16, 16);
            pictureBox4.TabIndex = 42;
            pictureBox4.TabStop = false;
            pictureBox4.Tag = "Info: 0OutFile.TestName, Prev.1i, Test D22B4DA7, Test T_D22B4DA7@iN:should,ref:1,override,fix:row";
            pictureBox4.VisibleOnForm = false;
            // 
            // ownLabel1
            // 
            ownLabel1.EnableOnForm = false;
            ownLabel1.ImeMode = ImeMode.NoControl;
            ownLabel1.Location = new System.Drawing.Point(263, 48);
            ownLabel1.Name = "ownLabel1";
            ownLabel1.Size = new System.Drawing.Size(14, 14);
            ownLabel1.TabIndex = 16;
            ownLabel1.Tag = "Sheet: 0Info1, Test D22B4DA7, Exists: 0Info1, Test T_D22B4DA7, Red Border: n, Multi: 1Info, ";
            ownLabel1.TestTypeControl = OwnControlTestType.NormalCaptionNotRequired;
            ownLabel1.TestVisibleCaption = OwnControlTestVisible.False;
            ownLabel1.Text = "ownLabel1";
            ownLabel1.VisibleOnForm = false;
            // 
            // pictureBox2
            // 
            pictureBox2.EnableOnForm = false;
            pictureBox2.Location = new System.Drawing.Point(252, 50);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new System.Drawing.Size(17, 16);
            pictureBox2.TabIndex = 48;
            pictureBox2.TabStop = false;
            pictureBox2.Tag = "Info: 0OutFile.TestName, Prev.1i, Test D22B4DA7, Test T_D22B4DA7@iN:should,ref:1,override,fix:row";
            pictureBox2.VisibleOnForm = false;
            // 
            // ownLabel4
            // 
            ownLabel4.EnableOnForm = false;
            ownLabel4.ImeMode = ImeMode.NoControl;
            ownLabel4.Location = new System.Drawing.Point(263, 21);
            ownLabel4.Name = "ownLabel4";
            ownLabel4.Size = new System.Drawing.Size(14, 14);
            ownLabel4.TabIndex = 15;
            ownLabel4.Tag = "Info: 0OutFile.TestName, Prev.1i, Test D22B4DA7, Test T_D22B4DA7@iN:should,ref:1,override,fix:row";
            ownLabel4.TestTypeControl = OwnControlTestType.NormalCaptionNotRequired;
            ownLabel4.TestVisibleCaption = OwnControlTestVisible.False;
            ownLabel4.Text = "ownLabel4";
            ownLabel4.VisibleOnForm = false;
            // 
            // pictureBox8
            // 
            pictureBox8.EnableOnForm = false;
            pictureBox8.Location = new System.Drawing.Point(252, 23);
            pictureBox8.Name = "pictureBox8";
            pictureBox8.Size = new System.Drawing.Size(17, 16);
            pictureBox8.TabIndex = 46;
            pictureBox8.TabStop = false;
            pictureBox8.Tag = "Info: 0OutFile.TestName, Prev.1i, Test D22B4DA7, Test T_D22B4DA7@iN:should,ref:1,override,fix:row";
            pictureBox8.VisibleOnForm = false;
            // 
            // ownLabel24
            // 
            ownLabel24.EnableOnForm = false;
            ownLabel24.ImeMode = ImeMode.NoControl;
            ownLabel24.Location = new System.Drawing.Point(383, 48);
            ownLabel24.Name = "ownLabel24";
            ownLabel24.Size = new System.Drawing.Size(14, 14);
            ownLabel24.TabIndex = 18;
            ownLabel24.Tag = "Sheet: 0Info1, Test D22B4DA7, Exists: 0Info1, Test T_D22B4DA7, Alias, Order fix: 1Info, Red Border: n, Multi: 1Info, ";
            ownLabel24.TestTypeControl = OwnControlTestType.NormalCaptionNotRequired;
            ownLabel24.TestVisibleCaption = OwnControlTestVisible.False;
            ownLabel24.Text = "ownLabel24";
            ownLabel24.VisibleOnForm = false;
            // 
            // pictureBox9
            // 
            pictureBox9.EnableOnForm = false;
            pictureBox9.Location = new System.Drawing.Point(372, 50);
            pictureBox9.Name = "pictureBox9";
            pictureBox9.Size = new System.Drawing.Size(16, 16);
            pictureBox9.TabIndex = 52;
            pictureBox9.TabStop = false;
            pictureBox9.Tag = "Info: 0OutFile.TestName, Prev.1i, Test D22B4DA7, Test T_D22B4DA7@iN:should,ref:1,override,fix:row";
            pictureBox9.VisibleOnForm = false;
            // 
            // ownLabel3
            // 
            ownLabel3.EnableOnForm = false;
            ownLabel3.ImeMode = ImeMode.NoControl;
            ownLabel3.Location = new System.Drawing.Point(383, 20);
            ownLabel3.Name = "ownLabel3";
            ownLabel3.Size = new System.Drawing.Size(14, 14);
            ownLabel3.TabIndex = 17;
            ownLabel3.Tag = "Sheet: 0Info1, Test D22B4DA7, Exists: 0Info1, Test T_D22B4DA7, Alias, Order fix: 1Info, Red Border: n, Multi: 1Info, ";
            ownLabel3.TestTypeControl = OwnControlTestType.NormalCaptionNotRequired;
            ownLabel3.TestVisibleCaption = OwnControlTestVisible.False;
            ownLabel3.Text = "ownLabel3";
            ownLabel3.VisibleOnForm = false;
            // 
            // pictureBox10
            // 
            pictureBox10.EnableOnForm = false;
            pictureBox10.Location = new System.Drawing.Point(372, 23);
            pictureBox10.Name = "pictureBox10";
            pictureBox10.Size = new System.Drawing.Size(16, 16);
            pictureBox10.TabIndex = 50;
            pictureBox10.TabStop = false;
            pictureBox10.Tag = "Info: 0OutFile.TestName, Prev.1i, Test D22B4DA7, Test T_D22B4DA7@iN:should,ref:1,override,fix:row";
            pictureBox10.VisibleOnForm = false;
            // 
            // pictureBox1
            // 
            pictureBox1.EnableOnForm = false;
            pictureBox1.Location = new System.Drawing.Point(492, 50);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(16, 16);
            pictureBox1.TabIndex = 56;
            pictureBox1.TabStop = false;
            pictureBox1.Tag = "Info: 0OutFile.TestName, Prev.1i, Test CD6D87B8, Test T_CD6D87B8@iN:should,ref:1,override,fix:row";
            pictureBox1.VisibleOnForm = false;
            // 
            // ownLabel8
            // 
            ownLabel8.EnableOnForm = false;
            ownLabel8.ImeMode = ImeMode.NoControl;
            ownLabel8.Location = new System.Drawing.Point(503, 19);
            ownLabel8.Name = "ownLabel8";
            ownLabel8.Size = new System.Drawing.Size(13, 14);
            ownLabel8.TabIndex = 19;
            ownLabel8.Tag = "Sheet: 0Info1, Test D22B4DA7, Exists: 0Info1, Test T_D22B4DA7, Alias, Order fix: 1Info, Red Border: n, Multi: 1Info, ";
            ownLabel8.TestTypeControl = OwnControlTestType.NormalCaptionNotRequired;
            ownLabel8.TestVisibleCaption = OwnControlTestVisible.False;
            ownLabel8.Text = "ownLabel8";
            ownLabel8.VisibleOnForm = false;
            // 
            // pictureBox6
            // 
            pictureBox6.EnableOnForm = false;
            pictureBox6.Location = new System.Drawing.Point(492, 23);
            pictureBox6.Name = "pictureBox6";
            pictureBox6.Size = new System.Drawing.Size(16, 16);
            pictureBox6.TabIndex = 54;
            pictureBox6.TabStop = false;
            pictureBox6.Tag = "Info: 0OutFile.TestName, Prev.1i, Test D22B4DA7, Test T_D22B4DA7@iN:should,ref:1,override,fix:row";
            pictureBox6.VisibleOnForm = false;
            // 
            // LayoutButton
            // 
            LayoutButton.AccessibleName = "LayoutButton";
            LayoutButton.BackgroundImageLayout = ImageLayout.Center;
            LayoutButton.EnableOnForm = false;
            LayoutButton.Image = Properties.Resources.DashboardLayout;
            LayoutButton.Location = new System.Drawing.Point(757, 18);
            LayoutButton.Name = "LayoutButtonT";
            LayoutButton.Size = new System.Drawing.Size(54, 48);
            LayoutButton.TabIndex = 10;
            LayoutButton.Tag = "Info: 1Info2, Test D22B4DA7, Prev.2i Chapter, Test B34DA1E2 Red Border: n";
            LayoutButton.UseVisualStyleBackColor = true;
            LayoutButton.VisibleOnForm = false;
            // 
            // pictureBox3
            // 
            pictureBox3.EnableOnForm = false;
            pictureBox3.Location = new System.Drawing.Point(743, 38);
            pictureBox3.Name = "pictureBox3";
            pictureBox3.Size = new System.Drawing.Size(16, 16);
            pictureBox3.TabIndex = 59;
            pictureBox3.TabStop = false;
            pictureBox3.Tag = "Info: 0OutFile.TestName, Prev.1i, Test D22B4DA7, Test T_D22B4DA7@iN:should,ref:1,override,fix:row";
            pictureBox3.VisibleOnForm = false;
            // 
            // overwriteCheckBox_T
            // 
            overwriteCheckBox_T.AutoSize = true;
            overwriteCheckBox_T.EnableOnForm = false;
            overwriteCheckBox_T.Location = new System.Drawing.Point(506, 47);
            overwriteCheckBox_T.Name = "overwriteCheckBox_T";
            overwriteCheckBox_T.Size = new System.Drawing.Size(149, 17);
            overwriteCheckBox_T.TabIndex = 9;
            overwriteCheckBox_T.Tag = "Info: 0OutFile.TestName, Prev.1i, Test D22B4DA7, Test T_D22B4DA7@iN:should,ref:1,override,fix:row";
            overwriteCheckBox_T.TestVisibleCaption = OwnControlTestVisible.False;
            overwriteCheckBox_T.Text = "Delete sheets with layout";
            overwriteCheckBox_T.UseVisualStyleBackColor = true;
            overwriteCheckBox_T.VisibleOnForm = false;
            // 
            // DashboardTest
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(838, 96);
            Controls.Add(ownComboBox5);
            Controls.Add(ownComboBox1);
            Controls.Add(ownComboBox7);
            Controls.Add(ownComboBox6);
            Controls.Add(ownComboBox3);
            Controls.Add(ownComboBox2);
            Controls.Add(ownComboBox8);
            Controls.Add(ownComboBox9);
            Controls.Add(ownComboBox4);
            Controls.Add(LayoutButton);
            Controls.Add(overwriteCheckBox_T);
            Controls.Add(pictureBox3);
            Controls.Add(pictureBox1);
            Controls.Add(ownLabel8);
            Controls.Add(pictureBox6);
            Controls.Add(ownLabel24);
            Controls.Add(pictureBox9);
            Controls.Add(ownLabel3);
            Controls.Add(pictureBox10);
            Controls.Add(ownLabel1);
            Controls.Add(pictureBox2);
            Controls.Add(ownLabel4);
            Controls.Add(pictureBox8);
            Controls.Add(ownLabel21);
            Controls.Add(pictureBox7);
            Controls.Add(ownLabel9);
            Controls.Add(pictureBox4);
            Controls.Add(ownLabel28);
            Controls.Add(pictureBox5);
            Controls.Add(ownLabel2);
            Controls.Add(sheetNameLabel);
            Controls.Add(pictureBox11);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            Name = "DashboardTest";
            Tag = "EndT";
            Text = "Dashboard";
            ((ISupportInitialize)(pictureBox11)).EndInit();
            ((ISupportInitialize)(pictureBox5)).EndInit();
            ((ISupportInitialize)(pictureBox7)).EndInit();
            ((ISupportInitialize)(pictureBox4)).EndInit();
            ((ISupportInitialize)(pictureBox2)).EndInit();
            ((ISupportInitialize)(pictureBox8)).EndInit();
            ((ISupportInitialize)(pictureBox9)).EndInit();
            ((ISupportInitialize)(pictureBox10)).EndInit();
            ((ISupportInitialize)(pictureBox1)).EndInit();
            ((ISupportInitialize)(pictureBox6)).EndInit();
            ((ISupportInitialize)(pictureBox3)).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
    }
}
