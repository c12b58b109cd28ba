/*
 * A button that holds a list of dates defined in a dialog, shows whether any exist through its
 * caption and color, and saves the list as XML. Clicking opens the dialog, and afterwards
 * SetBackColor picks the caption and CustomBackColor from the entry count and raises
 * CustomValidation. Clear, Deseriazable and the dialog all work on the list exposed as
 * DateSearcher. InitButton or Init must run first, because they set the resource culture and both
 * captions. Setting BackColor updates error marks on the nearest ancestor that implements
 * iErrorProvider.
 */
#pragma warning disable
#pragma warning restore
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Runtime.InteropServices;
using TeamMateVSTO.Model;
using TeamMateVSTO.Localization;

namespace TeamMateVSTO.Controls
{
    [ComVisible(false)]
    public class OwnSpecificDatesButton : OwnButton, TeamMateVSTO.Model.ISerializableButton
    {
        TeamMateVSTO.Model.AddInModel model_ = null;

        /// <summary>
        /// Holds the test settings that TestVisibleCaption and TestTypeControl read and write.
        /// </summary>
        readonly TestControl testControlControl = new TestControl();
        /// <summary>
        /// Created in the constructor and kept for the button's lifetime; its DateSearcher list is
        /// the data this button shows and serializes.
        /// </summary>
        readonly Forms.DefineSpecificDatesForm dateSpecificForm_;
        string captionText_ = default(String);

        #region Caption visibility test mode
        private bool testVisibleCaption_ = false;

        [Browsable(true)]
        [TypeConverterAttribute(typeof(System.Enum))]
        [DefaultValue(OwnControlTestVisible.True)]
        public OwnControlTestVisible TestVisibleCaption
        {
            get { return testControlControl.TestVisible; }
            set { testControlControl.TestVisible = value; }
        }
        #endregion

        #region Enable test mode
        /// <summary>
        /// Written only by the EnableOnForm setter, which InitButton calls once with the current
        /// Enabled value, so later changes to Enabled do not reach it.
        /// </summary>
        private bool testEnableOnForm_ = false;

        public bool EnableOnForm
        {
            set { testEnableOnForm_ = value; }
            get { return testEnableOnForm_; }
        }
        #endregion

        #region Visible test mode
        private bool testVisibleOnForm_ = false;

        public bool VisibleOnForm
        {
            set { testVisibleOnForm_ = value; }
            get { return testVisibleOnForm_; }
        }
        #endregion

        #region Control test mode
        [TypeConverterAttribute(typeof(System.Enum))]
        [Browsable(true)]
        [DefaultValue(OwnControlTestType.Normal)]
        public OwnControlTestType TestTypeControl
        {
            get { return testControlControl.TestTypeControl; }
            set { testControlControl.TestTypeControl = value; }
        }
        #endregion

        public OwnSpecificDatesButton()
        {
            dateSpecificForm_ = new Forms.DefineSpecificDatesForm();
        }

        #region Button initialization
        /// <summary>
        /// Sets up the dialog as well as the culture and captions, and records the starting Enabled
        /// and Visible state; Init does the culture and caption part without these extra steps.
        /// </summary>
        public void InitButton(TeamMateVSTO.Model.AddInModel model)
        {
            //*** Initialize AddInModel
            model_ = model;

            dateSpecificForm_.Init(model_, false, true, null);

            // MessagesRes.Culture is static, so it has to be set before the resource strings below
            // are read, or they come back in the previous culture.
            TeamMateVSTO.Localization.MessagesRes.Culture = Model.Utils.GetCultureInfo(model_.Settings.UICulture);

            //*** Initialize component with model state
            this.Text = TeamMateVSTO.Localization.MessagesRes.SM_Define_dates;
            // Each caption setter calls SetBackColor, which overwrites Text. With two entries,
            // after this line Text becomes the still-unset defined caption, and only the next line
            // sets it to the right string.
            CaptionDatesDefine = TeamMateVSTO.Localization.MessagesRes.SM_Define_dates;
            CaptionDatesDefined = TeamMateVSTO.Localization.MessagesRes.SM_Dates_defined;

            EnableOnForm = this.Enabled;
            VisibleOnForm = this.Visible;

            #region Forms check
            this.FlatStyle = FlatStyle.Standard;
            this.ForeColor = SystemColors.WindowText;
            #endregion
        }
        

        public FlatStyle FlatStyle { get => base.FlatStyle; set => base.FlatStyle = value; }
        #endregion

        #region Clicked event
        /// <summary>
        /// Empties the date list and refreshes caption and color in the same call, so the button
        /// never shows a stale state.
        /// </summary>
        public void Clear()
        {
            dateSpecificForm_.DateSearcher.Clear();
            SetBackColor();

        }
        event EventHandler Clicked_;
        public event EventHandler Clicked
        {
            // Lock-free subscription: it combines onto the delegate it read and stores the result
            // only if the field still holds that delegate; otherwise it retries with the newer
            // value, so concurrent subscribers are not lost.
            add
            {
                EventHandler handler = Clicked_;
                EventHandler assumed;

                do
                {
                    assumed = handler;
                    EventHandler newHandler = (EventHandler)Delegate.Combine(assumed, value);
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref Clicked_, newHandler, assumed);
                }
                while (handler != assumed);
            }

            remove
            {
                EventHandler handler = Clicked_;
                EventHandler assumed;

                do
                {
                    assumed = handler;
                    EventHandler newHandler = (EventHandler)Delegate.Remove(assumed, value);
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref Clicked_, newHandler, assumed);
                }
                while (handler != assumed);
            }
        }
        #endregion

        #region Defined captions
        string captionDatesDefine_ = default(String);
        /// <summary>
        /// The setter calls SetBackColor, so a caption change appears at once when the list is
        /// empty.
        /// </summary>
        public String CaptionDatesDefine
        {
            get { return captionDatesDefine_; }
            set
            {
                captionDatesDefine_ = value;
                SetBackColor();
            }
        }

        string captionDatesDefined_ = default(String);
        public String CaptionDatesDefined
        {
            get { return captionDatesDefined_; }
            set
            {
                captionDatesDefined_ = value;
                SetBackColor();
            }
        }
        #endregion

        #region Watching variables
        public List<KeyValuePair<TeamMateVSTO.Model.IDateData, List<Double>>> DateSearcher
        {
            get { return dateSpecificForm_.DateSearcher; }
        }
        #endregion

        #region Serializable members
        /// <summary>
        /// Copies each entry into KeyValuePair2 with a concrete DateData key, because XmlSerializer
        /// cannot write an interface-typed key.
        /// </summary>
        public string Seriazable()
        {
            List<KeyValuePair2<DateData, List<double>>> dateSearcher_ = new List<KeyValuePair2<DateData, List<double>>>();

            foreach (KeyValuePair<IDateData, List<double>> dateSearcher in DateSearcher)
            {
                KeyValuePair2<DateData, List<double>> _dateSearcher = new KeyValuePair2<DateData, List<double>>();

                _dateSearcher.Key = new DateData(dateSearcher.Key.Name, dateSearcher.Key.Value);
                // Stores dates in the STD format; Deseriazable converts them back to None, so the
                // two conversions must stay mirrored.
                _dateSearcher.Key.Value = Model.Settings.ConvertDates(dateSearcher.Key.Value, DateFormats.None, DateFormats.STD);
                _dateSearcher.Value = dateSearcher.Value;

                dateSearcher_.Add(_dateSearcher);
            }

            string result = String.Empty;
            using (StringWriter sw = new StringWriter())
            {
                XmlSerializer mySerializer = new XmlSerializer(dateSearcher_.GetType());
                mySerializer.Serialize(sw, dateSearcher_);
                result = sw.ToString();
            }

            return result;
        }

        public void UpdateStatus()
        {
            SetBackColor();
        }

        /// <summary>
        /// Deseriazable does not refresh the display, so this calls SetBackColor after it.
        /// </summary>
        public void SetValue(string str)
        {
            Deseriazable(str);
            SetBackColor();
        }

        /// <summary>
        /// The list is cleared before parsing and every exception is swallowed. A null string or
        /// invalid XML leaves the list empty, and a failure during conversion can leave only part
        /// of it filled.
        /// </summary>
        public void Deseriazable(string str)
        {
            try
            {
                List<KeyValuePair2<DateData, List<double>>> dateSearcher_ = new List<KeyValuePair2<DateData, List<double>>>();

                DateSearcher.Clear();

                using (StringWriter sw = new StringWriter())
                {
                    XmlSerializer mySerializer = new XmlSerializer(dateSearcher_.GetType());
                    TextReader reader = new StringReader(str);

                    dateSearcher_ = (List<KeyValuePair2<DateData, List<double>>>)mySerializer.Deserialize(reader);

                    foreach (KeyValuePair2<DateData, List<double>> dateSearcher in dateSearcher_)
                    {
                        // Reverses the None-to-STD conversion done in Seriazable before the entry
                        // goes back into the live list.
                        dateSearcher.Key.Value = Model.Settings.ConvertDates(dateSearcher.Key.Value, Model.DateFormats.STD, DateFormats.None);
                        KeyValuePair<IDateData, List<double>> _dateSearcher = new KeyValuePair<IDateData, List<double>>(dateSearcher.Key, dateSearcher.Value);
                        DateSearcher.Add(_dateSearcher);
                    }
                }
            }
            catch { }
        }

        #endregion

        #region UI
        /// <summary>
        /// Always returns true. It resets the culture and captions but does not initialize the
        /// dialog.
        /// </summary>
        public bool Init(TeamMateVSTO.Model.AddInModel model)
        {
            model_ = model;

            TeamMateVSTO.Localization.MessagesRes.Culture = Model.Utils.GetCultureInfo(model_.Settings.UICulture);

            this.Text = TeamMateVSTO.Localization.MessagesRes.SM_Define_dates;
            CaptionDatesDefine = TeamMateVSTO.Localization.MessagesRes.SM_Define_dates;
            CaptionDatesDefined = TeamMateVSTO.Localization.MessagesRes.SM_Dates_defined;
            return true;
        }
        #endregion

        #region Component override
        /// <summary>
        /// Enabled decides between white and the validity colors, so the color is recomputed on
        /// every change.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            SetBackColor();
        }

        /// <summary>
        /// The dialog is shown and the display refreshed before base.OnClick, so Click and Clicked
        /// handlers both see the updated list and caption.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            dateSpecificForm_.CShowDialog();
            SetBackColor();

            base.OnClick(e);

            if (Clicked_ != null)
            {
                Clicked_(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Control.Update is not virtual, so this hides it: UpdateButton runs only when Update is
        /// called through this type.
        /// </summary>
        public void Update()
        {
            UpdateButton();
            base.Update();
        }

        #endregion

        #region Watching variables
        EventHandler CustomValidation_;
        /// <summary>
        /// Raised at the end of every SetBackColor call, so subscribers can run their own checks
        /// whenever the date state or the captions change.
        /// </summary>
        public event EventHandler CustomValidation
        {
            add
            {
                EventHandler handler = CustomValidation_;
                EventHandler assumed;

                do
                {
                    assumed = handler;
                    EventHandler newHandler = (EventHandler)Delegate.Combine(assumed, value);
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref CustomValidation_, newHandler, assumed);
                }
                while (handler != assumed);
            }

            remove
            {
                EventHandler handler = CustomValidation_;
                EventHandler assumed;

                do
                {
                    assumed = handler;
                    EventHandler newHandler = (EventHandler)Delegate.Remove(assumed, value);
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref CustomValidation_, newHandler, assumed);
                }
                while (handler != assumed);
            }
        }
        #endregion
        #region Form owner

        Forms.iErrorProvider owner_ = null;
        /// <summary>
        /// Walks the Parent chain starting from the button itself and caches the first control that
        /// implements iErrorProvider. When none is found it returns null without caching, so a
        /// later call searches again, for example once the button has been placed on a form.
        /// </summary>
        public Forms.iErrorProvider ParentForm
        {
            get
            {
                if (owner_ != null)
                {
                    return owner_;
                }

                Control control = this;

                while (control is Forms.iErrorProvider == false)
                {
                    if (control == null)
                    {
                        return null;
                    }

                    control = control.Parent;
                }

                owner_ = control as Forms.iErrorProvider;

                return owner_;
            }
        }
        #endregion
        #region Properties
        #region BackColor
        /// <summary>
        /// Marks are added only when a provider form exists and BaseForm.model_ is set; in that
        /// case both marks are cleared first. An enabled button whose color becomes InvalidValue
        /// gets the required mark when ShowValidation is on, while a disabled one gets none.
        /// </summary>
        public override Color BackColor
        {
            get { return base.BackColor; }
            set
            {
                base.BackColor = value;

                if (ParentForm == null) return;
                if (Forms.BaseForm.model_ == null) return;

                ParentForm.ErrorProviderExc.SetError(this, null);
                ParentForm.ErrorProviderReq.SetError(this, null);

                if ((Enabled && BackColor == OwnColors.InvalidValue))
                {
                    if (Forms.BaseForm.model_.Settings.ShowValidation)
                    {
                        ParentForm.ErrorProviderReq.SetError(this, MessagesRes.OwnTextBox_Required);
                    }
                }

                UpdateAccessibleName();
            }
        }
        #endregion
        #endregion
        #region Methods
        #region Coloring
        /// <summary>
        /// Adds the required text to the accessible name under the same condition as the error
        /// mark, for example "&lt;Text&gt; &lt;required text&gt;", so screen readers announce the
        /// missing value.
        /// </summary>
        void UpdateAccessibleName()
        {
            if (ParentForm == null)
                return;
            else
            {
                if (Enabled && BackColor == OwnColors.InvalidValue)
                {
                    AccessibleName = String.Format("{0} {1}", this.Text, MessagesRes.OwnTextBox_Required);
                }
                else
                    AccessibleName = String.Format("{0}", this.Text);
            }
        }
        /// <summary>
        /// No entries gives the define caption and InvalidValue; one or more gives the defined
        /// caption and ValidValue. When the button is disabled the color is White in both cases, so
        /// a disabled button never looks invalid.
        /// </summary>
        void SetBackColor()
        {
            if (DateSearcher.Count == 0)
            {
                this.Text = CaptionDatesDefine;
                CustomBackColor = Enabled ? OwnColors.InvalidValue : OwnColors.White;
            }
            else
            {
                this.Text = CaptionDatesDefined;
                CustomBackColor = Enabled ? OwnColors.ValidValue : OwnColors.White;
            }
            if (CustomValidation_ != null)
            {
                CustomValidation_(this, EventArgs.Empty);
            }
        }
        #endregion
        #endregion
    }
}
