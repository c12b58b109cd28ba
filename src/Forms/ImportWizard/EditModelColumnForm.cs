/*
 * Lets the user define an import model's markers and fields against a grid of the loaded source
 * data. Run binds the source DataTable to the grid, and OnInit settles the delimiter and text
 * qualifier, then builds a tree of markers with their fields nested beneath by markerNo. Selecting
 * a tree node sets selectedMarker and selectedField, and UpdateTextView repaints the grid: rows
 * matched by the marker turn pink or gray, and cells picked by the field's parse turn green.
 * Buttons, the context menu and settings dialogs change the model and then call UpdateForm to
 * rebuild the tree and colors. Closing an unsaved new template offers a save first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Control = System.Windows.Forms.Control;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using Excel = Microsoft.Office.Interop.Excel;

namespace TeamMateVSTO.Forms.ImportWizard
{
    public partial class EditModelColumnForm : BaseForm
    {
        /// <summary>
        /// Table returned by ReadSource and bound to the grid; LoadBinary empties and replaces it
        /// on every load.
        /// </summary>
        public DataTable dt;
        /// <summary>
        /// Field whose parsed cells are painted green; treeView_AfterSelect resets it to null, and
        /// UpdateControl sets it again only when the selected node holds a field.
        /// </summary>
        public Fields selectedField;
        Marker _selectedMarker;
        /// <summary>
        /// The setter copies the marker into the editors: the text box gets Utils.Space(start)
        /// followed by Filter, which FilterTextBox_TextChanged_1 reads back as a leading-whitespace
        /// count and a trimmed filter.
        /// </summary>
        public Marker selectedMarker
        {
            get { return _selectedMarker; }
            set
            {
                // The backing field is assigned first, so clearing the text box in the null branch
                // reaches the TextChanged handler with selectedMarker already null, and the
                // handler does nothing.
                _selectedMarker = value;
                if (_selectedMarker != null)
                {
                    // Without the suppressor scope, the TextChanged handler would run and write
                    // start and Filter back into the marker it is just loading from.
                    using (var ef = new EventSuppressor(FilterTextBox))
                        FilterTextBox.Text = Utils.Space(_selectedMarker.start) + _selectedMarker.Filter;
                    // NumericUpDown throws if the value lies outside its Minimum and Maximum, so
                    // Column must fit the range the control gets from resources.
                    using (var efm = new EventSuppressor(ColumnMarkerUpDown))
                        ColumnMarkerUpDown.Value = _selectedMarker.Column;
                }
                else
                    FilterTextBox.Text = string.Empty;
            }
        }
        /// <summary>
        /// Model being edited, shared with every dialog opened here; model_ is a separate member,
        /// passed to Init and used for the Excel version check.
        /// </summary>
        ImportModel __model_;
        private Size initSize;

        /// <summary>
        /// Only stores the model; the grid stays empty until Run loads the source, and the tree
        /// stays empty until OnInit builds it.
        /// </summary>
        public EditModelColumnForm(ImportModel model)
        {
            InitializeComponent();
            __model_ = model;
        }

        /// <summary>
        /// Releases the loaded source after the window has closed; FormClosing has already unloaded
        /// the model's Lines.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            __model_.UnLoadSource();
            base.OnClosed(e);
        }

        /// <summary>
        /// Rebuilds the whole tree from MarkerList and FieldList and restores the selection by
        /// reference. A field appears only under the marker whose No equals its markerNo. The tree
        /// is rebuilt first because UpdateControl reads treeView.SelectedNode.
        /// </summary>
        void UpdateForm()
        {
            // Setting SelectedNode below would otherwise raise AfterSelect, whose handler clears
            // selectedField before the rebuild finishes.
            using (var b = new EventSuppressor(treeView))
            {
                treeView.BeginUpdate();
                treeView.Nodes.Clear();
                TreeNode selected = null;
                foreach (Marker marker in __model_.MarkerList)
                {
                    // Node keys are "row" or "field" plus the item's No, and each node's text is
                    // its name, a tab, then its filter in parentheses.
                    TreeNode mNode = treeView.Nodes.Add("row" + marker.No,
                        String.Format("{0}\t({1})", marker.Name, marker.Filter));

                    mNode.Tag = marker;
                    if (marker == selectedMarker)
                        selected = mNode;
                    foreach (Fields field in __model_.FieldList.Where(x => x.markerNo == marker.No))
                    {
                        TreeNode fNode = mNode.Nodes.Add("field" + field.No,
                            String.Format("{0}\t({1})", field.Name, field.Filter));

                        fNode.Tag = field;
                        // A field match is found after its marker's match and overwrites it, so a
                        // selected field wins over its own marker.
                        if (field == selectedField)
                            selected = fNode;
                    }
                }
                treeView.ExpandAll();
                if (selected != null)
                    treeView.SelectedNode = selected;
                treeView.EndUpdate();
            }
            UpdateTextView();
            UpdateControl();
        }
        /// <summary>
        /// row is a zero-based grid index. The text turns black when the fill brightness is above
        /// 0.5. Pink has a brightness of about 0.88, and Gray (128,128,128) has about 0.502, so
        /// both callers get black text.
        /// </summary>
        void SetColorGridRow(int row, Color color)
        {
            dataGridView.Rows[row].DefaultCellStyle.ForeColor =
                color.GetBrightness() > 0.5 ? Color.Black : SystemColors.HighlightText;
            for (int j = 0; j < dataGridView.Rows[row].Cells.Count; j++)
                dataGridView.Rows[row].Cells[j].Style.BackColor = color;
        }
        /// <summary>
        /// Turns the selected tree node into selectedMarker and selectedField, then enables the
        /// controls to match. With no node selected, the current selectedMarker is kept.
        /// </summary>
        void UpdateControl()
        {
            if (treeView.SelectedNode != null)
            {
                if (treeView.SelectedNode.Tag is Marker)
                {
                    // A marker node leaves selectedField alone; treeView_AfterSelect has already
                    // cleared it when the user picks a marker.
                    selectedMarker = (Marker)treeView.SelectedNode.Tag;
                    FilterTextBox.Enabled = true;
                    ColumnMarkerUpDown.Enabled = true;
                }
                else
                {
                    if (treeView.SelectedNode.Tag is Fields)
                    {
                        // Once the field has been selected, these lines disable the filter and
                        // column controls, and the selectedMarker branch below keeps them off
                        // for a field.
                        selectedField = (Fields)treeView.SelectedNode.Tag;
                        selectedMarker = __model_.GetMarkerByNo(selectedField.markerNo);
                        FilterTextBox.Enabled = false;
                        ColumnMarkerUpDown.Enabled = false;
                    }
                }
            }
            if (selectedMarker != null)
            {
                settingsButton.Enabled = true;
                copyButton.Enabled = true;
                deleteButton.Enabled = true;
                addFieldsButton.Enabled = true;
                // True when no node is selected or the node holds a marker, so the filter and
                // column editors only open for marker editing.
                bool markerNodeSelected = treeView.SelectedNode == null || !(treeView.SelectedNode.Tag is Fields);
                FilterTextBox.Enabled = markerNodeSelected;
                ColumnMarkerUpDown.Enabled = markerNodeSelected;
            }
            else
            {
                settingsButton.Enabled = false;
                copyButton.Enabled = false;
                deleteButton.Enabled = false;
                addFieldsButton.Enabled = false;
                FilterTextBox.Enabled = false;
                ColumnMarkerUpDown.Enabled = false;
            }
            // Field ordering is offered only once the model has at least one field.
            orderFieldButton.Enabled = __model_.FieldList.Count > 0;
        }
        /// <summary>
        /// Resets every row to window colors, then repaints for the current selection.
        /// ReadMarkerRows(true) refreshes MarkerRowsDicByRow, whose entries are one-based row
        /// numbers: entry 5 paints grid row 4. Exclude markers paint gray and every other type
        /// paints pink.
        /// </summary>
        void UpdateTextView()
        {
            for (int i = 0; i < dataGridView.Rows.Count; i++)
            {
                dataGridView.Rows[i].DefaultCellStyle.ForeColor = SystemColors.WindowText;
                dataGridView.Rows[i].DefaultCellStyle.BackColor = SystemColors.Window;
                dataGridView.Rows[i].InheritedStyle.BackColor = SystemColors.Window;
                dataGridView.Rows[i].DefaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
                for (int j = 0; j < dataGridView.Rows[i].Cells.Count; j++)
                    dataGridView.Rows[i].Cells[j].Style.BackColor = SystemColors.Window;
            }
            if (selectedMarker == null) return;
            __model_.ReadMarkerRows(true);
            if (__model_.MarkerRowsDicByRow.ContainsKey(selectedMarker.No))
            {
                foreach (int key in __model_.MarkerRowsDicByRow[selectedMarker.No])
                {
                    if (selectedMarker.markerType == MarkerType.Exclude)
                        SetColorGridRow(key - 1, Color.Gray);
                    else
                        SetColorGridRow(key - 1, Color.Pink);
                }
                if (selectedField != null)
                {
                    // progress_ is stopped before parsing and again at the end, whether or not a
                    // field was parsed.
                    progress_.Stop();
                    __model_.RunParse(selectedField);
                    foreach (SelectedLine selectedLine in __model_.LstSelectedLines[selectedField])
                    {
                        try
                        {
                            // Row and Column of a selected line are one-based. Any exception, such
                            // as a line past the grid's last row, stops the loop, so later lines
                            // are not painted.
                            dataGridView.Rows[selectedLine.Row - 1].Cells[selectedLine.Column - 1].Style.BackColor = Color.Green;
                        }
                        catch { break; }

                    }
                }
            }
            progress_.Stop();
        }

        //*|Control|*//
        protected override bool OnInit()
        {
            // An empty text qualifier defaults to the DoubleQ value before anything is parsed.
            if (string.IsNullOrEmpty(__model_.TextQualifer))
                __model_.SetTextQualifer(Utils.ToString(TextQuatiferEnum.DoubleQ));
            ColumnMarkerUpDown.Value = 1;
            initSize = Size;
            // Passing true makes StartDefinition call TryRun even if the user cancels the
            // delimiter dialog, so the source still loads before the tree is built.
            StartDefinition(true);
            treeView.CheckBoxes = false;
            UpdateForm();
            treeView.ShowLines = true;
            // Picks one of two icon sets from the Excel version check; both branches set the same
            // ten buttons.
            if (model_.IsHigherExcel2013)
            {
                addMarkerButton.Image = Resources.AddMarker2013;
                copyButton.Image = Resources.Duplicate2013;
                addFieldsButton.Image = Resources.AddField2013;
                deleteButton.Image = Resources.Delete2013;
                settingsButton.Image = Resources.Settings2013;
                orderFieldButton.Image = Resources.Field_Order2013;
                autoGenButton.Image = Resources.AutoGenerate2013;
                defButton.Image = Resources.DelimDef2013;
                previewButton.Image = Resources.Preview_output2013;
                saveButton.Image = Resources.Save_and_Close2013;
            }
            else
            {
                addMarkerButton.Image = Resources.AddMarker2010;
                copyButton.Image = Resources.Duplicate2010;
                addFieldsButton.Image = Resources.AddField2010;
                deleteButton.Image = Resources.Delete2010;
                settingsButton.Image = Resources.Settings2010;
                orderFieldButton.Image = Resources.Field_Order2010;
                autoGenButton.Image = Resources.AutoGenerate2010;
                defButton.Image = Resources.DelimDef2010;
                previewButton.Image = Resources.Preview_output2010;
                saveButton.Image = Resources.Save_and_Close2010;
            }
            return true;
        }
        public override void Run()
        {
            LoadBinary();
        }
        /// <summary>
        /// Detaches the grid before clearing the old table so the grid never stays bound to a table
        /// while its rows and columns are removed.
        /// </summary>
        void LoadBinary()
        {
            dataGridView.DataSource = null;
            if (dt != null)
            {
                dt.Clear();
                dt.Columns.Clear();
            }
            dt = (DataTable)__model_.ReadSource();
            dataGridView.DataSource = dt;
            // Columns get fixed widths and no sorting, so grid row i always shows source line i +
            // 1, which the marker and field coloring depend on.
            for (int i = 0; i < dataGridView.Columns.Count; i++)
            {
                dataGridView.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                dataGridView.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            __model_.ReadMarkerRows(false);
        }
        //*|Events|*//
        Marker AddMarker()
        {
            selectedMarker = __model_.AddMarker(0);
            selectedMarker.Column = dataGridView.SelectedCells[0].ColumnIndex + 1;
            string filter = dataGridView.SelectedCells[0].Value.ToString();
            if (string.IsNullOrEmpty(filter.Trim()))
            {
                selectedMarker.Filter = MessagesRes.ImportWizard_NewLine;
                selectedMarker.markerType = MarkerType.Record;
            }
            else
            {
                selectedMarker.Filter = Utils.GetMaskMarker(filter, false);
                selectedMarker.markerType = MarkerType.Header;
            }
            selectedMarker.IsMask = false;
            return selectedMarker;
        }
        /// <summary>
        /// Clears selectedField before UpdateControl so a picked marker node does not keep painting
        /// a field from an earlier selection. The repaint comes last because it needs the new
        /// selection.
        /// </summary>
        void treeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            selectedField = null;
            UpdateControl();
            UpdateTextView();
        }

        void AddFields()
        {
            int column, line, length;
            column = 1;
            line = 1;
            if (dataGridView.SelectedCells.Count > 0)
            {
                column = dataGridView.SelectedCells[0].ColumnIndex + 1;
                line = dataGridView.SelectedCells[0].RowIndex + 1;
            }
            length = line - __model_.GetNearRowMarker(selectedMarker, line);
            selectedField = __model_.AddFields(selectedMarker, length, 0, 0);
            selectedField.column = column;
            // The first parsed value decides the type. It must parse with an optional sign,
            // decimal point and thousands separators, so "-1,234.5" makes the field Numeric.
            if (Utils.IsDouble(__model_.GetFirstElement(selectedField),
                NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, null, true))
                selectedField.dataType = DataType.Numeric;
        }

        void cmMark_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only the add-field item depends on a marker; the two marker items are always
            // enabled.
            asSelectedMarkerToolStripMenuItem.Enabled = (selectedMarker != null);
        }

        /// <summary>
        /// Opens the settings dialog for the selected node, owned by the Excel main window that
        /// NativeWindowsChanges exposes. A field that is no longer in FieldList returns early,
        /// still disposing the window wrapper.
        /// </summary>
        void SettingsButton__Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
                return;

            using (var window = new NativeWindowsChanges())
            {
                int Index = 0;
                if (treeView.SelectedNode.Tag is Fields)
                {
                    if (!__model_.FieldList.Contains((Fields)treeView.SelectedNode.Tag))
                        return;
                    Index = __model_.FieldList.IndexOf((Fields)treeView.SelectedNode.Tag);
                    var settingsF = new FieldSettingsForm(__model_, Index);
                    settingsF.Init(model_, true, true);
                    settingsF.ChangeField += ChangeField;
                    settingsF.ShowDialog(window.xlMain);
                }

                if (treeView.SelectedNode.Tag is Marker)
                {
                    var settingsM = new MarkerSettingsForm(__model_, __model_.MarkerList.IndexOf((Marker)treeView.SelectedNode.Tag));
                    settingsM.Init(model_, true, true);
                    settingsM.ChangeMarker += ChangeMarker;
                    settingsM.ShowDialog(window.xlMain);
                }
                // Rebuilds the tree after either dialog closes, so renamed items and new filters
                // show.
                UpdateForm();
            }
        }
        /// <summary>
        /// Raised by MarkerSettingsForm. Only root nodes are searched because markers are tree
        /// roots, and they are matched by No, not by reference. Setting SelectedNode here is not
        /// suppressed, so AfterSelect runs before the rebuild.
        /// </summary>
        void ChangeMarker(object sender, EventArgs eventArgs)
        {
            var settingsF = (MarkerSettingsForm)sender;
            Marker marker = __model_.MarkerList[settingsF.index];
            int i = 0;
            for (; i < treeView.Nodes.Count; i++)
            {
                TreeNode node = treeView.Nodes[i];
                if (node.Tag is Marker)
                {
                    if (((Marker)node.Tag).No == marker.No)
                    {
                        treeView.SelectedNode = node;
                        UpdateForm();
                        break;
                    }
                }
            }
            __model_.ReadMarkerRows(true);
        }
        /// <summary>
        /// Raised by FieldSettingsForm. Only the child nodes of each marker are searched, matching
        /// by No. The break leaves only the inner loop.
        /// </summary>
        void ChangeField(object sender, EventArgs eventArgs)
        {
            FieldSettingsForm settingsF = (FieldSettingsForm)sender;
            var field = __model_.FieldList[settingsF.index];
            int i = 0;
            while (i < treeView.Nodes.Count)
            {
                TreeNode nodeRow = treeView.Nodes[i];
                int j = 0;
                while (j < nodeRow.Nodes.Count)
                {
                    TreeNode nodeField = nodeRow.Nodes[j];
                    if (nodeField.Tag is Fields)
                        if (((Fields)nodeField.Tag).No == field.No)
                        {
                            treeView.SelectedNode = nodeField;
                            UpdateForm();
                            break;
                        }
                    j++;
                }
                i++;
            }
        }

        /// <summary>
        /// Duplicates the selected marker or field, then rebuilds the tree with the copy selected.
        /// For a field, the marker, line, start and length go to AddFields, and the other settings
        /// are copied one by one afterwards.
        /// </summary>
        void copyButton__Click_1(object sender, EventArgs e)
        {
            if (treeView.SelectedNode.Tag is Marker)
            {
                Marker marker = (Marker)treeView.SelectedNode.Tag;
                Marker newMarker = __model_.AddMarker(0);
                newMarker.start = marker.start;
                newMarker.Name = marker.Name;
                newMarker.Column = marker.Column;
                newMarker.markerType = marker.markerType;
                newMarker.Filter = marker.Filter;
                selectedMarker = newMarker;
            }
            else if (treeView.SelectedNode.Tag is Fields)
            {
                Fields field = (Fields)treeView.SelectedNode.Tag;
                Fields newField = __model_.AddFields(__model_.GetMarkerByNo(field.markerNo), field.line, field.start, field.length);
                newField.Filter = field.Filter;
                newField.line = field.line;
                newField.column = field.column;
                newField.markerNo = field.markerNo;
                newField.multLineMarker = field.multLineMarker;
                newField.repeatEmpty = field.repeatEmpty;
                newField.start = field.start;
                newField.textFormat = field.textFormat;
                newField.textQualifer = field.textQualifer;
                newField.trimSpace = field.trimSpace;
                newField.decimalSeparator = field.decimalSeparator;
                newField.dataType = field.dataType;
                newField.dateFormat = field.dateFormat;
                selectedField = newField;
            }
            UpdateForm();
        }
        /// <summary>
        /// Marks the model changed, removes the item from the model and its node from the tree. For
        /// a marker, the selection is cleared first so the text box empties before the node
        /// disappears. If the tree is left with no selected node, the marker selection is dropped
        /// too.
        /// </summary>
        void deleteButton__Click_1(object sender, EventArgs e)
        {
            __model_.IsChanged = true;
            if (treeView.SelectedNode.Tag is Marker)
            {
                selectedMarker = null;
                Marker marker = (Marker)treeView.SelectedNode.Tag;
                __model_.RemoveMarker(marker);
                treeView.SelectedNode.Remove();
            }
            else if (treeView.SelectedNode.Tag is Fields)
            {
                Fields field;
                field = (Fields)treeView.SelectedNode.Tag;
                __model_.RemoveField(field);
                treeView.SelectedNode.Remove();
            }
            if (treeView.SelectedNode == null)
                selectedMarker = null;
            UpdateTextView();
            UpdateControl();
        }

        /// <summary>
        /// Adds a marker at the selected cell, then opens its settings at index Count - 1, the
        /// position this code takes the new marker to have.
        /// </summary>
        void addMarkerButton__Click_1(object sender, EventArgs e)
        {
            AddMarker();
            MarkerSettingsForm markerSettingsForm = new MarkerSettingsForm(__model_, __model_.MarkerList.Count - 1);
            markerSettingsForm.Init(model_, true, true);
            markerSettingsForm.ShowDialog();
            UpdateForm();
        }
        /// <summary>
        /// The tree is rebuilt before the settings dialog opens, so the new field is already listed
        /// while it is being edited.
        /// </summary>
        void addFieldsButton__Click_1(object sender, EventArgs e)
        {
            AddFields();
            UpdateForm();
            FieldSettingsForm settingsF = new FieldSettingsForm(__model_, __model_.FieldList.Count - 1);
            settingsF.Init(model_, true, true);
            settingsF.ShowDialog();
        }
        void previewButton_Click_1(object sender, EventArgs e)
        {
            // Preview opens only when the model passes IsValid.
            if (!__model_.IsValid()) return;
            var previewForm = new PreviewForm(__model_);
            previewForm.Init(model_, true, true);
            previewForm.ShowDialog(this);

        }
        void SaveClick(object sender, EventArgs e)
        {
            SaveTemplate();
        }
        /// <summary>
        /// A new template first asks for a file path, and cancelling that dialog stops the save.
        /// Saving happens only for a valid model, and clearing IsNewTemplate sends later saves to
        /// the same XmlFileName without asking.
        /// </summary>
        void SaveTemplate()
        {
            if (__model_.IsNewTemplate)
            {
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.Filter = string.Format("{0}(*.xml)|", MessagesRes.Files_XML);
                dialog.FilterIndex = 1;
                dialog.RestoreDirectory = true;
                if (dialog.ShowDialog() != DialogResult.OK) return;
                __model_.XmlFileName = dialog.FileName;
            }
            if (__model_.IsValid())
            {
                __model_.Save();
                __model_.IsNewTemplate = false;
            }
        }
        void treeView_DoubleClick(object sender, EventArgs e)
        {
            SettingsButton__Click(sender, e);
        }

        /// <summary>
        /// Splits the text into a start offset and a filter: "   TOTAL " gives start 3 and filter
        /// "TOTAL". SetParsed(false) forces a fresh parse. Only the node's text is updated, not the
        /// whole tree, so typing keeps the selection and focus.
        /// </summary>
        void FilterTextBox_TextChanged_1(object sender, EventArgs e)
        {
            if (selectedMarker != null)
            {
                selectedMarker.start = FilterTextBox.Text.Length - FilterTextBox.Text.TrimStart().Length;
                selectedMarker.Filter = FilterTextBox.Text.Trim();
                __model_.SetParsed(false);
                if (treeView.SelectedNode != null)
                    treeView.SelectedNode.Text = String.Format("{0}\t({1})", selectedMarker.Name, selectedMarker.Filter);
                UpdateTextView();
            }
        }

        /// <summary>
        /// Dispatches on the Tag strings set in the designer: "mkfie" adds a field, "mkmrk" a
        /// marker, "mkcte" a mask marker. Any other tag only refreshes the form.
        /// </summary>
        void markFieldsMenuItem_Click(object sender, EventArgs e)
        {
            var item = sender as ToolStripMenuItem;
            if (item != null)
            {
                var tag = (string)item.Tag;
                if (tag == "mkfie")
                    AddFields();
                else
                if (tag == "mkmrk")
                    AddMarker();
                else
                if (tag == "mkcte")
                    AddMarkerAsMask();
            }
            UpdateForm();
        }

        /// <summary>
        /// Builds on AddMarker, then swaps in the GetMaskMarker(text, true) filter, makes the
        /// marker a Record marker and flags it as a mask.
        /// </summary>
        void AddMarkerAsMask()
        {
            var marker = AddMarker();
            var filter = dataGridView.SelectedCells[0].Value.ToString();
            marker.Filter = Utils.GetMaskMarker(filter, true);
            marker.markerType = MarkerType.Record;
            marker.IsMask = true;
        }

        /// <summary>
        /// Fires only for user edits, since the selectedMarker setter changes the value inside a
        /// suppressor. The new one-based column invalidates the parse and repaints the matches.
        /// </summary>
        void ColumnMarkerUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (selectedMarker != null)
            {
                selectedMarker.Column = (int)ColumnMarkerUpDown.Value;
                __model_.SetParsed(false);
                UpdateTextView();
            }
        }

        /// <summary>
        /// A non-Excel source with no delimiter first shows the delimiter dialog. With update
        /// false, cancelling that dialog skips TryRun. With update true, TryRun always runs, both
        /// here and when no dialog is needed.
        /// </summary>
        void StartDefinition(bool update = false)
        {
            if (__model_.SourceType != SourceFileType.Excel && string.IsNullOrEmpty(__model_.Delimiter))
            {

                DelimDefineForm defModelForm = new DelimDefineForm();
                defModelForm.InitForm(__model_);
                defModelForm.Init(model_, true, true);
                if (defModelForm.ShowDialog() == DialogResult.Cancel && !update) return;
                TryRun(null, true);
                return;
            }
            if (!update) return;
            TryRun(null, true);
        }
        /// <summary>
        /// Lines are cleared whatever the dialog returns; the source is run again only when the
        /// dialog is not cancelled.
        /// </summary>
        void defButton_Click(object sender, EventArgs e)
        {
            DelimDefineForm defModelForm = new DelimDefineForm();
            defModelForm.InitForm(__model_);
            defModelForm.Init(model_, true, true);
            var result = defModelForm.ShowDialog();
            __model_.ClearLines();
            if (result != DialogResult.Cancel)
                TryRun(null, true);

        }

        /// <summary>
        /// Header cells report -1 as the row or column index and are ignored; only a right click on
        /// a data cell opens the marker menu.
        /// </summary>
        void dataGridView_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex == -1)
                return;
            if (e.ColumnIndex == -1)
                return;
            if (e.Button != MouseButtons.Right)
                return;
            OpenMenu(e.RowIndex, e.ColumnIndex);
        }
        /// <summary>
        /// Making the cell current first ensures that SelectedCells[0], which AddMarker and
        /// AddFields read, is the clicked cell. Mouse use shows the menu at the cursor, converted
        /// to grid coordinates; keyboard use shows it at the cell's rectangle.
        /// </summary>
        public void OpenMenu(int RowIndex, int ColumnIndex, bool positionMouse = true)
        {
            DataGridViewCell oCurrentCell = dataGridView.Rows[RowIndex].Cells[ColumnIndex];
            dataGridView.CurrentCell = oCurrentCell;

            if (positionMouse)
            {
                Point colHeaderLoc = dataGridView.PointToClient(Cursor.Position);

                cmMark.Show(dataGridView, colHeaderLoc);
                return;
            }

            Rectangle CellArea = dataGridView.GetCellDisplayRectangle(dataGridView.SelectedCells[0].ColumnIndex, dataGridView.SelectedCells[0].RowIndex, true);

            // We want to display the menu at the cells location, so get the client co-ordinates. 
            Point CellLocation = CellArea.Location;
            dataGridView.PointToClient(CellLocation);

            // Show the shortcut menu at the cells location.
            cmMark.Show(dataGridView, CellLocation);
        }
        /// <summary>
        /// Actualiza el tamaño de las columnas del Dattable
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            // The first pass lets every column except the last size to its content. The second
            // pass freezes every column at the width it now has, so later data changes do not
            // resize columns.
            int j;
            for (j = 0; j < dataGridView.Columns.Count - 1; j++)
            {
                dataGridView.Columns[j].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            }
            for (j = 0; j < dataGridView.Columns.Count; j++)
            {
                int colw = dataGridView.Columns[j].Width;
                dataGridView.Columns[j].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                dataGridView.Columns[j].Width = colw;
            }

            base.OnResize(e);
        }

        /// <summary>
        /// Builds a default model in one step: an Exclude marker from the first cell, a Record
        /// marker with an empty filter, and one field per grid column named after that column. Both
        /// col branches read cell 0, so col comes out as 1. The grid needs at least one row.
        /// </summary>
        private void autoGenButton_Click(object sender, EventArgs e)
        {
            int col, line;
            Fields field;

            if (dataGridView.SelectedRows.Count > 0)
                col = dataGridView.SelectedRows[0].Cells[0].ColumnIndex + 1;
            else
                col = dataGridView.Rows[0].Cells[0].ColumnIndex + 1;

            var newExcludeMarker = __model_.AddMarker(0);
            newExcludeMarker.markerType = MarkerType.Exclude;
            newExcludeMarker.Column = col;
            var al = dataGridView.Rows[0].Cells[0].Value.ToString();
            // A blank first cell gives the exclude marker the NewLine text as its filter instead
            // of an empty one.
            if (string.IsNullOrEmpty(al.Trim()))

                newExcludeMarker.Filter = MessagesRes.ImportWizard_NewLine;
            else
                newExcludeMarker.Filter = al;
            newExcludeMarker.IsMask = false;

            var newMarker = __model_.AddMarker(0);
            newMarker.markerType = MarkerType.Record;
            newMarker.Filter = string.Empty;
            __model_.ReadMarkerRows(false);

            line = 0;
            for (int j = 0; j < dataGridView.Columns.Count; j++)
            {
                field = __model_.AddFields(newMarker, line, 0, 0);
                field.column = j + 1;
                field.Name = dataGridView.Columns[j].Name;
                // Unlike AddFields, this check uses double.TryParse with the current culture's
                // default number style.
                if (double.TryParse(__model_.GetFirstElement(field), out var ld))
                    field.dataType = DataType.Numeric;
            }
            UpdateForm();
        }

        /// <summary>
        /// Only a changed new template asks to save. Yes cancels the close and saves, leaving the
        /// form open; No clears IsChanged so the next close does not ask again. Lines are unloaded
        /// on every path except Yes.
        /// </summary>
        private void EditModelColumnForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (__model_.IsNewTemplate)
            {
                if (__model_.IsChanged)
                {
                    if (ViewsHelper.ShowMessage(MessagesRes.ImportWizard_Save_before_Exit
                        , MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    {
                        e.Cancel = true;
                        SaveTemplate();
                        return;
                    }
                    __model_.IsChanged = false;
                }
            }
            __model_.Lines.UnLoad();
        }

        private void helpPictureBox_Click(object sender, EventArgs e)
        {
            // Forwards to the base help handler with null event arguments.
            OnHelpButtonClicked(sender, null);
        }

        private void OrderFieldButton__Click(object sender, EventArgs e)
        {
            ImportFieldOrderForm form = new ImportFieldOrderForm(__model_);
            form.Init(model_, true, true);
            form.ShowDialog(this);
        }

        /// <summary>
        /// Closing comes from the button's Cancel DialogResult set in the designer when the form is
        /// shown as a dialog; this handler adds nothing.
        /// </summary>
        private void cancelButton__Click(object sender, EventArgs e)
        {

        }

        private void dataGridView_TabIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Tab moves focus out of the grid instead of to the next cell. Shift+F10 or the Apps key
        /// opens the marker menu at the selected cell, because keyboard use has no meaningful
        /// cursor position.
        /// </summary>
        private void dataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                e.Handled = true;
                SelectNextControl(dataGridView, true, true, true, true);
                return;
            }
            if (e.Shift & (e.KeyData == (Keys.F10 | Keys.Shift))
                || (e.KeyData == Keys.Apps)
                )
            {
                if (dataGridView.SelectedCells.Count > 0)
                {
                    OpenMenu(dataGridView.SelectedCells[0].RowIndex, dataGridView.SelectedCells[0].ColumnIndex
                        , false);
                }
                return;
            }
        }

        private void treeView_BackColorChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer's component container, which holds the context menu.
        /// </summary>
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
