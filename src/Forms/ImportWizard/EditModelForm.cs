/*
 * Lets the user edit an ImportModel's markers and fields against a window of the source file's
 * lines. LoadBinary puts up to model_.Settings.LimitRows lines into the read-only text box _fctb
 * and records that window in firtsNotEmptyRow and toRow. The tree shows each marker with its
 * fields beneath it, and each node's Tag holds the object. Selecting a node sets selectedMarker
 * and selectedField, and UpdateTextView uses those two to colour the matching rows and field
 * spans. The filter box above _fctb edits the selected marker's start column and filter text, and
 * its horizontal scroll follows _fctb. A modeless CheckForMissedForm can move the window and the
 * highlighting through events. OnInit must load the lines before any window is shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using TeamMateVSTO.Controls;
using TeamMateVSTO.Controls.ExtendedTextBox;
using TeamMateVSTO.Forms.Common;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

using Resources = TeamMateVSTO.Forms.ImportWizard.EditModelResources;

namespace TeamMateVSTO.Forms.ImportWizard
{
    public class EditModelForm : BaseForm
    {
        /// <summary>
        /// Fill used for a field span on any row other than the one passed to UpdateTextView.
        /// </summary>
        private readonly FillStyle _backBrush = new FillStyle(Color.White);
        /// <summary>
        /// Fill used for a field span whose Row equals the selectedRow passed to UpdateTextView.
        /// </summary>
        private readonly FillStyle _selectionBrush = new FillStyle(Color.Yellow, 30);

        /// <summary>
        /// Backing store for selectedMarker; write it through the property so the filter box stays
        /// in step.
        /// </summary>
        Marker _marker;

        int fctbHeight;
        private readonly ImportModel _model;
        /// <summary>
        /// The field whose parsed spans UpdateTextView paints; null means only marker rows are
        /// coloured.
        /// </summary>
        public Fields selectedField;
        /// <summary>
        /// 1-based file row shown on the first line of _fctb, so the file row r sits at text box
        /// index r - firtsNotEmptyRow.
        /// </summary>
        int firtsNotEmptyRow;
        /// <summary>
        /// One past the last file row of the window (start + count); IsAllowRow treats it as
        /// exclusive.
        /// </summary>
        int toRow;

        /// <summary>
        /// True while UpdateForm rebuilds the tree, so treeView_AfterSelect ignores the selection
        /// changes the rebuild causes.
        /// </summary>
        bool _turnOff;
        /// <summary>
        /// Longest line length seen by any LoadBinary call; it is never reset, so it only grows and
        /// sets how far the filter box is padded.
        /// </summary>
        int maxLineLength;

        /// <summary>
        /// The open modeless missed-character form, if any; checkMissedCharButton__Click replaces
        /// it and FormClosing closes it.
        /// </summary>
        CheckForMissedForm CheckForMissedForm = null;

        private IContainer components;
        private ContextMenuStrip contextMenu;
        private ToolStripMenuItem markerToolStripMenuItem;
        private ToolStripMenuItem labelToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem maskMarkerToolStripMenuItem;
        private GroupBox fieldsGroupBox;
        private TreeView fieldTreeView;
        private PictureBox helpPictureBox;
        private OwnButton addMarkerButton;
        private OwnButton deleteButton;
        private OwnButton addFieldsButton;
        private OwnButton copyButton;
        private OwnButton OrderFieldButton;
        private OwnButton settingsButton;
        private Panel fieldQualifierPanel;
        private ExtTextBox _fctb;
        private HorizontNumberScroll fileRowNumberedColumn;
        private OwnButton cancelButton;
        private OwnButton okButton;
        private OwnButton previewButton;
        private ExtTextBox filterBox;
        private OwnCheckBox doubleWidthCheckBox;
        private OwnButton checkMissedCharButton;
        private OwnButton launchPDFSettingFormButton;

        public EditModelForm(ImportModel model)
        {
            // Controls are created first so that filterBox exists when its TextChanged handler is
            // attached.
            InitializeComponent();
            _model = model;
            filterBox.TextChanged += FilterTextBoxOnTextChanged;
        }

        /// <summary>
        /// Handler for CheckForMissedForm.UpdateTextView: clears the model's selected-line lists,
        /// adopts the event's field and marker, repaints with e.Row in the selection fill, then
        /// sets selectedMarker to null, which also empties the filter box.
        /// </summary>
        private void UpdTextBoxEvent(object sender, IWEditModelEventArgs e)
        {
            _model.LstSelectedLines.Clear();
            selectedField = e.Fields;
            selectedMarker = e.Marker;
            UpdateTextView(e.Row);
            selectedMarker = null;
        }

        /// <summary>
        /// Tells whether a 1-based file row lies in the loaded window [firtsNotEmptyRow, toRow).
        /// Example: window start 51 with 100 rows gives toRow 151, so rows 50 and 151 are rejected
        /// while 51 and 150 are accepted. When both values are 1, every row is accepted.
        /// </summary>
        private bool IsAllowRow(int row)
        {
            if (firtsNotEmptyRow == 1 && toRow == 1)
            {
                return true;
            }
            if (firtsNotEmptyRow > row)
            {
                return false;
            }
            if (row >= toRow)
            {
                return false;
            }
            return true;
        }

        private void UpdateFctbEvent(object sender, IWEditModelEventArgs e)
        {
            int half = model_.Settings.LimitRows / 2;
            int start = Math.Max(1, e.Row - half);
            this.firtsNotEmptyRow = start;
            this.toRow = start + model_.Settings.LimitRows;
            using (new DrawingChanges(this))
            {
                LoadBinary(start, model_.Settings.LimitRows);
                _fctb.MoveCaret(e.Row - start, e.Fields.start);
                selectedMarker = null;
            }
        }

        /// <summary>
        /// Converts the filter box text back into the selected marker: leading spaces give the
        /// start column and the trimmed text gives the Filter. For example, "   ABC" followed by
        /// padding gives start 3 and Filter "ABC". The model is then marked unparsed, the node
        /// label is renamed and the view is repainted.
        /// </summary>
        private void FilterTextBoxOnTextChanged(object sender, EventArgs eventArgs)
        {
            if (this.selectedMarker == null)
                return;
            this.selectedMarker.start = this.filterBox.Text.Length - this.filterBox.Text.TrimStart().Length;
            this.selectedMarker.Filter = this.filterBox.Text.Trim();
            this._model.SetParsed(false);
            if (this.fieldTreeView.SelectedNode != null)
            {
                this.fieldTreeView.SelectedNode.Text = String.Format(EditModelResources.MarkerWithNomalNodeFormat, selectedMarker.Name,
                                                       selectedMarker.Filter);
            }
            UpdateTextView();
        }

        /// <summary>
        /// The setter writes the marker into the filter box as start spaces followed by Filter, so
        /// the filter text sits above the column where the marker begins. This is the inverse of
        /// FilterTextBoxOnTextChanged. Null empties the box.
        /// </summary>
        public Marker selectedMarker
        {
            get { return _marker; }
            set
            {
                _marker = value;
                if (_marker == null)
                    this.SetFilterBoxText(string.Empty);
                else
                    this.SetFilterBoxText(Utils.Space(_marker.start) + _marker.Filter);
            }
        }

        /// <summary>
        /// Sets the text inside an EventSuppressor scope on filterBox, so the write is not meant to
        /// flow back through the TextChanged handler into the marker. It pads with maxLineLength *
        /// 2 spaces (160 for an 80-character longest line); the reader's Trim drops that padding.
        /// </summary>
        private void SetFilterBoxText(string txt)
        {
            using (new EventSuppressor(this.filterBox))
            {
                this.filterBox.Text = txt + Utils.Space(maxLineLength * 2);
            }
        }

        /// <summary>
        /// Rebuilds the whole tree from MarkerList, with each marker's fields found by markerNo. It
        /// then reselects the node whose Tag equals selectedMarker or selectedField; the last match
        /// in traversal order wins, so a selected field beats its marker. Afterwards it repaints
        /// and re-syncs the controls.
        /// </summary>
        private void UpdateForm()
        {
            using (new EventSuppressor(this.fieldTreeView))
            {
                this._turnOff = true;
                fieldTreeView.BeginUpdate();
                fieldTreeView.Nodes.Clear();

                TreeNode treeNode = null;
                foreach (var marker in _model.MarkerList)
                {
                    if (Cancel(false, true)) return;

                    var rootNode = fieldTreeView.Nodes.Add(String.Format(EditModelResources.MarkerNodeFormat, marker.No), String.Format(EditModelResources.MarkerWithNomalNodeFormat, marker.Name, marker.Filter));

                    rootNode.Tag = marker;
                    if (marker == selectedMarker)
                    {
                        treeNode = rootNode;
                    }
                    foreach (var field in _model.FieldList.Where(x => x.markerNo == marker.No))
                    {
                        // Null field filters are replaced with an empty string so the node label
                        // and later code see a string.
                        if (String.IsNullOrEmpty(field.Filter))
                        {
                            field.Filter = string.Empty;
                        }
                        TreeNode nodeField = rootNode.Nodes.Add(String.Format(EditModelResources.FieldLabelNodeFormat, field.No), String.Format(EditModelResources.FieldLabelWithNomalNodeFormat, field.Name, field.Filter));
                        nodeField.Tag = field;
                        if (field == this.selectedField)
                        {
                            treeNode = nodeField;
                        }
                    }
                }
                this.fieldTreeView.ExpandAll();
                if (treeNode != null)
                    this.fieldTreeView.SelectedNode = treeNode;
                this.fieldTreeView.EndUpdate();
            }
            this._turnOff = false;

            UpdateTextView();
            UpdateControl();
        }

        /// <summary>
        /// Pending messages are processed before the row-number column is invalidated, so it
        /// repaints after activation.
        /// </summary>
        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            Application.DoEvents();
            fileRowNumberedColumn.Invalidate();
        }

        /// <summary>
        /// Selects the given marker and field and repaints with no row emphasised (-1).
        /// </summary>
        private void UpdateTextField(Marker marker, Fields fields)
        {
            this.selectedMarker = marker;
            this.selectedField = fields;
            UpdateTextView(-1);
        }

        /// <summary>
        /// Removes the background brush and the styles from every line of _fctb. If Cancel(false,
        /// true) returns true it stops early and leaves later lines styled.
        /// </summary>
        public void ClearStyle()
        {
            for (int row = 0; row < this._fctb.RowsCount; row++)
            {
                if (Cancel(false, true))
                    return;
                this._fctb[row].BackgroundBrush = null;
                Area re = new Area(this._fctb, 0, row,
                                   this._fctb[row].Count, row);
                re.ClearStyle(FontStyle.Regular);
            }
        }

        /// <summary>
        /// Repaints the highlighting. It clears all styles first, then colours each window row that
        /// the selected marker matches: gray for Exclude markers and pink for any other type. If a
        /// field is selected, the field is parsed and its spans are styled. Nothing is drawn
        /// without a marker and a non-null Filter.
        /// </summary>
        private void UpdateTextView(int selectedRow = -1)
        {
            ClearStyle();
            if (this.selectedMarker == null || this.selectedMarker.Filter == null)
            {
                return;
            }
            this.settingsButton.Enabled = true;
            this.copyButton.Enabled = true;
            this.deleteButton.Enabled = true;
            this.addFieldsButton.Enabled = true;
            // Refreshes MarkerRowsDicByRow, the marker number to file rows map read below.
            this._model.ReadMarkerRows(true);
            Brush markerBrush = this.selectedMarker.markerType == MarkerType.Exclude ? Brushes.Gray : Brushes.Pink;
            if (!this._model.MarkerRowsDicByRow.ContainsKey(this.selectedMarker.No))
                return;
            var lst = this._model.MarkerRowsDicByRow[this.selectedMarker.No];
            foreach (int row in lst)
            {
                if (!IsAllowRow(row))
                    continue;
                var line = row - this.firtsNotEmptyRow + 1;
                if (Cancel(false, true))
                    return;
                this._fctb[line - 1].BackgroundBrush = markerBrush;
            }
            if (this.selectedField != null)
            {
                // RunParse fills LstSelectedLines for this field; each entry gives a start Row, a
                // CountRows span and Start/End columns.
                this._model.RunParse(this.selectedField, false, null, 0L);
                var lstSelectedLine = this._model.LstSelectedLines[this.selectedField];
                foreach (var selectedLine in lstSelectedLine)
                {
                    if (Cancel(false, true))
                        return;

                    // Only the last row covered by the entry is checked against the window.
                    if (!IsAllowRow(selectedLine.Row + selectedLine.CountRows - 1))
                        continue;

                    int line = selectedLine.Row - this.firtsNotEmptyRow + 1;
                    FillStyle style = (selectedRow >= 0 && selectedLine.Row == selectedRow)
                                          ? this._selectionBrush
                                          : this._backBrush;
                    if (this.selectedField.dataType.Value == DataType.MultiText)
                    {
                        var area = new Area(this._fctb, this.selectedField.start, line - 1,
                                            this.selectedField.start + this.selectedField.length,
                                            line - 1 + (selectedLine.CountRows - 1));
                        // Any exception from SetStyle is swallowed, so one span that cannot be
                        // styled does not stop the remaining ones.
                        try
                        {
                            area.SetStyle(style, this.selectedField.dataType.Value == DataType.MultiText ? selectedLine.importCont : true);
                        }
                        catch
                        { }
                    }
                    else
                    {
                        var area = new Area(this._fctb, selectedLine.Start, line - 1,
                                            selectedLine.End, line - 1 + (selectedLine.CountRows - 1));
                        try
                        {
                            area.SetStyle(style, true);
                        }
                        catch
                        { }
                    }
                }
            }
            this._fctb.Refresh();
        }

        /// <summary>
        /// Prepares the form before it is shown. Each context menu item's text is taken from the
        /// resource "&lt;Name&gt;.ToolTipText" in the configured UI culture, and the button icons
        /// come from the set chosen by IsHigherExcel2013. The source lines are then loaded and the
        /// first window is shown. It returns false if the lines cannot be loaded or if any
        /// exception is logged.
        /// </summary>
        protected override bool OnInit()
        {
            try
            {
                var resources = new ComponentResourceManager(this.GetType());
                foreach (ToolStripItem menuItem in contextMenu.Items)
                {
                    string str = resources.GetString(menuItem.Name + ".ToolTipText", Utils.GetCultureInfo(model_.Settings.UICulture));
                    if (str != null)
                        menuItem.Text = str;
                }

                if (model_.IsHigherExcel2013)
                {
                    this.addMarkerButton.Image = EditModelResources.AddMarker2013;
                    this.copyButton.Image = EditModelResources.Duplicate2013;
                    this.addFieldsButton.Image = EditModelResources.AddField2013;
                    this.deleteButton.Image = EditModelResources.Delete2013;
                    this.settingsButton.Image = EditModelResources.Settings2013;
                    this.OrderFieldButton.Image = EditModelResources.Field_Order2013;
                    this.previewButton.Image = EditModelResources.Preview_output2013;
                    this.okButton.Image = EditModelResources.Save_and_Close2013;
                }
                else
                {
                    this.addMarkerButton.Image = EditModelResources.AddMarker2010;
                    this.copyButton.Image = EditModelResources.Duplicate2010;
                    this.addFieldsButton.Image = EditModelResources.AddField2010;
                    this.deleteButton.Image = EditModelResources.Delete2010;
                    this.settingsButton.Image = EditModelResources.Settings2010;
                    this.OrderFieldButton.Image = EditModelResources.Field_Order2010;
                    this.previewButton.Image = EditModelResources.Preview_output2010;
                    this.okButton.Image = EditModelResources.Save_and_Close2010;
                }

                if (!_model.Lines.Load())
                {
                    ViewsHelper.ShowMessage(MessagesRes.ImportWizard_CantOpenFile);
                    return false;
                }
                LoadBinary(1, model_.Settings.LimitRows);
                // The PDF layout button is enabled only for PDF sources.
                launchPDFSettingFormButton.Enabled = _model.SourceType == SourceFileType.PDF;
                _fctb.Scroll += new ScrollEventHandler(this.FctbOnScroll);
                // Setting selectedMarker to null empties the filter box.
                this.selectedMarker = null;
                return true;
            }
            catch (Exception ex)
            {
                EventLogHelper.LogException(ex, model_.ExcelApplication.ActiveWorkbook.Title, null);
                return false;
            }
        }

        /// <summary>
        /// Keeps the filter box scrolled horizontally with _fctb so filter columns line up with
        /// text columns. A null argument, sent from fctb_Resize, copies _fctb's current value.
        /// Otherwise only horizontal scroll events are followed. In both cases the value is clamped
        /// to the filter box's Maximum.
        /// </summary>
        private void FctbOnScroll(object sender, ScrollEventArgs scrollEventArgs)
        {
            if (scrollEventArgs == null)
            {
                if (filterBox.HorizontalScroll.Maximum >= _fctb.HorizontalScroll.Value)
                    filterBox.HorizontalScroll.Value = _fctb.HorizontalScroll.Value;
                else
                    filterBox.HorizontalScroll.Value = filterBox.HorizontalScroll.Maximum;
                return;
            }
            if (scrollEventArgs.ScrollOrientation != ScrollOrientation.HorizontalScroll)
            {
                return;
            }
            if (filterBox.HorizontalScroll.Maximum > scrollEventArgs.NewValue)
                filterBox.HorizontalScroll.Value = scrollEventArgs.NewValue;
            else
                filterBox.HorizontalScroll.Value = filterBox.HorizontalScroll.Maximum;
            filterBox.Invalidate();
        }

        /// <summary>
        /// Shows the 1-based rows start through min(start + count - 1, Lines.Count), joined by
        /// newlines with none after the last. For example, start 250, count 100 and 300 lines give
        /// rows 250 to 300, which is 51 lines. If Cancel stops the loop, the text box is left
        /// unchanged. The window bounds are assigned only after UpdateForm has repainted, so
        /// callers that move the window set them first.
        /// </summary>
        private void LoadBinary(int start, int count)
        {
            if (start < 1)
                start = 1;
            int lastrow = Math.Min(start + count - 1, _model.Lines.Count);
            string text = string.Empty;

            int row = start;
            while (row <= lastrow)
            {
                if (Cancel(false, true))
                    return;
                maxLineLength = Math.Max(_model.Lines[row].Length, maxLineLength);
                var line = _model.Lines[row];
                if (row < lastrow)
                    line += Environment.NewLine;
                text += line;
                row++;
            }

            // AdditionRow receives the number of file rows above the window.
            _fctb.AdditionRow = start - 1;
            _fctb.TextSource = new TextSource(_fctb);
            _fctb.Text = text;
            _fctb.HorizontalScroll.Value = 0;
            _fctb.VerticalScroll.Value = 0;
            // The filter box is padded to the longest line so it can scroll as far as _fctb.
            filterBox.Text = Utils.Space(maxLineLength);

            UpdateSymbloWidht();
            fctbHeight = _fctb.Height;
            fieldTreeView.CheckBoxes = false;
            UpdateForm();
            fieldTreeView.ShowLines = true;
            UpdateControl();

            this.firtsNotEmptyRow = start;
            this.toRow = this.firtsNotEmptyRow + count;
            _fctb.Invalidate();
            filterBox.ShowLineNumber = false;
            filterBox.ShowScrollBars = false;
            filterBox.calcRows = _fctb.RowsCount;
            _fctb.ShowLineNumber = true;
        }

        /// <summary>
        /// Re-aligns the filter box after a resize through the null-argument path of FctbOnScroll.
        /// </summary>
        void fctb_Resize(object sender, EventArgs e)
        {
            UpdateLocation();
            FctbOnScroll(null, null);
        }

        void UpdateLocation()
        {
            var screenPoint = this.PointToScreen(this._fctb.PlaceToPoint(new TeamMateVSTO.Controls.ExtendedTextBox.Location(0, 0)));
            this.PointToClient(screenPoint);
        }

        void fctb_SelectionChangedDelayed(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the marker/field context menu at the click point, converted to screen coordinates.
        /// </summary>
        void fctb_VisualMarkerClick(object sender, MouseEventArgs args)
        {
            var pos = args.Location;
            contextMenu.Show(_fctb.PointToScreen(pos));
        }

        /// <summary>
        /// Adds a marker at the smaller of the selection's Start.Y and End.Y. If the line at index
        /// Selection.End.X has non-blank text, the marker becomes a Header whose filter is a mask
        /// of the selected text. Otherwise it becomes a Record whose filter is the
        /// ImportWizard_NewLine message text. The new marker becomes selectedMarker, which fills
        /// the filter box.
        /// </summary>
        private Marker AddMarker()
        {
            Marker marker = _model.AddMarker(Math.Min(_fctb.Selection.Start.Y, _fctb.Selection.End.Y));
            var value = _fctb[_fctb.Selection.End.X].Text.Trim();
            if (!string.IsNullOrEmpty(value))
            {
                marker.Filter = Utils.GetMaskMarker(_fctb.Selection.Text, false);
                marker.markerType = MarkerType.Header;
            }
            else
            {
                marker.Filter = MessagesRes.ImportWizard_NewLine;
                marker.markerType = MarkerType.Record;
            }
            marker.IsMask = false;
            selectedMarker = marker;

            return selectedMarker;
        }

        /// <summary>
        /// Builds on AddMarker, then replaces the filter with the mask variant (true) and makes the
        /// marker a masked Record. The filter box shows the new filter once the selectedMarker
        /// setter runs again, as it does through UpdateForm and UpdateControl.
        /// </summary>
        private void AddMarkerAsMask()
        {
            var marker = AddMarker();
            marker.Filter = Utils.GetMaskMarker(_fctb.Selection.Text, true);
            marker.markerType = MarkerType.Record;
            marker.IsMask = true;
        }

        /// <summary>
        /// Dispatches on the Tag strings given to the menu items in InitializeComponent. An unknown
        /// tag adds nothing, but bold is still cleared and the tree is still rebuilt.
        /// </summary>
        private void markAsGreenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string tag = (string) (sender as ToolStripMenuItem).Tag;
            switch (tag)
            {
                case "label":
                    AddFields();
                    break;
                case "marker":
                    AddMarker();
                    break;
                case "onehourmarker":
                    AddMarkerAsMask();
                    break;
            }
            _fctb.Selection.ClearStyle(FontStyle.Bold);
            UpdateForm();
        }

        private void treeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (this._turnOff)
            {
                return;
            }
            // The field is cleared so that selecting a marker node drops the old field highlight;
            // for a field node, UpdateControl sets it again.
            this.selectedField = null;
            UpdateControl();
            UpdateTextView();
        }

        private void addMarkerButton__Click(object sender, EventArgs e)
        {
            AddMarker();
            // Opens the settings dialog for the last index in MarkerList, then rebuilds the tree
            // to show any edits.
            var form2 = new MarkerSettingsForm(this._model, this._model.MarkerList.Count - 1);
            form2.Init(model_, true, true, null);
            form2.ShowDialog();
            UpdateForm();
        }

        private void AddFields()
        {
            if (this.selectedMarker == null)
            {
                ViewsHelper.ShowMessage(MessagesRes.ImportWizard_SelectMarker);
                return;
            }
            int row = _fctb.Selection.End.X + 1;
            int line = row - _model.GetNearRowMarker(selectedMarker, row);
            Fields field = _model.AddFields(selectedMarker, line,
                Math.Min(_fctb.Selection.Start.Y, _fctb.Selection.End.Y),
                _fctb.Selection.Count());
            double first;
            if (double.TryParse(_model.GetFirstElement(field), out first))
            {
                field.dataType = DataType.Numeric;
            }
            selectedField = field;
        }

        private void addFieldsButton__Click(object sender, EventArgs e)
        {
            AddFields();
            UpdateForm();
            if (Cancel(false, true))
                return;

            // Opens the settings dialog for the last index in FieldList.
            var form = new FieldSettingsForm(this._model, this._model.FieldList.Count - 1);
            form.Init(model_, true, true, null);
            form.ShowDialog();
        }

        private void FilterTextBox_TextChanged(object sender, EventArgs e)
        {

        }

        private void deleteButton__Click(object sender, EventArgs e)
        {
            if (this.fieldTreeView.SelectedNode?.Tag is Marker)
            {
                // The marker is cleared before removal, so the filter box stops editing a marker
                // that is leaving the model.
                this.selectedMarker = null;
                _model.RemoveMarker((Marker) this.fieldTreeView.SelectedNode.Tag);
                this.fieldTreeView.SelectedNode.Remove();
            }
            else if (this.fieldTreeView.SelectedNode?.Tag is Fields)
            {
                _model.RemoveField((Fields) this.fieldTreeView.SelectedNode.Tag);
                this.fieldTreeView.SelectedNode.Remove();
            }
            // After a node is removed the tree may have no selection; the marker is then cleared
            // so the highlighting and buttons reset.
            if (this.fieldTreeView.SelectedNode == null)
                this.selectedMarker = null;
            UpdateTextView();
            UpdateControl();
        }

        /// <summary>
        /// Syncs the selection and the layout from the tree node. Marker nodes show the filter box
        /// with _fctb below it at the DPI-scaled offset 43. Field nodes and no selection hide the
        /// filter box and move _fctb up by its height. For a field node, selectedMarker becomes the
        /// field's owning marker. _fctb then fills the panel down to a 3-pixel scaled margin, and
        /// the buttons follow whether a marker is selected.
        /// </summary>
        private void UpdateControl()
        {
            TreeNode node = this.fieldTreeView.SelectedNode;
            if (node == null)
            {
                this.filterBox.Visible = false;
                this._fctb.Location = new Point(0, Utils.DPIScaling(43, this, false) - this.filterBox.Height);
            }
            else if (node.Tag is Marker)
            {
                this.selectedMarker = (Marker) node.Tag;
                this.filterBox.Visible = true;
                this._fctb.Location = new Point(0, Utils.DPIScaling(43, this, false));
            }
            else if (node.Tag is Fields)
            {
                this.selectedField = (Fields) node.Tag;
                this.selectedMarker = _model.GetMarkerByNo(this.selectedField.markerNo);
                this.filterBox.Visible = false;
                this._fctb.Location = new Point(0, Utils.DPIScaling(43, this, false) - this.filterBox.Height);
            }
            this._fctb.Height = this.fieldQualifierPanel.Height - this._fctb.Location.Y - Utils.DPIScaling(3, this, false);

            if (this.selectedMarker == null)
            {
                this.settingsButton.Enabled = false;
                this.copyButton.Enabled = false;
                this.deleteButton.Enabled = false;
                this.addFieldsButton.Enabled = false;
                this.filterBox.Enabled = false;
            }
            else
            {
                this.settingsButton.Enabled = true;
                this.copyButton.Enabled = true;
                this.deleteButton.Enabled = true;
                this.addFieldsButton.Enabled = true;
                this.filterBox.Enabled = true;
            }
            // Field ordering needs at least one field.
            this.OrderFieldButton.Enabled = this._model.FieldList.Count > 0;
        }

        private void copyButton__Click(object sender, EventArgs e)
        {
            if (this.fieldTreeView.SelectedNode?.Tag is Marker)
            {
                Marker parentMarker = (Marker) this.fieldTreeView.SelectedNode.Tag;
                // Duplicates a marker: its start, name, filter and type are copied, but IsMask is
                // not.
                Marker marker = _model.AddMarker(0);
                marker.start = parentMarker.start;
                marker.Name = parentMarker.Name;
                marker.Filter = parentMarker.Filter;
                marker.markerType = parentMarker.markerType;
                selectedMarker = marker;
            }
            else if (this.fieldTreeView.SelectedNode?.Tag is Fields)
            {
                Fields parentField = (Fields) this.fieldTreeView.SelectedNode.Tag;
                // Duplicates a field under its own marker with the same line and column span, then
                // copies its parsing options.
                Fields field = _model.AddFields(_model.GetMarkerByNo(parentField.markerNo), parentField.line,
                    parentField.start, parentField.length);
                field.Filter = parentField.Filter;
                field.line = parentField.line;
                field.markerNo = parentField.markerNo;
                field.multLineMarker = parentField.multLineMarker;
                field.repeatEmpty = parentField.repeatEmpty;
                field.start = parentField.start;
                field.textFormat = parentField.textFormat;
                field.textQualifer = parentField.textQualifer;
                field.trimSpace = parentField.trimSpace;
                field.decimalSeparator = parentField.decimalSeparator;
                field.dataType = parentField.dataType;
                field.dateFormat = parentField.dateFormat;
                selectedField = field;
            }
            UpdateForm();
        }

        private void previewButton_Click(object sender, EventArgs e)
        {
            // The preview opens only for a valid model.
            if (this._model.IsValid())
            {
                PreviewForm form2 = new PreviewForm(this._model);
                form2.Init(model_, true, true, null);
                form2.ShowDialog(this);
            }
        }

        private void okButton__Click_1(object sender, EventArgs e)
        {
            SaveTemplate();
        }

        /// <summary>
        /// A new template asks for a file name until a valid model is written; only then are the
        /// flag and IsChanged reset.
        /// </summary>
        private void SaveTemplate()
        {
            SaveFileDialog saveFileDialog = null;
            if (this._model.IsNewTemplate)
            {
                saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = String.Format(MessagesRes.FileDialog_XmlFilter, MessagesRes.Files_XML);
                saveFileDialog.FilterIndex = 1;
                saveFileDialog.RestoreDirectory = true;
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    _model.XmlFileName = saveFileDialog.FileName;
                }
            }
            // Cancelling the file dialog leaves XmlFileName as it was, and Save still runs when
            // the model is valid.
            if (_model.IsValid())
            {
                _model.Save();
                _model.IsNewTemplate = false;
                this._model.IsChanged = false;
            }
        }

        protected override void OnClosed(EventArgs e)
        {
            // Source data and cached lines are released before the base close runs.
            this._model.UnLoadSource();
            _model.ClearLines();
            base.OnClosed(e);
        }

        private void SettingsButton__Click(object sender, EventArgs e)
        {
            if (this.fieldTreeView.SelectedNode == null)
                return;
            if (this.fieldTreeView.SelectedNode.Tag is Fields)
            {
                // A field node whose field is no longer in FieldList is ignored.
                if (!this._model.FieldList.Contains((Fields)this.fieldTreeView.SelectedNode.Tag))
                    return;
                int index = this._model.FieldList.IndexOf((Fields)this.fieldTreeView.SelectedNode.Tag);
                FieldSettingsForm form = new FieldSettingsForm(this._model, index);
                form.Init(model_, true, true, null);
                // ChangeField reselects the edited field while the dialog is open; OK marks the
                // model for re-parsing.
                form.ChangeField += new EventHandler(this.ChangeField);
                if (form.ShowDialog() == DialogResult.OK)
                {
                    this._model.SetParsed(false);
                }
            }
            if (this.fieldTreeView.SelectedNode.Tag is Marker)
            {
                MarkerSettingsForm form2 = new MarkerSettingsForm(this._model, this._model.MarkerList.IndexOf((Marker)this.fieldTreeView.SelectedNode.Tag));
                form2.Init(model_, true, true, null);
                form2.ChangeMarker += new EventHandler(this.ChangeMarker);
                if (form2.ShowDialog() == DialogResult.OK)
                {
                    this._model.SetParsed(false);
                }
            }
            // The tree is rebuilt after either dialog, whatever its result.
            UpdateForm();
        }

        /// <summary>
        /// Raised by MarkerSettingsForm: marks the model unparsed, then selects the root node whose
        /// marker has the same No as MarkerList[form.index] and rebuilds. Only root nodes are
        /// searched because markers are always roots in UpdateForm.
        /// </summary>
        private void ChangeMarker(object sender, EventArgs eventArgs)
        {
            this._model.SetParsed(false);
            MarkerSettingsForm form = (MarkerSettingsForm) sender;
            Marker marker = _model.MarkerList[form.index];
            for (int i = 0; i < this.fieldTreeView.Nodes.Count; i++)
            {
                if (this.fieldTreeView.Nodes[i].Tag is Marker)
                {
                    TreeNode node = this.fieldTreeView.Nodes[i];
                    if (((Marker) node.Tag).No == marker.No)
                    {
                        this.fieldTreeView.SelectedNode = node;
                        UpdateForm();
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Raised by FieldSettingsForm: searches the children of each root for the field with the
        /// same No as FieldList[form.index], selects it and rebuilds.
        /// </summary>
        private void ChangeField(object sender, EventArgs eventArgs)
        {
            FieldSettingsForm form = (FieldSettingsForm)sender;
            Fields field = this._model.FieldList[form.index];
            for (int i = 0; i < this.fieldTreeView.Nodes.Count; i++)
            {
                TreeNode node = this.fieldTreeView.Nodes[i];
                for (int j = 0; j < node.Nodes.Count; j++)
                {
                    TreeNode node2 = node.Nodes[j];
                    if (node2.Tag is Fields && ((Fields)node2.Tag).No == field.No)
                    {
                        this.fieldTreeView.SelectedNode = node2;
                        UpdateForm();
                        break;
                    }
                }
            }
        }

        private void EditModelForm_Resize(object sender, EventArgs e)
        {
            if (this.fieldTreeView.SelectedNode != null && this.fieldTreeView.SelectedNode.Tag is Fields)
                fctbHeight = _fctb.Height - filterBox.Height;
            else
                fctbHeight = _fctb.Height;
        }

        /// <summary>
        /// A double-click opens the same settings dialog as the settings button.
        /// </summary>
        private void treeView_DoubleClick(object sender, EventArgs e)
        {
            this.SettingsButton__Click(sender, e);
        }

        private void helpPictureBox_Click(object sender, EventArgs e)
        {
            this.OnHelpButtonClicked(sender, null);
        }

        private void OrderFieldButton__Click(object sender, EventArgs e)
        {
            var form = new ImportFieldOrderForm(this._model);
            form.Init(model_, true, true, null);
            form.ShowDialog(this);
        }

        private void fctb_SelectionChanged_1(object sender, EventArgs e)
        {
            var selection = _fctb.Selection;
            if (selection.IsEmpty)
                return;
            var area = selection.Clone();
            area.Normalize();
            area.Start = area.End;
            area.GoLeft(true);
        }

        private void cancelButton__Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Performs the same marker update as FilterTextBoxOnTextChanged; see the example there.
        /// </summary>
        private void FilterTextBox__TextChanged(object sender, EventArgs e)
        {
            if (this.selectedMarker == null)
                return;
            this.selectedMarker.start = this.filterBox.Text.Length - this.filterBox.Text.TrimStart().Length;
            this.selectedMarker.Filter = this.filterBox.Text.Trim();
            this._model.SetParsed(false);
            if (this.fieldTreeView.SelectedNode != null)
            {
                this.fieldTreeView.SelectedNode.Text = String.Format(EditModelResources.MarkerWithNomalNodeFormat, selectedMarker.Name,
                                                       selectedMarker.Filter);
            }
            UpdateTextView();
        }

        /// <summary>
        /// Gives _fctb and the filter box the same DPI-scaled character width, 14 when doubled and
        /// 7 otherwise, so their columns stay aligned. The scrollbars are then recomputed for the
        /// new width.
        /// </summary>
        private void UpdateSymbloWidht()
        {
            if (doubleWidthCheckBox.Checked)
            {
                _fctb.SymblolWidth = Utils.DPIScaling(14, null, false);
                filterBox.SymblolWidth = Utils.DPIScaling(14, null, false);
                _fctb.UpdateScrollbars();
                return;
            }
            _fctb.SymblolWidth = Utils.DPIScaling(7, null, false);
            filterBox.SymblolWidth = Utils.DPIScaling(7, null, false);
            _fctb.UpdateScrollbars();
        }

        /// <summary>
        /// Applies the double-width mode, then repaints both boxes and the row-number column.
        /// </summary>
        private void doubleWidthCheckBox__CheckedChanged(object sender, EventArgs e)
        {
            _fctb.IsDoubleWidth = doubleWidthCheckBox.Checked;
            UpdateSymbloWidht();
            filterBox.Invalidate();
            _fctb.Invalidate();
            fileRowNumberedColumn.Invalidate();
        }

        private void fctb_KeyDown(object sender, KeyEventArgs e)
        {
            // Tab is handled here so focus moves to the next control instead of staying in the
            // text box.
            if (e.KeyCode == Keys.Tab)
            {
                e.Handled = true;
                this.SelectNextControl(this._fctb, true, true, true, true);
            }
            else
            {
                // The Apps key or Shift+F10 opens the context menu at the selection start, the
                // keyboard path to the same menu as VisualMarkerClick.
                if ((e.KeyData == Keys.Apps) || (e.Shift && (e.KeyData == (Keys.F10 | Keys.Shift))))
                {
                    var pos = this._fctb.PlaceToPoint(this._fctb.Selection.Start);
                    contextMenu.Show(_fctb.PointToScreen(pos));
                }
            }
        }

        private void EditModelForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (CheckForMissedForm != null)
            {
                CheckForMissedForm.Close();
                CheckForMissedForm = null;
            }
            // Only a new, changed template prompts. Yes cancels the close and runs SaveTemplate,
            // so the form stays open. No clears IsChanged, and the close goes ahead.
            if (this._model.IsNewTemplate && this._model.IsChanged)
            {
                if (ViewsHelper.ShowMessage(EditModelResources.SaveChangesMessage, MessageBoxButtons.YesNo,
                        MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    e.Cancel = true;
                    SaveTemplate();
                }
                else
                {
                    this._model.IsChanged = false;
                }
            }
        }

        private void PDFSettingButton__Click(object sender, EventArgs e)
        {
            var form = new PDFLayoutForm(this._model);
            // The lines are reloaded only when the dialog initialises and returns OK. The cached
            // lines are dropped and converted PDF output is turned off before the first window is
            // reloaded.
            if (form.Init(model_, true, true, null) && form.ShowDialog() == DialogResult.OK)
            {
                using (var progress = new ProgressFactory(model_, false, true))
                {
                    _model.ClearLines();
                    _model.UseConvertedPDF = false;
                    progress.SetStep(MessagesRes.PDFLayoutForm_Scan, this, true);
                    LoadBinary(1, model_.Settings.LimitRows);
                }
            }
        }

        /// <summary>
        /// Replaces any earlier missed-character form and clears the selection. It then opens a
        /// topmost modeless form whose events drive this form: LoadBinary moves the window,
        /// UpdateTextView repaints and Closing reloads. The form is shown only if its Init
        /// succeeds.
        /// </summary>
        private void checkMissedCharButton__Click(object sender, EventArgs e)
        {
            if (CheckForMissedForm != null)
            {
                CheckForMissedForm.Dispose();
                CheckForMissedForm = null;
            }
            this.selectedMarker = null;
            selectedField = null;

            using (var changes = new NativeWindowsChanges())
            {
                CheckForMissedForm = new CheckForMissedForm();
                CheckForMissedForm.TopMost = true;
                CheckForMissedForm.LoadBinary += new EventHandler<IWEditModelEventArgs>(UpdateFctbEvent);
                CheckForMissedForm.UpdateTextView += new EventHandler<IWEditModelEventArgs>(UpdTextBoxEvent);
                CheckForMissedForm.Closing += new EventHandler<IWEditModelEventArgs>(ClosingMissedForm);

                if (CheckForMissedForm.Init(model_, false, true, null))
                {
                    CheckForMissedForm.InitForm(this._model);
                    CheckForMissedForm.Show(changes.xlMain);
                }
            }
        }

        /// <summary>
        /// When the missed-character form closes, styles and cached lines are cleared, preview mode
        /// and converted PDF output are turned on, and the first window is reloaded under a
        /// progress scope.
        /// </summary>
        void ClosingMissedForm(object sender, IWEditModelEventArgs e)
        {
            using (var progress = new ProgressFactory(model_, false, true))
            {
                ClearStyle();
                _model.ClearLines();
                _model.SetPreview(true);
                _model.UseConvertedPDF = true;
                progress.SetStep(MessagesRes.Preparing, this, true);
                LoadBinary(1, model_.Settings.LimitRows);
            }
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
        /// Designer layout. The context menu Tag strings must match the cases in
        /// markAsGreenToolStripMenuItem_Click, and _fctb is read-only, so only selections drive
        /// editing.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(EditModelForm));
            this.contextMenu = new ContextMenuStrip(this.components);
            this.markerToolStripMenuItem = new ToolStripMenuItem();
            this.maskMarkerToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.labelToolStripMenuItem = new ToolStripMenuItem();
            this.previewButton = new OwnButton();
            this.cancelButton = new OwnButton();
            this.okButton = new OwnButton();
            this.fieldQualifierPanel = new Panel();
            this.filterBox = new ExtTextBox();
            this.fileRowNumberedColumn = new HorizontNumberScroll();
            this._fctb = new ExtTextBox();
            this.fieldsGroupBox = new GroupBox();
            this.checkMissedCharButton = new OwnButton();
            this.doubleWidthCheckBox = new OwnCheckBox();
            this.OrderFieldButton = new OwnButton();
            this.settingsButton = new OwnButton();
            this.deleteButton = new OwnButton();
            this.helpPictureBox = new PictureBox();
            this.addFieldsButton = new OwnButton();
            this.copyButton = new OwnButton();
            this.addMarkerButton = new OwnButton();
            this.fieldTreeView = new TreeView();
            this.launchPDFSettingFormButton = new OwnButton();
            this.contextMenu.SuspendLayout();
            this.fieldQualifierPanel.SuspendLayout();
            this.fieldsGroupBox.SuspendLayout();
            ((ISupportInitialize)(this.helpPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenu
            // 
            this.contextMenu.ImageScalingSize = new Size(24, 24);
            this.contextMenu.Items.AddRange(new ToolStripItem[] {
            this.markerToolStripMenuItem,
            this.maskMarkerToolStripMenuItem,
            this.toolStripSeparator1,
            this.labelToolStripMenuItem});
            this.contextMenu.Name = "contextMenu";
            resources.ApplyResources(this.contextMenu, "contextMenu");
            // 
            // markerToolStripMenuItem
            // 
            this.markerToolStripMenuItem.Name = "markerToolStripMenuItem";
            resources.ApplyResources(this.markerToolStripMenuItem, "markerToolStripMenuItem");
            this.markerToolStripMenuItem.Tag = "marker";
            this.markerToolStripMenuItem.Click += new EventHandler(this.markAsGreenToolStripMenuItem_Click);
            // 
            // maskMarkerToolStripMenuItem
            // 
            this.maskMarkerToolStripMenuItem.Name = "maskMarkerToolStripMenuItem";
            resources.ApplyResources(this.maskMarkerToolStripMenuItem, "maskMarkerToolStripMenuItem");
            this.maskMarkerToolStripMenuItem.Tag = "onehourmarker";
            this.maskMarkerToolStripMenuItem.Click += new EventHandler(this.markAsGreenToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // labelToolStripMenuItem
            // 
            this.labelToolStripMenuItem.Name = "labelToolStripMenuItem";
            resources.ApplyResources(this.labelToolStripMenuItem, "labelToolStripMenuItem");
            this.labelToolStripMenuItem.Tag = "label";
            this.labelToolStripMenuItem.Click += new EventHandler(this.markAsGreenToolStripMenuItem_Click);
            // 
            // previewButton
            // 
            resources.ApplyResources(this.previewButton, "previewButton");
            this.previewButton.BackColor = SystemColors.Control;
            this.previewButton.CustomBackColor = SystemColors.Control;
            this.previewButton.EnableOnForm = false;
            this.previewButton.Name = "previewButton";
            this.previewButton.UseVisualStyleBackColor = true;
            this.previewButton.VisibleOnForm = false;
            this.previewButton.Click += new EventHandler(this.previewButton_Click);
            // 
            // cancelButton
            // 
            resources.ApplyResources(this.cancelButton, "cancelButton");
            this.cancelButton.BackColor = SystemColors.Control;
            this.cancelButton.CustomBackColor = SystemColors.Control;
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.EnableOnForm = false;
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.VisibleOnForm = false;
            this.cancelButton.Click += new EventHandler(this.cancelButton__Click);
            // 
            // okButton
            // 
            resources.ApplyResources(this.okButton, "okButton");
            this.okButton.BackColor = SystemColors.Control;
            this.okButton.CustomBackColor = SystemColors.Control;
            this.okButton.EnableOnForm = false;
            this.okButton.Name = "okButton";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.VisibleOnForm = false;
            this.okButton.Click += new EventHandler(this.okButton__Click_1);
            // 
            // fieldQualifierPanel
            // 
            resources.ApplyResources(this.fieldQualifierPanel, "fieldQualifierPanel");
            this.fieldQualifierPanel.Controls.Add(this.filterBox);
            this.fieldQualifierPanel.Controls.Add(this.fileRowNumberedColumn);
            this.fieldQualifierPanel.Controls.Add(this._fctb);
            this.fieldQualifierPanel.Name = "fieldQualifierPanel";
            // 
            // filterBox
            // 
            resources.ApplyResources(this.filterBox, "filterBox");
            this.filterBox.AdditionRow = 0;
            this.filterBox.AllowDrop = true;
            this.filterBox.BackColor = SystemColors.Window;
            this.filterBox.CharWidth = 7;
            this.filterBox.Cursor = Cursors.IBeam;
            this.filterBox.LeftPadding = 0;
            this.filterBox.Name = "filterBox";
            this.filterBox.Paddings = new Padding(0);
            this.filterBox.SelectedText = "";
            this.filterBox.ShowLineNumber = false;
            this.filterBox.SymblolWidth = 8;
            this.filterBox.SymbolHeight = 14;
            this.filterBox.VirtualSpace = false;
            // 
            // fileRowNumberedColumn
            // 
            resources.ApplyResources(this.fileRowNumberedColumn, "fileRowNumberedColumn");
            this.fileRowNumberedColumn.ExtTextBox = this._fctb;
            this.fileRowNumberedColumn.Name = "fileRowNumberedColumn";
            // 
            // _fctb
            // 
            this._fctb.AdditionRow = 0;
            this._fctb.AllowDrop = true;
            resources.ApplyResources(this._fctb, "_fctb");
            this._fctb.BackColor = SystemColors.Window;
            this._fctb.CharWidth = 7;
            this._fctb.Cursor = Cursors.IBeam;
            this._fctb.LeftPadding = 0;
            this._fctb.Name = "_fctb";
            this._fctb.Paddings = new Padding(0);
            this._fctb.ReadOnly = true;
            this._fctb.SelectedText = "";
            this._fctb.ShowLineNumber = true;
            this._fctb.SymblolWidth = 8;
            this._fctb.SymbolHeight = 14;
            this._fctb.VirtualSpace = false;
            this._fctb.SelectionChanged += new EventHandler(this.fctb_SelectionChanged_1);
            this._fctb.SelectionChangedDelayed += new EventHandler(this.fctb_SelectionChangedDelayed);
            this._fctb.VisualMarkerClick += new EventHandler<MouseEventArgs>(this.fctb_VisualMarkerClick);
            this._fctb.KeyDown += new KeyEventHandler(this.fctb_KeyDown);
            this._fctb.Resize += new EventHandler(this.fctb_Resize);
            // 
            // fieldsGroupBox
            // 
            resources.ApplyResources(this.fieldsGroupBox, "fieldsGroupBox");
            this.fieldsGroupBox.Controls.Add(this.launchPDFSettingFormButton);
            this.fieldsGroupBox.Controls.Add(this.checkMissedCharButton);
            this.fieldsGroupBox.Controls.Add(this.doubleWidthCheckBox);
            this.fieldsGroupBox.Controls.Add(this.OrderFieldButton);
            this.fieldsGroupBox.Controls.Add(this.settingsButton);
            this.fieldsGroupBox.Controls.Add(this.deleteButton);
            this.fieldsGroupBox.Controls.Add(this.helpPictureBox);
            this.fieldsGroupBox.Controls.Add(this.addFieldsButton);
            this.fieldsGroupBox.Controls.Add(this.copyButton);
            this.fieldsGroupBox.Controls.Add(this.addMarkerButton);
            this.fieldsGroupBox.Controls.Add(this.fieldTreeView);
            this.fieldsGroupBox.Name = "fieldsGroupBox";
            this.fieldsGroupBox.TabStop = false;
            // 
            // checkMissedCharButton
            // 
            resources.ApplyResources(this.checkMissedCharButton, "checkMissedCharButton");
            this.checkMissedCharButton.BackColor = SystemColors.Control;
            this.checkMissedCharButton.CustomBackColor = SystemColors.Control;
            this.checkMissedCharButton.EnableOnForm = false;
            this.checkMissedCharButton.Name = "checkMissedCharButton";
            this.checkMissedCharButton.UseVisualStyleBackColor = true;
            this.checkMissedCharButton.VisibleOnForm = false;
            this.checkMissedCharButton.Click += new EventHandler(this.checkMissedCharButton__Click);
            // 
            // doubleWidthCheckBox
            // 
            resources.ApplyResources(this.doubleWidthCheckBox, "doubleWidthCheckBox");
            this.doubleWidthCheckBox.EnableOnForm = false;
            this.doubleWidthCheckBox.Name = "doubleWidthCheckBox";
            this.doubleWidthCheckBox.UseVisualStyleBackColor = true;
            this.doubleWidthCheckBox.VisibleOnForm = false;
            this.doubleWidthCheckBox.CheckedChanged += new EventHandler(this.doubleWidthCheckBox__CheckedChanged);
            // 
            // OrderFieldButton
            // 
            resources.ApplyResources(this.OrderFieldButton, "OrderFieldButton");
            this.OrderFieldButton.BackColor = SystemColors.Control;
            this.OrderFieldButton.CustomBackColor = SystemColors.Control;
            this.OrderFieldButton.EnableOnForm = false;
            this.OrderFieldButton.Name = "OrderFieldButton";
            this.OrderFieldButton.UseVisualStyleBackColor = true;
            this.OrderFieldButton.VisibleOnForm = false;
            this.OrderFieldButton.Click += new EventHandler(this.OrderFieldButton__Click);
            // 
            // settingsButton
            // 
            resources.ApplyResources(this.settingsButton, "settingsButton");
            this.settingsButton.BackColor = SystemColors.Control;
            this.settingsButton.CustomBackColor = SystemColors.Control;
            this.settingsButton.EnableOnForm = false;
            this.settingsButton.Name = "settingsButton";
            this.settingsButton.UseVisualStyleBackColor = true;
            this.settingsButton.VisibleOnForm = false;
            this.settingsButton.Click += new EventHandler(this.SettingsButton__Click);
            // 
            // deleteButton
            // 
            this.deleteButton.BackColor = SystemColors.Control;
            this.deleteButton.CustomBackColor = SystemColors.Control;
            this.deleteButton.EnableOnForm = false;
            resources.ApplyResources(this.deleteButton, "deleteButton");
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.UseVisualStyleBackColor = true;
            this.deleteButton.VisibleOnForm = false;
            this.deleteButton.Click += new EventHandler(this.deleteButton__Click);
            // 
            // helpPictureBox
            // 
            resources.ApplyResources(this.helpPictureBox, "pictureBox1");
            this.helpPictureBox.Cursor = Cursors.Help;
            this.helpPictureBox.Name = "pictureBox1";
            this.helpPictureBox.TabStop = false;
            this.helpPictureBox.Click += new EventHandler(this.helpPictureBox_Click);
            // 
            // addFieldsButton
            // 
            this.addFieldsButton.BackColor = SystemColors.Control;
            this.addFieldsButton.CustomBackColor = SystemColors.Control;
            this.addFieldsButton.EnableOnForm = false;
            resources.ApplyResources(this.addFieldsButton, "addFieldsButton");
            this.addFieldsButton.Name = "addFieldsButton";
            this.addFieldsButton.UseVisualStyleBackColor = true;
            this.addFieldsButton.VisibleOnForm = false;
            this.addFieldsButton.Click += new EventHandler(this.addFieldsButton__Click);
            // 
            // copyButton
            // 
            this.copyButton.BackColor = SystemColors.Control;
            this.copyButton.CustomBackColor = SystemColors.Control;
            this.copyButton.EnableOnForm = false;
            resources.ApplyResources(this.copyButton, "copyButton");
            this.copyButton.Name = "copyButton";
            this.copyButton.UseVisualStyleBackColor = true;
            this.copyButton.VisibleOnForm = false;
            this.copyButton.Click += new EventHandler(this.copyButton__Click);
            // 
            // addMarkerButton
            // 
            this.addMarkerButton.BackColor = SystemColors.Control;
            this.addMarkerButton.CustomBackColor = SystemColors.Control;
            this.addMarkerButton.EnableOnForm = false;
            resources.ApplyResources(this.addMarkerButton, "addMarkerButton");
            this.addMarkerButton.Name = "addMarkerButton";
            this.addMarkerButton.UseVisualStyleBackColor = true;
            this.addMarkerButton.VisibleOnForm = false;
            this.addMarkerButton.Click += new EventHandler(this.addMarkerButton__Click);
            // 
            // fieldTreeView
            // 
            resources.ApplyResources(this.fieldTreeView, "fieldTreeView");
            this.fieldTreeView.HideSelection = false;
            this.fieldTreeView.Name = "fieldTreeView";
            this.fieldTreeView.AfterSelect += new TreeViewEventHandler(this.treeView_AfterSelect);
            this.fieldTreeView.DoubleClick += new EventHandler(this.treeView_DoubleClick);
            // 
            // launchPDFSettingFormButton
            // 
            resources.ApplyResources(this.launchPDFSettingFormButton, "launchPDFSettingFormButton");
            this.launchPDFSettingFormButton.BackColor = SystemColors.Control;
            this.launchPDFSettingFormButton.CustomBackColor = SystemColors.Control;
            this.launchPDFSettingFormButton.EnableOnForm = false;
            this.launchPDFSettingFormButton.Name = "launchPDFSettingFormButton";
            this.launchPDFSettingFormButton.UseVisualStyleBackColor = true;
            this.launchPDFSettingFormButton.VisibleOnForm = false;
            this.launchPDFSettingFormButton.Click += new EventHandler(this.PDFSettingButton__Click);
            // 
            // EditModelForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.previewButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.fieldQualifierPanel);
            this.Controls.Add(this.fieldsGroupBox);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "EditModelForm";
            this.SizeGripStyle = SizeGripStyle.Show;
            this.FormClosing += new FormClosingEventHandler(this.EditModelForm_FormClosing);
            this.Resize += new EventHandler(this.EditModelForm_Resize);
            this.contextMenu.ResumeLayout(false);
            this.fieldQualifierPanel.ResumeLayout(false);
            this.fieldsGroupBox.ResumeLayout(false);
            this.fieldsGroupBox.PerformLayout();
            ((ISupportInitialize)(this.helpPictureBox)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
