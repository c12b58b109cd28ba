/*
 * Scans the import model's text lines for fields whose start or end cuts through a run of
 * non-space characters, and lets the user widen, keep or skip each one. InitForm snapshots the
 * field list twice, OnShown prepares the model and starts RunCheck, and the form stays hidden
 * while the scan runs. RunCheck stops at the first field that would need widening, puts the
 * proposed bounds in the two up-down controls and raises LoadBinary; the button handlers then
 * resume the scan from the saved position. Edits in the up-down controls are written straight into
 * the model's field list and announced through UpdateTextView, and Cancel copies the InitForm
 * snapshot back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using info.lundin.math;
using TeamMateVSTO.Forms.Common;
using TeamMateVSTO.Forms.GeneralToolbar.InputForms;
using TeamMateVSTO.Model;
using Res = TeamMateVSTO.Localization.MessagesRes;

namespace TeamMateVSTO.Forms.ImportWizard
{
    public class CheckForMissedForm : BaseForm
    {
        #region Fields

        private ImportModel importModel;
        /// <summary>
        /// Fields skipped by every later scan, matched by No; filled by Ignore All and cleared when
        /// a full scan restarts.
        /// </summary>
        private List<Fields> ignoreList;
        /// <summary>
        /// After a hit this is a widened clone, so only its No ties it back to the model's field.
        /// </summary>
        private Fields curInvalidField;
        private Marker curInvalidFieldMarker;
        /// <summary>
        /// Index into importModel.Lines: the row of the marker occurrence plus the field's line
        /// offset.
        /// </summary>
        private int curInvalidFieldMarkerRow;
        /// <summary>
        /// Raised with the widened field, its marker and its row each time RunCheck stops on a hit.
        /// </summary>
        public EventHandler<IWEditModelEventArgs> LoadBinary;
        /// <summary>
        /// Raised by ChangedSetting after the up-down values are written into the model.
        /// </summary>
        public EventHandler<IWEditModelEventArgs> UpdateTextView;
        public EventHandler<IWEditModelEventArgs> Closing;
        /// <summary>
        /// 1-based marker position where the next RunCheck resumes; 0 scans from the first marker.
        /// </summary>
        private int indexStart;
        /// <summary>
        /// 1-based occurrence index inside the current marker where the next RunCheck resumes; 0
        /// checks every occurrence.
        /// </summary>
        private int subintindexstart;
        /// <summary>
        /// True while RunCheck fills the controls, so ChangedSetting leaves the model untouched.
        /// </summary>
        private bool drawing;
        /// <summary>
        /// Bounds restored by the Ignore buttons; taken again after Update is pressed.
        /// </summary>
        private List<Fields> origList;
        /// <summary>
        /// Snapshot from InitForm that Cancel copies back by list index.
        /// </summary>
        private List<Fields> checkList;
        #endregion

        public CheckForMissedForm()
        {
            InitializeComponent();
            ignoreList = new List<Fields>();
        }

        protected override bool OnInit()
        {
            TopMost = true;
            Visible = false;
            return base.OnInit();
        }

        /// <summary>
        /// Must run before the form is shown: it binds the model, takes both snapshots and resets
        /// the scan position and the ignore list.
        /// </summary>
        public void InitForm(ImportModel importModel_)
        {
            importModel = importModel_;
            checkList = Utils.Clone(importModel.FieldList);
            origList = Utils.Clone(importModel.FieldList);
            indexStart = 0;
            subintindexstart = 0;
            drawing = false;
            ignoreList.Clear();
        }

        protected override void OnShown(EventArgs e)
        {
            // The form is hidden again because RunCheck shows it only when it stops on a field.
            Hide();
            SetStep(Res.Preparing, true);
            importModel.ClearLines();
            importModel.SetPreview(false);
            importModel.ReadMarkerRows(false);
            RunCheck();
            base.OnShown(e);
        }

        /// <summary>
        /// Returns false when it stops on a field that needs widening and waits for a button, and
        /// true once every marker is scanned, after which the user can scan again from the start or
        /// close the form.
        /// </summary>
        public bool RunCheck()
        {

            using (var prFact = new ProgressFactory(model_, false, true))
            {
                prFact.SetStep(Res.Preparing, this, true);
                drawing = true;
                var progressStep = Res.ImportModel_CheckingRowOf;
                Hide();

                var counter = 0;

                foreach (var pair in importModel.MarkerRowsDicByRow)
                {
                    counter++;
                    // Earlier markers are skipped; the saved marker itself is re-entered so its
                    // later occurrences still get checked.
                    if (counter >= indexStart)
                    {
                        indexStart = counter;
                        curInvalidFieldMarker = importModel.GetMarkerByNo(pair.Key);
                        var subint = 0;
                        foreach (var newException in pair.Value)
                        {
                            // Offset paired by position with the row list; it shifts the start
                            // only for floating markers.
                            var newOffen = importModel.MarkerRowsDicbyOffen[pair.Key][subint];
                            subint++;
                            if (subint >= subintindexstart)
                            {
                                if (newException%1000 == 0)
                                    SetStep(string.Format(progressStep, newException, pair.Value.Count, false), true);
                                // Pointing past the current occurrence makes the next call
                                // continue with the following one, e.g. a hit at subint 3 resumes
                                // at subint 4.
                                subintindexstart = subint + 1;
                                foreach (var fields in importModel.FieldList.Where(x => x.markerNo == pair.Key))
                                {
                                    if (ignoreList.Count(x => x.No == fields.No) <= 0)
                                    {
                                        curInvalidField = fields;

                                        curInvalidFieldMarkerRow = newException + fields.line;
                                        var neededIt = false;
                                        var corStart = fields.start;
                                        if (fields.floatMarker)
                                            corStart += newOffen;
                                        // Counts the non-space characters directly left of the
                                        // start; for line "ab cdef" and corStart 5, indexes 4 and
                                        // 3 are letters and index 2 stops the loop at k 3, so k
                                        // ends at 2.
                                        if (corStart > 0)
                                        {
                                            var k = 1;
                                            for (; corStart - k >= 0
                                                   && importModel.Lines[curInvalidFieldMarkerRow][corStart - k] != ' ';
                                                k++)
                                                ;
                                            k--;
                                            if (k >= 1)
                                            {
                                                neededIt = true;
                                                var tt = Utils.Clone(fields);
                                                // Built from the stored start, not corStart, so the
                                                // floating offset never enters the field.
                                                tt.start = fields.start - k;
                                                tt.length = fields.length + k;
                                                curInvalidField = tt;
                                            }
                                        }

                                        // Counts non-space characters from the field's end; for
                                        // "abcdef g", start 0 and length 3, indexes 3 to 5 are
                                        // letters and index 6 stops the loop at k 4, so k 3 widens
                                        // the length to 6.
                                        if (corStart + fields.length + 1 <
                                            importModel.Lines[curInvalidFieldMarkerRow].Length)
                                        {
                                            var k = 1;
                                            for (;
                                                corStart + fields.length + k <
                                                importModel.Lines[curInvalidFieldMarkerRow].Length
                                                && importModel.Lines[curInvalidFieldMarkerRow][corStart + fields.length + k - 1] != ' ';
                                                k++)
                                                ;
                                            k--;
                                            if (k >= 1)
                                            {
                                                neededIt = true;
                                                var tt = Utils.Clone(fields);
                                                tt.length = fields.length + k;
                                                curInvalidField = tt;
                                            }
                                        }

                                        if (neededIt)
                                        {
                                            // drawing is still true while the controls are set, so
                                            // their ValueChanged handlers change nothing; clearing
                                            // it right before ChangedSetting then writes the
                                            // widened bounds into the model and refreshes the text
                                            // view.
                                            IWEditModelEventArgs args = new IWEditModelEventArgs(curInvalidField,
                                                curInvalidFieldMarker, curInvalidFieldMarkerRow);
                                            using (var du = new EventSuppressor(startUpDown_))
                                                startUpDown_.Value = curInvalidField.start;
                                            using (var du = new EventSuppressor(lenghtUpDown_))
                                                lenghtUpDown_.Value = curInvalidField.length;
                                            markerRow.Text = string.Format(Res.CheckForMissedForm_Preview,
                                                curInvalidField);
                                            LoadBinary(this, args);
                                            drawing = false;
                                            ChangedSetting();
                                            prFact.Stop();
                                            Show();
                                            return false;
                                        }
                                    }
                                }
                            }
                        }

                        // The next marker starts from its first occurrence.
                        subintindexstart = 0;
                    }
                }

                var msgForm = new ShowMessageEx(Res.CheckForMissedForm_TitleCheck,
                    Res.CheckForMissedForm_PreviewCheck, "", Res.CheckForMissedForm_ScanAgain);
                // Scanning again resets the position and the ignore list and calls RunCheck anew;
                // otherwise the form closes.
                if (msgForm.ShowDialog() == DialogResult.OK)
                {
                    indexStart = 0;
                    subintindexstart = 0;
                    ignoreList.Clear();
                    RunCheck();
                }
                else
                    Close();
                return true;
            }
        }

        private void LineNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            ChangedSetting();
        }

        private void updateButton__Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// A negative value cancels validation and keeps focus in the control.
        /// </summary>
        private void startUpDown__Validating(object sender, CancelEventArgs e)
        {
            if (startUpDown_.Value < 0)
                e.Cancel = true;
        }

        private void lenghtUpDown__Validating(object sender, CancelEventArgs e)
        {
            if (lenghtUpDown_.Value < 0)
                e.Cancel = true;
        }

        /// <summary>
        /// Puts back the snapshot bounds and resumes after the current occurrence.
        /// </summary>
        private void ignoreOnceButton__Click(object sender, EventArgs e)
        {

            SetOrigField();
            RunCheck();
        }

        /// <summary>
        /// Takes the snapshot entry with the same No; First throws when origList has none.
        /// </summary>
        private void SetOrigField()
        {
            var orig = origList.First(x => x.No == curInvalidField.No);
            var old = importModel.GetFieldList().FirstOrDefault(x => x.No == curInvalidField.No);

                        old.start = orig.start;
                        old.length = orig.length;
        }

        /// <summary>
        /// Writes the up-down values into the model's field with the current No and raises
        /// UpdateTextView; it does nothing while RunCheck is filling the controls.
        /// </summary>
        private void ChangedSetting()
        {
            if (drawing)
                return;
            var old = importModel.GetFieldList().FirstOrDefault(x => x.No == curInvalidField.No);
            old.start = (int)startUpDown_.Value;
            old.length = (int)lenghtUpDown_.Value;
            IWEditModelEventArgs args = new IWEditModelEventArgs(old, curInvalidFieldMarker,
                curInvalidFieldMarkerRow);
            UpdateTextView(this, args);
        }

        /// <summary>
        /// Keeps the edited bounds, then snapshots the field list again so later Ignore actions
        /// restore the accepted values.
        /// </summary>
        private void UpdButton__Click(object sender, EventArgs e)
        {
            RunCheck();
            origList = Utils.Clone(importModel.FieldList);
        }

        /// <summary>
        /// Restores the field, adds it to the ignore list and rechecks the current marker from its
        /// first occurrence, with this field now skipped.
        /// </summary>
        private void IgnoreAllButton__Click(object sender, EventArgs e)
        {
            SetOrigField();
            ignoreList.Add(curInvalidField);
            subintindexstart = 0;
            RunCheck();
        }

        /// <summary>
        /// Copies start and length back by index, so it relies on FieldList still having the order
        /// and count it had in InitForm.
        /// </summary>
        private void UndoChanges()
        {
            for (var i = 0; i < checkList.Count; i++)
            {
                importModel.FieldList[i].start = checkList[i].start;
                importModel.FieldList[i].length = checkList[i].length;
            }
        }

        /// <summary>
        /// Drops every edit made since InitForm before closing.
        /// </summary>
        private void cancelButton__Click(object sender, EventArgs e)
        {
            UndoChanges();
            origList = null;
            Close();
        }

        private void lenghtUpDown__ValueChanged(object sender, EventArgs e)
        {
            ChangedSetting();
        }

        private void CheckForMissedForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Raised with null event arguments.
            if (Closing != null)
                Closing(this, null);
        }

        protected override void Dispose()
        {
            // Drops both snapshot lists before the base disposal.
            origList = null;
            checkList = null;
            base.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CheckForMissedForm));
            this.cancelButton_ = new System.Windows.Forms.Button();
            this.groupBox1 = new TeamMateVSTO.Controls.OwnGroupBox();
            this.updButton_ = new System.Windows.Forms.Button();
            this.lenghtUpDown_ = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.startUpDown_ = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.markerRow = new System.Windows.Forms.Label();
            this.ignoreAllButton_ = new System.Windows.Forms.Button();
            this.ignoreOnceButton_ = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lenghtUpDown_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startUpDown_)).BeginInit();
            this.SuspendLayout();
            // 
            // cancelButton_
            // 
            resources.ApplyResources(this.cancelButton_, "cancelButton_");
            this.cancelButton_.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton_.Name = "cancelButton_";
            this.cancelButton_.UseVisualStyleBackColor = true;
            this.cancelButton_.Click += new System.EventHandler(this.cancelButton__Click);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.updButton_);
            this.groupBox1.Controls.Add(this.lenghtUpDown_);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.startUpDown_);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.EnableOnForm = false;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            this.groupBox1.VisibleOnForm = false;
            // 
            // updButton_
            // 
            resources.ApplyResources(this.updButton_, "updButton_");
            this.updButton_.Name = "updButton_";
            this.updButton_.UseVisualStyleBackColor = true;
            this.updButton_.Click += new System.EventHandler(this.UpdButton__Click);
            // 
            // lenghtUpDown_
            // 
            resources.ApplyResources(this.lenghtUpDown_, "lenghtUpDown_");
            this.lenghtUpDown_.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.lenghtUpDown_.Name = "lenghtUpDown_";
            this.lenghtUpDown_.ValueChanged += new System.EventHandler(this.lenghtUpDown__ValueChanged);
            this.lenghtUpDown_.Validating += new System.ComponentModel.CancelEventHandler(this.lenghtUpDown__Validating);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // startUpDown_
            // 
            resources.ApplyResources(this.startUpDown_, "startUpDown_");
            this.startUpDown_.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.startUpDown_.Name = "startUpDown_";
            this.startUpDown_.ValueChanged += new System.EventHandler(this.LineNumericUpDown_ValueChanged);
            this.startUpDown_.Validating += new System.ComponentModel.CancelEventHandler(this.startUpDown__Validating);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // markerRow
            // 
            resources.ApplyResources(this.markerRow, "markerRow");
            this.markerRow.Name = "markerRow";
            // 
            // ignoreAllButton_
            // 
            resources.ApplyResources(this.ignoreAllButton_, "ignoreAllButton_");
            this.ignoreAllButton_.Name = "ignoreAllButton_";
            this.ignoreAllButton_.UseVisualStyleBackColor = true;
            this.ignoreAllButton_.Click += new System.EventHandler(this.IgnoreAllButton__Click);
            // 
            // ignoreOnceButton_
            // 
            resources.ApplyResources(this.ignoreOnceButton_, "ignoreOnceButton_");
            this.ignoreOnceButton_.Name = "ignoreOnceButton_";
            this.ignoreOnceButton_.UseVisualStyleBackColor = true;
            this.ignoreOnceButton_.Click += new System.EventHandler(this.ignoreOnceButton__Click);
            // 
            // CheckForMissedForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton_;
            this.Controls.Add(this.ignoreOnceButton_);
            this.Controls.Add(this.ignoreAllButton_);
            this.Controls.Add(this.markerRow);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cancelButton_);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "CheckForMissedForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CheckForMissedForm_FormClosing);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lenghtUpDown_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startUpDown_)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;

        private Button cancelButton_;
        private Controls.OwnGroupBox groupBox1;
        private NumericUpDown startUpDown_;
        private Label label2;
        private Button updButton_;
        private NumericUpDown lenghtUpDown_;
        private Label label1;
        private Label markerRow;
        private Button ignoreAllButton_;
        private Button ignoreOnceButton_;
    }
}
