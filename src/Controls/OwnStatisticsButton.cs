/*
 * A Windows Forms button holds a list of chosen statistics function names and shows whether the
 * list is filled by its back colour. InitButton binds it to the add-in model and prepares the
 * selection dialog, and clicking opens that dialog. On OK it recolours itself and raises Clicked.
 * The list round-trips as XML through Seriazable and SetValue, and each recolour passes through
 * the BackColor setter, which also updates the parent form's error providers and the accessible
 * name.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using TeamMateVSTO.Forms;
using TeamMateVSTO.Forms.Standalone;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TeamMateVSTO.Controls
{
    
    [ComVisible(false)] 
    public class OwnStatisticsButton : OwnButton, ISerializableButton, IOwnControlTest
    {
        private AddInModel model_;
        private bool _enableOnForm;
        private bool _visibleOnForm;
        /// <summary>
        /// Backs both test properties, so TestVisibleCaption and TestTypeControl read and write its
        /// state rather than fields of their own.
        /// </summary>
        private readonly TestControl _testControl = new TestControl();
        private EventHandler Clicked_;

        [Browsable(true), DefaultValue(OwnControlTestVisible.True), TypeConverter(typeof(Enum))]
        public OwnControlTestVisible TestVisibleCaption { get { return _testControl.TestVisible; } set { _testControl.TestVisible = value; } }
        public bool EnableOnForm { get { return _enableOnForm; } set => _enableOnForm = value; }
        public bool VisibleOnForm { get { return _visibleOnForm; } set => _visibleOnForm = value; }
        [Browsable(true), DefaultValue(OwnControlTestType.Normal), TypeConverter(typeof(Enum))]
        public OwnControlTestType TestTypeControl { get => _testControl.TestTypeControl; set => _testControl.TestTypeControl = value; }

        /// <summary>
        /// One dialog instance is created per button and reused on every click, so it keeps the
        /// Init state from InitButton between openings.
        /// </summary>
        private StatisticsTreeFieldsForm StatisticsTreeFieldsForm_ = new StatisticsTreeFieldsForm();
        public List<string> selectedStatisticsFunctions_ = new List<string>();

        /// <summary>
        /// Must run before the button is clicked, because it gives the dialog its model. The
        /// culture is set before the caption is read so the text comes out localized. The final
        /// Update colours the button as invalid when the list is still empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitButton(AddInModel model)
        {
            model_ = model;
            StatisticsTreeFieldsForm_.Init(model_, false, true, null);
            MessagesRes.Culture = Utils.GetCultureInfo(model_.Settings.UICulture);
            base.Text = MessagesRes.StatisticsButton_Text;
            EnableOnForm = Enabled;
            VisibleOnForm = Visible;
            FlatStyle = FlatStyle.Standard;
            Update();
        }

        /// <summary>
        /// Parses text produced by Seriazable. If the text does not parse, the current selection is
        /// kept and no recolour happens.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetValue(string text_)
        {
            Deseriazable(text_);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Clear()
        {
            selectedStatisticsFunctions_.Clear();
        }

        /// <summary>
        /// The add and remove accessors retry a compare-and-swap until no other thread has replaced
        /// the delegate between the read and the write. This stops concurrent subscriptions from
        /// losing one another.
        /// </summary>
        public event EventHandler Clicked
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                EventHandler original, existing;
                do
                {
                    original = Clicked_;
                    var toAdd = (EventHandler)Delegate.Combine(original, value);
                    existing = System.Threading.Interlocked.CompareExchange(ref Clicked_, toAdd, original);
                }
                while (ReferenceEquals(original, existing) == false);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                EventHandler original, existing;
                do
                {
                    original = Clicked_;
                    var toRemove = (EventHandler)Delegate.Remove(original, value);
                    existing = System.Threading.Interlocked.CompareExchange(ref Clicked_, toRemove, original);
                }
                while (ReferenceEquals(original, existing) == false);
            }
        }

        /// <summary>
        /// XML-serializes the list of strings. An empty list still produces a valid document, which
        /// Deseriazable turns back into an empty list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string Seriazable()
        {
            string output = string.Empty;
            using (StringWriter stringWriter = new StringWriter())
            {
                System.Xml.Serialization.XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer(selectedStatisticsFunctions_.GetType());
                xmlSerializer.Serialize(stringWriter, selectedStatisticsFunctions_);
                output = stringWriter.ToString();
            }
            return output;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetTextSelectedNodes(List<string> selectedStatisticsFunctions)
        {
            return StatisticsTreeFieldsForm_.GetTextSelectedNodes(selectedStatisticsFunctions);
        }

        /// <summary>
        /// Any exception from parsing is caught. In that case the old list stays in place, because
        /// the field is assigned only after Deserialize succeeds.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Deseriazable(string str)
        {
            StringReader stringReader;
            try
            {
                using (StringWriter stringWriter = new StringWriter())
                {
                    System.Xml.Serialization.XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer(selectedStatisticsFunctions_.GetType());
                    stringReader = new StringReader(str);
                    selectedStatisticsFunctions_ = (List<string>)xmlSerializer.Deserialize(stringReader);
                    Update();
                }
            }
            catch { }
        }

        private BaseForm parentForm_;
        /// <summary>
        /// Walks up the Parent chain to the first Form. If that form is not a BaseForm the result
        /// is null and is not cached, so the next call walks the chain again.
        /// </summary>
        public BaseForm ParentForm
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (parentForm_ == null)
                {
                    Control c = this;
                    while (true)
                    {
                        if (c is Form)
                            return parentForm_ = c as BaseForm;
                        if (c == null)
                            return null;
                        c = c.Parent;
                    }
                }
                return parentForm_;
            }
        }

        public override Color BackColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return base.BackColor; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                base.BackColor = value;
                // Both error providers are cleared first, so a required-field error stays only
                // while the button is enabled, coloured InvalidValue and validation display is
                // switched on.
                if (ParentForm != null && BaseForm.model_ != null)
                {
                    ParentForm.ErrorProviderExc.SetError(this, null);
                    ParentForm.ErrorProviderReq.SetError(this, null);
                    if (Enabled && BackColor == OwnColors.InvalidValue && BaseForm.model_.Settings.ShowValidation)
                        ParentForm.ErrorProviderReq.SetError(this, MessagesRes.OwnTextBox_Required);
                    UpdateAccessibleName();
                }
            }
        }

        private string originalAccessibleName_;
        private bool originalAccessibleNameSaved_;
        /// <summary>
        /// Saves the accessible name on its first call that has a parent form. Later calls build
        /// the name from that saved value and never from an earlier result, so the required-field
        /// text cannot pile up.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateAccessibleName()
        {
            if (ParentForm == null)
                return;
            if (!originalAccessibleNameSaved_)
            {
                originalAccessibleNameSaved_ = true;
                originalAccessibleName_ = AccessibleName;
            }
            // In the invalid state the saved name and the required-field message both go into a
            // looked-up format string. Otherwise only the saved name does.
            if (Enabled && BackColor == OwnColors.InvalidValue)
                AccessibleName = string.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18168), originalAccessibleName_, MessagesRes.OwnTextBox_Required);
            else
                AccessibleName = string.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(17880), originalAccessibleName_);
        }

        /// <summary>
        /// Recolouring goes through the BackColor setter, so errors and the accessible name follow
        /// the list. For example, zero entries give InvalidValue and one entry gives ValidValue.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Update()
        {
            BackColor = selectedStatisticsFunctions_.Count == 0 ? OwnColors.InvalidValue : OwnColors.ValidValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnClick(EventArgs e) 
        {
            // The dialog is handed the current selection before it opens. After Cancel nothing is
            // recoloured and Clicked is not raised.
            StatisticsTreeFieldsForm_.Init(selectedStatisticsFunctions_);
            if (StatisticsTreeFieldsForm_.ShowDialog() == DialogResult.OK)
            {
                Update();
                // Clicked is raised with null event arguments, so handlers must not read from
                // them.
                if (Clicked_ != null)
                    Clicked_(this, null);
            }
        }
    }
}
