/*
 * Edits the import settings of one field at a time from the model's field list, with Previous and
 * Next moving through it. Update copies a field into the controls, and Save writes the controls
 * back into that same field. UpdateExample calls Save and then asks the model for the first value
 * the current settings extract, so the preview edits the model as the user types. Update first
 * takes a copy of the field and of the model's changed flag, which Cancel writes back.
 * UpdateWindow shows the position, marker and section groups plus one panel chosen by the field
 * type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Model;
using System.Runtime.CompilerServices;

namespace TeamMateVSTO.Forms.ImportWizard
{
    /// <summary>
    /// Works on model.FieldList[index]; index must be a valid position in that list before OnInit
    /// runs, because Update reads that entry directly.
    /// </summary>
    public class FieldSettingsForm : BaseForm
    {
        /// <summary>
        /// The group boxes UpdateWindow hides before it picks which ones to show; it is filled in
        /// the constructor after InitializeComponent has created them.
        /// </summary>
        private readonly List<Control> additionControls;
        /// <summary>
        /// Raised by Update with null event data each time a field is loaded, before the controls
        /// are filled, so a listener sees the new index but not yet the new control values.
        /// </summary>
        public EventHandler ChangeField;
        private readonly ImportModel model;
        /// <summary>
        /// Position of the edited field in model.FieldList; Next and Previous move it by one, and
        /// Save, UpdateExample and Cancel all act on the entry at this position.
        /// </summary>
        public int index = 0;
        /// <summary>
        /// False while Update fills the controls; UpdateExample does nothing until it is true, so
        /// change events raised by filling do not save a mix of old and new values into the field.
        /// </summary>
        private bool controlsUpdatingCompleted;
        private Fields shownField;
        private bool shownChanged;
        private IContainer components;
        private GroupBox mainGroupBox;
        private OwnTextBox fieldNoTextBox;
        private OwnTextBox fieldNameTextBox;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private OwnComboBox fieldTypeComboBox;
        private OwnTextBox firstElementValueOwnTextBox;
        private RadioButton noRepeatRadioButton;
        private RadioButton repeatRadioButton;
        private Button okButton;
        private Button cancelButton;
        private Button previousButton;
        private Button nextButton;
        private GroupBox markerGroupBox;
        private Label markerNoLabel;
        private OwnTextBox markerNoTextBox;
        private GroupBox positionGroupBox;
        private Label lengthLabel;
        private OwnTextBox lengthTextBox;
        private Label columnLabel;
        private OwnTextBox columnTextBox;
        private Label lineNoLabel;
        private OwnTextBox lineNoTextBox;
        private GroupBox sectionGroupBox;
        private Label textQualifierLabel;
        private OwnTextBox textQualifierTextBox;
        private Label delimiterLabel;
        private OwnTextBox delimiterTextBox;
        private Label sectionLabel;
        private OwnTextBox sectionTextBox;
        private GroupBox textPanel;
        private RadioButton padRadioButton;
        private RadioButton trimRadioButton;
        private Label textFormatLabel;
        private GroupBox dateFormatPanel;
        private Label dateFormatLabel;
        private OwnTextBox dateFormatTextBox;
        private GroupBox numericPanel;
        private Label decimalSeparatorLabel;
        private OwnComboBox decimalSeparatorComboBox;
        private GroupBox lineBreakPanel;
        private Label advancedLabel1;
        private RadioButton trimSpaceNoRadioButton;
        private RadioButton trimSpaceYesRadioButton;
        private Label advancedLabel2;
        private RadioButton importContNoRadioButton;
        private Label advancedLabel3;
        private RadioButton importContYesRadioButton;
        private Label advancedLabel4;
        private Panel panel1;
        private OwnComboBox multiLineEndComboBox;
        private RadioButton zeroRadioButton;
        private RadioButton blankRadioButton;
        private Label emptyValueLabel;
        private OwnComboBox lineBreakComboBox;
        private OwnTextBox specificMarkersTextBox;
        private OwnCheckBox floatingMarkerCheckBox;
        private OwnHidePanel hideableGroupBox;
        private Panel trimSpacePanel;
        private Panel panel3;
        private Panel panel2;

        /// <summary>
        /// InitializeComponent must run first because additionControls holds the controls it
        /// creates; model and index are only stored here, and the controls are filled later in
        /// OnInit.
        /// </summary>
        public FieldSettingsForm(ImportModel model, int index)
        {
            InitializeComponent();
            this.model = model;
            this.index = index;
            additionControls = new List<Control> { markerGroupBox, positionGroupBox, sectionGroupBox, textPanel, dateFormatPanel, numericPanel, lineBreakPanel };
        }

        /// <summary>
        /// Binds the combo boxes to their enums, limits the type list by source type, loads the
        /// field at index and sets the enabled state of the empty-value choices, then returns true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool OnInit()
        {
            controlsUpdatingCompleted = false;
            // These bindings come before Update because Update sets each box's SelectedIndex from
            // the field's enum value.
            decimalSeparatorComboBox.SetDataSource(typeof(DecimalSeparatorEnum));
            multiLineEndComboBox.SetDataSource(typeof(MultiLineEndEnum));
            lineBreakComboBox.SetDataSource(typeof(LineBreakEnum));

            // Delimited and Excel sources offer only Text, DateTime and Numeric and hide the
            // length box; the shared position box then holds a column rather than a start, as
            // Update and Save also branch.
            if (model.SourceType != SourceFileType.Delimited && model.SourceType != SourceFileType.Excel)
            {
                Utils.SetEnumValues(fieldTypeComboBox, typeof(DataType), null);
            }
            else
            {
                lengthTextBox.Visible = lengthLabel.Visible = false;
                columnLabel.Text = Localization.MessagesRes.ImportWizard_Column;
                Utils.SetEnumValues(fieldTypeComboBox, typeof(DataType),
                        new List<object>
                        {
                            DataType.Text, 
                            DataType.DateTime, 
                            DataType.Numeric
                        });
            }
            // Update lifts the preview guard at its end, so from here on every wired change event
            // saves into the model.
            Update(index);

            UpdateControls();

            // The floating-marker check box is shown only for the default source type and for PDF.
            floatingMarkerCheckBox.Visible = model.SourceType == default(SourceFileType) || model.SourceType == SourceFileType.PDF;

            return true;
        }

        /// <summary>
        /// Both buttons of a radio pair raise CheckedChanged when the choice flips, so handling
        /// only the pad button also catches a switch to trim.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void padRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            UpdateExample();
        }

        /// <summary>
        /// Clears the preview guard, sets Next/Previous from index (not i, so callers set index
        /// before calling) and takes the snapshot before any control is touched, so no event can
        /// save first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Update(int i)
        {
            controlsUpdatingCompleted = false;
            UpdateButton();

            Fields field = model.FieldList[i];
            // The field's settings and the model's changed flag as they are when it is shown, so
            // that Cancel can put back what the preview refreshes save from here on.
            shownField = new Fields();
            // Copies each writable public property by reflection; a reference-typed value ends up
            // as the same object in both shownField and the field.
            foreach (var property in typeof(Fields).GetProperties().Where(x => x.CanWrite))
                property.SetValue(shownField, property.GetValue(field, null), null);
            shownChanged = model.IsChanged;

            if (ChangeField != null)
            {
                ChangeField(this, null);
            }

            fieldNoTextBox.Text = Utils.ToString(field.No);
            fieldNameTextBox.Text = field.Name;

            // A null dataType leaves the type selection unchanged; otherwise the enum value is
            // used directly as the list position.
            if (field.dataType != null)
                fieldTypeComboBox.SelectedIndex = (int)field.dataType.Value;
            repeatRadioButton.Checked = field.repeatEmpty;
            noRepeatRadioButton.Checked = !repeatRadioButton.Checked;

            markerNoTextBox.Text = Utils.ToString(field.markerNo);
            lineNoTextBox.Text = Utils.ToString(field.line);

            // For Delimited and Excel the shared box shows column, otherwise start; Save writes
            // back to the same member.
            if (model.SourceType == SourceFileType.Delimited || model.SourceType == SourceFileType.Excel)
                columnTextBox.Text = Utils.ToString(field.column);
            else
                columnTextBox.Text = Utils.ToString(field.start);

            lengthTextBox.Text = Utils.ToString(field.length);
            // A section number of 0 is shown as an empty box.
            sectionTextBox.Text = field.delimFieldNo != 0 ? Utils.ToString(field.delimFieldNo) : string.Empty;
            delimiterTextBox.Text = field.delimiter;
            textQualifierTextBox.Text = field.textQualifer;
            zeroRadioButton.Checked = !field.importEmpty;
            blankRadioButton.Checked = field.importEmpty;
                
            trimRadioButton.Checked = field.textFormat == TextFormat.Trim;
            floatingMarkerCheckBox.Checked = field.floatMarker; 
            padRadioButton.Checked = !trimRadioButton.Checked;
            decimalSeparatorComboBox.SelectedIndex = (int) field.decimalSeparator;

            // The stored date format goes through Utils.DMY2ULC for display, and Save reverses it
            // with Utils.ULC2DMY.
            dateFormatTextBox.Text = Utils.DMY2ULC(field.dateFormat);
            multiLineEndComboBox.SelectedIndex = (int) field.multLineMarker;

            importContYesRadioButton.Checked = field.importCont;
            importContNoRadioButton.Checked = !importContYesRadioButton.Checked;
            trimSpaceYesRadioButton.Checked = field.trimSpace;
            trimSpaceNoRadioButton.Checked = !trimSpaceYesRadioButton.Checked;
            {
                // The guard is lifted only after the last control is set, so the UpdateExample
                // that follows is the first refresh of this load that saves.
                lineBreakComboBox.SelectedIndex = (int) field.LineBreak_;
                specificMarkersTextBox.Text = Utils.ListToString(field.SpecificsMarkers);
                controlsUpdatingCompleted = true;
            }
            UpdateExample();
        }

        /// <summary>
        /// Writes every control into FieldList[index] and sets model.IsChanged even when nothing
        /// differs. Numeric text goes through Utils.ToDecimal and a cast to int, which drops any
        /// fraction, so 3.7 becomes 3.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Save()
        {
            model.IsChanged = true;
            Fields field = model.FieldList[index];
            field.Name = fieldNameTextBox.Text;
            // The type is read from the selected item, while the other enum boxes below are read
            // by SelectedIndex, matching how Update sets them.
            field.dataType = (DataType)Utils.GetEnumValue(fieldTypeComboBox.SelectedItem);
            field.repeatEmpty = repeatRadioButton.Checked;
            field.markerNo = (int) Utils.ToDecimal(markerNoTextBox.Text);
            field.line = (int)Utils.ToDecimal(lineNoTextBox.Text);

            if (model.SourceType == SourceFileType.Delimited || model.SourceType == SourceFileType.Excel)
                field.column = (int)Utils.ToDecimal(columnTextBox.Text);
            else
                field.start = (int)Utils.ToDecimal(columnTextBox.Text);

            field.length = (int)Utils.ToDecimal(lengthTextBox.Text);
            field.delimFieldNo = (int)Utils.ToDecimal(sectionTextBox.Text);
            field.importEmpty = blankRadioButton.Checked;
            field.floatMarker = floatingMarkerCheckBox.Checked;
            field.delimiter = delimiterTextBox.Text;
            field.textQualifer = textQualifierTextBox.Text;
            field.textFormat = trimRadioButton.Checked ? TextFormat.Trim : TextFormat.Raw;
            field.decimalSeparator = (DecimalSeparatorEnum) decimalSeparatorComboBox.SelectedIndex;
            field.dateFormat = Utils.ULC2DMY(dateFormatTextBox.Text);

            field.multLineMarker = (MultiLineEndEnum) multiLineEndComboBox.SelectedIndex;
            field.importCont = importContYesRadioButton.Checked;
            field.trimSpace = trimSpaceYesRadioButton.Checked;
            field.LineBreak_ = (LineBreakEnum) lineBreakComboBox.SelectedIndex;
            // Splits on commas and converts each trimmed part with Utils.ToInt, so "2, 5" gives
            // the parts "2" and "5".
            field.SpecificsMarkers = specificMarkersTextBox.Text.Split(',').Select(o => Utils.ToInt(o.Trim())).ToList();
        }

        /// <summary>
        /// Based on index: with 3 fields and index 2, 3 &gt; 3 is false, so Next is disabled; at
        /// index 0 Previous is disabled.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateButton()
        {
            if (model.FieldList.Count > index + 1)
                nextButton.Enabled = true;
            else
                nextButton.Enabled = false;
            if (index == 0)
                previousButton.Enabled = false;
            else
                previousButton.Enabled = true;
        }

        /// <summary>
        /// Inverts the inherited overload run over the whole form, so the button handlers stop when
        /// that overload returns true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CheckMissedInput()
        {
            if (CheckMissedInput(new List<Control> { this }))
                return false;
            return true;
        }

        #region Mouse and button events

        /// <summary>
        /// Validates, saves, steps forward and reloads. The reload takes a new snapshot, so a later
        /// Cancel restores only the field shown last, and earlier fields keep their saved edits.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void NextButton_Click(object sender, EventArgs e)
        {
            if (!CheckMissedInput()) return;
            Save();
            index++;
            Update(index);
        }

        /// <summary>
        /// Same order as Next: validate, save, step back, reload.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PrevButton_Click(object sender, EventArgs e)
        {
            if (!CheckMissedInput()) return;
            Save();
            index--;
            Update(index);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void okButton__Click(object sender, EventArgs e)
        {
            if (!CheckMissedInput()) return;
            Save();
            // Ok saves and closes. Cancel closes without saving and puts back what preview
            // refreshes have saved into the model.
            Close();
        }

        /// <summary>
        /// Writes the snapshot's property values back into the field at index and restores the
        /// changed flag taken when that field was shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cancelButton__Click(object sender, EventArgs e)
        {
            foreach (var property in typeof(Fields).GetProperties().Where(x => x.CanWrite))
                property.SetValue(model.FieldList[index], property.GetValue(shownField, null), null);
            model.IsChanged = shownChanged;
            Close();
        }


        /// <summary>
        /// Hides every panel in additionControls and shows the marker, position and section groups
        /// again. It then shows one panel by type position: 0 text, 1 date format, 2 numeric, 3
        /// line break, and none for any other position. That panel is moved to DPI-scaled (2, 214)
        /// before the hideable panel re-lays out.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateWindow()
        {
            foreach (Control control in additionControls)
            {
                control.Visible = false;
            }
            markerGroupBox.Visible = true;
            positionGroupBox.Visible = true;
            sectionGroupBox.Visible = true;

            Control currentPanel = null;

            if (fieldTypeComboBox.SelectedIndex == 0)
                currentPanel = this.textPanel;

            if (fieldTypeComboBox.SelectedIndex == 2)
                currentPanel = numericPanel;

            if (fieldTypeComboBox.SelectedIndex == 1)
                currentPanel = this.dateFormatPanel;

            if (fieldTypeComboBox.SelectedIndex == 3)
                currentPanel = lineBreakPanel;

            if (currentPanel != null)
            {
                currentPanel.Location = new Point(Utils.DPIScaling(2, this), Utils.DPIScaling(214, this));
                currentPanel.Visible = true;
                hideableGroupBox.UpdatePanel();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowAdvButton_Click(object sender, EventArgs e)
        {
            UpdateWindow();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FieldSettingsForm_Load(object sender, EventArgs e)
        {
            UpdateWindow();
        }

        /// <summary>
        /// Reloads the date format from model.GetDateFormat for the field as last saved. Setting
        /// the text raises dateFormatTextBox.TextChanged, which can refresh the preview and save.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void fieldTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Fields field;
            UpdateWindow();
            field = model.FieldList[index];
            dateFormatTextBox.Text = Utils.DMY2ULC(model.GetDateFormat(field));
        }

        /// <summary>
        /// A filled section box makes the delimiter and qualifier required, and an empty one makes
        /// them optional.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SectionOwnTextBox__TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(sectionTextBox.Text))
            {
                delimiterTextBox.ValidationType = OwnTextBoxValidationType.TextRequired;
                textQualifierTextBox.ValidationType = OwnTextBoxValidationType.TextRequired;
            }
            else
            {
                delimiterTextBox.ValidationType = OwnTextBoxValidationType.TextNotRequired;
                textQualifierTextBox.ValidationType = OwnTextBoxValidationType.TextNotRequired;
            }
        }

        /// <summary>
        /// Saves the controls into the field and shows model.GetFirstElement for it in the
        /// read-only preview box; it does nothing while Update is filling controls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateExample()
        {
            if (!controlsUpdatingCompleted)
                return;

            Save();
            Fields field = model.FieldList[index];
            firstElementValueOwnTextBox.Text = model.GetFirstElement(field);
        }

        /// <summary>
        /// Shared handler for many text and choice changes. The preview is refreshed only while
        /// each visible position box has the valid colour, so a half-typed line, column or length
        /// is never saved.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LineNoOwnTextBox__TextChanged(object sender, EventArgs e)
        {
            if (lineNoTextBox.Visible && lineNoTextBox.BackColor != OwnColors.ValidValue) return;
            if (columnTextBox.Visible && columnTextBox.BackColor != OwnColors.ValidValue) return;
            if (lengthTextBox.Visible && lengthTextBox.BackColor != OwnColors.ValidValue) return;
            UpdateExample();

            // The section, delimiter and qualifier boxes become required together when any of them
            // has text. For example, a delimiter of "," with an empty section makes the section
            // box require a positive integer.
            if (string.IsNullOrEmpty(sectionTextBox.Text) &
                string.IsNullOrEmpty(delimiterTextBox.Text) &
                string.IsNullOrEmpty(textQualifierTextBox.Text))
            {
                sectionTextBox.ValidationType = OwnTextBoxValidationType.TextNotRequired;
                delimiterTextBox.ValidationType = OwnTextBoxValidationType.TextNotRequired;
                textQualifierTextBox.ValidationType = OwnTextBoxValidationType.TextNotRequired;
            }
            else
            {
                sectionTextBox.ValidationType = OwnTextBoxValidationType.IntPositiveRequired;
                delimiterTextBox.ValidationType = OwnTextBoxValidationType.TextRequired;
                textQualifierTextBox.ValidationType = OwnTextBoxValidationType.TextRequired;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DecimalSeparatorOwnComboBox__SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateExample();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BlankRadioButton__CheckedChanged(object sender, EventArgs e)
        {
            UpdateExample();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ZeroRadioButton__CheckedChanged(object sender, EventArgs e)
        {
            UpdateExample();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void NoRepeatRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            UpdateControls();
        }

        /// <summary>
        /// Public and called from OnInit and on each noRepeat change; the empty-value label and
        /// choices are enabled only when repeat is not selected.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UpdateControls()
        {
            emptyValueLabel.Enabled = blankRadioButton.Enabled = zeroRadioButton.Enabled = !repeatRadioButton.Checked;
        }

        /// <summary>
        /// Specific markers can be typed only when the second multi-line end choice is selected.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void multiLineEndComboBox__SelectedIndexChanged(object sender, EventArgs e)
        {
            specificMarkersTextBox.Enabled = multiLineEndComboBox.SelectedIndex == 1;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void specificMarkersTextBox__TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Colours the markers box: the whole text parsing to a positive number is valid. Otherwise
        /// every comma part must parse above zero, and any exception from the conversion marks the
        /// box invalid.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void specificMarkersTextBox__CustomValidation(object sender, EventArgs e)
        {
            bool valid = true;

            // A disabled box returns here and keeps its current colour.
            if (!specificMarkersTextBox.Enabled) return;
            try
            {
                if (Utils.ToDouble(specificMarkersTextBox.Text) <= 0)
                {
                    string[] markers = specificMarkersTextBox.Text.Split(',');
                    for (var i = 0; i < markers.Length; i++)
                    {
                        if (Utils.ToDouble(markers[i].Trim()) <= 0)
                        {
                            valid = false;
                            break;
                        }
                    }
                }
            }
            catch (Exception )
            { valid = false; }
            specificMarkersTextBox.BackColor = valid ? OwnColors.ValidValue : OwnColors.InvalidValue;
        }

        #endregion

        /// <summary>
        /// Disposes the designer container only when disposing, then lets the base form dispose.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls from the form's resources and wires their events, with many changes
        /// routed to LineNoOwnTextBox__TextChanged. The type panels sit in hideableGroupBox, which
        /// starts with CollapseState true. The floating-marker check box starts with VisibleOnForm
        /// and EnableOnForm false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FieldSettingsForm));
            okButton = new Button();
            cancelButton = new Button();
            lineBreakPanel = new GroupBox();
            lineBreakComboBox = new OwnComboBox();
            specificMarkersTextBox = new OwnTextBox();
            multiLineEndComboBox = new OwnComboBox();
            panel1 = new Panel();
            importContYesRadioButton = new RadioButton();
            importContNoRadioButton = new RadioButton();
            advancedLabel1 = new Label();
            advancedLabel2 = new Label();
            advancedLabel3 = new Label();
            advancedLabel4 = new Label();
            trimSpacePanel = new Panel();
            trimSpaceYesRadioButton = new RadioButton();
            trimSpaceNoRadioButton = new RadioButton();
            numericPanel = new GroupBox();
            panel3 = new Panel();
            blankRadioButton = new RadioButton();
            zeroRadioButton = new RadioButton();
            emptyValueLabel = new Label();
            decimalSeparatorComboBox = new OwnComboBox();
            decimalSeparatorLabel = new Label();
            dateFormatPanel = new GroupBox();
            dateFormatLabel = new Label();
            dateFormatTextBox = new OwnTextBox();
            textPanel = new GroupBox();
            padRadioButton = new RadioButton();
            trimRadioButton = new RadioButton();
            textFormatLabel = new Label();
            sectionGroupBox = new GroupBox();
            textQualifierLabel = new Label();
            textQualifierTextBox = new OwnTextBox();
            delimiterLabel = new Label();
            delimiterTextBox = new OwnTextBox();
            sectionLabel = new Label();
            sectionTextBox = new OwnTextBox();
            positionGroupBox = new GroupBox();
            lengthLabel = new Label();
            lengthTextBox = new OwnTextBox();
            columnLabel = new Label();
            columnTextBox = new OwnTextBox();
            lineNoLabel = new Label();
            lineNoTextBox = new OwnTextBox();
            markerGroupBox = new GroupBox();
            floatingMarkerCheckBox = new OwnCheckBox();
            markerNoLabel = new Label();
            markerNoTextBox = new OwnTextBox();
            nextButton = new Button();
            previousButton = new Button();
            mainGroupBox = new GroupBox();
            panel2 = new Panel();
            repeatRadioButton = new RadioButton();
            noRepeatRadioButton = new RadioButton();
            firstElementValueOwnTextBox = new OwnTextBox();
            fieldTypeComboBox = new OwnComboBox();
            fieldNameTextBox = new OwnTextBox();
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            label4 = new Label();
            label5 = new Label();
            fieldNoTextBox = new OwnTextBox();
            hideableGroupBox = new OwnHidePanel();
            lineBreakPanel.SuspendLayout();
            panel1.SuspendLayout();
            trimSpacePanel.SuspendLayout();
            numericPanel.SuspendLayout();
            panel3.SuspendLayout();
            dateFormatPanel.SuspendLayout();
            textPanel.SuspendLayout();
            sectionGroupBox.SuspendLayout();
            positionGroupBox.SuspendLayout();
            markerGroupBox.SuspendLayout();
            mainGroupBox.SuspendLayout();
            panel2.SuspendLayout();
            hideableGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // okButton
            // 
            okButton.DialogResult = DialogResult.OK;
            resources.ApplyResources(okButton, "okButton");
            okButton.Name = "okButton";
            okButton.UseVisualStyleBackColor = true;
            okButton.Click += new EventHandler(okButton__Click);
            // 
            // cancelButton
            // 
            cancelButton.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(cancelButton, "cancelButton");
            cancelButton.Name = "cancelButton";
            cancelButton.UseVisualStyleBackColor = true;
            cancelButton.Click += new EventHandler(cancelButton__Click);
            // 
            // lineBreakPanel
            // 
            lineBreakPanel.Controls.Add(lineBreakComboBox);
            lineBreakPanel.Controls.Add(specificMarkersTextBox);
            lineBreakPanel.Controls.Add(multiLineEndComboBox);
            lineBreakPanel.Controls.Add(panel1);
            lineBreakPanel.Controls.Add(advancedLabel1);
            lineBreakPanel.Controls.Add(advancedLabel2);
            lineBreakPanel.Controls.Add(advancedLabel3);
            lineBreakPanel.Controls.Add(advancedLabel4);
            lineBreakPanel.Controls.Add(trimSpacePanel);
            resources.ApplyResources(lineBreakPanel, "lineBreakPanel");
            lineBreakPanel.Name = "lineBreakPanel";
            lineBreakPanel.TabStop = false;
            // 
            // lineBreakComboBox
            // 
            resources.ApplyResources(lineBreakComboBox, "lineBreakComboBox");
            lineBreakComboBox.BackColor = Color.FromArgb(255, 128, 128);
            lineBreakComboBox.CheckEnableStatus = true;
            lineBreakComboBox.DrawMode = DrawMode.OwnerDrawFixed;
            lineBreakComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            lineBreakComboBox.EnableOnForm = true;
            lineBreakComboBox.FormattingEnabled = true;
            lineBreakComboBox.Name = "lineBreakComboBox";
            lineBreakComboBox.NeedApplyFilter = false;
            lineBreakComboBox.ValidationType = OwnComboBoxValidationType.SelectionRequired;
            lineBreakComboBox.VisibleOnForm = true;
            // 
            // specificMarkersTextBox
            // 
            resources.ApplyResources(specificMarkersTextBox, "specificMarkersTextBox");
            specificMarkersTextBox.BackColor = Color.FromArgb(255, 192, 128);
            specificMarkersTextBox.EnableOnForm = true;
            specificMarkersTextBox.ForeColor = SystemColors.WindowText;
            specificMarkersTextBox.Name = "specificMarkersTextBox";
            specificMarkersTextBox.Type = DataType.Text;
            specificMarkersTextBox.UseErrorProvider = true;
            specificMarkersTextBox.ValidationType = OwnTextBoxValidationType.TextNotRequired;
            specificMarkersTextBox.VisibleOnForm = true;
            specificMarkersTextBox.CustomValidation += new EventHandler(specificMarkersTextBox__CustomValidation);
            specificMarkersTextBox.TextChanged += new EventHandler(specificMarkersTextBox__TextChanged);
            // 
            // multiLineEndComboBox
            // 
            resources.ApplyResources(multiLineEndComboBox, "multiLineEndComboBox");
            multiLineEndComboBox.BackColor = Color.FromArgb(255, 128, 128);
            multiLineEndComboBox.CheckEnableStatus = true;
            multiLineEndComboBox.DrawMode = DrawMode.OwnerDrawFixed;
            multiLineEndComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            multiLineEndComboBox.EnableOnForm = true;
            multiLineEndComboBox.FormattingEnabled = true;
            multiLineEndComboBox.Name = "multiLineEndComboBox";
            multiLineEndComboBox.NeedApplyFilter = false;
            multiLineEndComboBox.ValidationType = OwnComboBoxValidationType.SelectionRequired;
            multiLineEndComboBox.VisibleOnForm = true;
            multiLineEndComboBox.SelectedIndexChanged += new EventHandler(multiLineEndComboBox__SelectedIndexChanged);
            // 
            // panel1
            // 
            panel1.Controls.Add(importContYesRadioButton);
            panel1.Controls.Add(importContNoRadioButton);
            resources.ApplyResources(panel1, "panel1");
            panel1.Name = "panel1";
            // 
            // importContYesRadioButton
            // 
            resources.ApplyResources(importContYesRadioButton, "importContYesRadioButton");
            importContYesRadioButton.Name = "importContYesRadioButton";
            importContYesRadioButton.TabStop = true;
            importContYesRadioButton.UseVisualStyleBackColor = true;
            importContYesRadioButton.CheckedChanged += new EventHandler(LineNoOwnTextBox__TextChanged);
            // 
            // importContNoRadioButton
            // 
            resources.ApplyResources(importContNoRadioButton, "importContNoRadioButton");
            importContNoRadioButton.Name = "importContNoRadioButton";
            importContNoRadioButton.TabStop = true;
            importContNoRadioButton.UseVisualStyleBackColor = true;
            // 
            // advancedLabel1
            // 
            resources.ApplyResources(advancedLabel1, "advancedLabel1");
            advancedLabel1.Name = "advancedLabel1";
            // 
            // advancedLabel2
            // 
            resources.ApplyResources(advancedLabel2, "advancedLabel2");
            advancedLabel2.Name = "advancedLabel2";
            // 
            // advancedLabel3
            // 
            resources.ApplyResources(advancedLabel3, "advancedLabel3");
            advancedLabel3.Name = "advancedLabel3";
            // 
            // advancedLabel4
            // 
            resources.ApplyResources(advancedLabel4, "advancedLabel4");
            advancedLabel4.Name = "advancedLabel4";
            // 
            // trimSpacePanel
            // 
            trimSpacePanel.Controls.Add(trimSpaceYesRadioButton);
            trimSpacePanel.Controls.Add(trimSpaceNoRadioButton);
            resources.ApplyResources(trimSpacePanel, "trimSpacePanel");
            trimSpacePanel.Name = "trimSpacePanel";
            // 
            // trimSpaceYesRadioButton
            // 
            resources.ApplyResources(trimSpaceYesRadioButton, "trimSpaceYesRadioButton");
            trimSpaceYesRadioButton.Name = "trimSpaceYesRadioButton";
            trimSpaceYesRadioButton.TabStop = true;
            trimSpaceYesRadioButton.UseVisualStyleBackColor = true;
            trimSpaceYesRadioButton.CheckedChanged += new EventHandler(LineNoOwnTextBox__TextChanged);
            // 
            // trimSpaceNoRadioButton
            // 
            resources.ApplyResources(trimSpaceNoRadioButton, "trimSpaceNoRadioButton");
            trimSpaceNoRadioButton.Name = "trimSpaceNoRadioButton";
            trimSpaceNoRadioButton.TabStop = true;
            trimSpaceNoRadioButton.UseVisualStyleBackColor = true;
            // 
            // numericPanel
            // 
            numericPanel.Controls.Add(panel3);
            numericPanel.Controls.Add(emptyValueLabel);
            numericPanel.Controls.Add(decimalSeparatorComboBox);
            numericPanel.Controls.Add(decimalSeparatorLabel);
            resources.ApplyResources(numericPanel, "numericPanel");
            numericPanel.Name = "numericPanel";
            numericPanel.TabStop = false;
            // 
            // panel3
            // 
            panel3.Controls.Add(blankRadioButton);
            panel3.Controls.Add(zeroRadioButton);
            resources.ApplyResources(panel3, "panel3");
            panel3.Name = "panel3";
            // 
            // blankRadioButton
            // 
            resources.ApplyResources(blankRadioButton, "blankRadioButton");
            blankRadioButton.Name = "blankRadioButton";
            blankRadioButton.TabStop = true;
            blankRadioButton.UseVisualStyleBackColor = true;
            blankRadioButton.CheckedChanged += new EventHandler(BlankRadioButton__CheckedChanged);
            // 
            // zeroRadioButton
            // 
            resources.ApplyResources(zeroRadioButton, "zeroRadioButton");
            zeroRadioButton.Name = "zeroRadioButton";
            zeroRadioButton.TabStop = true;
            zeroRadioButton.UseVisualStyleBackColor = true;
            zeroRadioButton.CheckedChanged += new EventHandler(ZeroRadioButton__CheckedChanged);
            // 
            // emptyValueLabel
            // 
            resources.ApplyResources(emptyValueLabel, "emptyValueLabel");
            emptyValueLabel.Name = "emptyValueLabel";
            // 
            // decimalSeparatorComboBox
            // 
            resources.ApplyResources(decimalSeparatorComboBox, "decimalSeparatorComboBox");
            decimalSeparatorComboBox.BackColor = Color.FromArgb(255, 128, 128);
            decimalSeparatorComboBox.CheckEnableStatus = true;
            decimalSeparatorComboBox.DrawMode = DrawMode.OwnerDrawFixed;
            decimalSeparatorComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            decimalSeparatorComboBox.EnableOnForm = true;
            decimalSeparatorComboBox.FormattingEnabled = true;
            decimalSeparatorComboBox.Name = "decimalSeparatorComboBox";
            decimalSeparatorComboBox.NeedApplyFilter = false;
            decimalSeparatorComboBox.ValidationType = OwnComboBoxValidationType.SelectionRequired;
            decimalSeparatorComboBox.VisibleOnForm = true;
            decimalSeparatorComboBox.SelectedIndexChanged += new EventHandler(DecimalSeparatorOwnComboBox__SelectedIndexChanged);
            decimalSeparatorComboBox.TextChanged += new EventHandler(LineNoOwnTextBox__TextChanged);
            // 
            // decimalSeparatorLabel
            // 
            resources.ApplyResources(decimalSeparatorLabel, "decimalSeparatorLabel");
            decimalSeparatorLabel.Name = "decimalSeparatorLabel";
            // 
            // dateFormatPanel
            // 
            dateFormatPanel.Controls.Add(dateFormatLabel);
            dateFormatPanel.Controls.Add(dateFormatTextBox);
            resources.ApplyResources(dateFormatPanel, "dateFormatPanel");
            dateFormatPanel.Name = "dateFormatPanel";
            dateFormatPanel.TabStop = false;
            // 
            // dateFormatLabel
            // 
            resources.ApplyResources(dateFormatLabel, "dateFormatLabel");
            dateFormatLabel.Name = "dateFormatLabel";
            // 
            // dateFormatTextBox
            // 
            resources.ApplyResources(dateFormatTextBox, "dateFormatTextBox");
            dateFormatTextBox.BackColor = Color.FromArgb(150, 255, 150);
            dateFormatTextBox.EnableOnForm = true;
            dateFormatTextBox.ForeColor = SystemColors.WindowText;
            dateFormatTextBox.Name = "dateFormatTextBox";
            dateFormatTextBox.Type = DataType.Text;
            dateFormatTextBox.UseErrorProvider = true;
            dateFormatTextBox.ValidationType = OwnTextBoxValidationType.TextNotRequired;
            dateFormatTextBox.VisibleOnForm = true;
            dateFormatTextBox.TextChanged += new EventHandler(LineNoOwnTextBox__TextChanged);
            // 
            // textPanel
            // 
            textPanel.Controls.Add(padRadioButton);
            textPanel.Controls.Add(trimRadioButton);
            textPanel.Controls.Add(textFormatLabel);
            resources.ApplyResources(textPanel, "textPanel");
            textPanel.Name = "textPanel";
            textPanel.TabStop = false;
            // 
            // padRadioButton
            // 
            resources.ApplyResources(padRadioButton, "padRadioButton");
            padRadioButton.Name = "padRadioButton";
            padRadioButton.TabStop = true;
            padRadioButton.UseVisualStyleBackColor = true;
            padRadioButton.CheckedChanged += new EventHandler(padRadioButton_CheckedChanged);
            // 
            // trimRadioButton
            // 
            resources.ApplyResources(trimRadioButton, "trimRadioButton");
            trimRadioButton.Name = "trimRadioButton";
            trimRadioButton.TabStop = true;
            trimRadioButton.UseVisualStyleBackColor = true;
            trimRadioButton.TextChanged += new EventHandler(LineNoOwnTextBox__TextChanged);
            // 
            // textFormatLabel
            // 
            resources.ApplyResources(textFormatLabel, "textFormatLabel");
            textFormatLabel.Name = "textFormatLabel";
            // 
            // sectionGroupBox
            // 
            sectionGroupBox.Controls.Add(textQualifierLabel);
            sectionGroupBox.Controls.Add(textQualifierTextBox);
            sectionGroupBox.Controls.Add(delimiterLabel);
            sectionGroupBox.Controls.Add(delimiterTextBox);
            sectionGroupBox.Controls.Add(sectionLabel);
            sectionGroupBox.Controls.Add(sectionTextBox);
            resources.ApplyResources(sectionGroupBox, "sectionGroupBox");
            sectionGroupBox.Name = "sectionGroupBox";
            sectionGroupBox.TabStop = false;
            // 
            // textQualifierLabel
            // 
            resources.ApplyResources(textQualifierLabel, "textQualifierLabel");
            textQualifierLabel.Name = "textQualifierLabel";
            // 
            // textQualifierTextBox
            // 
            resources.ApplyResources(textQualifierTextBox, "textQualifierTextBox");
            textQualifierTextBox.BackColor = Color.FromArgb(255, 192, 128);
            textQualifierTextBox.EnableOnForm = true;
            textQualifierTextBox.ForeColor = SystemColors.WindowText;
            textQualifierTextBox.Name = "textQualifierTextBox";
            textQualifierTextBox.Type = DataType.Text;
            textQualifierTextBox.UseErrorProvider = true;
            textQualifierTextBox.ValidationType = OwnTextBoxValidationType.TextNotRequired;
            textQualifierTextBox.VisibleOnForm = true;
            textQualifierTextBox.TextChanged += new EventHandler(LineNoOwnTextBox__TextChanged);
            // 
            // delimiterLabel
            // 
            resources.ApplyResources(delimiterLabel, "delimiterLabel");
            delimiterLabel.Name = "delimiterLabel";
            // 
            // delimiterTextBox
            // 
            resources.ApplyResources(delimiterTextBox, "delimiterTextBox");
            delimiterTextBox.BackColor = Color.FromArgb(255, 192, 128);
            delimiterTextBox.EnableOnForm = true;
            delimiterTextBox.ForeColor = SystemColors.WindowText;
            delimiterTextBox.Name = "delimiterTextBox";
            delimiterTextBox.Type = DataType.Text;
            delimiterTextBox.UseErrorProvider = true;
            delimiterTextBox.ValidationType = OwnTextBoxValidationType.TextNotRequired;
            delimiterTextBox.VisibleOnForm = true;
            delimiterTextBox.TextChanged += new EventHandler(LineNoOwnTextBox__TextChanged);
            // 
            // sectionLabel
            // 
            resources.ApplyResources(sectionLabel, "sectionLabel");
            sectionLabel.Name = "sectionLabel";
            // 
            // sectionTextBox
            // 
            resources.ApplyResources(sectionTextBox, "sectionTextBox");
            sectionTextBox.BackColor = Color.FromArgb(255, 192, 128);
            sectionTextBox.EnableOnForm = true;
            sectionTextBox.ForeColor = SystemColors.WindowText;
            sectionTextBox.Name = "sectionTextBox";
            sectionTextBox.Type = DataType.Text;
            sectionTextBox.UseErrorProvider = true;
            sectionTextBox.ValidationType = OwnTextBoxValidationType.IntPositiveNotRequired;
            sectionTextBox.VisibleOnForm = true;
            sectionTextBox.TextChanged += new EventHandler(LineNoOwnTextBox__TextChanged);
            // 
            // positionGroupBox
            // 
            positionGroupBox.Controls.Add(lengthLabel);
            positionGroupBox.Controls.Add(lengthTextBox);
            positionGroupBox.Controls.Add(columnLabel);
            positionGroupBox.Controls.Add(columnTextBox);
            positionGroupBox.Controls.Add(lineNoLabel);
            positionGroupBox.Controls.Add(lineNoTextBox);
            resources.ApplyResources(positionGroupBox, "positionGroupBox");
            positionGroupBox.Name = "positionGroupBox";
            positionGroupBox.TabStop = false;
            // 
            // lengthLabel
            // 
            resources.ApplyResources(lengthLabel, "lengthLabel");
            lengthLabel.Name = "lengthLabel";
            // 
            // lengthTextBox
            // 
            resources.ApplyResources(lengthTextBox, "lengthTextBox");
            lengthTextBox.BackColor = Color.FromArgb(255, 128, 128);
            lengthTextBox.EnableOnForm = true;
            lengthTextBox.ForeColor = SystemColors.WindowText;
            lengthTextBox.Name = "lengthTextBox";
            lengthTextBox.Type = DataType.Text;
            lengthTextBox.UseErrorProvider = true;
            lengthTextBox.ValidationType = OwnTextBoxValidationType.IntPositiveRequired;
            lengthTextBox.VisibleOnForm = true;
            lengthTextBox.TextChanged += new EventHandler(LineNoOwnTextBox__TextChanged);
            // 
            // columnLabel
            // 
            resources.ApplyResources(columnLabel, "columnLabel");
            columnLabel.Name = "columnLabel";
            // 
            // columnTextBox
            // 
            resources.ApplyResources(columnTextBox, "columnTextBox");
            columnTextBox.BackColor = Color.FromArgb(255, 128, 128);
            columnTextBox.EnableOnForm = true;
            columnTextBox.ForeColor = SystemColors.WindowText;
            columnTextBox.Name = "columnTextBox";
            columnTextBox.Type = DataType.Text;
            columnTextBox.UseErrorProvider = true;
            columnTextBox.ValidationType = OwnTextBoxValidationType.IntPositiveRequiredAndZero;
            columnTextBox.VisibleOnForm = true;
            columnTextBox.TextChanged += new EventHandler(LineNoOwnTextBox__TextChanged);
            // 
            // lineNoLabel
            // 
            resources.ApplyResources(lineNoLabel, "lineNoLabel");
            lineNoLabel.Name = "lineNoLabel";
            // 
            // lineNoTextBox
            // 
            resources.ApplyResources(lineNoTextBox, "lineNoTextBox");
            lineNoTextBox.BackColor = Color.FromArgb(255, 128, 128);
            lineNoTextBox.EnableOnForm = true;
            lineNoTextBox.ForeColor = SystemColors.WindowText;
            lineNoTextBox.Name = "lineNoTextBox";
            lineNoTextBox.Type = DataType.Text;
            lineNoTextBox.UseErrorProvider = true;
            lineNoTextBox.ValidationType = OwnTextBoxValidationType.IntRequired;
            lineNoTextBox.VisibleOnForm = true;
            lineNoTextBox.TextChanged += new EventHandler(LineNoOwnTextBox__TextChanged);
            // 
            // markerGroupBox
            // 
            markerGroupBox.Controls.Add(floatingMarkerCheckBox);
            markerGroupBox.Controls.Add(markerNoLabel);
            markerGroupBox.Controls.Add(markerNoTextBox);
            resources.ApplyResources(markerGroupBox, "markerGroupBox");
            markerGroupBox.Name = "markerGroupBox";
            markerGroupBox.TabStop = false;
            // 
            // floatingMarkerCheckBox
            // 
            floatingMarkerCheckBox.EnableOnForm = false;
            resources.ApplyResources(floatingMarkerCheckBox, "floatingMarkerCheckBox");
            floatingMarkerCheckBox.Name = "floatingMarkerCheckBox";
            floatingMarkerCheckBox.Tag = "";
            floatingMarkerCheckBox.UseVisualStyleBackColor = true;
            floatingMarkerCheckBox.VisibleOnForm = false;
            // 
            // markerNoLabel
            // 
            resources.ApplyResources(markerNoLabel, "markerNoLabel");
            markerNoLabel.Name = "markerNoLabel";
            // 
            // markerNoTextBox
            // 
            resources.ApplyResources(markerNoTextBox, "markerNoTextBox");
            markerNoTextBox.BackColor = Color.FromArgb(255, 128, 128);
            markerNoTextBox.EnableOnForm = true;
            markerNoTextBox.ForeColor = SystemColors.WindowText;
            markerNoTextBox.Name = "markerNoTextBox";
            markerNoTextBox.Type = DataType.Text;
            markerNoTextBox.UseErrorProvider = true;
            markerNoTextBox.ValidationType = OwnTextBoxValidationType.IntPositiveRequired;
            markerNoTextBox.VisibleOnForm = true;
            markerNoTextBox.TextChanged += new EventHandler(LineNoOwnTextBox__TextChanged);
            // 
            // nextButton
            // 
            resources.ApplyResources(nextButton, "nextButton");
            nextButton.Name = "nextButton";
            nextButton.UseVisualStyleBackColor = true;
            nextButton.Click += new EventHandler(NextButton_Click);
            // 
            // previousButton
            // 
            resources.ApplyResources(previousButton, "previousButton");
            previousButton.Name = "previousButton";
            previousButton.UseVisualStyleBackColor = true;
            previousButton.Click += new EventHandler(PrevButton_Click);
            // 
            // mainGroupBox
            // 
            mainGroupBox.Controls.Add(panel2);
            mainGroupBox.Controls.Add(firstElementValueOwnTextBox);
            mainGroupBox.Controls.Add(fieldTypeComboBox);
            mainGroupBox.Controls.Add(fieldNameTextBox);
            mainGroupBox.Controls.Add(label1);
            mainGroupBox.Controls.Add(label2);
            mainGroupBox.Controls.Add(label3);
            mainGroupBox.Controls.Add(label4);
            mainGroupBox.Controls.Add(label5);
            mainGroupBox.Controls.Add(fieldNoTextBox);
            resources.ApplyResources(mainGroupBox, "mainGroupBox");
            mainGroupBox.Name = "mainGroupBox";
            mainGroupBox.TabStop = false;
            // 
            // panel2
            // 
            panel2.Controls.Add(repeatRadioButton);
            panel2.Controls.Add(noRepeatRadioButton);
            resources.ApplyResources(panel2, "panel2");
            panel2.Name = "panel2";
            // 
            // repeatRadioButton
            // 
            resources.ApplyResources(repeatRadioButton, "repeatRadioButton");
            repeatRadioButton.Name = "repeatRadioButton";
            repeatRadioButton.TabStop = true;
            repeatRadioButton.UseVisualStyleBackColor = true;
            // 
            // noRepeatRadioButton
            // 
            resources.ApplyResources(noRepeatRadioButton, "noRepeatRadioButton");
            noRepeatRadioButton.Name = "noRepeatRadioButton";
            noRepeatRadioButton.TabStop = true;
            noRepeatRadioButton.UseVisualStyleBackColor = true;
            noRepeatRadioButton.CheckedChanged += new EventHandler(NoRepeatRadioButton_CheckedChanged);
            // 
            // firstElementValueOwnTextBox
            // 
            resources.ApplyResources(firstElementValueOwnTextBox, "firstElementValueOwnTextBox");
            firstElementValueOwnTextBox.BackColor = SystemColors.Window;
            firstElementValueOwnTextBox.EnableOnForm = true;
            firstElementValueOwnTextBox.ForeColor = SystemColors.WindowText;
            firstElementValueOwnTextBox.Name = "firstElementValueOwnTextBox";
            firstElementValueOwnTextBox.ReadOnly = true;
            firstElementValueOwnTextBox.Type = DataType.Text;
            firstElementValueOwnTextBox.UseErrorProvider = true;
            firstElementValueOwnTextBox.VisibleOnForm = true;
            // 
            // fieldTypeComboBox
            // 
            resources.ApplyResources(fieldTypeComboBox, "fieldTypeComboBox");
            fieldTypeComboBox.BackColor = Color.FromArgb(255, 128, 128);
            fieldTypeComboBox.CheckEnableStatus = true;
            fieldTypeComboBox.DrawMode = DrawMode.OwnerDrawFixed;
            fieldTypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            fieldTypeComboBox.EnableOnForm = true;
            fieldTypeComboBox.FormattingEnabled = true;
            fieldTypeComboBox.Name = "fieldTypeComboBox";
            fieldTypeComboBox.NeedApplyFilter = false;
            fieldTypeComboBox.ValidationType = OwnComboBoxValidationType.SelectionRequired;
            fieldTypeComboBox.VisibleOnForm = true;
            fieldTypeComboBox.SelectedIndexChanged += new EventHandler(fieldTypeComboBox_SelectedIndexChanged);
            fieldTypeComboBox.TextChanged += new EventHandler(LineNoOwnTextBox__TextChanged);
            // 
            // fieldNameTextBox
            // 
            resources.ApplyResources(fieldNameTextBox, "fieldNameTextBox");
            fieldNameTextBox.BackColor = Color.FromArgb(255, 128, 128);
            fieldNameTextBox.EnableOnForm = true;
            fieldNameTextBox.ForeColor = SystemColors.WindowText;
            fieldNameTextBox.Name = "fieldNameTextBox";
            fieldNameTextBox.Type = DataType.Text;
            fieldNameTextBox.UseErrorProvider = true;
            fieldNameTextBox.ValidationType = OwnTextBoxValidationType.TextRequired;
            fieldNameTextBox.VisibleOnForm = true;
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(label3, "label3");
            label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(label4, "label4");
            label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(label5, "label5");
            label5.Name = "label5";
            // 
            // fieldNoTextBox
            // 
            resources.ApplyResources(fieldNoTextBox, "fieldNoTextBox");
            fieldNoTextBox.BackColor = Color.FromArgb(255, 128, 128);
            fieldNoTextBox.EnableOnForm = true;
            fieldNoTextBox.ForeColor = SystemColors.WindowText;
            fieldNoTextBox.Name = "fieldNoTextBox";
            fieldNoTextBox.ReadOnly = true;
            fieldNoTextBox.Type = DataType.Text;
            fieldNoTextBox.UseErrorProvider = true;
            fieldNoTextBox.ValidationType = OwnTextBoxValidationType.TextRequired;
            fieldNoTextBox.VisibleOnForm = true;
            // 
            // hideableGroupBox
            // 
            hideableGroupBox.CollapseState = true;
            hideableGroupBox.Controls.Add(lineBreakPanel);
            hideableGroupBox.Controls.Add(markerGroupBox);
            hideableGroupBox.Controls.Add(numericPanel);
            hideableGroupBox.Controls.Add(positionGroupBox);
            hideableGroupBox.Controls.Add(dateFormatPanel);
            hideableGroupBox.Controls.Add(sectionGroupBox);
            hideableGroupBox.Controls.Add(textPanel);
            resources.ApplyResources(hideableGroupBox, "hideableGroupBox");
            hideableGroupBox.Name = "hideableGroupBox";
            // 
            // FieldSettingsForm
            // 
            AcceptButton = okButton;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            CancelButton = cancelButton;
            this.Controls.Add(hideableGroupBox);
            this.Controls.Add(nextButton);
            this.Controls.Add(previousButton);
            this.Controls.Add(cancelButton);
            this.Controls.Add(okButton);
            this.Controls.Add(mainGroupBox);
            this.Name = "FieldSettingsForm";
            Load += new EventHandler(FieldSettingsForm_Load);
            lineBreakPanel.ResumeLayout(false);
            lineBreakPanel.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            trimSpacePanel.ResumeLayout(false);
            trimSpacePanel.PerformLayout();
            numericPanel.ResumeLayout(false);
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            dateFormatPanel.ResumeLayout(false);
            dateFormatPanel.PerformLayout();
            textPanel.ResumeLayout(false);
            textPanel.PerformLayout();
            sectionGroupBox.ResumeLayout(false);
            sectionGroupBox.PerformLayout();
            positionGroupBox.ResumeLayout(false);
            positionGroupBox.PerformLayout();
            markerGroupBox.ResumeLayout(false);
            markerGroupBox.PerformLayout();
            mainGroupBox.ResumeLayout(false);
            mainGroupBox.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            hideableGroupBox.ResumeLayout(false);
            hideableGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
