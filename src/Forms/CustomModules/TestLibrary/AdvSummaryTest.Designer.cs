using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Forms.Standalone;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{    
    public class AdvSummaryTest : TestForm
    {    
        public AdvSummaryTest()
        {
            InitializeComponent();
        }

        private RadioButton PivotRadioButton;
        private IContainer components = null;
        private OwnLabel ResultWorksheetNameLabel;
        private OwnRadioButton NoPivotRadioButton;
        private OwnButton SelectDestinationButton;
        private OwnPictureBox DestinationRangeLockImage;

        public RadioButton PivotRadioButton_T { get { return PivotRadioButton;} set{ PivotRadioButton = value;} }

        public override void UpdateAuditLog()
        {
        }
        
        protected override bool OnInit()
        {
            if (!Inited)
            {                
                SelectDestinationButton.Text = MessagesRes.AdvSummaryTest_Define;
            }

            return true;
        }
        
        public override void PrepareRun()
        {
        }

        public override void Run()
        {
            bool exp = false;
            if (exp)
            {
                string resultWorksheetName = test.GetText(ResultWorksheetNameLabel, null);
                PivotTableProperty prop = GetPivotTableProperty(false);
                Microsoft.Office.Interop.Excel.PivotTable res = CreatePivotTable("Compare Based on ID", prop, "", null);
                if (res != null)
                { 
                    BookHelper.SetSheetName(res.Parent, model_, resultWorksheetName, null);
                    SheetHelper.ActivateFirstCell(BookHelper.GetWorksheetByName(module_.ResultWorkbook, test.GetText(ResultWorksheetNameLabel, null)));                    
                    ConvertToTable(BookHelper.GetWorksheetByName(module_.GetDestinationData(test).Workbook, resultWorksheetName), false, false, true);
                }
            }
        }

        public override double GetCountResultRow()
        {
            return module_.GetDestinationData(test).CountRows;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdvSummaryTest));
            this.SelectDestinationButton = new TeamMateVSTO.Controls.OwnButton();
            this.DestinationRangeLockImage = new TeamMateVSTO.Controls.OwnPictureBox();
            this.ResultWorksheetNameLabel = new TeamMateVSTO.Controls.OwnLabel();
            this.NoPivotRadioButton = new TeamMateVSTO.Controls.OwnRadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.DestinationRangeLockImage)).BeginInit();
            this.SuspendLayout();
            // 
            // SelectDestinationButton
            // 
            this.SelectDestinationButton.AccessibleName = "Range input sheet name";
            this.SelectDestinationButton.BackColor = System.Drawing.SystemColors.Control;
            this.SelectDestinationButton.CustomBackColor = System.Drawing.SystemColors.Control;
            this.SelectDestinationButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SelectDestinationButton.Location = new System.Drawing.Point(26, 32);
            this.SelectDestinationButton.Name = "SelectDestinationButton";
            this.SelectDestinationButton.Size = new System.Drawing.Size(202, 23);
            this.SelectDestinationButton.TabIndex = 68;
            this.SelectDestinationButton.Text = "Define result sheet name";
            this.SelectDestinationButton.UseVisualStyleBackColor = true;
            this.SelectDestinationButton.Tag = "";
            this.SelectDestinationButton.EnableOnForm = false;
            this.SelectDestinationButton.VisibleOnForm = true;
            // 
            // DestinationRangeLockImage
            // 
            this.DestinationRangeLockImage.Location = new System.Drawing.Point(11, 38);
            this.DestinationRangeLockImage.Name = "DestinationRangeLockImage";
            this.DestinationRangeLockImage.Size = new System.Drawing.Size(16, 16);
            this.DestinationRangeLockImage.TabIndex = 35;
            this.DestinationRangeLockImage.TabStop = false;
            this.DestinationRangeLockImage.Tag = "";
            this.DestinationRangeLockImage.EnableOnForm = false;
            this.DestinationRangeLockImage.VisibleOnForm = false;
            // 
            // ResultWorksheetNameLabel
            // 
            this.ResultWorksheetNameLabel.AutoSize = true;
            this.ResultWorksheetNameLabel.Enabled = false;
            this.ResultWorksheetNameLabel.EnableOnForm = false;
            this.ResultWorksheetNameLabel.Location = new System.Drawing.Point(461, 82);
            this.ResultWorksheetNameLabel.Name = "ResultWorksheetNameLabel";
            this.ResultWorksheetNameLabel.Size = new System.Drawing.Size(101, 13);
            this.ResultWorksheetNameLabel.TabIndex = 15;
            this.ResultWorksheetNameLabel.Text = "Result worksheet";
            this.ResultWorksheetNameLabel.Tag = "WorksheetName";
            this.ResultWorksheetNameLabel.TestTypeControl = TeamMateVSTO.Controls.OwnControlTestType.OutputSheet;
            this.ResultWorksheetNameLabel.Visible = false;
            this.ResultWorksheetNameLabel.VisibleOnForm = false;
            // 
            // NoPivotRadioButton
            // 
            this.NoPivotRadioButton.Checked = true;
            this.NoPivotRadioButton.EnableOnForm = true;
            this.NoPivotRadioButton.Location = new System.Drawing.Point(322, 34);
            this.NoPivotRadioButton.Name = "NoPivotRadioButton";
            this.NoPivotRadioButton.Size = new System.Drawing.Size(118, 17);
            this.NoPivotRadioButton.TabIndex = 0;
            this.NoPivotRadioButton.TabStop = true;
            this.NoPivotRadioButton.Tag = "Pivot";
            this.NoPivotRadioButton.Text = "RadioButton";
            this.NoPivotRadioButton.UseVisualStyleBackColor = true;
            this.NoPivotRadioButton.TestVisibleCaption = OwnControlTestVisible.False;
            this.NoPivotRadioButton.Visible = false;
            this.NoPivotRadioButton.VisibleOnForm = true;
            // 
            // AdvSummaryTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(886, 96);
            this.Controls.Add(this.SelectDestinationButton);
            this.Controls.Add(this.DestinationRangeLockImage);
            this.Controls.Add(this.ResultWorksheetNameLabel);
            this.Controls.Add(this.NoPivotRadioButton);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AdvSummaryTest";
            this.Text = "Summary module";
            ((System.ComponentModel.ISupportInitialize)(this.DestinationRangeLockImage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
