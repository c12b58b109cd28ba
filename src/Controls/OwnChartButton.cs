/*
 * A button that keeps chart-format settings in its own FormatChartForm, passes them in and out as
 * a string through Seriazable and Deseriazable, and lets the user edit them in that dialog when
 * clicked. InitButton must run before use: it hands the model to the form, sets the culture of
 * MessagesRes and records the current Enabled and Visible values. Clicked is raised only after the
 * dialog returns OK.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.InteropServices;
using TeamMateVSTO.Model;
using TeamMateVSTO.Forms.CustomModules.TestLibrary;
using TeamMateVSTO.Localization;

namespace TeamMateVSTO.Controls
{
    [ComVisible(false)]
    public class OwnChartButton : Button, ISerializableButton, IOwnControlTest
    {
        private AddInModel model;

        /// <summary>
        /// Both test properties below read and write this object, so the button itself keeps no
        /// copy of them.
        /// </summary>
        private readonly TestControl testControl = new TestControl();

        [Browsable(true)]
        [TypeConverter(typeof(Enum))]
        [DefaultValue(OwnControlTestVisible.True)]
        public OwnControlTestVisible TestVisibleCaption
        {
            get { return testControl.TestVisible; }
            set { testControl.TestVisible = value; }

        }
        [DefaultValue(OwnControlTestType.Normal)]
        [Browsable(true)]
        [TypeConverter(typeof(Enum))]
        public OwnControlTestType TestTypeControl
        {
            get { return testControl.TestTypeControl; }
            set { testControl.TestTypeControl = value; }
        }

        public void SetValue(string text_)
        {
            this.Deseriazable(text_);
        }

        public void InitButton(AddInModel model)
        {
            this.model = model;
            chartForm.Init(this.model, false, true, null);
            MessagesRes.Culture = Utils.GetCultureInfo(this.model.Settings.UICulture);
            // These are copies taken at init time; changing Enabled or Visible later does not
            // update them.
            EnableOnForm = Enabled;
            VisibleOnForm = Visible;

            Update();

        }
        /// <summary>
        /// Declared with new-method semantics rather than override, so it runs only when called
        /// through an OwnChartButton reference.
        /// </summary>
        public void Update()
        {
            base.Update();
            this.BackColor = OwnColors.ValidValue;
        }
        private bool enableOnForm;
        public bool EnableOnForm
        {
            get { return enableOnForm; }
            set { enableOnForm = value; }
        }

        private bool visibleOnForm;
        public bool VisibleOnForm
        {
            get { return visibleOnForm; }
            set { visibleOnForm = value; }
        }

        public event EventHandler Clicked;

        private FormatChartForm chartForm = new FormatChartForm();
        public FormatChartSerialize FormatChart { get { return chartForm.fcs; } }

        public string Seriazable()
        {
            return chartForm.Seriazable();
        }
        public void Deseriazable(string str)
        {
            chartForm.Deseriazable(str);
        }

        protected override void OnClick(EventArgs e)
        {
            // Saved so that a cancelled dialog can be undone: if the user edits settings and
            // presses Cancel, this string is deserialized back into the form.
            string chartFormatSerial = Seriazable();
            if (chartForm.ShowDialog() != DialogResult.OK)
            {
                chartForm.Deseriazable(chartFormatSerial);
                return;
            }
            if (Clicked != null)
            {
                // Subscribers receive null rather than an EventArgs instance.
                Clicked(this, null);
            }
        }

        public void Clear()
        {
            // FormatChart returns this fresh instance from now on.
            chartForm.fcs = new FormatChartSerialize();
        }
    }
}
