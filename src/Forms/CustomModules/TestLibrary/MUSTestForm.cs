/*
 * Collects the parameters for a sampling test, totals a population value from one numeric column
 * of the loaded values, and derives a sample size and sampling interval from them. OnInit with the
 * values and test item stores both and loads the saved settings into the text boxes. Outside
 * design mode it also sums the chosen field. The Leave handlers recolor each input and mark the
 * sample outputs invalid until the estimate button runs Estimate again. EstimateRun repeats the
 * calculation from the saved settings, and the extract button writes the inputs back to the test
 * item and closes with OK.
 */
#pragma warning disable

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using TeamMateVSTO.Controls;
using TeamMateVSTO.Model;
using TeamMateVSTO.Localization;

using System.Globalization;
using System.Runtime.CompilerServices;

namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    public class MusTestForm : BaseForm
    {
        public MusTestForm()
        {
            InitializeComponent();
        }

        private string SampleFieldName;
        /// <summary>
        /// Outputs of Estimate; the estimate button copies them into the read-only sample text
        /// boxes.
        /// </summary>
        public double sampleSize_;
        public double sampleInterval_;
        /// <summary>
        /// Population total under the chosen sign rule, computed by OnInit only outside design
        /// mode; Estimate compares against it and divides by it.
        /// </summary>
        public double popSize_;
        /// <summary>
        /// confLevel and bpp hold fractions (95 typed becomes 0.95), while tolerable and expected
        /// stay in currency units.
        /// </summary>
        private double confLevel;
        private double tolerable;
        private double expected;
        private double bpp;
        /// <summary>
        /// When false, Estimate forces bpp to 1, so the percentage box has no effect on the result.
        /// </summary>
        private bool isCertainty;
        public List<Control> skippedControls_;
        /// <summary>
        /// Summary text that Estimate builds from the inputs and results, only when it succeeds.
        /// </summary>
        public string Log;
        private AnyValuesCM values;
        private CustomTestItem test;


        /// <summary>
        /// Selects between design mode, which edits saved settings, and run mode, which computes
        /// against the actual values.
        /// </summary>
        private bool isDesignMode;
        private string fieldNameForValues;
        private IContainer components;
        private Label label1;
        private Label currencyLabel1;
        private Label currencyLabel2;
        private Button estimateButton;
        private Label label2;
        private Label label3;
        private Button extractButton;
        private OwnTextBox confLevelTextBox;
        private OwnTextBox tolerableTextBox;
        private CheckBox bppCheckBox;
        private OwnTextBox expectedTextBox;
        private OwnTextBox bppTextBox;
        private OwnTextBox sampleSizeTextBox;
        private OwnTextBox sampleIntervalTextBox;
        private Button cancelButton;
        private ToolTip toolTip;
        private OwnTextBox populationTextBox;
        private CheckBox runOptionCheckBox;
        private Label sampleTypeLabel;

        /// <summary>
        /// Appends the culture's currency symbol to both currency labels and defaults the
        /// percentage to 100. It starts with the percentage box disabled and unchecked, and colors
        /// the other inputs red until they are validated.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool OnInit()
        {
            currencyLabel1.Text = string.Format("{0} ({1})", currencyLabel1.Text, Utils.CultureInfo.NumberFormat.CurrencySymbol);
            currencyLabel2.Text = string.Format("{0} ({1})", currencyLabel2.Text, Utils.CultureInfo.NumberFormat.CurrencySymbol);
            bppTextBox.Text = (100).ToString(Utils.CultureInfo);
            // Reuses the Leave handler so that, outside design mode, the tolerable box is colored
            // from its current text.
            OnTolerableTextBoxLeave(tolerableTextBox, null);
            confLevelTextBox.BackColor = OwnColors.InvalidValue;
            expectedTextBox.BackColor = OwnColors.InvalidValue;
            bppTextBox.BackColor = OwnColors.ValidValue;
            sampleSizeTextBox.BackColor = OwnColors.InvalidValue;
            sampleIntervalTextBox.BackColor = OwnColors.InvalidValue;
            bppCheckBox.Checked = false;
            bppTextBox.Enabled = false;
            return true;
        }
        /// <summary>
        /// Stores the values, test item and mode, and must run before Estimate or EstimateRun,
        /// because both read test and popSize_.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool OnInit(AnyValuesCM values_, CustomTestItem test_, List<CustomColumn> AnyFields, bool IsDesignMode_)
        {
            values = values_;
            test = test_;
            isDesignMode = IsDesignMode_;

            string SampleFieldName = test.GetValue("SampleField");
            bool Positive = Utils.ToBoolean(test.GetValue("Positive"));
            bool Negative = Utils.ToBoolean(test.GetValue("Negative"));
            bool All = Utils.ToBoolean(test.GetValue("All"));

            // The label shows Positive when that flag is set, else All when set, else Negative.
            sampleTypeLabel.Text = string.Format(sampleTypeLabel.Text, (Positive ? MessagesRes.MusTestForm_Positive_values : (All ? MessagesRes.MusTestForm_All_items : MessagesRes.MusTestForm_Negative)));

            if (!isDesignMode)
            {
                // The field is found by ID in AnyFields, and the same column object supplies the
                // column index into values.
                fieldNameForValues = AnyFields.FirstOrDefault(x => x.ID == SampleFieldName).Name;

                int s_index = values.GetIndexColumn(AnyFields.FirstOrDefault(x => x.ID == SampleFieldName));

                popSize_ = 0;

                // Rows run 1 to values.Lenght inclusive, and cells that don't parse as numbers are
                // skipped. Each value counts under the first matching branch. With Negative set,
                // values 100, -40 and -10 give 50, because subtracting a negative adds its size.
                for (int i = 1; i <= values.Lenght; i++)
                {
                    if (!Utils.IsDouble(values[i, s_index], (NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands), null, true))
                    {
                        continue;
                    }
                    double val_temp = Utils.ToDouble(values[i, s_index], (NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands), null);

                    if (Positive && val_temp > 0)
                    {
                        popSize_ += val_temp;
                    }
                    else if (Negative && val_temp < 0)
                    {
                        popSize_ -= val_temp;
                    }
                    else if (All)
                    {
                        popSize_ += Math.Abs(val_temp);
                    }
                }
                populationTextBox.Text = popSize_.ToString("0.00", Utils.CultureInfo);
                runOptionCheckBox.Visible = false;
            }
            else
            {
                sampleSizeTextBox.BackColor = OwnColors.InvalidValue;
                sampleIntervalTextBox.BackColor = OwnColors.InvalidValue;
            }

            // Estimating needs real population data, so the estimate button and output boxes are
            // enabled only in run mode.
            estimateButton.Enabled = sampleSizeTextBox.Enabled = sampleIntervalTextBox.Enabled = !isDesignMode;

            confLevelTextBox.Type = DataType.Numeric;
            tolerableTextBox.Type = DataType.Numeric;
            expectedTextBox.Type = DataType.Numeric;
            bppTextBox.Type = DataType.Numeric;

            confLevelTextBox.Text = test.GetValue(confLevelTextBox, true);
            tolerableTextBox.Text = test.GetValue(tolerableTextBox, true);
            expectedTextBox.Text = test.GetValue(expectedTextBox, true);

            // The saved percentage replaces the text only when it parses above zero; otherwise the
            // box keeps its current text, such as the default 100.
            if (Utils.ToDouble(test.GetValue(bppTextBox, true), (NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands), null) > 0)
            {
                bppTextBox.Text = test.GetValue(bppTextBox, true);
            }

            bppCheckBox.Checked = Utils.ToBoolean(test.GetValue(bppCheckBox));
            runOptionCheckBox.Checked = Utils.ToBoolean(test.GetValue(runOptionCheckBox));

            UpdateControls();
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The outputs start red in run mode, so no sample size looks valid before an estimate.
            if (isDesignMode)
            {
                return;
            }
            sampleSizeTextBox.BackColor = OwnColors.InvalidValue;
            sampleIntervalTextBox.BackColor = OwnColors.InvalidValue;
        }
        /// <summary>
        /// Only in design mode: when HasMissedInput returns true, the run option is forced on and
        /// locked; otherwise the user may change it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateControls()
        {
            if (!isDesignMode)
            {
                return;
            }
            var tmpCtrlList2 = new List<Control>();
            if (HasMissedInput(tmpCtrlList2, false))
            {
                runOptionCheckBox.Checked = true;
                runOptionCheckBox.Enabled = false;
            }
            else
            {
                runOptionCheckBox.Enabled = true;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnConfLevelTextBoxLeave(object sender, EventArgs e)
        {
            decimal temp;
            Color tipBackColor;

            // Unlike the other Leave handlers, this one colors its box before the design-mode
            // check, so the range above zero up to 99.5 is shown in both modes.
            UpdateControls();

            tipBackColor = OwnColors.InvalidValue;
            if (BaseForm.TryParseDecimal(confLevelTextBox.Text, out temp))
            {
                if (temp <= (new decimal(995, 0, 0, false, 1)) && temp > 0m) // 99.5
                {
                    tipBackColor = OwnColors.ValidValue;
                }
            }
            confLevelTextBox.BackColor = tipBackColor;

            if (isDesignMode)
            {
                return;
            }
            // Any input change makes the last sample size and interval stale, so both turn red
            // until Estimate runs again.
            sampleSizeTextBox.BackColor = OwnColors.InvalidValue;
            sampleIntervalTextBox.BackColor = OwnColors.InvalidValue;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnTolerableTextBoxLeave(object sender, EventArgs e)
        {
            decimal temp;
            Color tipBackColor;

            UpdateControls();

            if (isDesignMode)
            {
                return;
            }

            // Any value that parses is shown as valid here; the check against the population total
            // happens in Estimate.
            tipBackColor = OwnColors.InvalidValue;
            if (BaseForm.TryParseDecimal(tolerableTextBox.Text, out temp))
            {
                tipBackColor = OwnColors.ValidValue;
            }
            tolerableTextBox.BackColor = tipBackColor;

            sampleSizeTextBox.BackColor = OwnColors.InvalidValue;
            sampleIntervalTextBox.BackColor = OwnColors.InvalidValue;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnExpectedTextBoxLeave(object sender, EventArgs e)
        {
            decimal temp;
            Color tipBackColor;

            UpdateControls();

            if (isDesignMode)
            {
                return;
            }

            tipBackColor = OwnColors.InvalidValue;
            // Zero is accepted as an expected error, but negatives are not.
            if (BaseForm.TryParseDecimal(expectedTextBox.Text, out temp) && temp >= 0m)
            {
                tipBackColor = OwnColors.ValidValue;
            }
            expectedTextBox.BackColor = tipBackColor;

            sampleSizeTextBox.BackColor = OwnColors.InvalidValue;
            sampleIntervalTextBox.BackColor = OwnColors.InvalidValue;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnBppTextBoxLeave(object sender, EventArgs e)
        {
            decimal temp;
            Color tipBackColor;

            UpdateControls();

            if (isDesignMode)
            {
                return;
            }

            tipBackColor = OwnColors.InvalidValue;
            // The percentage must be strictly above zero.
            if (BaseForm.TryParseDecimal(bppTextBox.Text, out temp) && temp > 0m)
            {
                tipBackColor = OwnColors.ValidValue;
            }
            bppTextBox.BackColor = tipBackColor;

            sampleSizeTextBox.BackColor = OwnColors.InvalidValue;
            sampleIntervalTextBox.BackColor = OwnColors.InvalidValue;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnEstimateButtonClick(object sender, EventArgs e)
        {
            if (isDesignMode)
            {
                return;
            }
            // CheckMissedInput returning true stops the estimate before any text is parsed.
            if (CheckMissedInput(skippedControls_))
            {
                return;
            }

            // Percentage and confidence are divided by 100. The text is parsed as typed, so it
            // need not have passed the Leave coloring.
            bpp = Utils.ToDouble(bppTextBox.Text, (NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands), null) / 100;
            tolerable = Utils.ToDouble(tolerableTextBox.Text, (NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands), Utils.CultureInfo);
            expected = Utils.ToDouble(expectedTextBox.Text, (NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands), Utils.CultureInfo);
            confLevel = Utils.ToDouble(confLevelTextBox.Text, (NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands), Utils.CultureInfo) / 100;
            isCertainty = bppCheckBox.Checked;

            bool result = Estimate();
            // The boxes are refreshed even when Estimate fails; they then show what the fields
            // held from the previous run, and the red color marks them as not current.
            sampleIntervalTextBox.Text = sampleInterval_.ToString("0.00", Utils.CultureInfo);
            sampleSizeTextBox.Text = sampleSize_.ToString("0", Utils.CultureInfo);
            if (result)
            {
                sampleSizeTextBox.BackColor = OwnColors.ValidValue;
                sampleIntervalTextBox.BackColor = OwnColors.ValidValue;
            }
            else
            {
                sampleSizeTextBox.BackColor = OwnColors.InvalidValue;
                sampleIntervalTextBox.BackColor = OwnColors.InvalidValue;
            }
        }


        /// <summary>
        /// Runs the same calculation from the test item's saved settings instead of the text boxes.
        /// A saved checkbox value that parses above zero turns on the percentage.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool EstimateRun()
        {
            bpp = Utils.ToDouble(test.GetValue(bppTextBox), (NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands), null) / 100;
            tolerable = Utils.ToDouble(test.GetValue(tolerableTextBox), (NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands), null);
            expected = Utils.ToDouble(test.GetValue(expectedTextBox), (NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands), null);
            confLevel = Utils.ToDouble(test.GetValue(confLevelTextBox), (NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands), null) / 100;
            isCertainty = Utils.ToDouble(test.GetValue(bppCheckBox), (NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands), null) > 0;

            return Estimate();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MusTestForm_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// In run mode, closing without OK shows a warning, but the close still goes ahead because
        /// the event is not cancelled.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MusTestForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
            {
                return;
            }
            if (isDesignMode)
            {
                return;
            }
            ViewsHelper.ShowMessage(MessagesRes.MusTestForm_YouNotCompleted, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        /// <summary>
        /// Finds the sample size at which the trial count grows in step with the expected error
        /// rate, then applies the percentage. Before the search, it rejects a tolerable error above
        /// the population and an expected error above half the tolerable one, returning false after
        /// a message.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool Estimate()
        {
            double A = 0;
            double B = 0;
            double C = 0;
            double D = 0;

            if (!isCertainty)
            {
                bpp = 1;
            }

            if (tolerable > popSize_)
            {
                ViewsHelper.ShowMessage(MessagesRes.MusForm_tolerable_error_is_greater_than_the_total_population_value, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            if (expected > 0.5 * tolerable)
            {
                ViewsHelper.ShowMessage(MessagesRes.MusForm_expected_error_is_greater_than_half_the_tolerable_error, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            // For each errorCount the trial count rises one step at a time from errorCount. It
            // stops once the Hypgeomdist terms for k from 0 to errorCount sum to no more than 1 -
            // confLevel, which is 0.05 at 95 percent.
            double errorCount = 0;
            double trialCount = errorCount;
            while (true)
            {
                double sum = 0;
                for (double k = 0; k <= errorCount; k++)
                {
                    sum += function_.Hypgeomdist(k, trialCount, tolerable, popSize_);
                }

                if (sum > 1 - confLevel)
                {
                    trialCount++;
                    continue;
                }

                // A and B keep the current (errors, trials) point, and C and D the previous one,
                // so the formula below always has two consecutive points.
                C = A;
                A = errorCount;
                D = B;
                B = trialCount;

                // The search stops at the first non-zero error count whose error rate per trial
                // reaches the expected rate expected / popSize_.
                if (errorCount != 0 && errorCount / trialCount >= expected / popSize_)
                {
                    break;
                }

                errorCount++;
                trialCount = errorCount;
            }

            double E = expected / popSize_;
            // Solves the straight line through (C, D) and (A, B) for the trial count where errors
            // / trials equals E. With expected 0, the loop stops at errorCount 1, so C = 0 and A =
            // 1, and this reduces to D, the trial count found for zero errors.
            sampleSize_ = (D * A - B * C) / (D * E - B * E - C + A);
            // Uses Excel's ROUNDUP and then ROUNDDOWN: 57.3 becomes 58, and with bpp 0.5 that
            // gives 29.
            sampleSize_ = excelApplication_.WorksheetFunction.RoundDown(excelApplication_.WorksheetFunction.RoundUp(sampleSize_, 0) * bpp, 0);
            sampleInterval_ = popSize_ / sampleSize_;

            bool Positive = Utils.ToBoolean(test.GetValue("Positive"));
            bool All = Utils.ToBoolean(test.GetValue("All"));

            Log = string.Format(MessagesRes.MUSTest_Log, (Positive ? MessagesRes.MusTestForm_Positive_values : (All ? MessagesRes.MusTestForm_All_items : MessagesRes.MusTestForm_Negative)), popSize_.ToString("0.00", Utils.CultureInfo), (confLevel * 100).ToString("0.00", Utils.CultureInfo), tolerable.ToString("0.00", Utils.CultureInfo), expected.ToString("0.00", Utils.CultureInfo),
                                (bpp * 100).ToString("0.00", Utils.CultureInfo), sampleSize_.ToString("0", Utils.CultureInfo), sampleInterval_.ToString("0.00", Utils.CultureInfo), sampleInterval_.ToString("0.00", Utils.CultureInfo));
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnExtractButtonClick(object sender, EventArgs e)
        {
            // Incomplete input sets DialogResult to None, so the form stays open and nothing is
            // saved.
            if (HasMissedInput(new List<Control>(), false))
            {
                DialogResult = DialogResult.None;
                return;
            }

            test.SetValue(confLevelTextBox, (Utils.ValueControlToString(confLevelTextBox)));
            test.SetValue(tolerableTextBox, (Utils.ValueControlToString(tolerableTextBox)));
            test.SetValue(expectedTextBox, (Utils.ValueControlToString(expectedTextBox)));
            test.SetValue(bppTextBox, (Utils.ValueControlToString(bppTextBox)));
            test.SetValue(bppCheckBox, bppCheckBox.Checked);
            test.SetValue(runOptionCheckBox, runOptionCheckBox.Checked);

            // The extract button has no DialogResult of its own, so setting it here closes the
            // modal form, and FormClosing lets it pass without a warning.
            DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// Enables the percentage box to match the checkbox, and re-runs the design-mode run-option
        /// rule.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void bbpCheckBox__CheckedChanged(object sender, EventArgs e)
        {
            bppTextBox.Enabled = bppCheckBox.Checked;
            UpdateControls();
        }

        /// <summary>
        /// Disposes the designer's component container, which owns the tooltip, before the base
        /// form is disposed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds and lays out the controls and wires the Leave, Click, CheckedChanged and
        /// FormClosing handlers above. The output and population boxes are read-only. The cancel
        /// button is the form's CancelButton with DialogResult Cancel, so it closes the form and,
        /// in run mode, triggers the warning.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MusTestForm));
            this.cancelButton = new Button();
            this.sampleIntervalTextBox = new OwnTextBox();
            this.sampleSizeTextBox = new OwnTextBox();
            this.bppTextBox = new OwnTextBox();
            this.expectedTextBox = new OwnTextBox();
            this.tolerableTextBox = new OwnTextBox();
            this.confLevelTextBox = new OwnTextBox();
            this.extractButton = new Button();
            this.estimateButton = new Button();
            this.label3 = new Label();
            this.label2 = new Label();
            this.currencyLabel2 = new Label();
            this.currencyLabel1 = new Label();
            this.label1 = new Label();
            this.bppCheckBox = new CheckBox();
            this.toolTip = new ToolTip(this.components);
            this.populationTextBox = new OwnTextBox();
            this.runOptionCheckBox = new CheckBox();
            this.sampleTypeLabel = new Label();
            this.SuspendLayout();
            // 
            // cancelButton
            // 
            resources.ApplyResources(this.cancelButton, "cancelButton");
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // sampleIntervalTextBox
            // 
            resources.ApplyResources(this.sampleIntervalTextBox, "sampleIntervalTextBox");
            this.sampleIntervalTextBox.BackColor = Color.FromArgb(255, 255, 255);
            this.sampleIntervalTextBox.EnableOnForm = true;
            this.sampleIntervalTextBox.ForeColor = SystemColors.WindowText;
            this.sampleIntervalTextBox.Name = "sampleIntervalTextBox";
            this.sampleIntervalTextBox.ReadOnly = true;
            this.sampleIntervalTextBox.Type = DataType.Text;
            this.sampleIntervalTextBox.UseErrorProvider = true;
            this.sampleIntervalTextBox.VisibleOnForm = true;
            // 
            // sampleSizeTextBox
            // 
            resources.ApplyResources(this.sampleSizeTextBox, "sampleSizeTextBox");
            this.sampleSizeTextBox.BackColor = Color.FromArgb(255, 255, 255);
            this.sampleSizeTextBox.EnableOnForm = true;
            this.sampleSizeTextBox.ForeColor = SystemColors.WindowText;
            this.sampleSizeTextBox.Name = "sampleSizeTextBox";
            this.sampleSizeTextBox.ReadOnly = true;
            this.sampleSizeTextBox.Type = DataType.Text;
            this.sampleSizeTextBox.UseErrorProvider = true;
            this.sampleSizeTextBox.VisibleOnForm = true;
            // 
            // bppTextBox
            // 
            resources.ApplyResources(this.bppTextBox, "bppTextBox");
            this.bppTextBox.BackColor = Color.FromArgb(255, 128, 128);
            this.bppTextBox.EnableOnForm = true;
            this.bppTextBox.ForeColor = SystemColors.WindowText;
            this.bppTextBox.Name = "bppTextBox";
            this.bppTextBox.Type = DataType.Text;
            this.bppTextBox.UseErrorProvider = true;
            this.bppTextBox.ValidationType = OwnTextBoxValidationType.NumericPositiveRequired;
            this.bppTextBox.VisibleOnForm = true;
            this.bppTextBox.Leave += new EventHandler(this.OnBppTextBoxLeave);
            // 
            // expectedTextBox
            // 
            resources.ApplyResources(this.expectedTextBox, "expectedTextBox");
            this.expectedTextBox.BackColor = Color.FromArgb(255, 128, 128);
            this.expectedTextBox.EnableOnForm = true;
            this.expectedTextBox.ForeColor = SystemColors.WindowText;
            this.expectedTextBox.Name = "expectedTextBox";
            this.expectedTextBox.Type = DataType.Text;
            this.expectedTextBox.UseErrorProvider = true;
            this.expectedTextBox.ValidationType = OwnTextBoxValidationType.NumericPositiveRequiredAndZero;
            this.expectedTextBox.VisibleOnForm = true;
            this.expectedTextBox.Leave += new EventHandler(this.OnExpectedTextBoxLeave);
            // 
            // tolerableTextBox
            // 
            resources.ApplyResources(this.tolerableTextBox, "tolerableTextBox");
            this.tolerableTextBox.BackColor = Color.FromArgb(255, 128, 128);
            this.tolerableTextBox.EnableOnForm = true;
            this.tolerableTextBox.ForeColor = SystemColors.WindowText;
            this.tolerableTextBox.Name = "tolerableTextBox";
            this.tolerableTextBox.Type = DataType.Text;
            this.tolerableTextBox.UseErrorProvider = true;
            this.tolerableTextBox.ValidationType = OwnTextBoxValidationType.NumericPositiveRequired;
            this.tolerableTextBox.VisibleOnForm = true;
            this.tolerableTextBox.Leave += new EventHandler(this.OnTolerableTextBoxLeave);
            // 
            // confLevelTextBox
            // 
            resources.ApplyResources(this.confLevelTextBox, "confLevelTextBox");
            this.confLevelTextBox.BackColor = Color.FromArgb(255, 128, 128);
            this.confLevelTextBox.EnableOnForm = true;
            this.confLevelTextBox.ForeColor = SystemColors.WindowText;
            this.confLevelTextBox.Name = "confLevelTextBox";
            this.confLevelTextBox.Type = DataType.Text;
            this.confLevelTextBox.UseErrorProvider = true;
            this.confLevelTextBox.ValidationType = OwnTextBoxValidationType.NumericPositiveRequired;
            this.confLevelTextBox.VisibleOnForm = true;
            this.confLevelTextBox.Leave += new EventHandler(this.OnConfLevelTextBoxLeave);
            // 
            // extractButton
            // 
            resources.ApplyResources(this.extractButton, "extractButton");
            this.extractButton.Name = "extractButton";
            this.extractButton.UseVisualStyleBackColor = true;
            this.extractButton.Click += new EventHandler(this.OnExtractButtonClick);
            // 
            // estimateButton
            // 
            resources.ApplyResources(this.estimateButton, "estimateButton");
            this.estimateButton.Name = "estimateButton";
            this.estimateButton.UseVisualStyleBackColor = true;
            this.estimateButton.Click += new EventHandler(this.OnEstimateButtonClick);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // currencyLabel2
            // 
            resources.ApplyResources(this.currencyLabel2, "currencyLabel2");
            this.currencyLabel2.Name = "currencyLabel2";
            // 
            // currencyLabel1
            // 
            resources.ApplyResources(this.currencyLabel1, "currencyLabel1");
            this.currencyLabel1.Name = "currencyLabel1";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // bppCheckBox
            // 
            resources.ApplyResources(this.bppCheckBox, "bppCheckBox");
            this.bppCheckBox.Name = "bppCheckBox";
            this.bppCheckBox.UseVisualStyleBackColor = true;
            this.bppCheckBox.CheckedChanged += new EventHandler(this.bbpCheckBox__CheckedChanged);
            // 
            // populationTextBox
            // 
            resources.ApplyResources(this.populationTextBox, "populationTextBox");
            this.populationTextBox.BackColor = Color.FromArgb(255, 255, 255);
            this.populationTextBox.EnableOnForm = true;
            this.populationTextBox.ForeColor = SystemColors.WindowText;
            this.populationTextBox.Name = "populationTextBox";
            this.populationTextBox.ReadOnly = true;
            this.populationTextBox.Type = DataType.Text;
            this.populationTextBox.UseErrorProvider = true;
            this.populationTextBox.VisibleOnForm = true;
            // 
            // runOptionCheckBox
            // 
            resources.ApplyResources(this.runOptionCheckBox, "runOptionCheckBox");
            this.runOptionCheckBox.Name = "runOptionCheckBox";
            this.runOptionCheckBox.UseVisualStyleBackColor = true;
            // 
            // sampleTypeLabel
            // 
            resources.ApplyResources(this.sampleTypeLabel, "sampleTypeLabel");
            this.sampleTypeLabel.Name = "sampleTypeLabel";
            // 
            // MusTestForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.Controls.Add(this.sampleTypeLabel);
            this.Controls.Add(this.runOptionCheckBox);
            this.Controls.Add(this.bppCheckBox);
            this.Controls.Add(this.sampleIntervalTextBox);
            this.Controls.Add(this.sampleSizeTextBox);
            this.Controls.Add(this.bppTextBox);
            this.Controls.Add(this.expectedTextBox);
            this.Controls.Add(this.tolerableTextBox);
            this.Controls.Add(this.confLevelTextBox);
            this.Controls.Add(this.populationTextBox);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.extractButton);
            this.Controls.Add(this.estimateButton);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.currencyLabel2);
            this.Controls.Add(this.currencyLabel1);
            this.Controls.Add(this.label1);
            this.Name = "MusTestForm";
            this.FormClosing += new FormClosingEventHandler(this.MusTestForm_FormClosing);
            this.Load += new EventHandler(this.MusTestForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
