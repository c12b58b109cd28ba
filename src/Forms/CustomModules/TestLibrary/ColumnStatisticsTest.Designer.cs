namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    using System;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Xml.Serialization;
    using System.Collections.Generic;

    using TeamMateVSTO.Model;
    using TeamMateVSTO.Controls;
    using TeamMateVSTO.Localization;
    using TeamMateVSTO.Forms.CustomModules;
    using TeamMateVSTO.Forms.Standalone;
    using System.ComponentModel;
    using System.Windows;
    using System.Resources;

    public class ColumnStatisticsTest : TestForm
    {
        public ColumnStatisticsTest()
        {
            InitializeComponent();
            // The code reads the controls by the names below; the designer created them under others.
            SelectStatisticsButton_T = SelectStatisticsButton;
            HighlightCheckBox_T = HighlightCheckBox;
        }

        private Microsoft.Office.Interop.Excel.Worksheet OutputWs;
        double CountResultRow_T = 0.0d;
        private IContainer components = null;
#pragma warning disable CS0169
        private OwnPictureBox HighlightPictureBox;
#pragma warning restore CS0169
        private OwnStatisticsButton SelectStatisticsButton;
        private OwnLabel OutputSheetLabel;
        private OwnCheckBox HighlightCheckBox;
#pragma warning disable CS0169
        private OwnPictureBox SelectStatisticsPictureBox;
#pragma warning restore CS0169

        public OwnStatisticsButton SelectStatisticsButton_T { get; set; }

        public CheckBox HighlightCheckBox_T { get; set; }

        public override void UpdateAuditLog()
        {
            this.AuditLog(SelectStatisticsButton, MessagesRes.StaticticsTest_Statistics, SelectStatisticsButton.GetTextSelectedNodes(SelectStatisticsButton.selectedStatisticsFunctions_), DelimiterLogEnum.CR);
        }

        private void StaticitsButton_T_Clicked(object sender, EventArgs e)
        {
        }

        protected override bool OnInit()
        {
            if (!IsInit)
            {
                this.SelectStatisticsButton_T.Clicked += StaticitsButton_T_Clicked;
            }

            return true;
        }

        public override void UpdateForm()
        {
        }

        public override void PrepareRun()
        {
            string value = test.GetValue(SelectStatisticsButton);

            SelectStatisticsButton.SetValue(value);

            using (var values = new AnyValuesCM(module_.GetDestinationData(test), false, false, 0))
            {
                CountResultRow_T = (double)values.Lenght;

                var columnStatisticsFormCM = new ColumnStatisticsFormCM(
                    SelectStatisticsButton.selectedStatisticsFunctions_,
                    values,
                    module_,
                    test
                );

                columnStatisticsFormCM.Init(BaseForm.model_, false, true, null);

                columnStatisticsFormCM.addBookName = false;

                if (Cancel(false, true))
                {
                    return;
                }

                columnStatisticsFormCM.Execute(BaseForm.model_ ,progress_, GetBoolValueControl(HighlightCheckBox), true);

                if (Cancel(false, true))
                {
                    return;
                }

                OutputWs = columnStatisticsFormCM.ActiveSheet;

                columnStatisticsFormCM.Close();
            }

            if (Cancel(false, true))
            {
                return;
            }

            BookHelper.SetSheetName(OutputWs, BaseForm.model_, test.GetText(OutputSheetLabel), progress_);
        }

        public override void Run()
        {
            if (OutputWs != null)
            {
                exitSheets.Remove(OutputWs.Name);
            }

            var outputSheetName = test.GetText(OutputSheetLabel);
            SheetHelper.ActivateFirstCell(BookHelper.GetWorksheetByName(this.module_.ResultWorkbook, outputSheetName), true);
        }

        public override double GetCountResultRow()
        {
            try
            {
                return CountResultRow_T;
            }
            catch (Exception)
            {
                return 0.0d;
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ColumnStatisticsTest));
            this.HighlightPictureBox = new TeamMateVSTO.Controls.OwnPictureBox();
            this.SelectStatisticsButton = new TeamMateVSTO.Controls.OwnStatisticsButton();
            this.OutputSheetLabel = new TeamMateVSTO.Controls.OwnLabel();
            this.HighlightCheckBox = new TeamMateVSTO.Controls.OwnCheckBox();
            this.SelectStatisticsPictureBox = new TeamMateVSTO.Controls.OwnPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.HighlightPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectStatisticsPictureBox)).BeginInit();
            this.SuspendLayout();
            //
            // HighlightPictureBox
            //
            this.HighlightPictureBox.EnableOnForm = false;
            this.HighlightPictureBox.Location = new System.Drawing.Point(12, 38);
            this.HighlightPictureBox.Name = "HighlightPictureBox";
            this.HighlightPictureBox.Size = new System.Drawing.Size(16, 16);
            this.HighlightPictureBox.TabIndex = 52;
            this.HighlightPictureBox.TabStop = false;
            this.HighlightPictureBox.Tag = "C-M";
            this.HighlightPictureBox.VisibleOnForm = false;
            //
            // SelectStatisticsButton
            //
            this.SelectStatisticsButton.AccessibleName = "";
            this.SelectStatisticsButton.CustomBackColor = System.Drawing.SystemColors.Control;
            this.SelectStatisticsButton.EnableOnForm = false;
            this.SelectStatisticsButton.Location = new System.Drawing.Point(27, 33);
            this.SelectStatisticsButton.Name = "SelectStatisticsButton";
            this.SelectStatisticsButton.Size = new System.Drawing.Size(149, 23);
            this.SelectStatisticsButton.TabIndex = 0;
            this.SelectStatisticsButton.Tag = "C-M";
            this.SelectStatisticsButton.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.SelectStatisticsButton.Text = "Select Statistics";
            this.SelectStatisticsButton.UseVisualStyleBackColor = true;
            this.SelectStatisticsButton.VisibleOnForm = false;
            //
            // OutputSheetLabel
            //
            this.OutputSheetLabel.AutoSize = true;
            this.OutputSheetLabel.Enabled = false;
            this.OutputSheetLabel.EnableOnForm = false;
            this.OutputSheetLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.OutputSheetLabel.Location = new System.Drawing.Point(88, 75);
            this.OutputSheetLabel.Name = "OutputSheetLabel";
            this.OutputSheetLabel.Size = new System.Drawing.Size(101, 13);
            this.OutputSheetLabel.TabIndex = 84;
            this.OutputSheetLabel.Tag = "C-M";
            this.OutputSheetLabel.TestTypeControl = TeamMateVSTO.Controls.OwnControlTestType.OutputSheet;
            this.OutputSheetLabel.Text = "Column Statistics";
            this.OutputSheetLabel.Visible = false;
            this.OutputSheetLabel.VisibleOnForm = false;
            //
            // HighlightCheckBox
            //
            this.HighlightCheckBox.AutoSize = true;
            this.HighlightCheckBox.EnableOnForm = false;
            this.HighlightCheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.HighlightCheckBox.Location = new System.Drawing.Point(476, 35);
            this.HighlightCheckBox.Name = "HighlightCheckBox";
            this.HighlightCheckBox.Size = new System.Drawing.Size(178, 17);
            this.HighlightCheckBox.TabIndex = 2;
            this.HighlightCheckBox.Tag = "C-M";
            this.HighlightCheckBox.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.HighlightCheckBox.Text = "Mark cells as \"Not in Source\"";
            this.HighlightCheckBox.UseVisualStyleBackColor = true;
            this.HighlightCheckBox.VisibleOnForm = false;
            //
            // SelectStatisticsPictureBox
            //
            this.SelectStatisticsPictureBox.EnableOnForm = false;
            this.SelectStatisticsPictureBox.Location = new System.Drawing.Point(461, 38);
            this.SelectStatisticsPictureBox.Name = "SelectStatisticsPictureBox";
            this.SelectStatisticsPictureBox.Size = new System.Drawing.Size(16, 16);
            this.SelectStatisticsPictureBox.TabIndex = 86;
            this.SelectStatisticsPictureBox.TabStop = false;
            this.SelectStatisticsPictureBox.Tag = "C-M";
            this.SelectStatisticsPictureBox.VisibleOnForm = false;
            //
            // ColumnStatisticsTest
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(838, 96);
            this.Controls.Add(this.HighlightCheckBox);
            this.Controls.Add(this.SelectStatisticsPictureBox);
            this.Controls.Add(this.SelectStatisticsButton);
            this.Controls.Add(this.OutputSheetLabel);
            this.Controls.Add(this.HighlightPictureBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ColumnStatisticsTest";
            this.Text = "Column Statistics";
            ((System.ComponentModel.ISupportInitialize)(this.HighlightPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectStatisticsPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
