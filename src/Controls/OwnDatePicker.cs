/*
 * Wraps a CustomControls.DatePicker in a user control that adds an empty-date state, relative
 * "wildcard" dates, XML persistence and validation colouring. Init stores the AddInModel and hooks
 * the picker's two callbacks: one supplies the caption list and the other turns a wildcard index
 * into a concrete date. Init must run before either callback fires, because both read
 * model.ActiveEngagement. A new value arrives through the Value setter, SetValue/Deseriazable or
 * the picker's ValueChanged event. Each path ends in SetBackColor, which picks a colour from the
 * enabled, empty and required state and then lets ValidateProvider update the error providers
 * found on an ancestor form.
 */
using CustomControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;
using TeamMateVSTO.Model;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Forms;
using System.Globalization;

namespace TeamMateVSTO.Controls
{
    public partial class OwnDatePicker : UserControl, IOwnControlTest
    {
        /// <summary>
        /// Set only by Init. It is dereferenced by the caption callback and by the period cases 9
        /// to 12 of the date callback.
        /// </summary>
        private AddInModel model;
        /// <summary>
        /// Set through SetMode. When true, a date chosen through a wildcard is coloured DateBlue
        /// instead of ValidValue.
        /// </summary>
        private bool designMode_;
        /// <summary>
        /// Gate for forwarding the inner picker's ValueChanged. The event is raised outward only
        /// while this is true.
        /// </summary>
        public bool IsEnableEvent;

        public OwnDatePicker()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Backing store for the two test-related designer properties, which simply read and write
        /// through to it.
        /// </summary>
        private readonly TestControl testControl = new TestControl();
        [TypeConverter(typeof(Enum))]
        [DefaultValue(OwnControlTestVisible.True)]
        [Browsable(true)]
        public OwnControlTestVisible TestVisibleCaption
        {
            get
            {
                return testControl.TestVisible;
            }
            set
            {
                testControl.TestVisible = value;
            }
        }

        [Browsable(true)]
        [TypeConverter(typeof(Enum))]
        [DefaultValue(OwnControlTestType.Normal)]
        public OwnControlTestType TestTypeControl
        {
            get
            {
                return testControl.TestTypeControl;
            }
            set
            {
                testControl.TestTypeControl = value;
            }
        }

        /// <summary>
        /// The value is the picker's WildCardType: 0 means a plain date and n &gt; 0 means caption
        /// n-1.
        /// </summary>
        public int SelectedWildCard
        {
            get
            {
                return datePicker.WildCardType;
            }
            set
            {
                datePicker.WildCardType = value;
                if (datePicker.WildCardType > 0)
                {
                    // Resolves the wildcard to today's concrete date. For example, WildCardType 6
                    // gives index 5, the first day of the current year.
                    datePicker.Value = datePicker_EventGetCustomDate(datePicker.WildCardType - 1);
                }
            }
        }

        /// <summary>
        /// Backs NullValue only. Nothing in this control reads it when drawing the empty state.
        /// </summary>
        private string nullValue_;

        /// <summary>
        /// Caption list handed to the picker by datePicker_EventGetCustomDateDescription. Each
        /// caption's position is the wildcard index minus one.
        /// </summary>
        private List<string> datesStringPriority_ = new List<string>();

        /// <summary>
        /// Resets the wildcard captions to the nine date options. The order fixes each option's
        /// index, so it must stay aligned with the cases in datePicker_EventGetCustomDate.
        /// </summary>
        public void Clear()
        {
            datesStringPriority_.Clear();
            datesStringPriority_.Add(MessagesRes.MonthCalendar_CurrentData);
            datesStringPriority_.Add(MessagesRes.MonthCalendar_CurrentMonthStart);
            datesStringPriority_.Add(MessagesRes.MonthCalendar_CurrentMonthEnd);
            datesStringPriority_.Add(MessagesRes.MonthCalendar_PriorMonthStart);
            datesStringPriority_.Add(MessagesRes.MonthCalendar_PriorMonthEnd);
            datesStringPriority_.Add(MessagesRes.MonthCalendar_CurrentYearStart);
            datesStringPriority_.Add(MessagesRes.MonthCalendar_CurrentYearEnd);
            datesStringPriority_.Add(MessagesRes.MonthCalendar_PriorYearStart);
            datesStringPriority_.Add(MessagesRes.MonthCalendar_PriorYearEnd);
        }

        /// <summary>
        /// Stores the picker's current date and wildcard number as XML of a CustomArg, the form
        /// that Deseriazable reads back.
        /// </summary>
        public string Seriazable()
        {
            var itemToStore = new CustomArg();
            itemToStore.date = datePicker.Value;
            itemToStore.WildCardType = datePicker.WildCardType;
            using (var writer = new StringWriter())
            {
                var ser = new XmlSerializer(itemToStore.GetType());
                ser.Serialize(writer, itemToStore);
                return writer.ToString();
            }
        }

        public void SetValue(string text_)
        {
            Deseriazable(text_);
        }

        /// <summary>
        /// Restores a string written by Seriazable. It writes straight to the inner picker, so
        /// isControlNull and the caption list are left as they were.
        /// </summary>
        public void Deseriazable(string str)
        {
            try
            {
                var ser = new XmlSerializer(typeof(CustomArg));
                var rdr = new StringReader(str);
                var data = (CustomArg)ser.Deserialize(rdr);
                datePicker.Value = data.date;
                datePicker.WildCardType = data.WildCardType;
                // A saved wildcard is recomputed against today, so the stored date is replaced. A
                // saved "current month start" therefore yields this month's first day, not the
                // month it was saved in.
                if (datePicker.WildCardType > 0)
                {
                    datePicker.Value = datePicker_EventGetCustomDate(datePicker.WildCardType - 1);
                }
            }
            catch { }
        }

        public static string CustomDateFormat
        {
            get { return Utils.ShortDateFormat; }
        }

        public event EventHandler<CheckDateEventArgs> ValueChanged;

        public void SetMode(bool designMode_)
        {
            this.designMode_ = designMode_;
        }

        /// <summary>
        /// Must be called once before the control is used, because both callbacks hooked here rely
        /// on model.
        /// </summary>
        public void Init(AddInModel model)
        {
            this.model = model;
            datePicker.EventGetCustomDateDescription += datePicker_EventGetCustomDateDescription;
            // The format is captured before Culture is assigned and written back afterwards.
            // Whatever the culture change does to the picker's pattern, the earlier custom format
            // is what remains.
            var format = CustomFormat;
            datePicker.EventGetCustomDate += datePicker_EventGetCustomDate;
            Culture = Utils.CultureInfo.GetConsoleFallbackUICulture();
            CustomFormat = format;
            // Lets the picker re-measure itself after the culture and format changes.
            datePicker.CalculateSize();
        }

        /// <summary>
        /// Hides the base property so that a new name also reruns SetBackColor. That path reaches
        /// ValidateProvider, which rebuilds the picker's AccessibleDescription from this name.
        /// </summary>
        public new string AccessibleName
        {
            get
            {
                return base.AccessibleName;
            }
            set
            {
                base.AccessibleName = value;
                SetBackColor();
            }
        }

        /// <summary>
        /// Set once the four period captions are appended, so repeated calls do not add them again.
        /// The Value setter clears it together with the list.
        /// </summary>
        private bool isDefaltDescription = false;
        /// <summary>
        /// The four period entries are added at most once after each Clear. They are added only
        /// when an engagement with a YearEnd exists, so the list holds 9 or 13 items. Their
        /// positions (9 to 12) must match the period cases in datePicker_EventGetCustomDate.
        /// </summary>
        private List<string> datePicker_EventGetCustomDateDescription()
        {
            if (!isDefaltDescription
                && model.ActiveEngagement != null
                && model.ActiveEngagement.YearEnd != DateTime.MinValue)
            {
                datesStringPriority_.Add(MessagesRes.MonthCalendar_PeriodStart);
                datesStringPriority_.Add(MessagesRes.MonthCalendar_PeriodEnd);
                datesStringPriority_.Add(MessagesRes.MonthCalendar_PriorPeriodStart);
                datesStringPriority_.Add(MessagesRes.MonthCalendar_PriorPeriodEnd);
                isDefaltDescription = true;
            }
            return datesStringPriority_;
        }

        /// <summary>
        /// Maps a caption index to a date relative to today. Any index outside 0 to 12 returns
        /// today, and so do the period cases when no engagement YearEnd exists.
        /// </summary>
        DateTime datePicker_EventGetCustomDate(int index)
        {
            DateTime result = DateTime.Today;
            DateTime currentDate = DateTime.Today;

            switch (index)
            {
                case 0: // Current Data
                    result = DateTime.Today;
                    break;
                case 1: // Current Month Start
                    result = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                    break;
                case 2: // Current Month End
                    // Takes the first day of this month, adds a month and steps back a day. For
                    // day 15 of month 2 in a leap year this gives day 1 of month 3 minus one,
                    // which is day 29 of month 2.
                    result = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(1).AddDays(-1);
                    break;
                case 5: // Current Year Start
                    result = new DateTime(DateTime.Today.Year, 1, 1);
                    break;
                case 6: // Current Year End
                    result = new DateTime(DateTime.Today.Year, 12, 31);
                    break;
                case 3: // Prior Month Start
                    // Subtracting a month before taking day 1 handles month 1 correctly, giving
                    // month 12 of the previous year.
                    currentDate = DateTime.Today.AddMonths(-1);
                    result = new DateTime(currentDate.Year, currentDate.Month, 1);
                    break;
                case 4: // Prior Month End
                    // The day before the first of this month is the last day of the prior month,
                    // whatever that month's length.
                    result = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddDays(-1);
                    break;
                case 7: // Prior Year Start
                    result = new DateTime(DateTime.Today.Year - 1, 1, 1);
                    break;
                case 8: // Prior Year End
                    // One day before the first day of this year is day 31 of month 12 of last
                    // year.
                    result = new DateTime(DateTime.Today.Year, 1, 1).AddDays(-1);
                    break;
                case 9: // Period Start
                    if (model.ActiveEngagement != null
                        && model.ActiveEngagement.YearEnd != DateTime.MinValue)
                    {
                        // Period start is the day after YearEnd one year earlier. For YearEnd of
                        // 30 June of year Y this gives 1 July of year Y-1.
                        result = model.ActiveEngagement.YearEnd;
                        result = result.AddYears(-1);
                        result = result.AddDays(1);
                    }
                    break;
                case 10:// Period End
                    if (model.ActiveEngagement != null
                        && model.ActiveEngagement.YearEnd != DateTime.MinValue)
                    {
                        result = model.ActiveEngagement.YearEnd;
                    }
                    break;
                case 11: // Prior Period Start
                    if (model.ActiveEngagement != null
                        && model.ActiveEngagement.YearEnd != DateTime.MinValue)
                    {
                        // Goes back two years from YearEnd, then forward one day. For YearEnd of
                        // 30 June of year Y this gives 1 July of year Y-2.
                        result = model.ActiveEngagement.YearEnd;
                        result = result.AddYears(-2);
                        result = result.AddDays(1);
                    }
                    break;
                case 12: // Prior Period End
                    if (model.ActiveEngagement != null
                        && model.ActiveEngagement.YearEnd != DateTime.MinValue)
                    {
                        // Prior period end is YearEnd one year earlier, the day before the current
                        // period start.
                        result = model.ActiveEngagement.YearEnd;
                        result = result.AddYears(-1);
                    }
                    break;
            }
            return result;
        }

        #region interface

        /// <summary>
        /// Returns the grandparent control. If Parent is null, the resulting exception is caught
        /// and null is returned.
        /// </summary>
        public Control Parent2
        {
            get
            {
                try
                {
                    return Parent.Parent;
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        public System.Globalization.CultureInfo Culture
        {
            get
            {
                return datePicker.Culture;
            }
            set
            {
                datePicker.Culture = value;
                // Repaints the picker so the new culture's names and patterns show at once.
                datePicker.Refresh();
            }
        }

        public System.Globalization.Calendar Calendar
        {
            get
            {
                return datePicker.CultureCalendar;
            }
            set
            {
                datePicker.CultureCalendar = value;
                datePicker.Refresh();
            }
        }

        /// <summary>
        /// True while the control is in its empty state. While it is set, Value reports
        /// DateTime.MinValue whatever the inner picker holds.
        /// </summary>
        private bool isControlNull = false;
        /// <summary>
        /// DateTime.MinValue stands for "no date" in both directions: reading an empty control
        /// yields it, and assigning it empties the control.
        /// </summary>
        public DateTime Value
        {
            get
            {
                if (isControlNull)
                    return DateTime.MinValue;
                else
                    return datePicker.Value;
            }
            set
            {
                // The flag is reset alongside Clear, so the period captions can be appended again
                // on the next caption request. This keeps the list at 9 or 13 items.
                isDefaltDescription = false;
                Clear();
                if (value == DateTime.MinValue)
                {
                    SetToNullValue();
                    // Forces a relayout and recolour, because no ValueChanged from the picker is
                    // relied on here.
                    UpdateStatus();
                }
                else
                {
                    // Leaves the empty state first, restoring the date format, before the date
                    // itself is written.
                    SetToDateTimeValue();
                    datePicker.Value = value;
                }
            }
        }

        /// <summary>
        /// Returns an empty string for the empty state. Otherwise it formats Value with the current
        /// CustomFormat.
        /// </summary>
        public string ValueString
        {
            get
            {
                if (Value == DateTime.MinValue)
                    return string.Empty;
                return Value.ToString(CustomFormat);
            }
        }

        private DateTimePickerFormat format_ = DateTimePickerFormat.Custom;
        /// <summary>
        /// Gets or sets the format of the date and time displayed in the control.
        /// </summary>
        /// <value>A DateTimePickerFormat valuedefault- DateTimePickerFormat.Custom</value>
        [TypeConverter(typeof(Enum))]
        [DefaultValue(DateTimePickerFormat.Custom)]
        [Browsable(true)]
        public DateTimePickerFormat Format
        {
            get { return format_; }
            set
            {
                format_ = value;
                SetFormat();
            }
        }

        /// <summary>
        /// Applies format_ to the picker's inner FormatProvider, taking the patterns from the
        /// current thread culture. Every mode writes into the ShortDatePattern slot, so Long, for
        /// example, shows the culture's long date pattern there.
        /// </summary>
        private void SetFormat()
        {
            if (CustomFormat == null)
            {
                CustomFormat = string.Empty;
            }
            System.Globalization.DateTimeFormatInfo format = (System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat);

            // Returns early while the picker has no FormatProvider, so the format choice takes
            // effect only once one exists.
            if (datePicker.FormatProvider == null)
            {
                return;
            }

            if (format_ == DateTimePickerFormat.Short)
            {
                datePicker.Picker.FormatProvider.ShortDatePattern = format.ShortDatePattern;
            }
            else if (format_ == DateTimePickerFormat.Long)
            {
                datePicker.Picker.FormatProvider.ShortDatePattern = format.LongDatePattern;
            }
            else if (format_ == DateTimePickerFormat.Time)
            {
                datePicker.Picker.FormatProvider.ShortDatePattern = format.ShortTimePattern;
            }
            else if (format_ == DateTimePickerFormat.Custom)
            {
                datePicker.Picker.FormatProvider.ShortDatePattern = CustomFormat;
                datePicker.CustomFormat = CustomFormat;
            }
        }

        /// <summary> 
        /// Sets or gets the date/time custom format string.
        /// </summary>
        /// <value>A String. default - "dd/MM/yyyy"</value>
        [DefaultValue("dd/MM/yyyy")]
        public string CustomFormat
        {
            // Reads from and writes to the inner picker. The setter updates both the provider
            // pattern and the picker's own CustomFormat so they stay in step.
            get { return datePicker.CustomFormat; }
            set
            {
                datePicker.FormatProvider.ShortDatePattern = value;
                datePicker.CustomFormat = value;
            }
        }

        /// <summary>
        /// Gets or sets the string used to display a nonexistent date and time in the control.
        /// </summary>
        /// <value>A String. The default is a single space.</value>
        [Category("Behavior")]
        [Description("The string used to display null values in the control")]
        [DefaultValue(" ")]
        [Browsable(true)]
        public string NullValue
        {
            get { return nullValue_; }
            set { nullValue_ = value; }
        }

        /// <summary>
        /// Blanking both patterns makes the picker display nothing while it holds
        /// DateTime.MinValue.
        /// </summary>
        private void SetToNullValue()
        {
            isControlNull = true;
            datePicker.FormatProvider.ShortDatePattern = "";
            datePicker.CustomFormat = "";
            datePicker.Value = DateTime.MinValue;
        }

        /// <summary>
        /// Does nothing unless the control is currently empty. Otherwise it restores the Utils
        /// short date format and clears the empty flag.
        /// </summary>
        private void SetToDateTimeValue()
        {
            if (!isControlNull)
            {
                return;
            }
            CustomFormat = Utils.ShortDateFormat;
            SetFormat();
            isControlNull = false;
            SetBackColor();
        }

        private void datePicker_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // Delete empties the control through the Value setter. The change handler is then
                // called with null sender and args, since assigning Value does not route through
                // it.
                Value = DateTime.MinValue;
                datePicker_ValueChanged(null, null);
            }
            base.OnKeyUp(e);
        }

        /// <summary>
        /// Any non-empty date leaves the empty state before recolouring. Subscribers are notified
        /// only when IsEnableEvent is true, with the picker's sender and args passed through.
        /// </summary>
        private void datePicker_ValueChanged(object sender, CheckDateEventArgs e)
        {
            if (datePicker.Value != DateTime.MinValue)
            {
                SetToDateTimeValue();
            }
            SetBackColor();
            if (ValueChanged != null)
            {
                if (IsEnableEvent)
                {
                    ValueChanged(sender, e);
                }
            }
        }

        /// <summary>
        /// Shrinking and restoring the width by one pixel raises Resize twice. OwnDatePicker_Resize
        /// then resizes the inner picker so it lays out and repaints with the new colour.
        /// </summary>
        public void UpdateStatus()
        {
            this.Width -= 1;
            SetBackColor();
            this.Width += 1;
        }

        /// <summary>
        /// Colour rules in order: disabled gives White; an empty value gives InvalidValue if
        /// required, otherwise Orange; a set value gives ValidValue, or DateBlue for a wildcard
        /// date when designMode_ is true.
        /// </summary>
        private void SetBackColor()
        {
            Color validColor = designMode_ && datePicker.WildCardType > 0
                                   ? OwnColors.DateBlue
                                   : OwnColors.ValidValue;

            BackColor = !Enabled ? OwnColors.White : Value == DateTime.MinValue ?
                                                          IsValueRequired
                                                              ? OwnColors.InvalidValue
                                                              : OwnColors.Orange
                                                          : validColor;
            // Error providers and the accessible description follow every colour change made here.
            ValidateProvider();
        }

        #endregion

        #region Own change

        public bool EnableOnForm { get; set; }
        public bool VisibleOnForm { get; set; }

        private bool defaultValue_;
        [DefaultValue(false)]
        public bool IsValueRequired
        {
            get { return defaultValue_; }
            set
            {
                defaultValue_ = value;
                SetBackColor();
            }
        }

        public void SetAccessibleName(string value)
        {
            AccessibleName = value;
        }

        public override Image BackgroundImage
        {
            get
            {
                return base.BackgroundImage;
            }
            set
            {
                base.BackgroundImage = value;
            }
        }

        /// <summary>
        /// Cache for the nearest ancestor implementing iErrorProvider. Once found it is reused; a
        /// null result is not cached, so the walk is retried later.
        /// </summary>
        private iErrorProvider form_;
        public new iErrorProvider ParentForm
        {
            get
            {
                if (form_ == null)
                {
                    Control control = this;
                    // Walks up from this control through Parent links. It stops at the first
                    // iErrorProvider, or returns null after passing the top of the chain.
                    while (!(control is iErrorProvider))
                    {
                        if (control == null)
                            return null;
                        control = control.Parent;
                    }

                    form_ = (iErrorProvider)control;
                }
                return form_;
            }
        }

        /// <summary>
        /// The colour is kept in the picker's backColor_ and shown on the picker only while this
        /// control is not focused. The getter reads the picker's displayed colour, so during focus
        /// it can differ from the last value set.
        /// </summary>
        public override Color BackColor
        {
            get
            {
                return datePicker.BackColor;
            }
            set
            {
                datePicker.backColor_ = value;
                if (!Focused)
                {
                    datePicker.BackColor = datePicker.backColor_;
                }
                Invalidate();
            }
        }

        /// <summary>
        /// Pins the height to controlHeight_. The Size assignment re-enters this method once, the
        /// heights then match, and the recursion ends.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            var c = Size;
            if (c.Height != controlHeight_)
            {
                c = Size;
                Size = new Size(c.Width, controlHeight_);
            }
            base.OnSizeChanged(e);
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            if (ParentForm == null)
                return;
            ValidateProvider();
        }

        /// <summary>
        /// Needs a parent iErrorProvider and BaseForm.model_, and does nothing without either. A
        /// red (invalid) enabled control shows the required error when Text is empty and the
        /// not-correct error otherwise, clearing the other provider. Any other state clears both.
        /// </summary>
        private void ValidateProvider()
        {
            if (ParentForm == null)
                return;
            if (BaseForm.model_ == null)
                return;

            if (this.Enabled && BackColor == OwnColors.InvalidValue)
            {
                if (string.IsNullOrEmpty(this.Text))
                {
                    ParentForm.ErrorProviderExc.SetError(this, null);
                    // Error icons appear only when the ShowValidation setting is on, but the
                    // accessible description is updated either way.
                    if (BaseForm.model_.Settings.ShowValidation)
                    {
                        ParentForm.ErrorProviderReq.SetError(this, MessagesRes.OwnTextBox_Required);
                    }
                    datePicker.AccessibleDescription = string.Format("{0} {1}", AccessibleName, MessagesRes.OwnTextBox_Required);
                }
                else
                {
                    ParentForm.ErrorProviderReq.SetError(this, null);
                    if (BaseForm.model_.Settings.ShowValidation)
                    {
                        ParentForm.ErrorProviderExc.SetError(this, MessagesRes.OwnTextBox_NotCorrect);
                    }
                    datePicker.AccessibleDescription = string.Format("{0} {1}", AccessibleName, MessagesRes.OwnTextBox_NotCorrect);
                }
                return;
            }

            ParentForm.ErrorProviderExc.SetError(this, null);
            ParentForm.ErrorProviderReq.SetError(this, null);
            // For a valid state, screen readers get the name followed by the long date form of the
            // picker's value.
            datePicker.AccessibleDescription = string.Format("{0} {1}", AccessibleName, datePicker.Value.ToLongDateString());
        }

        /// <summary>
        /// Applies the shared short date pattern from Utils through the CustomFormat setter.
        /// </summary>
        public void SetDateFormat(DateFormats df)
        {
            CustomFormat = CustomDateFormat;
        }

        /// <summary>
        /// Height enforced by OnSizeChanged; it matches the 20-pixel height set in
        /// InitializeComponent.
        /// </summary>
        int controlHeight_ = 20;
        ButtonBorderStyle borderStyle_ = ButtonBorderStyle.Solid;
        Color borderColor_ = Color.FromArgb(108, 170, 85);
        Color focusedBorderColor_ = Color.FromArgb(108, 170, 85);
        /// <summary>
        /// Brush used by WndProc to fill the client area before the border is drawn.
        /// </summary>
        private SolidBrush backBrush_ = new SolidBrush(SystemColors.Control);

        protected override void WndProc(ref Message m)
        {
            Graphics g;
            Rectangle rectBorder;

            switch (m.Msg)
            {
                #region WM_ERASEBKGND
                // Message 20 is WM_ERASEBKGND, as the region name says. The background is filled
                // and a border drawn on the supplied device context, which is wrapped in a
                // Graphics and disposed before default processing continues.
                case 20:
                    {
                        g = Graphics.FromHdc(m.WParam);
                        g.FillRectangle(backBrush_, this.ClientRectangle);

                        // The rectangle starts one pixel in from the top-left corner. The border
                        // colour depends on whether this control has focus.
                        rectBorder = new Rectangle(1, 1, this.Width - 1, this.Height - 1);
                        if (this.Focused)
                        {
                            ControlPaint.DrawBorder(g, rectBorder, focusedBorderColor_, borderStyle_);
                        }
                        else
                        {
                            ControlPaint.DrawBorder(g, rectBorder, Color.MediumVioletRed, borderStyle_);
                        }
                        g.Dispose();
                        base.WndProc(ref m);
                    }
                    break;
                #endregion
                default:
                    base.WndProc(ref m);
                    break;
            }
        }
        #endregion

        #region Code Introduction

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            // Re-evaluates the colour, since a disabled control is always painted White.
            SetBackColor();
        }

        private void OwnDatePicker_Resize(object sender, EventArgs e)
        {
            // Keeps the inner picker the same size as this control, so it fills it after every
            // resize.
            datePicker.Size = this.Size;
        }

        #endregion

        #region Methods for Designer
        #region InitializeComponent(); Client Area

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
        #endregion
    }
}
