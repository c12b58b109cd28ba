/*
 * Rewrites one chosen column of the destination data in place. Each cell can go through up to
 * three cleanup steps and then substitution rules taken from user-chosen rule lists. Add and
 * Remove edit an editable list, and SaveList serializes it into the test's stored value under
 * normalisationListBox's base name. UpdateControls reads that value back into
 * normalisationListBox, and PrepareRun calls it before reading the options and walking every row.
 * UpdateAuditLog describes the same options as text, and Run is empty because PrepareRun already
 * writes the results.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using TeamMateVSTO.Model;
using TeamMateVSTO.Forms.GeneralToolbar.InputForms;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Forms.GeneralToolbar;
using TeamMateVSTO.Controls;

namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    public class NormalizeTest : TestForm
    {
        public NormalizeTest()
        {
            InitializeComponent();
        }

        private OwnComboBox fieldComboBoxT;
        private CheckBox removeSymbolCheckBoxT;
        private CheckBox convertCheckBoxT;
        private CheckBox removeLeadCheckBoxT;
        private CheckBox substituteCheckBoxT;
        private OwnRadioButton wholeCheckBoxT;
        private OwnRadioButton withinCheckBoxT;
        private OwnRadioButton wholeCellCheckBoxT;
        private ListBox extractListBoxT;
        private OwnButton addButtonT;
        private OwnButton removeButtonT;
        /// <summary>
        /// Choices offered by the Add dialog. This is null until UpdateControls first runs and is
        /// rebuilt as a new list on every later call, so settings changed between calls are picked
        /// up.
        /// </summary>
        private List<PropertyNomalisation> availableNormalisations;
        private ListBox normalisationListBox;
        private OwnPictureBox upperCasePictureBox;
        private OwnPictureBox removeSymbolsPictureBox;
        private OwnPictureBox fieldPictureBox;
        private OwnComboBox fieldComboBox;
        private OwnLabel fieldLabel;
        private OwnCheckBox removeSymbolsCheckBox;
        private OwnCheckBox upperCaseCheckBox;
        private OwnCheckBox removeSpecialCheckBox;
        private OwnPictureBox removeSpecialPictureBox;
        private OwnCheckBox substituteCheckBox;
        private OwnPictureBox substitutePictureBox;
        private OwnRadioButton wholeWordRadioButton;
        private OwnButton addButton;
        private OwnButton removeButton;
        private OwnPictureBox listPictureBox;
        private OwnRadioButton wholeCellRadioButton;
        private OwnRadioButton withinRadioButton;
        private Panel panel1;

        /// <summary>
        /// These properties only read and write the T-suffixed fields; the handlers reach those
        /// controls through the properties rather than through the fields.
        /// </summary>
        public OwnComboBox FieldComboBox_T { get => fieldComboBoxT; set => fieldComboBoxT = value; }
        public CheckBox RemoveSymbolCheckBox_T { get => removeSymbolCheckBoxT; set => removeSymbolCheckBoxT = value; }
        public CheckBox ConvertCheckBox_T { get => convertCheckBoxT; set => convertCheckBoxT = value; }
        public CheckBox RemoveLeadCheckBox_T { get => removeLeadCheckBoxT; set => removeLeadCheckBoxT = value; }
        public CheckBox SubstituteheckBox_T { get => substituteCheckBoxT; set => substituteCheckBoxT = value; }
        public OwnRadioButton WholeCheckBox_T { get => wholeCheckBoxT; set => wholeCheckBoxT = value; }
        public OwnRadioButton withinCheckBox_T { get => withinCheckBoxT; set => withinCheckBoxT = value; }
        public OwnRadioButton WholeCellCheckBox_T { get => wholeCellCheckBoxT; set => wholeCellCheckBoxT = value; }
        public ListBox extractListBox_T { get => extractListBoxT; set => extractListBoxT = value; }
        public OwnButton AddButton_T { get => addButtonT; set => addButtonT = value; }
        public OwnButton RemoveButton_T { get => removeButtonT; set => removeButtonT = value; }
        
        protected override bool OnInit()
        {
            // This runs on every init, before the IsInit check, so the field list is rebound each
            // time the step is opened while the choices below are kept.
            BindCombobox(FieldComboBox_T, AnyFields, true);

            // Defaults and handlers are set only on the first init, so reopening the step does not
            // overwrite the user's choices or attach the Click handlers twice.
            if (!IsInit)
            {
                SubstituteheckBox_T.Checked = false;
                WholeCheckBox_T.Checked = true;
                WholeCellCheckBox_T.Checked = false;
                AddButton_T.Click += AddButtonTOnClick;
                RemoveButton_T.Click += RemoveButtonTOnClick;
                SubstituteheckBox_T.CheckedChanged += SubstituteheckBoxTOnCheckedChanged;
                AddButton_T.Image = Resources.AddIcon;
                RemoveButton_T.Image = Resources.RemoveIcon;
                // The first UpdateControls call fills availableNormalisations, so the Add dialog
                // has its choices before any click.
                UpdateControls();
            }
            
            return true;

        }



        /// <summary>
        /// Called from the first OnInit and again from PrepareRun. Both times it rebuilds the Add
        /// dialog's choices from the model settings and replaces every item in normalisationListBox
        /// with the stored, deserialized lists.
        /// </summary>
        void UpdateControls()
        {
            List<PropertyNomalisation> normalise;
            availableNormalisations = new List<PropertyNomalisation>();
            // The choices offered by the Add dialog are copied from the model settings each time
            // this runs.
            foreach (var r in model_.Settings.groupNormalisation)
            {
                availableNormalisations.Add(r);
            }
            // The selected rule lists are stored as a serialized string under the list box's base
            // name. If StringDeserialize returns null, the list is left empty.
            var values = test.GetValue(GetBaseName(normalisationListBox));
            normalisationListBox.Items.Clear();
            normalise = Utils.StringDeserialize<List<PropertyNomalisation>>(values);
            if (normalise != null)
            {
                foreach (var n in normalise)
                { normalisationListBox.Items.Add(n); }
            }
        }

        /// <summary>
        /// UpdateForm also calls this with null arguments, which is possible because sender and
        /// eventArgs are never read.
        /// </summary>
        private void SubstituteheckBoxTOnCheckedChanged(object sender, EventArgs eventArgs)
        {
            // The match-mode radios, list and buttons are enabled only while substitution is
            // checked.
            withinCheckBox_T.Enabled = WholeCellCheckBox_T.Enabled = WholeCheckBox_T.Enabled = extractListBox_T.Enabled =
                AddButton_T.Enabled = RemoveButton_T.Enabled = SubstituteheckBox_T.Checked;
            // Example: with substitution checked and no lists added, the list is painted
            // InvalidValue. After one list is added, the next UpdateForm repaints it ValidValue.
            if (SubstituteheckBox_T.Checked)
            {
                // When substitution is on, an empty list is marked invalid because there would be
                // no rules to apply.
                if (extractListBox_T.Items.Count > 0) { extractListBox_T.BackColor = OwnColors.ValidValue; }
                else { extractListBox_T.BackColor = OwnColors.InvalidValue; }
            }
            else { extractListBox_T.BackColor = OwnColors.ValidValue; }
            extractListBox_T.ForeColor = System.Drawing.SystemColors.ControlText;
            UpdateError(extractListBox_T);

        }

        /// <summary>
        /// Copies every item of extractListBox_T in display order and stores the serialized result
        /// under normalisationListBox's base name, the key UpdateControls reads. An empty list is
        /// still written, as a serialized empty list.
        /// </summary>
        void SaveList()
        {
            List<PropertyNomalisation> aInit;
            aInit = new List<PropertyNomalisation>();
            for (int i = 0; i < extractListBox_T.Items.Count; i++)
            {
                aInit.Add((PropertyNomalisation)extractListBox_T.Items[i]);
            }
            test.SetValue(GetBaseName(normalisationListBox), Utils.SerializeToString(aInit));
        }

        private void RemoveButtonTOnClick(object sender, EventArgs eventArgs)
        {
            // Selected indices are removed from last to first, so each removal leaves the
            // remaining lower indices valid.
            for (int i = extractListBox_T.SelectedIndices.Count - 1; i >= 0; i--)
            {
                extractListBox_T.Items.RemoveAt(extractListBox_T.SelectedIndices[i]);
            }
            // Saving before UpdateForm means the stored value and the validation colour both
            // follow the removal. With nothing selected the loop does nothing and the list is
            // saved unchanged.
            SaveList();
            UpdateForm();

        }

        /// <summary>
        /// Calling the handler with null arguments reapplies the enabled state and validation
        /// colour after the base refresh.
        /// </summary>
        public override void UpdateForm()
        {
            // The base refresh runs first, and the handler then sets the enabled state and colour
            // last, so they take effect after the base refresh.
            base.UpdateForm();
            SubstituteheckBoxTOnCheckedChanged(null, null);
        }

        private void AddButtonTOnClick(object sender, EventArgs eventArgs)
        {
            // A new dialog is built for each click, filled from availableNormalisations and set to
            // multi-select, so several lists can be added at once.
            var frm = new SelectFromListInputForm(FormSelectorType.NORAMAL);
            frm.SetList(availableNormalisations);
            frm.SetDescription(MessagesRes.OptionForms_select_standart_dates);
            frm.SetSelectionMode(SelectionMode.MultiExtended);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                foreach (var selectedObject in frm.selectedObjects)
                {
                    // No duplicate check is made, so adding the same list twice stores it twice,
                    // and PrepareRun then applies its rules twice.
                    extractListBox_T.Items.Add((PropertyNomalisation)selectedObject);
                }
            }

            Utils.Release(ref frm);
            // The list is saved even when the dialog is cancelled, which rewrites the current
            // contents unchanged.
            SaveList();
            UpdateForm();
        }

        /// <summary>
        /// Writes the chosen field, a heading, one line per enabled cleanup option, the
        /// substitution mode when substitution is on, and then one line per stored rule list, using
        /// each list's string form.
        /// </summary>
        public override void UpdateAuditLog()
        {
            List<string> normalise;
            string n;

            AuditLog(fieldLabel, GetTextValueControl(fieldComboBox), DelimiterLogEnum.CR);
            AuditLog(null, MessagesRes.NormalizeTest_Normalization_options, DelimiterLogEnum.CR);

            if (GetBoolValueControl(removeSymbolsCheckBox)) { AuditLog(upperCaseCheckBox, removeSymbolsCheckBox.Text, "", DelimiterLogEnum.CR); }
            if (GetBoolValueControl(upperCaseCheckBox)) { AuditLog(upperCaseCheckBox, upperCaseCheckBox.Text, "", DelimiterLogEnum.CR); }
            if (GetBoolValueControl(removeSpecialCheckBox)) { AuditLog(removeSymbolsCheckBox, removeSpecialCheckBox.Text, "", DelimiterLogEnum.CR); }

            if (GetBoolValueControl(substituteCheckBox))
            {
                if (GetBoolValueControl(wholeWordRadioButton)) { n = wholeWordRadioButton.Text; }
                else
                {
                    if (GetBoolValueControl(wholeCellRadioButton)) { n = wholeCellRadioButton.Text; }
                    else
                    {
                        // When neither whole word nor whole cell is selected, the audit log names
                        // the within-text mode.
                        n = string.Format(Resources.SpecificCommentsForm_Search_within_words, MessagesRes.SpecificCommentsForm_Search_within_words);
                    }
                }
                AuditLog(substituteCheckBox, "", substituteCheckBox.Text + Resources.NormalizeTest_UpdateAuditLog_ + n, DelimiterLogEnum.CR);
            }

            normalise = new List<string>();

            for (int i = 0; i < normalisationListBox.Items.Count; i++)
            {
                normalise.Add(Utils.ToString(normalisationListBox.Items[i]));
                AuditLog(normalisationListBox, "", Utils.ToString(normalisationListBox.Items[i]), DelimiterLogEnum.CR);
            }
        }

        /// <summary>
        /// Reads the stored options, loads the rule lists and rewrites the chosen column row by
        /// row. It returns early, with rows written so far kept, when Cancel reports true.
        /// </summary>
        public override void PrepareRun()
        {
            bool dateValue;
            bool removeSymbols;
            bool symbols;
            bool substitute;
            bool wholeWord;
            bool wholeCell;
            List<PropertyNomalisation> normalise;

            // This is the stored field ID, which is matched against the ID of each entry in
            // AnyFields to find the column.
            var fieldName = test.GetValue(fieldComboBox);
            // This reloads the saved rule lists into normalisationListBox before it is read below,
            // so the run uses the stored selection rather than stale list items.
            UpdateControls();

            removeSymbols = GetBoolValueControl(removeSymbolsCheckBox);
            // dateValue holds the upper-case option and is used only to decide the ToUpper step.
            dateValue = GetBoolValueControl(upperCaseCheckBox);
            symbols = GetBoolValueControl(removeSpecialCheckBox);
            substitute = GetBoolValueControl(substituteCheckBox);
            wholeWord = GetBoolValueControl(wholeWordRadioButton);
            wholeCell = GetBoolValueControl(wholeCellRadioButton);

            normalise = new List<PropertyNomalisation>();
            for (int i = 0; i < normalisationListBox.Items.Count; i++)
            {
                normalise.Add((PropertyNomalisation)normalisationListBox.Items[i]);
            }

            // The regex is built once per run and reused for every row.
            Regex rxSpaces = new Regex("[^a-zA-Z0-9 ]", RegexOptions.Compiled);

            string title = MessagesRes.NormalizationForm_Analyze;

            // Progress is shown and a cancel is checked once before the destination data is
            // opened.
            SetStep(title, true);

            if (Cancel(false, true)) { return; }

            // The using block disposes the data wrapper when the loop ends or returns early on
            // cancel.
            using (var cellsValues = new AnyValuesCM(module_.GetDestinationData(test), false, false, 0, true, false))
            {
                // If no field matches the saved ID, FirstOrDefault passes null to GetIndexColumn.
                var indexColumn = cellsValues.GetIndexColumn(AnyFields.FirstOrDefault(x => x.ID == fieldName));

                // Rows are read from 1 to Lenght inclusive. Cancel is checked every 1000 rows and
                // progress is shown every 4250 rows, which limits UI calls on large sheets.
                for (int idRow = 1; idRow <= cellsValues.Lenght; idRow++)
                {
                    // Example: on a 10000-row sheet, cancel is checked at rows 1000, 2000 and so
                    // on up to 10000, ten times in all, and the progress text is updated only at
                    // rows 4250 and 8500.
                    if (idRow % 1000 == 0) { if (Cancel(false, true)) { return; } }
                    if (idRow % 4250 == 0) { SetStep(title + @". Row Num:" + idRow, true); }

                    // Each cell is turned into a string first, so every later step works on text
                    // whatever the cell held.
                    var value = Utils.ToString(cellsValues[idRow, indexColumn]);

                    // The steps run in a fixed order: remove symbols, upper case, remove special
                    // characters, then substitute. Rule names are matched against text that has
                    // already been through the earlier steps.
                    if (removeSymbols)
                    {
                        // The predicate picks characters that are neither a letter, a digit nor a
                        // plain space. Char.IsLetterOrDigit accepts letters outside ASCII, so
                        // accented letters survive this step, unlike the regex step below.
                        value = ManipulateTextHelper.ReplaceSpaceCharacters(value, x => !Char.IsLetterOrDigit(x) && x != ' ');
                    }

                    // ToUpper uses the current culture, so the result can vary for a few letters
                    // between cultures.
                    if (dateValue) { value = value.ToUpper(); }

                    if (symbols)
                    {
                        // This pattern keeps only ASCII letters, digits and spaces, so accented
                        // letters are removed as well. For example "Café-1 " becomes "Caf1" after
                        // Trim.
                        value = rxSpaces.Replace(value, @"");
                        value = value.Trim();
                    }

                    if (substitute)
                    {
                        // Lists apply in their stored order and rules within a list in order, so
                        // each rule sees the text left by the one before it.
                        for (int i = 0; i < normalise.Count; i++)
                        {
                            foreach (var rules in normalise[i].LstRules)
                            {
                                // wholeCell is checked before wholeWord, so wholeCell wins if both
                                // read true. With neither set, the search within the text below
                                // runs.
                                if (wholeCell)
                                {
                                    // The whole trimmed cell is compared without case against the
                                    // rule name. The value is not overwritten on a miss, so the
                                    // last matching rule across all lists wins. Once replaced, the
                                    // new value is compared by later rules.
                                    if (rules.Name.ToUpper().Equals(value.ToUpper().Trim())) { value = rules.Value; }
                                    continue;
                                }
                                if (wholeWord)
                                {
                                    // In this mode matching and casing are left to
                                    // Utils.ReplaceWholeWord, and the rule is applied even when
                                    // its name is empty.
                                    value = Utils.ReplaceWholeWord(value, rules.Name, rules.Value);
                                    continue;
                                }
                                // An empty name is skipped here because IndexOf finds an empty
                                // string at every start position.
                                if (string.IsNullOrEmpty(rules.Name)) { continue; }
                                var upper = value.ToUpper();
                                int index = 0;
                                // Example: value "abc ABC" with rule name "abc" and value "x". The
                                // first match is at 0, giving "x ABC", and the search resumes at
                                // 1. The next match is at 2, giving "x x", and the search resumes
                                // at 3. Then IndexOf returns -1 and the result is "x x".
                                do
                                {
                                    // Each pass searches the upper-cased shadow copy, so rule
                                    // names match regardless of case. The shadow holds the same
                                    // characters as value, so an index found in it is a valid
                                    // position in value. The loop ends when IndexOf returns -1.
                                    index = upper.IndexOf(rules.Name.ToUpper(), index);

                                    if (index >= 0)
                                    {
                                        // Both branches produce the same string; when index is 0
                                        // the prefix Substring is empty.
                                        if (index > 0)
                                        {
                                            value = value.Substring(0, index) + rules.Value + value.Substring(index + rules.Name.Length);
                                            // Replacement text is spliced into the shadow copy
                                            // unchanged, not upper-cased, to keep both strings the
                                            // same length. Later rules can then match that
                                            // replacement case-sensitively.
                                            upper = upper.Substring(0, index) + rules.Value + upper.Substring(index + rules.Name.Length);
                                        }
                                        else
                                        {
                                            value = rules.Value + value.Substring(index + rules.Name.Length);
                                            upper = rules.Value + upper.Substring(index + rules.Name.Length);
                                        }
                                        // The search resumes after the inserted text, so a
                                        // replacement that contains the rule name is not matched
                                        // again. Rules with an empty name are skipped before this
                                        // loop.
                                        index += rules.Value.Length;
                                    }
                                } while (index >= 0);
                            }
                        }
                    }

                    // The same value is written in both cases; the only difference is the
                    // apostrophe prefix on the Excel path.
                    if (module_.processingMethodIsExcel)
                    {
                        // A leading apostrophe makes Excel store the text as a literal, so values
                        // such as "007" or "1E5" are not converted to numbers.
                        cellsValues[idRow, indexColumn] = @"'" + value;
                        continue;
                    }
                    // On the other path the value is stored exactly as the steps left it.
                    cellsValues[idRow, indexColumn] = value;
                }
            }
            Cancel(false, true);
        }

        public override Double GetCountResultRow()
        {
            // The count comes from the same destination data that PrepareRun rewrites, so every
            // row counts whether or not its text changed.
            return module_.GetDestinationData(test).CountRows;
        }

        /// <summary>
        /// All of the work happens in PrepareRun, which writes results directly into the
        /// destination data.
        /// </summary>
        public override void Run() { }

        /// <summary>
        /// Tooltips are attached to the designer's addButton and removeButton.
        /// </summary>
        public override void UpdateToolTip(ToolTip tp)
        {
            tp.SetToolTip(addButton, MessagesRes.NormalizeTest_UpdateToolTip_Add_list);
            tp.SetToolTip(removeButton, MessagesRes.NormalizeTest_UpdateToolTip_Remove_list);
        }

        /// <summary>
        /// Builds the designer layout. Most controls start with EnableOnForm and VisibleOnForm set
        /// to false, fieldComboBox is the only one with both true, and withinRadioButton starts
        /// checked. The three radio buttons share panel1, so WinForms treats them as one group in
        /// which checking one clears the others.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(NormalizeTest));
            this.removeSpecialCheckBox = new OwnCheckBox();
            this.removeSpecialPictureBox = new OwnPictureBox();
            this.upperCaseCheckBox = new OwnCheckBox();
            this.removeSymbolsCheckBox = new OwnCheckBox();
            this.upperCasePictureBox = new OwnPictureBox();
            this.removeSymbolsPictureBox = new OwnPictureBox();
            this.fieldPictureBox = new OwnPictureBox();
            this.fieldLabel = new OwnLabel();
            this.fieldComboBox = new OwnComboBox();
            this.substituteCheckBox = new OwnCheckBox();
            this.substitutePictureBox = new OwnPictureBox();
            this.wholeWordRadioButton = new OwnRadioButton();
            this.normalisationListBox = new ListBox();
            this.addButton = new OwnButton();
            this.removeButton = new OwnButton();
            this.listPictureBox = new OwnPictureBox();
            this.wholeCellRadioButton = new OwnRadioButton();
            this.withinRadioButton = new OwnRadioButton();
            this.panel1 = new Panel();
            ((ISupportInitialize)(this.removeSpecialPictureBox)).BeginInit();
            ((ISupportInitialize)(this.upperCasePictureBox)).BeginInit();
            ((ISupportInitialize)(this.removeSymbolsPictureBox)).BeginInit();
            ((ISupportInitialize)(this.fieldPictureBox)).BeginInit();
            ((ISupportInitialize)(this.substitutePictureBox)).BeginInit();
            ((ISupportInitialize)(this.listPictureBox)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // removeSpecialCheckBox
            // 
            this.removeSpecialCheckBox.CheckAlign = ContentAlignment.TopLeft;
            this.removeSpecialCheckBox.EnableOnForm = false;
            this.removeSpecialCheckBox.Location = new Point(175, 66);
            this.removeSpecialCheckBox.Name = "removeSpecialCheckBox";
            this.removeSpecialCheckBox.Size = new Size(265, 34);
            this.removeSpecialCheckBox.TabIndex = 4;
            this.removeSpecialCheckBox.Tag = "";
            this.removeSpecialCheckBox.TestVisibleCaption = OwnControlTestVisible.False;
            this.removeSpecialCheckBox.Text = "";
            this.removeSpecialCheckBox.TextAlign = ContentAlignment.TopLeft;
            this.removeSpecialCheckBox.UseVisualStyleBackColor = true;
            this.removeSpecialCheckBox.VisibleOnForm = false;
            // 
            // removeSpecialPictureBox
            // 
            this.removeSpecialPictureBox.EnableOnForm = false;
            this.removeSpecialPictureBox.Location = new Point(161, 70);
            this.removeSpecialPictureBox.Name = "removeSpecialPictureBox";
            this.removeSpecialPictureBox.Size = new Size(16, 16);
            this.removeSpecialPictureBox.TabIndex = 37;
            this.removeSpecialPictureBox.TabStop = false;
            this.removeSpecialPictureBox.Tag = "";
            this.removeSpecialPictureBox.VisibleOnForm = false;
            // 
            // upperCaseCheckBox
            // 
            this.upperCaseCheckBox.EnableOnForm = false;
            this.upperCaseCheckBox.Location = new Point(175, 43);
            this.upperCaseCheckBox.Name = "upperCaseCheckBox";
            this.upperCaseCheckBox.Size = new Size(249, 17);
            this.upperCaseCheckBox.TabIndex = 3;
            this.upperCaseCheckBox.Tag = "";
            this.upperCaseCheckBox.TestVisibleCaption = OwnControlTestVisible.False;
            this.upperCaseCheckBox.Text = "";
            this.upperCaseCheckBox.UseVisualStyleBackColor = true;
            this.upperCaseCheckBox.VisibleOnForm = false;
            // 
            // removeSymbolsCheckBox
            // 
            this.removeSymbolsCheckBox.EnableOnForm = false;
            this.removeSymbolsCheckBox.Location = new Point(175, 20);
            this.removeSymbolsCheckBox.Name = "removeSymbolsCheckBox";
            this.removeSymbolsCheckBox.Size = new Size(249, 17);
            this.removeSymbolsCheckBox.TabIndex = 2;
            this.removeSymbolsCheckBox.Tag = "";
            this.removeSymbolsCheckBox.TestVisibleCaption = OwnControlTestVisible.False;
            this.removeSymbolsCheckBox.Text = "";
            this.removeSymbolsCheckBox.UseVisualStyleBackColor = true;
            this.removeSymbolsCheckBox.VisibleOnForm = false;
            // 
            // upperCasePictureBox
            // 
            this.upperCasePictureBox.EnableOnForm = false;
            this.upperCasePictureBox.Location = new Point(161, 46);
            this.upperCasePictureBox.Name = "upperCasePictureBox";
            this.upperCasePictureBox.Size = new Size(16, 16);
            this.upperCasePictureBox.TabIndex = 28;
            this.upperCasePictureBox.TabStop = false;
            this.upperCasePictureBox.Tag = "";
            this.upperCasePictureBox.VisibleOnForm = false;
            // 
            // removeSymbolsPictureBox
            // 
            this.removeSymbolsPictureBox.EnableOnForm = false;
            this.removeSymbolsPictureBox.Location = new Point(161, 23);
            this.removeSymbolsPictureBox.Name = "removeSymbolsPictureBox";
            this.removeSymbolsPictureBox.Size = new Size(16, 16);
            this.removeSymbolsPictureBox.TabIndex = 27;
            this.removeSymbolsPictureBox.TabStop = false;
            this.removeSymbolsPictureBox.Tag = "";
            this.removeSymbolsPictureBox.VisibleOnForm = false;
            // 
            // fieldPictureBox
            // 
            this.fieldPictureBox.EnableOnForm = false;
            this.fieldPictureBox.Location = new Point(12, 38);
            this.fieldPictureBox.Name = "fieldPictureBox";
            this.fieldPictureBox.Size = new Size(16, 16);
            this.fieldPictureBox.TabIndex = 26;
            this.fieldPictureBox.TabStop = false;
            this.fieldPictureBox.Tag = "";
            this.fieldPictureBox.VisibleOnForm = false;
            // 
            // fieldLabel
            // 
            this.fieldLabel.EnableOnForm = false;
            this.fieldLabel.Location = new Point(23, 16);
            this.fieldLabel.Name = "fieldLabel";
            this.fieldLabel.Size = new Size(132, 14);
            this.fieldLabel.TabIndex = 0;
            this.fieldLabel.Tag = "";
            this.fieldLabel.Text = "";
            this.fieldLabel.VisibleOnForm = false;
            // 
            // fieldComboBox
            // 
            this.fieldComboBox.BackColor = Color.FromArgb(255, 128, 128);
            this.fieldComboBox.CheckEnableStatus = true;
            this.fieldComboBox.DrawMode = DrawMode.OwnerDrawFixed;
            this.fieldComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.fieldComboBox.EnableOnForm = true;
            this.fieldComboBox.FlatStyle = FlatStyle.System;
            this.fieldComboBox.FormattingEnabled = true;
            this.fieldComboBox.Location = new Point(26, 33);
            this.fieldComboBox.Name = "fieldComboBox";
            this.fieldComboBox.NeedApplyFilter = false;
            this.fieldComboBox.Size = new Size(121, 21);
            this.fieldComboBox.TabIndex = 1;
            this.fieldComboBox.Tag = "";
            this.fieldComboBox.ValidationType = OwnComboBoxValidationType.SelectionRequiredSkipFirst;
            this.fieldComboBox.VisibleOnForm = true;
            // 
            // substituteCheckBox
            // 
            this.substituteCheckBox.EnableOnForm = false;
            this.substituteCheckBox.Location = new Point(454, 20);
            this.substituteCheckBox.Name = "substituteCheckBox";
            this.substituteCheckBox.Size = new Size(186, 17);
            this.substituteCheckBox.TabIndex = 5;
            this.substituteCheckBox.Tag = "";
            this.substituteCheckBox.TestVisibleCaption = OwnControlTestVisible.False;
            this.substituteCheckBox.Text = "";
            this.substituteCheckBox.UseVisualStyleBackColor = true;
            this.substituteCheckBox.VisibleOnForm = false;
            // 
            // substitutePictureBox
            // 
            this.substitutePictureBox.EnableOnForm = false;
            this.substitutePictureBox.Location = new Point(439, 23);
            this.substitutePictureBox.Name = "substitutePictureBox";
            this.substitutePictureBox.Size = new Size(16, 16);
            this.substitutePictureBox.TabIndex = 42;
            this.substitutePictureBox.TabStop = false;
            this.substitutePictureBox.Tag = "";
            this.substitutePictureBox.VisibleOnForm = false;
            // 
            // wholeWordRadioButton
            // 
            this.wholeWordRadioButton.EnableOnForm = false;
            this.wholeWordRadioButton.Location = new Point(3, 20);
            this.wholeWordRadioButton.Name = "wholeWordRadioButton";
            this.wholeWordRadioButton.Size = new Size(167, 17);
            this.wholeWordRadioButton.TabIndex = 43;
            this.wholeWordRadioButton.Tag = "";
            this.wholeWordRadioButton.TestVisibleCaption = OwnControlTestVisible.False;
            this.wholeWordRadioButton.Text = "";
            this.wholeWordRadioButton.UseVisualStyleBackColor = true;
            this.wholeWordRadioButton.VisibleOnForm = false;
            // 
            // normalisationListBox
            // 
            this.normalisationListBox.AccessibleName = "";
            this.normalisationListBox.FormattingEnabled = true;
            this.normalisationListBox.Location = new Point(660, 22);
            this.normalisationListBox.Name = "normalisationListBox";
            this.normalisationListBox.Size = new Size(117, 69);
            this.normalisationListBox.TabIndex = 7;
            this.normalisationListBox.Tag = "";
            // 
            // addButton
            // 
            this.addButton.AccessibleName = "";
            this.addButton.CustomBackColor = SystemColors.Control;
            this.addButton.EnableOnForm = false;
            this.addButton.Location = new Point(788, 22);
            this.addButton.Name = "addButton";
            this.addButton.Size = new Size(23, 23);
            this.addButton.TabIndex = 8;
            this.addButton.Tag = "";
            this.addButton.UseVisualStyleBackColor = true;
            this.addButton.VisibleOnForm = false;
            // 
            // removeButton
            // 
            this.removeButton.AccessibleName = "";
            this.removeButton.CustomBackColor = SystemColors.Control;
            this.removeButton.EnableOnForm = false;
            this.removeButton.Location = new Point(788, 51);
            this.removeButton.Name = "removeButton";
            this.removeButton.Size = new Size(23, 23);
            this.removeButton.TabIndex = 9;
            this.removeButton.Tag = "";
            this.removeButton.UseVisualStyleBackColor = true;
            this.removeButton.VisibleOnForm = false;
            // 
            // listPictureBox
            // 
            this.listPictureBox.EnableOnForm = false;
            this.listPictureBox.Location = new Point(644, 23);
            this.listPictureBox.Name = "listPictureBox";
            this.listPictureBox.Size = new Size(16, 16);
            this.listPictureBox.TabIndex = 48;
            this.listPictureBox.TabStop = false;
            this.listPictureBox.Tag = "";
            this.listPictureBox.VisibleOnForm = false;
            // 
            // wholeCellRadioButton
            // 
            this.wholeCellRadioButton.EnableOnForm = false;
            this.wholeCellRadioButton.Location = new Point(3, 39);
            this.wholeCellRadioButton.Name = "wholeCellRadioButton";
            this.wholeCellRadioButton.Size = new Size(167, 17);
            this.wholeCellRadioButton.TabIndex = 49;
            this.wholeCellRadioButton.Tag = "";
            this.wholeCellRadioButton.TestVisibleCaption = OwnControlTestVisible.False;
            this.wholeCellRadioButton.Text = "";
            this.wholeCellRadioButton.UseVisualStyleBackColor = true;
            this.wholeCellRadioButton.VisibleOnForm = false;
            // 
            // withinRadioButton
            // 
            this.withinRadioButton.Checked = true;
            this.withinRadioButton.EnableOnForm = false;
            this.withinRadioButton.Location = new Point(3, 1);
            this.withinRadioButton.Name = "withinRadioButton";
            this.withinRadioButton.Size = new Size(167, 17);
            this.withinRadioButton.TabIndex = 50;
            this.withinRadioButton.TabStop = true;
            this.withinRadioButton.Tag = "";
            this.withinRadioButton.TestVisibleCaption = OwnControlTestVisible.False;
            this.withinRadioButton.Text = "";
            this.withinRadioButton.UseVisualStyleBackColor = true;
            this.withinRadioButton.VisibleOnForm = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.withinRadioButton);
            this.panel1.Controls.Add(this.wholeWordRadioButton);
            this.panel1.Controls.Add(this.wholeCellRadioButton);
            this.panel1.Location = new Point(470, 36);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(173, 61);
            this.panel1.TabIndex = 6;
            this.panel1.Tag = "";
            // 
            // NormalizeTest
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(838, 107);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.normalisationListBox);
            this.Controls.Add(this.listPictureBox);
            this.Controls.Add(this.removeButton);
            this.Controls.Add(this.addButton);
            this.Controls.Add(this.substituteCheckBox);
            this.Controls.Add(this.substitutePictureBox);
            this.Controls.Add(this.fieldComboBox);
            this.Controls.Add(this.removeSpecialCheckBox);
            this.Controls.Add(this.removeSpecialPictureBox);
            this.Controls.Add(this.upperCaseCheckBox);
            this.Controls.Add(this.removeSymbolsCheckBox);
            this.Controls.Add(this.upperCasePictureBox);
            this.Controls.Add(this.removeSymbolsPictureBox);
            this.Controls.Add(this.fieldPictureBox);
            this.Controls.Add(this.fieldLabel);
            this.HeightTest = 115;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "NormalizeTest";
            this.Text = "";
            this.TypeTest = TypeTestEnum.DataPreparation;
            ((ISupportInitialize)(this.removeSpecialPictureBox)).EndInit();
            ((ISupportInitialize)(this.upperCasePictureBox)).EndInit();
            ((ISupportInitialize)(this.removeSymbolsPictureBox)).EndInit();
            ((ISupportInitialize)(this.fieldPictureBox)).EndInit();
            ((ISupportInitialize)(this.substitutePictureBox)).EndInit();
            ((ISupportInitialize)(this.listPictureBox)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        
    }
}
