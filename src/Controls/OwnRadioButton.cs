/*
 * Puts the test-form settings of IOwnControlTest onto a WinForms radio button and passes each
 * change of its checked state on to CustomCheckedChanged. The caption visibility and control type
 * are held in a TestControl object, and the on-form flags are plain fields.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TeamMateVSTO.Controls
{
    /// <summary>
    /// Radio button that carries the test settings of its caption on a test form;
    /// CustomCheckedChanged follows every change of its checked state.
    /// </summary>
    public class OwnRadioButton : RadioButton, IOwnControlTest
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

        public bool EnableOnForm
        {
            get { return enableOnForm; }
            set { enableOnForm = value; }
        }

        /// <summary>
        /// This is recorded state only: neither on-form flag touches Visible or Enabled.
        /// </summary>
        public bool VisibleOnForm
        {
            get { return visibleOnForm; }
            set { visibleOnForm = value; }
        }

        public event EventHandler CustomCheckedChanged;

        /// <summary>
        /// This runs when the button is unchecked as well as when it is checked. The base call
        /// comes first, so CheckedChanged handlers run before CustomCheckedChanged ones.
        /// </summary>
        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            if (CustomCheckedChanged != null)
                CustomCheckedChanged(this, e);
        }
    }
}
