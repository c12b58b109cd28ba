/*
 * Estimates layout settings for a PDF import from a scan of the source file and writes them to the
 * import model. Loading the form runs Recalculate without forcing, so the scan happens only for a
 * new template whose PDF settings are not yet calculated; the recalc button forces a rescan.
 * Recalculate turns the scan figures into a layout choice and a character width, and SaveData
 * copies the form's values back to the model. The model's IsCalculatedPDFSetting flag is set by
 * Recalculate and gates later unforced calls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Globalization;
using TeamMateVSTO.Model;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Forms.Common;
using TeamMateVSTO.Controls;

namespace TeamMateVSTO.Forms.ImportWizard
{
    public class PDFLayoutForm : BaseForm
    {
        private ImportModel model_;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.RadioButton switchToPortraitRadioButton;
        private System.Windows.Forms.RadioButton switchToLandscapeRadioButton;
        private System.Windows.Forms.Button cancelButton__;
        private System.Windows.Forms.Button okButton__;
        private System.Windows.Forms.Label descriptionLabel_;
        private System.Windows.Forms.Label charWidthLabel;
        private TeamMateVSTO.Controls.OwnTextBox characterWidthTextBox;
        private System.Windows.Forms.Panel panel1;
        private TeamMateVSTO.Controls.OwnHidePanel autoCalculationGroupBox;
        private TeamMateVSTO.Controls.OwnGroupBox fontGroupBox;
        private TeamMateVSTO.Controls.OwnCheckBox useCommonFontSizeCheckBox;
        private TeamMateVSTO.Controls.OwnButton recalcButton_;
        private TeamMateVSTO.Controls.OwnTextBox kForXTextBox;
        private System.Windows.Forms.Label lowerCaseLengthLabel;
        private System.Windows.Forms.Label multiFactorLabel;
        private TeamMateVSTO.Controls.OwnTextBox agreedPercentTextBox;
        private TeamMateVSTO.Controls.OwnTextBox multiFactorTextBox;
        private System.Windows.Forms.Label kForXLabel;

        public PDFLayoutForm(ImportModel model)
        {
            InitializeComponent();
            model_ = model;
        }

        protected override void OnLoad(EventArgs e)
        {
            // Unforced, so reopening the form keeps values already calculated for this model.
            Recalculate(false, false);
            base.OnLoad(e);
        }

        protected override bool OnInit()
        {
            // The collapsible panel is initialised before the base initialisation runs.
            autoCalculationGroupBox.Init();
            return base.OnInit();
        }

        private void typeHeaderRadioButton_CheckedChanged(Object sender, EventArgs e)
        {
        }

        private void typeRecordRadioButton_CheckedChanged(Object sender, EventArgs e)
        {
        }

        /// <summary>
        /// forceCalc bypasses the model checks; needSave writes the results to the model straight
        /// after calculating.
        /// </summary>
        public void Recalculate(bool forceCalc, bool needSave)
        {
            // Without forcing, only a new template whose settings are not yet calculated gets
            // scanned.
            if (!forceCalc && (!model_.IsNewTemplate || model_.IsCalculatedPDFSetting))
            {
                return;
            }

            // The progress object is disposed when the block ends, whichever path leaves it.
            using (var progress = progress_ = new ProgressFactory(BaseForm.model_, false, true))
            {
                progress_.SetStep(MessagesRes.PDFLayoutForm_Scan, this, true);

                Double avgX, xError, avgK, kError, xMax, xMin;
                // The page-percent box is read as an integer here, but SaveData stores it as a
                // double.
                var pageInfo = Utils.GetPDFInfo(model_.SourceFile, Utils.ToInt(agreedPercentTextBox.Text));

                Utils.ToInt(pageInfo[0]);
                // Each scan figure is parsed allowing a sign, a decimal point and thousands
                // separators.
                avgX = Utils.ToDouble(pageInfo[1], NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, null);
                xError = Utils.ToDouble(pageInfo[2], NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, null);
                avgK = Utils.ToDouble(pageInfo[3], NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, null);
                kError = Utils.ToDouble(pageInfo[4], NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, null);
                xMax = Utils.ToDouble(pageInfo[5], NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, null);
                xMin = Utils.ToDouble(pageInfo[6], NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, null);

                var startX = Utils.ToDouble(pageInfo[7], NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, null);

                // The checkbox starts checked, so by default the max, min and start figures
                // replace the averaged ones.
                if (useCommonFontSizeCheckBox.Checked)
                {
                    avgX = xMax;
                    xError = xMin;
                    avgK = startX;
                }

                // A ratio above the tolerance selects portrait. For example, 12 over 10 gives
                // 12/10 − 1 = 0.2, which exceeds a tolerance of 0.15.
                if (((avgK / xError) - 1) > Utils.ToDouble(kForXTextBox.Text, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, null))
                {
                    switchToPortraitRadioButton.Checked = true;
                }
                else
                {
                    switchToLandscapeRadioButton.Checked = true;
                }

                // The width is the chosen X figure times the factor, for example 6 × 1.2 = 7.2.
                characterWidthTextBox.Text = Utils.ToString(avgX * Utils.ToDouble(multiFactorTextBox.Text, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, null));

                // The message appears after the width box has been filled. The calculated flag
                // below is still set.
                if (Math.Abs(avgX) < 0.000001)
                {
                    ViewsHelper.ShowMessage(MessagesRes.PDFLayoutForm_Avgx0);
                }

                // Later unforced calls return early once this is set.
                model_.IsCalculatedPDFSetting = true;

                if (needSave)
                {
                    SaveData();
                }
            }
        }

        private void SaveData()
        {
            model_.PdfIncludeCommonFontSize = useCommonFontSizeCheckBox.Checked;
            model_.PdfTolerance = Utils.ToDouble(kForXTextBox.Text, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, null);
            model_.PdfMultiFactor = Utils.ToDouble(multiFactorTextBox.Text, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, null);

            // The landscape button maps to LinePrinter and any other state maps to Table.
            model_.PdfLayout = switchToLandscapeRadioButton.Checked ? PdfLayout.LinePrinter : PdfLayout.Table;

            model_.PdfPagesScan = Utils.ToDouble(agreedPercentTextBox.Text, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, null);

            Decimal value;
            // The width text is parsed as a decimal before being stored as a double.
            BaseForm.TryParseDecimal(characterWidthTextBox.Text, out value);
            model_.PdfCharacterWidth = (Double)value;
        }

        private void okButton__Click(object sender, EventArgs e)
        {
            var list = new List<Control>();

            // When the check returns true, nothing is saved.
            if (CheckMissedInput(list))
                return;

            SaveData();
        }

        private void recalculateButton__Click(object sender, EventArgs e)
        {
            // Forced, so it rescans even when settings already exist. It leaves saving to OK.
            Recalculate(true, false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Landscape and the common-font checkbox start checked, and OK and Cancel close the dialog
        /// with their DialogResult.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(PDFLayoutForm));
            this.descriptionLabel_ = new System.Windows.Forms.Label();
            this.cancelButton__ = new System.Windows.Forms.Button();
            this.okButton__ = new System.Windows.Forms.Button();
            this.switchToPortraitRadioButton = new System.Windows.Forms.RadioButton();
            this.switchToLandscapeRadioButton = new System.Windows.Forms.RadioButton();
            this.charWidthLabel = new System.Windows.Forms.Label();
            this.characterWidthTextBox = new TeamMateVSTO.Controls.OwnTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.autoCalculationGroupBox = new TeamMateVSTO.Controls.OwnHidePanel();
            this.fontGroupBox = new TeamMateVSTO.Controls.OwnGroupBox();
            this.useCommonFontSizeCheckBox = new TeamMateVSTO.Controls.OwnCheckBox();
            this.recalcButton_ = new TeamMateVSTO.Controls.OwnButton();
            this.kForXTextBox = new TeamMateVSTO.Controls.OwnTextBox();
            this.lowerCaseLengthLabel = new System.Windows.Forms.Label();
            this.multiFactorLabel = new System.Windows.Forms.Label();
            this.agreedPercentTextBox = new TeamMateVSTO.Controls.OwnTextBox();
            this.multiFactorTextBox = new TeamMateVSTO.Controls.OwnTextBox();
            this.kForXLabel = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.autoCalculationGroupBox.SuspendLayout();
            this.fontGroupBox.SuspendLayout();
            this.SuspendLayout();

            resources.ApplyResources(this.descriptionLabel_, "descriptionLabel_");
            this.descriptionLabel_.Name = "descriptionLabel_";

            resources.ApplyResources(this.cancelButton__, "cancelButton__");
            this.cancelButton__.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton__.Name = "cancelButton__";
            this.cancelButton__.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.okButton__, "okButton__");
            this.okButton__.DialogResult = global::System.Windows.Forms.DialogResult.OK;
            this.okButton__.Name = "okButton__";
            this.okButton__.UseVisualStyleBackColor = true;
            this.okButton__.Click += new System.EventHandler(this.okButton__Click);

            resources.ApplyResources(this.switchToPortraitRadioButton, "switchToPortraitRadioButton");
            this.switchToPortraitRadioButton.Name = "switchToPortraitRadioButton";
            this.switchToPortraitRadioButton.UseVisualStyleBackColor = true;
            this.switchToPortraitRadioButton.CheckedChanged += new EventHandler(this.typeHeaderRadioButton_CheckedChanged);

            this.switchToLandscapeRadioButton.Checked = true;
            resources.ApplyResources(this.switchToLandscapeRadioButton, "switchToLandscapeRadioButton");
            this.switchToLandscapeRadioButton.Name = "switchToLandscapeRadioButton";
            this.switchToLandscapeRadioButton.TabStop = true;
            this.switchToLandscapeRadioButton.UseVisualStyleBackColor = true;
            this.switchToLandscapeRadioButton.CheckedChanged += new EventHandler(this.typeRecordRadioButton_CheckedChanged);

            resources.ApplyResources(this.charWidthLabel, "charWidthLabel");
            this.charWidthLabel.Name = "charWidthLabel";

            resources.ApplyResources(this.characterWidthTextBox, "characterWidthTextBox");
            this.characterWidthTextBox.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.characterWidthTextBox.EnableOnForm = true;
            this.characterWidthTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.characterWidthTextBox.Name = "characterWidthTextBox";
            this.characterWidthTextBox.Type = TeamMateVSTO.Model.DataType.Text;
            this.characterWidthTextBox.UseErrorProvider = true;
            this.characterWidthTextBox.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.NumericPositiveNotRequired;
            this.characterWidthTextBox.VisibleOnForm = true;

            this.panel1.Controls.Add(this.switchToLandscapeRadioButton);
            this.panel1.Controls.Add(this.switchToPortraitRadioButton);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";

            this.autoCalculationGroupBox.CollapseState = false;
            this.autoCalculationGroupBox.Controls.Add(this.fontGroupBox);
            resources.ApplyResources(this.autoCalculationGroupBox, "autoCalculationGroupBox");
            this.autoCalculationGroupBox.Name = "autoCalculationGroupBox";

            this.fontGroupBox.Controls.Add(this.useCommonFontSizeCheckBox);
            this.fontGroupBox.Controls.Add(this.recalcButton_);
            this.fontGroupBox.Controls.Add(this.kForXTextBox);
            this.fontGroupBox.Controls.Add(this.lowerCaseLengthLabel);
            this.fontGroupBox.Controls.Add(this.multiFactorLabel);
            this.fontGroupBox.Controls.Add(this.agreedPercentTextBox);
            this.fontGroupBox.Controls.Add(this.multiFactorTextBox);
            this.fontGroupBox.Controls.Add(this.kForXLabel);
            this.fontGroupBox.EnableOnForm = false;
            resources.ApplyResources(this.fontGroupBox, "fontGroupBox");
            this.fontGroupBox.Name = "fontGroupBox";
            this.fontGroupBox.TabStop = false;
            this.fontGroupBox.VisibleOnForm = false;

            resources.ApplyResources(this.useCommonFontSizeCheckBox, "useCommonFontSizeCheckBox");
            this.useCommonFontSizeCheckBox.Checked = true;
            this.useCommonFontSizeCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.useCommonFontSizeCheckBox.EnableOnForm = false;
            this.useCommonFontSizeCheckBox.Name = "useCommonFontSizeCheckBox";
            this.useCommonFontSizeCheckBox.UseVisualStyleBackColor = true;
            this.useCommonFontSizeCheckBox.VisibleOnForm = false;

            this.recalcButton_.BackColor = System.Drawing.SystemColors.Control;
            this.recalcButton_.CustomBackColor = System.Drawing.SystemColors.Control;
            this.recalcButton_.EnableOnForm = false;
            resources.ApplyResources(this.recalcButton_, "recalcButton_");
            this.recalcButton_.Name = "recalcButton_";
            this.recalcButton_.UseVisualStyleBackColor = true;
            this.recalcButton_.VisibleOnForm = false;
            this.recalcButton_.Click += new System.EventHandler(this.recalculateButton__Click);

            resources.ApplyResources(this.kForXTextBox, "kForXTextBox");
            this.kForXTextBox.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.kForXTextBox.EnableOnForm = true;
            this.kForXTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.kForXTextBox.Name = "kForXTextBox";
            this.kForXTextBox.Type = TeamMateVSTO.Model.DataType.Text;
            this.kForXTextBox.UseErrorProvider = true;
            this.kForXTextBox.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.NumericPositiveNotRequired;
            this.kForXTextBox.VisibleOnForm = true;

            resources.ApplyResources(this.lowerCaseLengthLabel, "lowerCaseLengthLabel");
            this.lowerCaseLengthLabel.Name = "lowerCaseLengthLabel";

            resources.ApplyResources(this.multiFactorLabel, "multiFactorLabel");
            this.multiFactorLabel.Name = "multiFactorLabel";

            resources.ApplyResources(this.agreedPercentTextBox, "agreedPercentTextBox");
            this.agreedPercentTextBox.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.agreedPercentTextBox.EnableOnForm = true;
            this.agreedPercentTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.agreedPercentTextBox.Name = "agreedPercentTextBox";
            this.agreedPercentTextBox.Type = TeamMateVSTO.Model.DataType.Text;
            this.agreedPercentTextBox.UseErrorProvider = true;
            this.agreedPercentTextBox.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.NumericPositiveNotRequired;
            this.agreedPercentTextBox.VisibleOnForm = true;

            resources.ApplyResources(this.multiFactorTextBox, "multiFactorTextBox");
            this.multiFactorTextBox.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.multiFactorTextBox.EnableOnForm = true;
            this.multiFactorTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.multiFactorTextBox.Name = "multiFactorTextBox";
            this.multiFactorTextBox.Type = TeamMateVSTO.Model.DataType.Text;
            this.multiFactorTextBox.UseErrorProvider = true;
            this.multiFactorTextBox.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.NumericPositiveNotRequired;
            this.multiFactorTextBox.VisibleOnForm = true;

            resources.ApplyResources(this.kForXLabel, "kForXLabel");
            this.kForXLabel.Name = "kForXLabel";

            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.autoCalculationGroupBox);
            this.Controls.Add(this.charWidthLabel);
            this.Controls.Add(this.characterWidthTextBox);
            this.Controls.Add(this.descriptionLabel_);
            this.Controls.Add(this.cancelButton__);
            this.Controls.Add(this.okButton__);
            this.Controls.Add(this.panel1);
            this.Name = "PDFLayoutForm";
            this.panel1.ResumeLayout(false);
            this.autoCalculationGroupBox.ResumeLayout(false);
            this.autoCalculationGroupBox.PerformLayout();
            this.fontGroupBox.ResumeLayout(false);
            this.fontGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
