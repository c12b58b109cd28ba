/*
 * Gives a WinForms label the test-form settings of IOwnControlTest. The caption visibility and
 * control type are forwarded to a TestControl object, and the enabled and visible flags recorded
 * for the form are kept in two plain fields.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TeamMateVSTO.Controls
{
    /// <summary>
    /// Label that carries the test settings of its caption on a test form.
    /// </summary>
    public class OwnLabel : Label, IOwnControlTest
    {
        private readonly TestControl testControl = new TestControl();
        private bool enableOnForm;
        private bool visibleOnForm;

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

        /// <summary>
        /// This value is only stored here and is separate from the label's own Enabled and Visible;
        /// VisibleOnForm below works the same way.
        /// </summary>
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
    }
}
