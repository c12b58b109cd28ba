/*
 * A Windows Forms button that opens a modal DefineAgingBandsForm for defining aging bands, keeps
 * the chosen aging type and band values inside that form, and round-trips them as XML text.
 * InitButton must run before Clear, Update, Seriazable, Deseriazable or OnClick, because those
 * dereference the form it creates without a null check. A click saves the current settings as XML,
 * shows the dialog, and restores the saved XML if the dialog is not confirmed. The back colour
 * marks whether a value is set, and changing it refreshes the parent form's error providers and
 * the accessible name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using TeamMateVSTO.Forms;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Controls
{
    /// <summary>
    /// XML shape written by Seriazable and read by Deseriazable; XmlSerializer picks up the public
    /// fields.
    /// </summary>
    public class SerializeAgingButton
    {
        public AgingType agingType;

        public List<double> BandsValues;
    }

    [System.Runtime.InteropServices.ComVisible(false)]
    public class OwnAginButton : System.Windows.Forms.Button, ISerializableButton, IOwnControlTest
    {
        [System.ComponentModel.DefaultValue(OwnControlTestVisible.True)]
        [System.ComponentModel.TypeConverter(typeof(System.Enum))]
        [System.ComponentModel.Browsable(true)]
        public OwnControlTestVisible TestVisibleCaption
        {
            get { return testControl.TestVisible; }
            set { testControl.TestVisible = value; }
        }

        [System.ComponentModel.DefaultValue(OwnControlTestType.Normal)]
        [System.ComponentModel.TypeConverter(typeof(System.Enum))]
        [System.ComponentModel.Browsable(true)]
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

        public void SetValue(string text_)
        {
            // Forwards to Deseriazable, so malformed text is silently ignored and the current
            // settings stay.
            Deseriazable(text_);
        }

        public void InitButton(TeamMateVSTO.Model.AddInModel model)
        {
            addInModel = model;
            agingBandsForm = new DefineAgingBandsForm();
            agingBandsForm.AgingType = AgingType.None;
            agingBandsForm.Init(addInModel, false, true, null);
            // Both captions start with the same localized text, so the caption only differs
            // between states if a caller reassigns BandSelected.
            DefineAging = MessagesRes.SM_Define_aging_bands;
            BandSelected = MessagesRes.SM_Define_aging_bands;

            // Snapshot of the state at init time; later changes to Enabled or Visible are not
            // reflected here.
            EnableOnForm = this.Enabled;
            VisibleOnForm = this.Visible;
            this.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
        }

        public void Clear()
        {
            agingBandsForm.AgingType = AgingType.None;
            agingBandsForm.BandsValues.Clear();
            // Declared without override, this hides Control.Update, so calls through a Button or
            // Control reference run the base repaint instead.
            Update();
        }

        public event EventHandler Clicked;

        public string Seriazable()
        {
            SerializeAgingButton serializeAgingButton = null;

            string s = string.Empty;
            serializeAgingButton = new SerializeAgingButton();
            // The form's current type and band list are what get written out.
            serializeAgingButton.agingType = agingBandsForm.AgingType;
            serializeAgingButton.BandsValues = agingBandsForm.BandsValues;

            using (StringWriter stringWriter = new StringWriter())
            {
                System.Xml.Serialization.XmlSerializer xmlSerializerResponse
                    = new System.Xml.Serialization.XmlSerializer(serializeAgingButton.GetType());

                xmlSerializerResponse.Serialize(stringWriter, serializeAgingButton);
                s = stringWriter.ToString();
            }

            return s;
        }

        public List<double> BandsValues
        {
            get
            {
                // Before InitButton this returns null, while AgingType returns Standard rather
                // than None.
                if (agingBandsForm == null)
                    return null;

                return agingBandsForm.BandsValues;
            }
        }
        public AgingType AgingType
        {
            get
            {
                if (agingBandsForm == null)
                    return AgingType.Standard;

                return agingBandsForm.AgingType;
            }
        }

        /// <summary>
        /// Any exception, such as bad XML, a null string or a form not yet created, is swallowed
        /// before either assignment, so the form keeps its previous values.
        /// </summary>
        public void Deseriazable(string str)
        {
            try
            {
                XmlSerializer xmlSerializerResponse
                    = new XmlSerializer(typeof(SerializeAgingButton));

                StringReader memStream = new StringReader(str);
                SerializeAgingButton serializeAging = (SerializeAgingButton)
                    xmlSerializerResponse.Deserialize(memStream);

                agingBandsForm.BandsValues = serializeAging.BandsValues;
                agingBandsForm.AgingType = serializeAging.agingType;
             }
             catch
             {

            }
        }

        /// <summary>
        /// Does no setup and always reports success; InitButton does the real work.
        /// </summary>
        public bool Init(AddInModel model) { return true; }

        public iErrorProvider ParentForm
        {
            get
            {
                // Walks up the Parent chain from this control to the first iErrorProvider and
                // caches it. If none is found, it returns null and searches again on the next
                // call.
                System.Windows.Forms.Control control = null;
                if (errorProviderParent == null)
                {
                    // Find the current parent form
                    control = this;
                    while ((control != null) && !(control is iErrorProvider))
                        control = control.Parent;

                    if (control == null)
                        return null;

                    errorProviderParent = control as iErrorProvider;
                }

                return errorProviderParent;
            }
        }


        public override System.Drawing.Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                // The base colour is set first so OnBackColorChanged runs even when no parent form
                // or validation is present.
                base.BackColor = value;

                if (ParentForm == null)
                    return;

                if (!TeamMateVSTO.Forms.BaseForm.model_.Settings.ShowValidation)
                    return;

                // Both providers are cleared before the required error is set, so a valid or
                // disabled state leaves no error icon.
                ParentForm.ErrorProviderExc.SetError(this, null);
                ParentForm.ErrorProviderReq.SetError(this, null);

                if (this.Enabled && BackColor == OwnColors.InvalidValue)
                {
                    ParentForm.ErrorProviderReq.SetError(this, MessagesRes.OwnTextBox_Required);
                }

            }
        }

        public new string AccessibleName
        {
            get
            {
                return base.AccessibleName;
            }

            set
            {
                base.AccessibleName = value;
                previousAccessibleName = base.AccessibleName;
                accessibleNameSet = true;
            }
        }


        /// <summary>
        /// Rebuilds the accessible name whenever the colour changes. OnTextChanged also calls it,
        /// so the name follows the caption.
        /// </summary>
        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);

            if (ParentForm == null)
                return;

            if (this.Enabled && BackColor == OwnColors.InvalidValue)
            {
                // The required message serves as the format string, with the caption and the
                // message itself as arguments.
                AccessibleName = string.Format(MessagesRes.OwnTextBox_Required, this.Text, MessagesRes.OwnTextBox_Required);
                return;
            }

            AccessibleName = string.Format(MessagesRes.OwnTextBox_AccNameVal, this.Text);
        }


        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            OnBackColorChanged(e);
        }

        /// <summary>
        /// When enabled, type None gives the DefineAging caption and the invalid colour; any other
        /// type gives BandSelected and the valid colour. When disabled, only the colour changes and
        /// the caption is kept.
        /// </summary>
        public void Update()
        {
            if (this.Enabled) {
                if (agingBandsForm.AgingType == AgingType.None) {
                    this.Text = DefineAging;
                    BackColor = OwnColors.InvalidValue;
                }
                else {
                    this.Text = BandSelected;
                    BackColor = OwnColors.ValidValue;
                }
            }
            else {
                BackColor = OwnColors.Control;
            }
            return;
        }

        public override System.Drawing.Color ForeColor
        {
            // The value lives only in foreColor and is never passed to base.ForeColor; until
            // assigned it is Color.Empty.
            get { return foreColor; }
            set { foreColor = value; }
        }

        /// <summary>
        /// base.OnClick is not called, so the Button's Click event does not fire here; Clicked is
        /// raised instead, with null event args, whether or not the dialog was confirmed.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            string xmlStr = string.Empty;

            // Before show, save the previous configuration
            xmlStr = Seriazable();

            if (agingBandsForm.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                // Return to the previous configuration
                Deseriazable(xmlStr);
                // After cancelling, the colour turns invalid only if the restored type is None,
                // but the caption is reset to DefineAging either way.
                if (agingBandsForm.AgingType == AgingType.None)
                    BackColor = OwnColors.InvalidValue;
                this.Text = DefineAging;
            }
            else
            {
                BackColor = OwnColors.ValidValue;
                this.Text = BandSelected;
            }

            if (Clicked != null)
                Clicked(this, null);


        }

        private bool enableOnForm = false;
        private bool visibleOnForm = false;

        private AddInModel addInModel;
        /// <summary>
        /// Backs the TestVisibleCaption and TestTypeControl properties.
        /// </summary>
        private readonly TestControl testControl = new TestControl();

        private TeamMateVSTO.Forms.DefineAgingBandsForm agingBandsForm = null;
        /// <summary>
        /// Public caption texts, assigned by InitButton and shown by Update and OnClick.
        /// </summary>
        public string DefineAging;
        public string BandSelected;
        private iErrorProvider errorProviderParent = null;
        private string previousAccessibleName = null;
        private bool accessibleNameSet = false;
        private System.Drawing.Color foreColor;

    }
}
