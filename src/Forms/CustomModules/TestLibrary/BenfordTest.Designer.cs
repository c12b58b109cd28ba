namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Dynamic;
    using System.Linq;
    using System.Runtime.CompilerServices;

    using TeamMateVSTO.Controls;
    using TeamMateVSTO.Model;
    using TeamMateVSTO.SuperModules.Model;
    public partial class BenfordTest : TestForm
    {
        private readonly double[][] expectedProportions;
        private readonly string[] digitLabels;
        private readonly int[] digitIndexes;
        private readonly int[] digitLengths;
        private int currentRow;
        private readonly string[] testTitles;
        private readonly int[] testColumns;
        private readonly List<string> selectedTests;
        private readonly string[] headerTitles;
        private readonly int[] headerColumns;
        private int startRow;
        private int recordCount;
        private Microsoft.Office.Interop.Excel.Worksheet outputSheet;
        private TypeSourceEnum sourceType;
        private System.ComponentModel.IContainer components;
        private OwnLabel sourceLabel;
        private OwnComboBox sourceComboBox;
        private OwnPictureBox pictureBox1;
        private OwnLabel label1;
        private OwnLabel label2;
        private OwnCheckBox secondDigitCheckBox;
        private OwnCheckBox firstDigitCheckBox;
        private OwnPictureBox pictureBox2;
        private OwnCheckBox firstTwoDigitsCheckBox;
        private OwnCheckBox thirdDigitCheckBox;
        private OwnCheckBox zTestCheckBox;
        private OwnPictureBox pictureBox3;
        private OwnTextBox significanceLevelTextBox;
        private OwnLabel significanceLevelLabel;
        private OwnLabel label3;
        private OwnLabel label4;
        private OwnLabel label5;
        private OwnLabel label6;
        private OwnLabel label7;
        private OwnLabel label8;
        private OwnRadioButton radioButton1;
        private int emptyAmountCount;
        private OwnLabel firstDigitColumnLabel;
        private OwnLabel secondDigitColumnLabel;
        private OwnLabel thirdDigitColumnLabel;
        private OwnLabel firstTwoDigitsColumnLabel;
        private OwnLabel firstDigitSheetLabel;
        private OwnLabel secondDigitSheetLabel;
        private OwnLabel thirdDigitSheetLabel;
        private OwnLabel firstTwoDigitsSheetLabel;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string FormulaBensFirstDigit(string value)
        {
            return getSpecifiedDigit(value, 0, 1);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string FormulaBensSecondDigit(string value)
        {
            return getSpecifiedDigit(value, 1, 1);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string FormulaBensThirdDigit(string value)
        {
            return getSpecifiedDigit(value, 2, 1);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string FormulaBensTwoToOneDigit(string value)
        {
            return getSpecifiedDigit(value, 0, 2);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string getSpecifiedDigit(string value, int startIdx, int length)
        {
            var num = default(double);
            var nonSignedNumber = default(string);
            var noPeriod = default(string);
            var formatedNumber = string.Empty;

            if (string.IsNullOrEmpty(value))
            {
                return null;
            }

            if (!double.TryParse(value, out num))
            {
                return null;
            }
            else if (num == 0)
            {
                return null;
            }

            nonSignedNumber = removeSign(value);
            noPeriod = removePeriod(nonSignedNumber);
            formatedNumber = removeLeadingZero(noPeriod);

            if (formatedNumber.Length < 4)
            {
                formatedNumber += System.String.Concat(Enumerable.Repeat("0", 4 - formatedNumber.Length));
            }

            return formatedNumber.Substring(startIdx, length);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string removeSign(string num)
        {
            return num.Replace("-", string.Empty);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string removePeriod(string num)
        {
            return num.Replace(".", string.Empty).Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, string.Empty);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string removeLeadingZero(string num)
        {
            var charsLength = 0;
            var chars = default(char[]);
            var charsResult = default(char[]);
            var needTest = true;
            int charsResultCursor = 0;
            int numCharsCursor = 0;

            charsLength = num.Length;
            chars = num.ToCharArray();

            charsResult = new char[charsLength];

            while (charsResultCursor < charsLength)
            {
                charsResult[charsResultCursor] = '0';
                charsResultCursor++;
            }

            charsResultCursor = 0;
            while (numCharsCursor < chars.Length)
            {
                if (needTest)
                {
                    if (chars[numCharsCursor] == '0')
                    {
                        numCharsCursor++;
                        continue;
                    }

                    needTest = false;
                }
                charsResult[charsResultCursor] = chars[numCharsCursor];
                charsResultCursor++;

                numCharsCursor++;
            }

            return new string(charsResult);
        }

        #region property =======================================

        public OwnComboBox AmountFieldComboBox_T { get; set; }

        public OwnTextBox SignificanceLevelTextBox_T { get; set; }
        public System.Windows.Forms.Label SignificanceLevel_T { get; set; }
        public System.Windows.Forms.CheckBox ZTestRadioButton_T { get; set; }
        public System.Windows.Forms.CheckBox st1RadioButton_T { get; set; }
        public System.Windows.Forms.CheckBox st2RadioButton_T { get; set; }
        public System.Windows.Forms.CheckBox st3RadioButton_T { get; set; }
        public System.Windows.Forms.CheckBox st1st2RadioButton_T { get; set; }

        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UpdateAuditLog()
        {
            var auditlog = string.Empty;

            AuditLog(sourceLabel, GetTextValueControl(sourceComboBox), DelimiterLogEnum.CR);

            if (GetBoolValueControl(firstDigitCheckBox))
            {
                auditlog += GetDefaultText(firstDigitCheckBox);
            }

            if (GetBoolValueControl(secondDigitCheckBox))
            {
                if (!string.IsNullOrEmpty(auditlog))
                {
                    auditlog += ", ";
                }

                auditlog += GetDefaultText(secondDigitCheckBox);
            }

            if (GetBoolValueControl(thirdDigitCheckBox))
            {
                if (!string.IsNullOrEmpty(auditlog))
                {
                    auditlog += ", ";
                }

                auditlog += GetDefaultText(thirdDigitCheckBox);
            }

            if (GetBoolValueControl(firstTwoDigitsCheckBox))
            {
                if (!string.IsNullOrEmpty(auditlog))
                {
                    auditlog += ", ";
                }

                auditlog += GetDefaultText(firstTwoDigitsCheckBox);
            }

            AuditLog(firstDigitCheckBox, string.Empty, auditlog, DelimiterLogEnum.CR);

            if (GetBoolValueControl(zTestCheckBox))
            {
                auditlog = GetDefaultText(zTestCheckBox) + ", ";
                auditlog = auditlog + string.Format("{0} {1}", significanceLevelLabel.Text, GetTextValueControl(significanceLevelTextBox));
                AuditLog(zTestCheckBox, string.Empty, auditlog, DelimiterLogEnum.CR);
            }
        }

        /// <summary>
        /// 画面が初期化された時に１度実行されます。
        /// </summary>
        /// <returns>true: 初期化成功</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool OnInit()
        {
            BindCombobox(AmountFieldComboBox_T, NumberFields, true);

            if (IsInit)
            {
                return true;
            }

            ZTestRadioButton_T.CheckedChanged += new EventHandler(ZTestRadioButton_T_CheckedChanged);
            SignificanceLevelTextBox_T.CustomValidation += new EventHandler(SignificanceLevelTextBox_T_CustomValidation);
            st1RadioButton_T.CheckedChanged += new EventHandler(St1RadioButtonTOnCheckedChanged);
            st2RadioButton_T.CheckedChanged += new EventHandler(St1RadioButtonTOnCheckedChanged);
            st3RadioButton_T.CheckedChanged += new EventHandler(St1RadioButtonTOnCheckedChanged);
            st1st2RadioButton_T.CheckedChanged += new EventHandler(St1RadioButtonTOnCheckedChanged);

            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void St1RadioButtonTOnCheckedChanged(object sender, EventArgs eventArgs)
        {
            var checkBox = default(System.Windows.Forms.CheckBox);

            if (module_.IsDesignMode)
            {
                return;
            }

            checkBox = sender as System.Windows.Forms.CheckBox;
            test.SetValue(checkBox, checkBox.Checked);

            if (SourceChanged == null)
            {
                return;
            }

            SourceChanged(this, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SignificanceLevelTextBox_T_CustomValidation(object sender, EventArgs eventArgs)
        {
            var rate = default(decimal);

            if (SignificanceLevelTextBox_T.BackColor != OwnColors.ValidValue)
            {
                return;
            }

            BaseForm.TryParseDecimal(SignificanceLevelTextBox_T.Text, out rate);

            if (rate <= 0)
            {
                SignificanceLevelTextBox_T.BackColor = OwnColors.InvalidValue;
                return;
            }

            if (rate > 1)
            {
                SignificanceLevelTextBox_T.BackColor = OwnColors.InvalidValue;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ZTestRadioButton_T_CheckedChanged(object sender, EventArgs eventArgs)
        {
            SetEnabled(SignificanceLevelTextBox_T, ZTestRadioButton_T.Checked);
            SetEnabled(SignificanceLevel_T, ZTestRadioButton_T.Checked);

            if (!ZTestRadioButton_T.Checked)
            {
                return;
            }

            SignificanceLevelTextBox_T_CustomValidation(null, null);
        }
    }
}
