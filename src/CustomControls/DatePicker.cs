using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace CustomControls
{
    /// <summary>
    /// Date box with a calendar and a list of relative dates ("wildcards", such as the start of the
    /// current month). WildCardType is 0 for a fixed date, or the 1-based position of the chosen
    /// relative date; the owner supplies the captions and the dates through
    /// EventGetCustomDateDescription and EventGetCustomDate. Value may be DateTime.MinValue for "no
    /// date", which shows an empty box.
    /// </summary>
    public class DatePicker : UserControl
    {
        private readonly DateTimePicker picker = new DateTimePicker();
        private readonly Button wildCardButton = new Button();
        private DateTimeFormatInfo formatProvider = (DateTimeFormatInfo)CultureInfo.CurrentCulture.DateTimeFormat.Clone();
        private CultureInfo culture = CultureInfo.CurrentCulture;
        private string customFormat;
        private DateTime value = DateTime.Today;
        private bool settingValue;
        public Color backColor_;

        public event EventHandler<CheckDateEventArgs> ValueChanged;

        public event Func<List<string>> EventGetCustomDateDescription;

        public event Func<int, DateTime> EventGetCustomDate;

        public DatePicker()
        {
            picker.Format = DateTimePickerFormat.Custom;
            picker.Dock = DockStyle.Fill;
            picker.ValueChanged += Picker_ValueChanged;
            wildCardButton.Text = "...";
            wildCardButton.Dock = DockStyle.Right;
            wildCardButton.Width = 20;
            wildCardButton.Click += WildCardButton_Click;
            Controls.Add(picker);
            Controls.Add(wildCardButton);
        }

        public int WildCardType { get; set; }

        public Color BorderColor { get; set; }

        public Color FocusedBorderColor { get; set; }

        public Font PickerDayFont { get; set; }

        public Font PickerFooterFont { get; set; }

        /// <summary>
        /// The picker part; it shares this control's format.
        /// </summary>
        public DatePicker Picker
        {
            get { return this; }
        }

        /// <summary>
        /// The date patterns the box shows dates with.
        /// </summary>
        public DateTimeFormatInfo FormatProvider
        {
            get { return formatProvider; }
        }

        public CultureInfo Culture
        {
            get { return culture; }
            set
            {
                culture = value ?? CultureInfo.CurrentCulture;
                formatProvider = (DateTimeFormatInfo)culture.DateTimeFormat.Clone();
                ShowValue();
            }
        }

        public Calendar CultureCalendar
        {
            get { return formatProvider.Calendar; }
            set
            {
                if (value != null)
                    formatProvider.Calendar = value;
            }
        }

        /// <summary>
        /// The pattern dates are shown with; an empty pattern shows an empty box.
        /// </summary>
        public string CustomFormat
        {
            get { return customFormat ?? string.Empty; }
            set
            {
                customFormat = value;
                ShowValue();
            }
        }

        public DateTime Value
        {
            get { return value; }
            set
            {
                this.value = value;
                ShowValue();
            }
        }

        public override Color BackColor
        {
            get { return base.BackColor; }
            set
            {
                base.BackColor = value;
                picker.CalendarMonthBackground = value;
            }
        }

        /// <summary>
        /// Fits the box to the width of a date in the current format.
        /// </summary>
        public void CalculateSize()
        {
            using (Graphics g = CreateGraphics())
            {
                string sample = new DateTime(2000, 12, 28).ToString(string.IsNullOrEmpty(customFormat) ? formatProvider.ShortDatePattern : customFormat, formatProvider);
                int width = (int)g.MeasureString(sample, Font).Width + wildCardButton.Width + SystemInformation.VerticalScrollBarWidth + 8;
                if (Width < width)
                    Width = width;
            }
        }

        private void ShowValue()
        {
            settingValue = true;
            try
            {
                bool inRange = value >= picker.MinDate && value <= picker.MaxDate;
                picker.CustomFormat = string.IsNullOrEmpty(customFormat) || !inRange ? " " : customFormat;
                if (inRange)
                    picker.Value = value;
            }
            finally
            {
                settingValue = false;
            }
        }

        private void Picker_ValueChanged(object sender, EventArgs e)
        {
            if (settingValue)
                return;
            // A date picked by the user is a fixed date.
            value = picker.Value.Date;
            WildCardType = 0;
            if (string.IsNullOrEmpty(customFormat) || customFormat.Trim().Length == 0)
                customFormat = formatProvider.ShortDatePattern;
            ShowValue();
            OnValueChanged();
        }

        /// <summary>
        /// Offers the relative dates; choosing one sets WildCardType to its position and the date
        /// it gives today.
        /// </summary>
        private void WildCardButton_Click(object sender, EventArgs e)
        {
            if (EventGetCustomDateDescription == null)
                return;
            ContextMenuStrip menu = new ContextMenuStrip();
            List<string> captions = EventGetCustomDateDescription();
            for (int i = 0; i < captions.Count; i++)
            {
                int index = i;
                ToolStripMenuItem item = new ToolStripMenuItem(captions[i]);
                item.Checked = WildCardType == index + 1;
                item.Click += (s, a) => SelectWildCard(index);
                menu.Items.Add(item);
            }
            menu.Show(wildCardButton, new Point(0, wildCardButton.Height));
        }

        private void SelectWildCard(int index)
        {
            WildCardType = index + 1;
            if (EventGetCustomDate != null)
                value = EventGetCustomDate(index);
            if (string.IsNullOrEmpty(customFormat) || customFormat.Trim().Length == 0)
                customFormat = formatProvider.ShortDatePattern;
            ShowValue();
            OnValueChanged();
        }

        private void OnValueChanged()
        {
            if (ValueChanged != null)
                ValueChanged(this, new CheckDateEventArgs());
        }
    }
}
