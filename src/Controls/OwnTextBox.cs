using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using TeamMateVSTO.Forms;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Controls
{
    /// <summary>
    /// Text box that colours itself by its ValidationType: the valid colour, orange for an empty box
    /// that is not required, and the invalid colour otherwise. The colour is what forms check before
    /// they run, and with UseErrorProvider it also sets the marks of the iErrorProvider above it.
    /// </summary>
    public class OwnTextBox : TextBox, IOwnControlTest
    {
        private readonly TestControl testControl = new TestControl();
        private OwnTextBoxValidationType validationType;
        private DataType type = DataType.Text;
        private bool enableOnForm;
        private bool visibleOnForm;
        private bool isWildcard;
        private iErrorProvider parentForm;
        private bool accessibleNameStored;
        public Color ValidColor = OwnColors.ValidValue;
        public string AccessibleNameOrig;
        public string AccessibleNameFirst;

        /// <summary>
        /// Raised with the key of each command key (Enter, Tab, Escape, arrows); a handler that sets
        /// Handled keeps the key from the box.
        /// </summary>
        public KeyEventHandler ProcessCmd;

        /// <summary>
        /// Raised after each recolour, so a form can add its own checks on top of the colour.
        /// </summary>
        public event EventHandler CustomValidation;

        [TypeConverter(typeof(Enum))]
        [DefaultValue(OwnControlTestVisible.True)]
        [Browsable(true)]
        public OwnControlTestVisible TestVisibleCaption
        {
            get { return testControl.TestVisible; }
            set { testControl.TestVisible = value; }
        }

        [TypeConverter(typeof(Enum))]
        [DefaultValue(OwnControlTestType.Normal)]
        [Browsable(true)]
        public OwnControlTestType TestTypeControl
        {
            get { return testControl.TestTypeControl; }
            set { testControl.TestTypeControl = value; }
        }

        public bool EnableOnForm
        {
            get { return enableOnForm; }
            set { enableOnForm = value; }
        }

        public bool VisibleOnForm
        {
            get { return visibleOnForm; }
            set { visibleOnForm = value; }
        }

        [DefaultValue(true)]
        public bool UseErrorProvider { get; set; } = true;

        /// <summary>
        /// The kind of value the box stands for in the designer (text, number, date).
        /// </summary>
        public DataType Type
        {
            get { return type; }
            set { type = value; }
        }

        /// <summary>
        /// The kind of value the box holds as its validation type gives it.
        /// </summary>
        public DataTypeCombo dataType
        {
            get
            {
                if (validationType == OwnTextBoxValidationType.TimeNotRequired)
                    return DataTypeCombo.Time;
                return IsNumeric ? DataTypeCombo.Numeric : DataTypeCombo.Text;
            }
        }

        [TypeConverter(typeof(Enum))]
        [DefaultValue(OwnTextBoxValidationType.None)]
        [Browsable(true)]
        public OwnTextBoxValidationType ValidationType
        {
            get { return validationType; }
            set
            {
                validationType = value;
                SetBackColor();
            }
        }

        private bool IsNumeric
        {
            get { return IsInt || validationType == OwnTextBoxValidationType.NumericRequired || validationType == OwnTextBoxValidationType.NumericNotRequired || validationType == OwnTextBoxValidationType.NumericPositiveRequired || validationType == OwnTextBoxValidationType.NumericPositiveNotRequired || validationType == OwnTextBoxValidationType.NumericPositiveRequiredAndZero; }
        }

        private bool IsInt
        {
            get { return validationType == OwnTextBoxValidationType.IntRequired || validationType == OwnTextBoxValidationType.IntPositiveRequired || validationType == OwnTextBoxValidationType.IntPositiveNotRequired || validationType == OwnTextBoxValidationType.IntPositiveRequiredAndZero; }
        }

        /// <summary>
        /// A number typed in the user's culture comes back in en-US form ("1.5"); any other text as
        /// it stands.
        /// </summary>
        public string TextValue
        {
            get
            {
                decimal arg;
                if (!Utils.TryParseDecimal(Text, out arg))
                    return Text;
                return arg.ToString(CultureInfo.CreateSpecificCulture("en-US"));
            }
        }

        /// <summary>
        /// The value as the box's type reads it: a number for numeric boxes, a time for time boxes,
        /// else the text. Text that does not parse comes back as text.
        /// </summary>
        public object GetValue()
        {
            bool ok;
            if (IsNumeric)
            {
                double d = Utils.ToDouble(Text, out ok);
                if (ok)
                    return d;
            }
            else if (validationType == OwnTextBoxValidationType.TimeNotRequired)
            {
                DateTime dt;
                if (Utils.String2DateTime(Text, null, out dt))
                    return dt;
            }
            return Text;
        }

        /// <summary>
        /// Restores a value stored by the module: a number stored in international form is shown in
        /// the user's culture.
        /// </summary>
        public void SetValue(string text_)
        {
            if (IsNumeric && !string.IsNullOrEmpty(text_) && Utils.IsDoubleInternational(text_))
                Text = Utils.ToDoubleInternational(text_).ToString(Utils.CultureInfo);
            else
                Text = text_;
            SetBackColor();
        }

        /// <summary>
        /// Wildcard mode (value and force both true) shows the box in the wildcard colour whatever
        /// it holds; value alone only changes the valid colour.
        /// </summary>
        public void SetWildcard(bool value, bool force)
        {
            isWildcard = force && value;
            ValidColor = !value ? OwnColors.ValidValue : OwnColors.DateBlue;
            SetBackColor();
        }

        /// <summary>
        /// Recolours the box; with customValidation the form's CustomValidation handlers run too.
        /// </summary>
        public void UpdateStatus(bool customValidation)
        {
            SetBackColor(customValidation);
        }

        /// <summary>
        /// False while the box holds text its ValidationType rejects (the invalid colour).
        /// </summary>
        public bool IsValid => validationType == OwnTextBoxValidationType.None || GetValidationColor() != OwnColors.InvalidValue;

        public new iErrorProvider ParentForm
        {
            get
            {
                // The first iErrorProvider up the parent chain is cached; a miss is not.
                if (parentForm != null)
                    return parentForm;
                Control control = this;
                while (control != null)
                {
                    if (control is iErrorProvider)
                    {
                        parentForm = (iErrorProvider)control;
                        return parentForm;
                    }
                    control = control.Parent;
                }
                return null;
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (ProcessCmd != null)
            {
                KeyEventArgs args = new KeyEventArgs(keyData);
                ProcessCmd(this, args);
                if (args.Handled)
                    return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            SetBackColor();
            base.OnTextChanged(e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            SetBackColor();
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            parentForm = null;
            ValidateProvider();
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            ValidateProvider();
        }

        public new string AccessibleName
        {
            get { return base.AccessibleName; }
            set
            {
                base.AccessibleName = value;
                AccessibleNameOrig = value;
                accessibleNameStored = true;
                if (!Created)
                    AccessibleNameFirst = value;
            }
        }

        private void SetBackColor()
        {
            SetBackColor(true);
        }

        /// <summary>
        /// Colours by ValidationType. A disabled box is white; a box with no validation type keeps
        /// the colour it was given.
        /// </summary>
        private void SetBackColor(bool customValidation)
        {
            if (!Enabled)
                BackColor = OwnColors.White;
            else if (isWildcard)
                BackColor = ValidColor;
            else if (validationType != OwnTextBoxValidationType.None)
                BackColor = GetValidationColor();
            if (customValidation && CustomValidation != null)
                CustomValidation(this, EventArgs.Empty);
        }

        private Color GetValidationColor()
        {
            string text = Text;
            bool empty = string.IsNullOrEmpty(text) || text.Trim().Length == 0;
            switch (validationType)
            {
                case OwnTextBoxValidationType.TextRequired:
                    return empty ? OwnColors.InvalidValue : ValidColor;
                case OwnTextBoxValidationType.TextNotRequired:
                    return empty ? OwnColors.Orange : ValidColor;
                case OwnTextBoxValidationType.TextVisible:
                case OwnTextBoxValidationType.AcceptTextWithFlag:
                    return ValidColor;
                case OwnTextBoxValidationType.TimeNotRequired:
                    {
                        if (empty)
                            return OwnColors.Orange;
                        DateTime dt;
                        return Utils.String2DateTime(text, null, out dt) ? ValidColor : OwnColors.InvalidValue;
                    }
            }
            // Numeric types from here on.
            bool required = validationType == OwnTextBoxValidationType.NumericRequired || validationType == OwnTextBoxValidationType.NumericPositiveRequired || validationType == OwnTextBoxValidationType.NumericPositiveRequiredAndZero || validationType == OwnTextBoxValidationType.IntRequired || validationType == OwnTextBoxValidationType.IntPositiveRequired || validationType == OwnTextBoxValidationType.IntPositiveRequiredAndZero;
            if (empty)
                return required ? OwnColors.InvalidValue : OwnColors.Orange;
            bool ok;
            double d = Utils.ToDouble(text.Trim(), out ok);
            if (!ok)
                return OwnColors.InvalidValue;
            if (IsInt && d != Math.Floor(d))
                return OwnColors.InvalidValue;
            switch (validationType)
            {
                case OwnTextBoxValidationType.NumericPositiveRequired:
                case OwnTextBoxValidationType.NumericPositiveNotRequired:
                case OwnTextBoxValidationType.IntPositiveRequired:
                case OwnTextBoxValidationType.IntPositiveNotRequired:
                    return d > 0 ? ValidColor : OwnColors.InvalidValue;
                case OwnTextBoxValidationType.NumericPositiveRequiredAndZero:
                case OwnTextBoxValidationType.IntPositiveRequiredAndZero:
                    return d >= 0 ? ValidColor : OwnColors.InvalidValue;
                default:
                    return ValidColor;
            }
        }

        /// <summary>
        /// Sets the marks as the colour reads: "required" for an empty invalid box, "not correct"
        /// for any other invalid box, none for a valid one. Nothing is marked without a provider
        /// above the box or before the shared model exists.
        /// </summary>
        private void ValidateProvider()
        {
            if (!UseErrorProvider || ParentForm == null || BaseForm.model_ == null)
                return;
            ParentForm.ErrorProviderExc.SetError(this, null);
            ParentForm.ErrorProviderReq.SetError(this, null);
            if (!accessibleNameStored)
            {
                accessibleNameStored = true;
                AccessibleNameOrig = base.AccessibleName;
            }
            if (Enabled && BackColor == OwnColors.InvalidValue)
            {
                string message = string.IsNullOrEmpty(Text) ? MessagesRes.OwnTextBox_Required : MessagesRes.OwnTextBox_NotCorrect;
                if (BaseForm.model_.Settings.ShowValidation)
                {
                    if (string.IsNullOrEmpty(Text))
                        ParentForm.ErrorProviderReq.SetError(this, message);
                    else
                        ParentForm.ErrorProviderExc.SetError(this, message);
                }
                base.AccessibleName = string.Format("{0}, {1}", AccessibleNameOrig, message);
            }
            else
            {
                base.AccessibleName = AccessibleNameOrig;
            }
        }
    }
}
