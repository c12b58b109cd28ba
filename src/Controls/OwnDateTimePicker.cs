/*
 * A date picker that also carries test settings. Visibility and type are kept in a private
 * TestControl and exposed as designer properties. SetValue fills the picker from text: empty or
 * null text gives today at midnight, and any other text is parsed as a number with ukCulture and
 * read as an OLE Automation date.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Controls
{
    public class OwnDateTimePicker : DateTimePicker, IOwnControlTest
    {
        private readonly TestControl TestControl = new TestControl();

        [Browsable(true)]
        [DefaultValue(OwnControlTestVisible.True)]
        [TypeConverter(typeof(Enum))]
        public OwnControlTestVisible TestVisibleCaption
        {
            get => TestControl.TestVisible;
            set => TestControl.TestVisible = value;
        }

        public bool EnableOnForm { get; set; }

        public bool VisibleOnForm { get; set; }

        [TypeConverter(typeof(Enum))]
        [DefaultValue(OwnControlTestType.Normal)]
        [Browsable(true)]
        public OwnControlTestType TestTypeControl
        {
            get => TestControl.TestTypeControl;
            set => TestControl.TestTypeControl = value;
        }

        public void SetValue(string text_)
        {
            if (string.IsNullOrEmpty(text_))
            {
                // Today's date with hours, minutes and seconds set to zero.
                Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
            }
            else
            {
                // The number counts days from 30 Dec 1899, and its fraction is the time of day, so
                // "1.5" gives 31 Dec 1899 at 12:00.
                Value = DateTime.FromOADate(Utils.ToDouble(text_, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, Utils.ukCulture));
            }
            // Both branches end checked, so a value set here is never left unticked.
            Checked = true;
        }
    }
}
