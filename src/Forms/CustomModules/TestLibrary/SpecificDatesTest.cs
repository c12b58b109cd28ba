/*
 * Classifies every row of the destination data by its date field and outputs the result as a
 * report or a pivot table. A row whose date is blank or unreadable is marked with the invalid-date
 * caption. Otherwise the row gets the name of each date list from the specific-dates button that
 * contains its exact date. Nothing is written when no list matches. PrepareRun writes these values
 * into a new text column, counts rows for the chosen outputs and collects the category names it
 * met in DateCategories_. Run later reads those names to pick report rows or to build the pivot
 * table, so PrepareRun must come first.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Forms.Standalone;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    public class SpecificDatesTest : TestForm
    {
        public SpecificDatesTest()
        {
            // The designer controls exist only after InitializeComponent, so the _T properties are
            // pointed at them afterwards; before this they are null.
            InitializeComponent();
            DateFieldComboBox_T = dateFieldComboBox;
            SelectDatesButton_T = specificDatesButton;
            PivotRadioButton_T = pivotOutputRadioButton;
            ReportRadioButton_T = reportOutputRadioButton;
            NoneRadioButton_T = noneOutputRadioButton;
        }

        private OwnComboBox _DateFieldComboBox_T;

        private OwnSpecificDatesButton _SelectDatesButton_T;

        private RadioButton _PivotRadioButton_T;

        private RadioButton _ReportRadioButton_T;

        private RadioButton _NoneRadioButton_T;

        /// <summary>
        /// Column position of the chosen date field in the data being tested. PrepareRun looks it
        /// up by matching the field ID and uses it for every row.
        /// </summary>
        private int DateColumnIndex_;

        /// <summary>
        /// Used as a set of category names seen during PrepareRun; the values are always empty. An
        /// empty-string key means a row matched a date list that has no name.
        /// </summary>
        private readonly Dictionary<string, string> DateCategories_ = new Dictionary<string, string>();

        private IContainer components;

        private OwnPictureBox dateFieldInfoPictureBox;

        private OwnComboBox dateFieldComboBox;

        private OwnLabel dateFieldLabel;

        private OwnLabel outputSheetLabel;

        private OwnLabel calculatedFieldLabel;

        private OwnPictureBox specificDatesInfoPictureBox;

        private OwnLabel datesDefinedCaptionLabel;

        private OwnSpecificDatesButton specificDatesButton;

        private OwnLabel invalidDateLabel;

        private Panel panel1;

        private OwnRadioButton pivotOutputRadioButton;

        private OwnRadioButton noneOutputRadioButton;

        private OwnPictureBox outputInfoPictureBox;

        private OwnRadioButton reportOutputRadioButton;

        private OwnButton pivotSettingsButton;

        private OwnPictureBox pivotInfoPictureBox;

        public OwnComboBox DateFieldComboBox_T
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._DateFieldComboBox_T;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._DateFieldComboBox_T = value;
            }
        }

        public OwnSpecificDatesButton SelectDatesButton_T
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._SelectDatesButton_T;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._SelectDatesButton_T = value;
            }
        }

        public RadioButton PivotRadioButton_T
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._PivotRadioButton_T;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._PivotRadioButton_T = value;
            }
        }

        public RadioButton ReportRadioButton_T
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._ReportRadioButton_T;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._ReportRadioButton_T = value;
            }
        }

        public RadioButton NoneRadioButton_T
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._NoneRadioButton_T;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._NoneRadioButton_T = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool OnInit()
        {
            // The combo box is rebound on every init, but the dates button is initialised with the
            // model only while IsInit is false.
            BindCombobox(DateFieldComboBox_T, DateFields, true);
            if (!IsInit)
                this.SelectDatesButton_T.Init(BaseForm.model_);
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UpdateForm()
        {
            // Uses the saved caption when the test has one, otherwise the label's default text,
            // then refreshes the button so the caption shows.
            SelectDatesButton_T.CaptionDatesDefined = test.GetText(datesDefinedCaptionLabel, GetDefaultText(datesDefinedCaptionLabel));
            SelectDatesButton_T.Update();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override List<TransactionScoreItem> GetTransactionScore()
        {
            // Three outcomes, all scored against the calculated column: an invalid date and a
            // matched (not blank) row score 10, and an unmatched (blank) row scores 0.
            return new List<TransactionScoreItem>
            {
                new TransactionScoreItem {
                    Name = test.GetText(invalidDateLabel),
                    Score = 10.0,
                    CalculateColumn = test.GetText(calculatedFieldLabel),
                    Test = this,
                },
                new TransactionScoreItem {
                    Name = MessagesRes.Cell_Blank,
                    Score = 0.0,
                    CalculateColumn = test.GetText(calculatedFieldLabel),
                    Test = this,
                },
                new TransactionScoreItem {
                    Name = MessagesRes.Cell_NotBlank,
                    Score = 10.0,
                    CalculateColumn = test.GetText(calculatedFieldLabel),
                    Test = this,
                },
            };
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UpdateAuditLog()
        {
            string text = string.Empty;
            // Logs the selected date field first, then one line for each date list in the button,
            // then the chosen output type.
            AuditLog(this.dateFieldLabel, GetTextValueControl(dateFieldComboBox, null, false, false), DelimiterLogEnum.CR);
            text += string.Format(MessagesRes.SpecificDatesTest_DefineDate + "", new object[0]);
            foreach (KeyValuePair<IDateData, List<double>> keyValuePair in specificDatesButton.DateSearcher)
            {
                string text2 = string.Empty;
                // Joins each list's dates as text with the separator placed only between items.
                // For example, two stored OA dates give "first<separator>second", with no leading
                // separator.
                foreach (double num in keyValuePair.Value)
                {
                    if (!string.IsNullOrEmpty(text2))
                    {
                        text2 += Macros.S_097_Char_44_2C;
                    }
                    text2 += Utils.DateTime2String(Utils.ToDateTime(num));
                }
                text += string.Format(Macros.S_303_BatchTest_MakeDateField_Date__1_is__2, keyValuePair.Key.Name, text2);
            }
            AuditLog(this.specificDatesButton, string.Empty, text);
            // The output type is pivot if that radio is on, otherwise report if that one is on,
            // and none in every other case.
            string text3 = GetBoolValueControl(pivotOutputRadioButton) ? pivotOutputRadioButton.Text : GetBoolValueControl(reportOutputRadioButton) ? reportOutputRadioButton.Text : noneOutputRadioButton.Text;
            AuditLog(this.pivotOutputRadioButton, MessagesRes.BetweenTest_OutputType, text3);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PrepareRun()
        {
            string text2 = test.GetText(invalidDateLabel);
            string name = test.GetText(calculatedFieldLabel);
            string dateField = test.GetValue(this.dateFieldComboBox);
            // The saved button value is applied only when it is non-empty, after InitButton has
            // reset the button with the model. An empty value leaves the button in its freshly
            // initialised state.
            string text = test.GetValue(this.specificDatesButton);
            specificDatesButton.InitButton(BaseForm.model_);
            if (!string.IsNullOrEmpty(text))
            {
                specificDatesButton.SetValue(text);
            }

            using (AnyValuesCM cm = new AnyValuesCM(module_.GetDestinationData(test), false, false, 0, true, false))
            {
                // The calculated column is added as text, and its index is where each row's
                // category, invalid caption or empty string is written.
                int calculatedColumnIndex = cm.AddColumn(name, DataTypeTest.Text);
                DateColumnIndex_ = cm.GetIndexColumn(AnyFields.FirstOrDefault(x => x.ID == dateField));
                // These flags decide which outcomes add to CountResult: the invalid caption, blank
                // (unmatched) rows or not-blank (matched) rows.
                bool invalidOutput = GetReportProperty().ContainOutputNames(text2);
                bool blankOutput = GetReportProperty().ContainBlanksOutputNames();
                bool notBlankOutput = GetReportProperty().ContainNotBlanksOutputNames();
                if (Cancel(false))
                    return;

                // Rows are indexed from 1 through Lenght inclusive.
                for (int rowIndex = 1; rowIndex <= cm.Lenght; rowIndex += 1)
                {
                    // Cancellation is checked once every 1000 rows (at 1000, 2000, …) to keep the
                    // loop cheap.
                    if ((rowIndex % 1000) == 0
                        && Cancel(false))
                        return;

                    bool flag2 = false;
                    // Clears the cell first, so a row that matches no list ends up with an empty
                    // string.
                    cm[rowIndex, calculatedColumnIndex] = string.Empty;

                    if (cm[rowIndex, DateColumnIndex_] is DBNull
                        || string.IsNullOrEmpty(Utils.ToString(cm[rowIndex, DateColumnIndex_])))
                    {
                        flag2 = true;
                    }

                    // The conversion still runs for a blank cell, but flag2 alone is enough to
                    // mark the row invalid. A DateTime.MaxValue result is also taken as an
                    // unreadable date.
                    var time = Utils.ToDateTime(cm[rowIndex, DateColumnIndex_]);
                    if (time == DateTime.MaxValue || flag2)
                    {
                        cm[rowIndex, calculatedColumnIndex] = text2;
                        if (invalidOutput)
                            CountResult += 1;
                    }
                    else
                    {
                        bool flag3 = true;
                        // Every date list is checked against the row, not just the first match. If
                        // several lists contain the date, the last matching one in enumeration
                        // order is the name left in the cell.
                        foreach (KeyValuePair<IDateData, List<double>> dateData in specificDatesButton.DateSearcher)
                        {
                            // Exact double equality on OA dates, so a row only matches a stored
                            // value equal to it, including any time-of-day fraction.
                            if (!dateData.Value.Contains(time.ToOADate()))
                            {
                                continue;
                            }
                            if (!string.IsNullOrEmpty(dateData.Key.Name))
                            {
                                cm[rowIndex, calculatedColumnIndex] = dateData.Key.Name;
                                if (!DateCategories_.ContainsKey(dateData.Key.Name))
                                {
                                    DateCategories_.Add(dateData.Key.Name, string.Empty);
                                }
                            }
                            else
                            {
                                // A matching list with no name writes an empty cell, yet the row
                                // still counts as matched (not blank) below, because flag3 is
                                // cleared.
                                cm[rowIndex, calculatedColumnIndex] = "";
                                if (!DateCategories_.ContainsKey(""))
                                {
                                    DateCategories_.Add("", string.Empty);
                                }
                            }
                            flag3 = false;
                        }
                        // flag3 stays true only when no list contained the date. Such a row adds
                        // to the blank count, and any match adds to the not-blank count.
                        if (flag3)
                        {
                            if (blankOutput)
                                CountResult += 1;
                        }
                        else if (notBlankOutput)
                        {
                            CountResult += 1;
                        }
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Run()
        {
            // With the none output selected, nothing is created and the result sheet is not
            // touched.
            if (Utils.ToBoolean(test.GetValue(noneOutputRadioButton)))
                return;

            bool isReport = Utils.ToBoolean(test.GetValue(reportOutputRadioButton));
            string sheetName = test.GetText(outputSheetLabel);
            string name = test.GetText(this.calculatedFieldLabel);
            var level = new List<KeyValuePair<string, string>>();

            foreach (var t in DateCategories_)
            {
                if (!string.IsNullOrEmpty(t.Key))
                    level.Add(new KeyValuePair<string, string>(t.Key, t.Key));
            }

            if (Cancel())
                return;

            // For the report, the generic outcome names are turned into the values actually
            // written to the calculated column.
            if (isReport)
            {
                var reportProperty = GetReportProperty();
                var ecall = new List<string>();
                // "Not blank" is replaced by every named category found in PrepareRun. For
                // example, {NotBlank} with categories {"Holiday", ""} becomes {"Holiday"}.
                if (reportProperty.OutputNames.Contains(MessagesRes.Cell_NotBlank))
                {
                    foreach (var i in DateCategories_)
                    {
                        if (!string.IsNullOrEmpty(i.Key))
                            ecall.Add(i.Key);
                    }
                }
                // A blank outcome matches cells left empty, so it maps to the empty string. An
                // invalid outcome maps to the invalid-date caption written in PrepareRun.
                if (reportProperty.OutputNames.Contains(MessagesRes.Cell_Blank))
                    ecall.Add(string.Empty);
                if (reportProperty.OutputNames.Contains(test.GetText(invalidDateLabel)))
                    ecall.Add(test.GetText(invalidDateLabel));
                reportProperty.OutputNames = ecall;

                CreateReport(sheetName, GetCustomColumnByName(name), reportProperty);
            }
            else
            {
                PivotTableProperty pivotTableProperty = GetPivotTableProperty(false);
                // The pivot table is built on the calculated column, looked up by its caption.
                string newFieldKey = GetCustomColumnByName(test.GetText(calculatedFieldLabel)).ID;

                PivotTable pivotTable = CreatePivotTable(Macros.S_125_RecordQty, pivotTableProperty, newFieldKey);
            }

            // Both output kinds end on the same output sheet, which is activated at its first cell
            // and then converted to a table.
            SheetHelper.ActivateFirstCell(BookHelper.GetWorksheetByName(module_.ResultWorkbook,
                                                                        test.GetText(outputSheetLabel)));
            ConvertToTable(BookHelper.GetWorksheetByName(module_.ResultWorkbook,
                                                         test.GetText(outputSheetLabel)));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override ReportProperty GetDefaultReportProperty()
        {
            // The collection initializer adds to the OutputNames collection of the new property,
            // so by default only matched (not blank) rows are reported.
            return new ReportProperty
            {
                OutputNames = {
                    MessagesRes.Cell_NotBlank
                }   
            };
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override PivotTableProperty GetDefaultPivotTableValue()
        {
            PivotTableProperty pivotTableProperty = new PivotTableProperty();
            // A count of the record ID column is added as the data field only if that column
            // exists. The calculated column is always added as the row field.
            CustomColumn customColumnByName = GetCustomColumnByName(test.RECORD_ID_NAME);
            if (customColumnByName != null)
            {
                pivotTableProperty.Fields.Add(new PivotDataFieldDescr(customColumnByName.ID, 
                                                                    string.Format(MessagesRes.QuickVisualizer_CountOf, test.RECORD_ID_NAME),
                                                                    XlConsolidationFunction.xlCount));
            }
            string name = test.GetText(calculatedFieldLabel);
            pivotTableProperty.Fields.Add(new PivotFieldDescr(GetCustomColumnByName(name).ID, XlPivotFieldOrientation.xlRowField));
            return pivotTableProperty;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Releases the designer component container only on explicit disposal, then lets the
            // base form release the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the date field combo, the specific-dates button, hidden caption
        /// labels whose text the test reads, and a panel of output radio buttons. The pivot output
        /// radio button starts checked.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(SpecificDatesTest));
            this.dateFieldInfoPictureBox = new OwnPictureBox();
            this.dateFieldComboBox = new OwnComboBox();
            this.dateFieldLabel = new OwnLabel();
            this.outputSheetLabel = new OwnLabel();
            this.calculatedFieldLabel = new OwnLabel();
            this.specificDatesInfoPictureBox = new OwnPictureBox();
            this.datesDefinedCaptionLabel = new OwnLabel();
            this.specificDatesButton = new OwnSpecificDatesButton();
            this.invalidDateLabel = new OwnLabel();
            this.panel1 = new Panel();
            this.pivotSettingsButton = new OwnButton();
            this.pivotInfoPictureBox = new OwnPictureBox();
            this.pivotOutputRadioButton = new OwnRadioButton();
            this.noneOutputRadioButton = new OwnRadioButton();
            this.reportOutputRadioButton = new OwnRadioButton();
            this.outputInfoPictureBox = new OwnPictureBox();
            ((ISupportInitialize) this.dateFieldInfoPictureBox).BeginInit();
            ((ISupportInitialize) this.specificDatesInfoPictureBox).BeginInit();
            this.panel1.SuspendLayout();
            ((ISupportInitialize) this.pivotInfoPictureBox).BeginInit();
            ((ISupportInitialize) this.outputInfoPictureBox).BeginInit();
            this.SuspendLayout();
            this.dateFieldInfoPictureBox.EnableOnForm = false;
            this.dateFieldInfoPictureBox.Location = new System.Drawing.Point(12, 38);
            this.dateFieldInfoPictureBox.Name = "YP65smIneMAb+PmgCegKcwI4hsnj+pg8wK80xh6LjIEN4/LnXQpvMJ+CEHObg7eHdFoFqA4T7SHJrDFHXUVRLA==";
            this.dateFieldInfoPictureBox.Size = new System.Drawing.Size(16, 16);
            this.dateFieldInfoPictureBox.TabIndex = 87;
            this.dateFieldInfoPictureBox.TabStop = false;
            this.dateFieldInfoPictureBox.Tag = "eiVhpftHz6tpAV1+6YElARimx1SAE7IuzOzidzZ7TQA=";
            this.dateFieldInfoPictureBox.VisibleOnForm = false;
            this.dateFieldComboBox.BackColor = Color.FromArgb(255, 128, 128);
            this.dateFieldComboBox.CheckEnableStatus = true;
            this.dateFieldComboBox.DrawMode = DrawMode.OwnerDrawFixed;
            this.dateFieldComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.dateFieldComboBox.EnableOnForm = true;
            this.dateFieldComboBox.FlatStyle = FlatStyle.System;
            this.dateFieldComboBox.FormattingEnabled = true;
            this.dateFieldComboBox.Location = new System.Drawing.Point(26, 33);
            this.dateFieldComboBox.Name = "LJfDSP76xQFkMZeZgraenQ==";
            this.dateFieldComboBox.NeedApplyFilter = false;
            this.dateFieldComboBox.Size = new System.Drawing.Size(121, 21);
            this.dateFieldComboBox.TabIndex = 1;
            this.dateFieldComboBox.Tag = "eiVhpftHz6tpAV1+6YElARimx1SAE7IuzOzidzZ7TQA=";
            this.dateFieldComboBox.ValidationType = OwnComboBoxValidationType.SelectionRequiredSkipFirst;
            this.dateFieldComboBox.VisibleOnForm = true;
            this.dateFieldLabel.EnableOnForm = false;
            this.dateFieldLabel.Location = new System.Drawing.Point(23, 16);
            this.dateFieldLabel.Name = "patP1WgZlPyfEq9slUJ4kQ==";
            this.dateFieldLabel.Size = new System.Drawing.Size(179, 14);
            this.dateFieldLabel.TabIndex = 0;
            this.dateFieldLabel.Tag = "eiVhpftHz6tpAV1+6YElARimx1SAE7IuzOzidzZ7TQA=";
            this.dateFieldLabel.Text = "AJ2tDDxITQAt+bektLG8sQ==";
            this.dateFieldLabel.VisibleOnForm = false;
            this.outputSheetLabel.AutoSize = true;
            this.outputSheetLabel.Enabled = false;
            this.outputSheetLabel.EnableOnForm = false;
            this.outputSheetLabel.Location = new System.Drawing.Point(149, 75);
            this.outputSheetLabel.Name = "rwUhKQrU6TZOUgNlvWRsDvXtkYKF1LysBaxj5HfyQ6IQ9fvoMI5c4qHieJQIHEqI";
            this.outputSheetLabel.Size = new System.Drawing.Size(120, 13);
            this.outputSheetLabel.TabIndex = 83;
            this.outputSheetLabel.Tag = "4WGZw4f/P/ZFY/RJnHANHioGKnBOecde3/D8HILDylY=";
            this.outputSheetLabel.TestTypeControl = OwnControlTestType.OutputSheet;
            this.outputSheetLabel.Text = "+6CjVcyLawYh82vIZb8XNiXDJcxbq+74rYM3ooM4j3E=";
            this.outputSheetLabel.Visible = false;
            this.outputSheetLabel.VisibleOnForm = false;
            this.calculatedFieldLabel.AutoSize = true;
            this.calculatedFieldLabel.Enabled = false;
            this.calculatedFieldLabel.EnableOnForm = false;
            this.calculatedFieldLabel.Location = new System.Drawing.Point(22, 75);
            this.calculatedFieldLabel.Name = "bQJllXKzYLQ2kyJJylUVEFn86L3+a75HK1DPVx4vi0Q=";
            this.calculatedFieldLabel.Size = new System.Drawing.Size(94, 13);
            this.calculatedFieldLabel.TabIndex = 82;
            this.calculatedFieldLabel.Tag = "7E33MR1zce/Mwbq9kEwZQPgPHMtCPhLdrAnzpMkVEs4=";
            this.calculatedFieldLabel.TestTypeControl = OwnControlTestType.CalculatedField;
            this.calculatedFieldLabel.Text = "46VPqhGxM8P8yxJV1YsfXtfb5Lm86qu+fDuH9y+8pAk=";
            this.calculatedFieldLabel.Visible = false;
            this.calculatedFieldLabel.VisibleOnForm = false;
            this.specificDatesInfoPictureBox.EnableOnForm = false;
            this.specificDatesInfoPictureBox.Location = new System.Drawing.Point(161, 38);
            this.specificDatesInfoPictureBox.Name = "7Yu38oXJ62tATEKtTIckJlpxXRTtAJAeQf0g6iHz/SK7c+ALVd0+ffsFYS6cZT/+";
            this.specificDatesInfoPictureBox.Size = new System.Drawing.Size(16, 16);
            this.specificDatesInfoPictureBox.TabIndex = 104;
            this.specificDatesInfoPictureBox.TabStop = false;
            this.specificDatesInfoPictureBox.Tag = "eiVhpftHz6tpAV1+6YElARimx1SAE7IuzOzidzZ7TQA=";
            this.specificDatesInfoPictureBox.VisibleOnForm = false;
            this.datesDefinedCaptionLabel.AutoSize = true;
            this.datesDefinedCaptionLabel.Enabled = false;
            this.datesDefinedCaptionLabel.EnableOnForm = false;
            this.datesDefinedCaptionLabel.Location = new System.Drawing.Point(462, 75);
            this.datesDefinedCaptionLabel.Name = "f1pR/ScyMqwowEZhjOhuaZEog/ePhi2eX8iA2xvFmP0=";
            this.datesDefinedCaptionLabel.Size = new System.Drawing.Size(80, 13);
            this.datesDefinedCaptionLabel.TabIndex = 92;
            this.datesDefinedCaptionLabel.Tag = "7E33MR1zce/Mwbq9kEwZQEvJb9FoaL2SbFmaq/+ZaYE=";
            this.datesDefinedCaptionLabel.TestVisibleCaption = OwnControlTestVisible.False;
            this.datesDefinedCaptionLabel.Text = "QR0WA0SAhU7uypf+878HLw==";
            this.datesDefinedCaptionLabel.Visible = false;
            this.datesDefinedCaptionLabel.VisibleOnForm = false;
            this.specificDatesButton.AccessibleName = "";
            this.specificDatesButton.BackColor = Color.FromArgb(255, 128, 128);
            this.specificDatesButton.CaptionDatesDefine = "";
            this.specificDatesButton.CaptionDatesDefined = "aMOYHbnLo5wtGWyXvYApCA==";
            this.specificDatesButton.CustomBackColor = Color.FromArgb(255, 128, 128);
            this.specificDatesButton.EnableOnForm = false;
            this.specificDatesButton.ImeMode = ImeMode.NoControl;
            this.specificDatesButton.Location = new System.Drawing.Point(175, 33);
            this.specificDatesButton.Name = "UcZHkdUs4ol8VU55lEtDjA==";
            this.specificDatesButton.Size = new System.Drawing.Size(149, 21);
            this.specificDatesButton.TabIndex = 2;
            this.specificDatesButton.Tag = "eiVhpftHz6tpAV1+6YElARimx1SAE7IuzOzidzZ7TQA=";
            this.specificDatesButton.TestVisibleCaption = OwnControlTestVisible.False;
            this.specificDatesButton.Text = "";
            this.specificDatesButton.UseVisualStyleBackColor = false;
            this.specificDatesButton.VisibleOnForm = false;
            this.invalidDateLabel.AutoSize = true;
            this.invalidDateLabel.Enabled = false;
            this.invalidDateLabel.EnableOnForm = false;
            this.invalidDateLabel.ImeMode = ImeMode.NoControl;
            this.invalidDateLabel.Location = new System.Drawing.Point(328, 75);
            this.invalidDateLabel.Name = "EFmv7WMxoFO+x0IbRxvSWw==";
            this.invalidDateLabel.Size = new System.Drawing.Size(115, 13);
            this.invalidDateLabel.TabIndex = 106;
            this.invalidDateLabel.Tag = "wCWCurv3UrHVLgI944KKNYWZ3APXeJ71yj5Bq+iAzC4=";
            this.invalidDateLabel.Text = "aYJIcO1XBI1+OVx6V/xGPA==";
            this.invalidDateLabel.Visible = false;
            this.invalidDateLabel.VisibleOnForm = false;
            this.panel1.Controls.Add(this.pivotSettingsButton);
            this.panel1.Controls.Add(this.pivotInfoPictureBox);
            this.panel1.Controls.Add(this.pivotOutputRadioButton);
            this.panel1.Controls.Add(this.noneOutputRadioButton);
            this.panel1.Controls.Add(this.reportOutputRadioButton);
            this.panel1.Controls.Add(this.outputInfoPictureBox);
            this.panel1.Location = new System.Drawing.Point(692, 13);
            this.panel1.Name = "/otyzyTv3jny2suiStLYWA==";
            this.panel1.Size = new System.Drawing.Size(145, 65);
            this.panel1.TabIndex = 3;
            this.panel1.Tag = "AqWdtl5IhgyPSq2wPmmUuw==";
            this.pivotSettingsButton.AccessibleName = "gHP20lLn/6Vb2P7bvLNKSUM5Ij/q4BcZmQcERn7ifEw=";
            this.pivotSettingsButton.BackColor = SystemColors.Control;
            this.pivotSettingsButton.CustomBackColor = SystemColors.Control;
            this.pivotSettingsButton.EnableOnForm = false;
            this.pivotSettingsButton.Image = Resources.PivotTable;
            this.pivotSettingsButton.Location = new System.Drawing.Point(111, 15);
            this.pivotSettingsButton.Name = "gjkZ0vdN7ndF4B6qr5021A==";
            this.pivotSettingsButton.Size = new System.Drawing.Size(32, 32);
            this.pivotSettingsButton.TabIndex = 108;
            this.pivotSettingsButton.Tag = "QS846YyAyzZbRRJ/OLz57w==";
            this.pivotSettingsButton.UseVisualStyleBackColor = true;
            this.pivotSettingsButton.VisibleOnForm = true;
            this.pivotInfoPictureBox.EnableOnForm = false;
            this.pivotInfoPictureBox.Location = new System.Drawing.Point(99, 25);
            this.pivotInfoPictureBox.Name = "hSN5oeLcQ4Ik6zENkWx5fOWkjGCbiIDvoOyjllPky4QmHye199eYG45EivIbXxJlP/1N30oA+J1B8b9oYcKZYg==";
            this.pivotInfoPictureBox.Size = new System.Drawing.Size(16, 16);
            this.pivotInfoPictureBox.TabIndex = 107;
            this.pivotInfoPictureBox.TabStop = false;
            this.pivotInfoPictureBox.Tag = "QS846YyAyzZbRRJ/OLz57w==";
            this.pivotInfoPictureBox.VisibleOnForm = false;
            this.pivotOutputRadioButton.Checked = true;
            this.pivotOutputRadioButton.EnableOnForm = true;
            this.pivotOutputRadioButton.Location = new System.Drawing.Point(16, 1);
            this.pivotOutputRadioButton.Name = "Tp8k9nzuPjZ1WfuEHHHsK9V4rGYEA02UZwvm5aT5oQqk=";
            this.pivotOutputRadioButton.Size = new System.Drawing.Size(118, 17);
            this.pivotOutputRadioButton.TabIndex = 5;
            this.pivotOutputRadioButton.TabStop = true;
            this.pivotOutputRadioButton.Tag = "yxwepz8/6xb55udmpc18nlxWPO3xkKM2ekAioFM3oyhGAF9DApuZ8nd0VzsrkBX7ElElGkg==";
            this.pivotOutputRadioButton.TestVisibleCaption = OwnControlTestVisible.False;
            this.pivotOutputRadioButton.Text = "LWW2R6fCa/2zbAEyPvSWI+P5OkA5oJiF6XSBIKEJCPk=";
            this.pivotOutputRadioButton.UseVisualStyleBackColor = true;
            this.pivotOutputRadioButton.VisibleOnForm = true;
            this.noneOutputRadioButton.EnableOnForm = true;
            this.noneOutputRadioButton.Location = new System.Drawing.Point(16, 43);
            this.noneOutputRadioButton.Name = "N5AZi3SnyTtIKujetogbFe1NIhxB87o4EDB7O5AatB8=";
            this.noneOutputRadioButton.Size = new System.Drawing.Size(119, 17);
            this.noneOutputRadioButton.TabIndex = 7;
            this.noneOutputRadioButton.Tag = "yxwepz8/6xb55udmpc18nlxWPO3xkKM2ekAioFM3oyhGAF9DApuZ8nd0VzsrkBX7ElElGkg==";
            this.noneOutputRadioButton.TestVisibleCaption = OwnControlTestVisible.False;
            this.noneOutputRadioButton.Text = "ES+kPlSCo2LOtm4P8k1KuyymWS4VIMWJR/onMx51gYo=";
            this.noneOutputRadioButton.UseVisualStyleBackColor = true;
            this.noneOutputRadioButton.VisibleOnForm = true;
            this.reportOutputRadioButton.EnableOnForm = true;
            this.reportOutputRadioButton.Location = new System.Drawing.Point(16, 22);
            this.reportOutputRadioButton.Name = "wrY3LFoPavgubAxEqiNKZNNKFAqwrIRZXYFJpfo0/kQ=";
            this.reportOutputRadioButton.Size = new System.Drawing.Size(83, 17);
            this.reportOutputRadioButton.TabIndex = 6;
            this.reportOutputRadioButton.Tag = "yxwepz8/6xb55udmpc18nlxWPO3xkKM2ekAioFM3oyhGAF9DApuZ8nd0VzsrkBX7ElElGkg==";
            this.reportOutputRadioButton.TestVisibleCaption = OwnControlTestVisible.False;
            this.reportOutputRadioButton.Text = "GwgvDYmbRsRc6ox/3F+nKQ==";
            this.reportOutputRadioButton.UseVisualStyleBackColor = true;
            this.reportOutputRadioButton.VisibleOnForm = true;
            this.outputInfoPictureBox.EnableOnForm = false;
            this.outputInfoPictureBox.Location = new System.Drawing.Point(2, 25);
            this.outputInfoPictureBox.Name = "bp07GLsX5ei5LP+hQ91EHg==";
            this.outputInfoPictureBox.Size = new System.Drawing.Size(16, 16);
            this.outputInfoPictureBox.TabIndex = 34;
            this.outputInfoPictureBox.TabStop = false;
            this.outputInfoPictureBox.Tag = "yxwepz8/6xb55udmpc18nlxWPO3xkKM2ekAioFM3oyhGAF9DApuZ8nd0VzsrkBX7ElElGkg==";
            this.outputInfoPictureBox.VisibleOnForm = false;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(838, 96);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.specificDatesButton);
            this.Controls.Add(this.dateFieldComboBox);
            this.Controls.Add(this.invalidDateLabel);
            this.Controls.Add(this.specificDatesInfoPictureBox);
            this.Controls.Add(this.datesDefinedCaptionLabel);
            this.Controls.Add(this.dateFieldInfoPictureBox);
            this.Controls.Add(this.dateFieldLabel);
            this.Controls.Add(this.outputSheetLabel);
            this.Controls.Add(this.calculatedFieldLabel);
            this.Icon = (Icon) componentResourceManager.GetObject("DCcg0+fAeink7CVtg+PLoQ==");
            this.Name = "6i6Dk5JV3TUa2iu8RE7USRnPo9JMQyFJBilMEMFTzvYnGB81KoHSYuqWUWGOvxUhdiKwbPERZA3L/IYAe661yA==";
            this.SizeGripStyle = SizeGripStyle.Show;
            this.Text = "NVAi6epMvAq79quiZuP7H3Y4dKSRv1bC0cnESUybNRA=";
            ((ISupportInitialize) this.dateFieldInfoPictureBox).EndInit();
            ((ISupportInitialize) this.specificDatesInfoPictureBox).EndInit();
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize) this.pivotInfoPictureBox).EndInit();
            ((ISupportInitialize) this.outputInfoPictureBox).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
