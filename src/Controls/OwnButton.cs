using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TeamMateVSTO.Forms;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Controls
{
    /// <summary>
    /// Button that carries the test settings of a test form. Its validation colour is given through
    /// CustomBackColor; the buttons built on it read it back from BackColor.
    /// </summary>
    public class OwnButton : Button, IOwnControlTest
    {
        private readonly TestControl testControl = new TestControl();
        private bool enableOnForm;
        private bool visibleOnForm;
        private Color customBackColor = Color.Empty;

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

        /// <summary>
        /// The colour the button is meant to show; it is kept and put on BackColor, so a colour
        /// lost to a style change comes back with UpdateButton.
        /// </summary>
        public Color CustomBackColor
        {
            get { return customBackColor; }
            set
            {
                customBackColor = value;
                UseVisualStyleBackColor = false;
                BackColor = value;
            }
        }

        /// <summary>
        /// Puts the kept colour back on the button and redraws it.
        /// </summary>
        public void UpdateButton()
        {
            if (customBackColor != Color.Empty)
                BackColor = customBackColor;
            Invalidate();
        }

        /// <summary>
        /// Screen readers hear the caption, followed by the required text while the button is
        /// enabled and shown invalid.
        /// </summary>
        public void UpdateAccessibleName()
        {
            if (Enabled && BackColor == OwnColors.InvalidValue)
                AccessibleName = string.Format("{0} {1}", Text, MessagesRes.OwnTextBox_Required);
            else
                AccessibleName = Text;
        }
    }
}
