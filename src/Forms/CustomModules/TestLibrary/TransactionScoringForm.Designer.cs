using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using TeamMateVSTO.SuperModules.ViewModels;

namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    public class TransactionScoringForm : BaseForm
    {
        public TransactionScoringSerialize fcs = new TransactionScoringSerialize();
        public TransactionScoringSerialize fcsPrev;
        BindingSource bindingSource = new BindingSource();
        CultureInfo cultureInfo = System.Threading.Thread.CurrentThread.CurrentCulture;
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = cultureInfo;
            base.OnFormClosed(e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool OnInit()
        {
            resultGridView_.Columns["Result"].HeaderText = MessagesRes.TransactionScoringForm_Result;
            resultGridView_.Columns["Score"].HeaderText = MessagesRes.TransactionScoringForm_Score;
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Load(List<TestNodeViewModelBase> nodes, TransactionScoringSerialize fcsPrev_)
        {
            fcsPrev = fcsPrev_;
                fcs.Tests.Clear();
                foreach (var node in nodes.OrderBy(x =>x.OrderNode))
                {
                    if (node.Frm is SimpleGroupTest == false)
                    {
                        var test = new TestsTS();
                        var chk = fcsPrev.Tests.FirstOrDefault(x => x.idxControl == node.Test.idxControl);
                        test.Name = node.Test.ToString();
                        test.idxControl = node.Test.idxControl;
                        test.Checked = false;
                        int i = 0;
                        foreach (var tsi in node.Frm.GetTransactionScore())
                        {
                            var resultTS = new ResultTS();
                            resultTS.Result = tsi.IsBlank ? "" : tsi.Name;
                            resultTS.ResultName = tsi.Name;

                            if (chk != null && i < chk.Results.Count)
                            {
                                resultTS.Score = chk.Results[i++].Score;
                            }
                            else
                            {
                                resultTS.Score = tsi.Score;
                            }
                            test.Results.Add(resultTS);

                        }
                        if (chk != null)
                        {
                            test.Checked = chk.Checked;
                        }
                        if (test.Results.Count > 0)
                        {
                            fcs.Tests.Add(test);
                        }
                    }
                    else
                    {
                        var i = 0;
                        foreach (var tsi in node.Frm.GetTransactionScore())
                        {
                            var test = new TestsTS();
                            test.idxControl = node.Test.idxControl;
                            test.Checked = false;
                            test.IdxColumn = i++;
                            test.Node = node;

                            var chk = fcsPrev.Tests.FirstOrDefault(x => x.idxControl == node.Test.idxControl && x.Name == tsi.CalculateColumn);
                            if (chk != null)
                            {
                                if (chk != null)
                                    test.Checked = chk.Checked;
                            }
                            test.Name = tsi.CalculateColumn;


                            var resultTS = new ResultTS();
                            resultTS.Result = tsi.IsBlank ? "" : tsi.Name;
                            resultTS.ResultName = tsi.Name;
                            resultTS.Score = tsi.Score;

                            test.Results.Add(resultTS);
                            if (test.Results.Count > 0)
                            {
                                fcs.Tests.Add(test);
                            }
                        }
                    }

                } // end of foreach

                bindingSource.DataSource = new BindingList<TestsTS>(fcs.Tests);
                this.testsTSDataGridView_.AutoGenerateColumns = false;
                this.testsTSDataGridView_.DataSource = bindingSource;

                if (resultGridView_.DataBindings.Count == 0)
                {
                    resultGridView_.DataBindings.Add("DataSource", bindingSource, "Results");
                }
            Update();


        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Save()
        {
            var fcs = new TransactionScoringSerialize();
            foreach (var test in this.fcs.Tests)
            {
                var t = new TestsTS();
                t.Checked = test.Checked;
                t.Name = test.Name;
                t.idxControl = test.idxControl;
                t.IdxColumn = test.IdxColumn;
                foreach (ResultTS result in test.Results)
                {
                    var resultTS = new ResultTS();
                    resultTS.Result = result.Result;
                    resultTS.Score = result.Score;
                    t.Results.Add(result);
                }
                fcs.Tests.Add(t);
            }
            fcsPrev = fcs;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Update()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void ShowChartCheckBox__CheckedChanged(object sender, EventArgs e)
        {
            Update();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void okButton__Click(object sender, EventArgs e)
        {
            Save();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void allButton__Click(object sender, EventArgs e)
        {
            foreach (var test in this.fcs.Tests)
            {
                test.Checked = true;
            }
            bindingSource.ResetBindings(true);

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void noneButton__Click(object sender, EventArgs e)
        {
            foreach (var test in this.fcs.Tests)
            {
                test.Checked = false;
            }
            bindingSource.ResetBindings(true);
        }
    

        [MethodImpl(MethodImplOptions.NoInlining)]
        void resultGridView__RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (Utils.ToDouble(resultGridView_.Rows[e.RowIndex].Cells[1].Value, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, null) != double.MinValue)
            {
                resultGridView_.Columns["Score"].Visible = true;
            }
            else
            {
                resultGridView_.Columns["Score"].Visible = false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void resultGridView__CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            decimal num;
            bool isNumber = (Utils.TryParseDecimal(Utils.ToString(e.FormattedValue), out num));
            if (e.ColumnIndex == 1)
            {
                if (!isNumber)
                {
                    ViewsHelper.ShowMessage(MessagesRes.TransactionScoringForm_is_not_numeric_or_blank);
                    e.Cancel = true;
                }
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransactionScoringForm));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			this.resultGridView_ = new System.Windows.Forms.DataGridView();
			this.okButton__ = new System.Windows.Forms.Button();
			this.cancelButton__ = new System.Windows.Forms.Button();
			this.Result = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Score = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.allButton__ = new System.Windows.Forms.Button();
			this.noneButton__ = new System.Windows.Forms.Button();
			this.testsTSDataGridView_ = new System.Windows.Forms.DataGridView();
			this.isEnabled = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.Destination = new System.Windows.Forms.DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.resultGridView_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.testsTSDataGridView_)).BeginInit();
			this.SuspendLayout();
			// 
			// resultGridView_
			// 
			this.resultGridView_.AllowUserToAddRows = false;
			this.resultGridView_.AllowUserToDeleteRows = false;
			this.resultGridView_.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.ColumnHeader;
			this.resultGridView_.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
			this.resultGridView_.BackgroundColor = System.Drawing.SystemColors.Window;
			this.resultGridView_.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.resultGridView_.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Result,
            this.Score});
			resources.ApplyResources(this.resultGridView_, "resultGridView_");
			this.resultGridView_.GridColor = System.Drawing.SystemColors.ActiveBorder;
			this.resultGridView_.MultiSelect = false;
			this.resultGridView_.Name = "resultGridView_";
			this.resultGridView_.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			this.resultGridView_.RowHeadersVisible = false;
			this.resultGridView_.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.resultGridView__RowsAdded);
			this.resultGridView_.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.resultGridView__CellValidating);
			// 
			// okButton__
			// 
			resources.ApplyResources(this.okButton__, "okButton__");
			this.okButton__.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton__.Name = "okButton__";
			this.okButton__.UseVisualStyleBackColor = true;
			this.okButton__.Click += new System.EventHandler(this.okButton__Click);
			// 
			// cancelButton__
			// 
			resources.ApplyResources(this.cancelButton__, "cancelButton__");
			this.cancelButton__.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton__.Name = "cancelButton__";
			this.cancelButton__.UseVisualStyleBackColor = true;
			// 
			// Result
			// 
			this.Result.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.Result.DataPropertyName = "Result";
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.Result.DefaultCellStyle = dataGridViewCellStyle1;
			resources.ApplyResources(this.Result, "Result");
			this.Result.Name = "Result";
			this.Result.ReadOnly = true;
			// 
			// Score
			// 
			this.Score.DataPropertyName = "Score";
			resources.ApplyResources(this.Score, "Score");
			this.Score.Name = "Score";
			// 
			// allButton__
			// 
			resources.ApplyResources(this.allButton__, "allButton__");
			this.allButton__.Name = "allButton__";
			this.allButton__.UseVisualStyleBackColor = true;
			this.allButton__.Click += new System.EventHandler(this.allButton__Click);
			// 
			// noneButton__
			// 
			resources.ApplyResources(this.noneButton__, "noneButton__");
			this.noneButton__.Name = "noneButton__";
			this.noneButton__.UseVisualStyleBackColor = true;
			this.noneButton__.Click += new System.EventHandler(this.noneButton__Click);
			// 
			// testsTSDataGridView_
			// 
			this.testsTSDataGridView_.AllowUserToAddRows = false;
			this.testsTSDataGridView_.AllowUserToDeleteRows = false;
			this.testsTSDataGridView_.AllowUserToResizeColumns = false;
			this.testsTSDataGridView_.AllowUserToResizeRows = false;
			this.testsTSDataGridView_.BackgroundColor = System.Drawing.SystemColors.Window;
			this.testsTSDataGridView_.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.testsTSDataGridView_.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			this.testsTSDataGridView_.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.testsTSDataGridView_.ColumnHeadersVisible = false;
			this.testsTSDataGridView_.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.isEnabled,
            this.Destination});
			resources.ApplyResources(this.testsTSDataGridView_, "testsTSDataGridView_");
			this.testsTSDataGridView_.GridColor = System.Drawing.SystemColors.ActiveBorder;
			this.testsTSDataGridView_.Name = "testsTSDataGridView_";
			this.testsTSDataGridView_.MultiSelect = false;
			this.testsTSDataGridView_.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			this.testsTSDataGridView_.RowHeadersVisible = false;
			// 
			// isEnabled
			// 
			this.isEnabled.DataPropertyName = "Checked";
			resources.ApplyResources(this.isEnabled, "isEnabled");
			this.isEnabled.Name = "isEnabled";
			this.isEnabled.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.isEnabled.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// Destination
			// 
			this.Destination.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.Destination.DataPropertyName = "Result";
			resources.ApplyResources(this.Destination, "Destination");
			this.Destination.Name = "Destination";
			this.Destination.ReadOnly = true;
			this.Destination.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			// 
			// TransactionScoringForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.cancelButton__);
			this.Controls.Add(this.okButton__);
			this.Controls.Add(this.testsTSDataGridView_);
			this.Controls.Add(this.noneButton__);
			this.Controls.Add(this.allButton__);
			this.Controls.Add(this.resultGridView_);
			this.Name = "TransactionScoringForm";
			((System.ComponentModel.ISupportInitialize)(this.resultGridView_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.testsTSDataGridView_)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		[MethodImpl(MethodImplOptions.NoInlining)]
		public TransactionScoringForm()
        {
            InitializeComponent();
        }

        System.ComponentModel.IContainer components;
        public DataGridView resultGridView_;
		private DataGridView testsTSDataGridView_;
		private Button allButton__;
		private Button noneButton__;
		private Button cancelButton__;
		private Button okButton__;
		private DataGridViewCheckBoxColumn isEnabled;
        private DataGridViewTextBoxColumn Destination;
        private DataGridViewTextBoxColumn Result;
        private DataGridViewTextBoxColumn Score;
    }
}
