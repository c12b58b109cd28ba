/*
 * Edits and applies two rules stored on a CustomTestItem: which file to take from a folder, and
 * which worksheet to take from a workbook. On load, each input control found by GetControls
 * receives its saved value from itemData. Save, called from Run, writes each control's value back
 * under that same control. GetFile and GetSheet read their settings through itemData, where Save
 * stores them. GetFile scans the folder with GetFiles, filters by extension and name text, and
 * sorts by the chosen order; GetSheet asks a HiddenWorkbook for its sheet names and picks one by
 * number or by name. UpdateForm enables or disables dependent inputs, and it runs after Load and
 * on every check box or radio change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Forms;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.Scheduler
{
    public class DatafileRulesForm : BaseForm
    {
        /// <summary>
        /// Read from the saved settings rather than the check box's live state; false when nothing
        /// is saved.
        /// </summary>
        public bool IsActiveRuleWorkbook { get => ToBool(activeRuleWorkbookCheckBox, false); }
        public bool IsActiveRuleWorksheet { get => ToBool(activeRuleWorksheetCheckBox, false); }
        /// <summary>
        /// Looked up by the key "IsRefreshQuery", which is the Name given to refreshQueryCheckBox
        /// in InitializeComponent, rather than through ToBool like the two properties above.
        /// </summary>
        public bool IsRefreshQuery { get => Utils.ToBoolean(itemData.GetValue(nameof(IsRefreshQuery))); }
        /// <summary>
        /// Store of every setting on this form: Load reads from it, Save writes to it, and GetFile
        /// and GetSheet query it.
        /// </summary>
        private CustomTestItem itemData;

        public DatafileRulesForm(CustomTestItem test)
        {
            InitializeComponent();
            itemData = test;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Saved values are applied after the base load, so they replace the designer defaults
            // only where a value was stored.
            Load();
        }

        /// <summary>
        /// A saved value counts as true when Utils.ToInt of it is above zero; a missing or empty
        /// value returns def, which lets each caller choose its own fallback.
        /// </summary>
        public bool ToBool(Control str, bool def)
        {
            string value = itemData.GetValue(str);
            if (string.IsNullOrEmpty(value))
            {
                return def;
            }
            return Utils.ToInt(value) > 0;
        }

        /// <summary>
        /// Returns empty when the workbook rule is off. Otherwise it returns the full path of the
        /// best match, or null when no file matches, because FirstOrDefault yields null and ?.
        /// passes it through.
        /// </summary>
        public string GetFile()
        {
            string result = string.Empty;
            if (!IsActiveRuleWorkbook)
            {
                return result;
            }
            var dir = itemData.GetValue(folderTextBox);
            var fileType = string.Empty;
            var searchForValue = string.Empty;
            // With nothing saved, this falls back to the check box's current state rather than to
            // a fixed value.
            var includeSub = ToBool(includeSubfoldersCheckBox, includeSubfoldersCheckBox.Checked);
            // The type and name filters default to on, so a saved text is applied unless its check
            // box was saved as off.
            if (ToBool(fileTypeCheckBox, true))
            {
                fileType = itemData.GetValue(fileTypeTextBox);
            }
            if (ToBool(fileNameCheckBox, true))
            {
                searchForValue = itemData.GetValue(fileNameTextBox);
            }
            // Each saved radio is tested in turn, and a later match overwrites an earlier one.
            // Newest-created is tested last and is also the value when none is set, so it wins
            // whenever it is saved as on.
            var options = 0;
            if (ToBool(newestModifiedRadioButton, false))
            {
                options = 1;
            }
            if (ToBool(firstByNameRadioButton, false))
            {
                options = 2;
            }
            if (ToBool(lastByNameRadioButton, false))
            {
                options = 3;
            }
            if (ToBool(newestCreatedRadioButton, false))
            {
                options = 0;
            }
            var listFileInfo = GetFiles(dir, includeSub);
            // Case-insensitive substring test on the extension, so "xls" keeps both .xls and .xlsx
            // files.
            if (!string.IsNullOrEmpty(fileType))
            {
                listFileInfo = listFileInfo
                    .Where(x => x.Extension.ToLower().Contains(fileType.ToLower()))
                    .ToList();
            }
            // Also a case-insensitive substring test, so "report" matches "Q1 Report.xlsx".
            if (!string.IsNullOrEmpty(searchForValue))
            {
                listFileInfo = listFileInfo
                    .Where(x => x.Name.ToLower().Contains(searchForValue.ToLower()))
                    .ToList();
            }
            // OrderBy is stable, so for equal dates or names the file that comes earlier in
            // GetFiles order wins, and subfolder files come first in that order.
            switch (options)
            {
                case 0: //Find the newest file by creation date
                    result = listFileInfo
                        .OrderByDescending(x => x.CreationTime)
                    .FirstOrDefault()?.FullName;
                    break;
                case 1: //Find the newest file by date modified
                    result = listFileInfo
                        .OrderByDescending(x => x.LastWriteTime)
                    .FirstOrDefault()?.FullName;
                    break;
                case 2: //Find the first file by name
                    result = listFileInfo
                        .OrderBy(x => x.Name)
                    .FirstOrDefault()?.FullName;
                    break;
                case 3: //Find the last file by name
                    result = listFileInfo
                        .OrderByDescending(x => x.Name)
                    .FirstOrDefault()?.FullName;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Returns empty when the worksheet rule is off or the workbook lists no sheets. The
        /// HiddenWorkbook is built from itemData and disposed when the using block ends, before the
        /// name is returned.
        /// </summary>
        public string GetSheet()
        {
            string result = "";
            using (var hiddenWorkbook = new HiddenWorkbook(itemData))
            {
                if (IsActiveRuleWorksheet)
                {
                    var sheetNames = hiddenWorkbook.GetSheets();
                    if (sheetNames.Count > 0)
                    {
                        // Number mode is the fallback when no choice is saved.
                        if (ToBool(sheetByNumberRadioButton, true))
                        {
                            // Specific tab by number, last available tab when out of range
                            var index = Utils.ToInt(itemData.GetValue(sheetNumberUpDown));
                            // The index is one-based, and 0 or below becomes 1. With three sheets,
                            // a saved 5 yields the third sheet.
                            if (index <= 0)
                                index = 1;
                            if (sheetNames.Count >= index)
                            {
                                result = sheetNames[index - 1];
                            }
                            else
                            {
                                result = sheetNames[sheetNames.Count - 1];
                            }
                        }
                        else
                        {
                            // Specific tab by name, first available tab when not found
                            result = sheetNames.FirstOrDefault(x => x.ToLower().Contains(itemData.GetValue(sheetNameTextBox)?.ToLower()));
                            // The name match takes the first sheet in list order whose lowered
                            // name contains the lowered text; if none matches, the first sheet is
                            // used.
                            if (string.IsNullOrEmpty(result))
                            {
                                result = sheetNames.FirstOrDefault();
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Recursive search
        /// </summary>
        private List<FileInfo> GetFiles(string folder, bool includeSub)
        {
            // Only hidden files are dropped; hidden folders are still searched. An unreadable
            // subfolder is skipped silently, but an error on the starting folder itself reaches
            // the caller.
            var result = new List<FileInfo>();
            //Subfolder first to match sort of windows explorer
            if (includeSub)
                foreach (var f in Directory.GetDirectories(folder))
                    try
                    {
                        result.AddRange(GetFiles(f, includeSub));
                    }
                    catch
                    {
                        //Folders that cannot be read are skipped
                    }

            // Files of this folder are added after all files found in its subfolders.
            foreach (var f in Directory.GetFiles(folder))
                result.Add(new FileInfo(f));

            return result.Where(x => !x.Attributes.HasFlag(FileAttributes.Hidden)).ToList();
        }

        /// <summary>
        /// Flattens the control tree. Children of Panel and GroupBox are searched recursively,
        /// while the containers themselves and all Labels are left out, giving the set that Save
        /// writes and Load reads.
        /// </summary>
        private List<Control> GetControls(Control parent)
        {
            List<Control> result = new List<Control>();
            foreach (Control ct in parent.Controls)
            {
                if (ct is System.Windows.Forms.Panel || ct is System.Windows.Forms.GroupBox)
                {
                    result.AddRange(GetControls(ct));
                }
                else
                {
                    if (!(ct is System.Windows.Forms.Label))
                        result.Add(ct);
                }
            }
            return result;
        }
        /// <summary>
        /// panel2 holds the workbook rule inputs and panel1 the worksheet rule inputs. A disabled
        /// panel disables everything inside it, whatever inner Enabled values are set here.
        /// </summary>
        private void UpdateForm()
        {
            panel2.Enabled = activeRuleWorkbookCheckBox.Checked;
            panel1.Enabled = activeRuleWorksheetCheckBox.Checked;
            fileTypeTextBox.Enabled = fileTypeCheckBox.Checked;
            fileNameTextBox.Enabled = fileNameCheckBox.Checked;
            sheetNameTextBox.Enabled = sheetByNameRadioButton.Checked;
            sheetNumberUpDown.Enabled = sheetByNumberRadioButton.Checked;
            refreshOptionCheckBox.Enabled = refreshQueryCheckBox.Checked;
        }

        /// <summary>
        /// Each control's value is stored under that control via Utils.ValueControlToString, so an
        /// input added to the form or to a panel is saved and loaded with no further code.
        /// </summary>
        public void Save()
        {
            var controls = GetControls(this);

            foreach (var ct in controls)
            {
                itemData.SetValue(ct, Utils.ValueControlToString(ct));
            }
        }

        public void Load()
        {
            // Holds each container that already has a checked radio, so only one radio per parent
            // is turned on even if saved data marks several.
            var checkedRadioParents = new List<Control>();
            var controls = GetControls(this);
            foreach (var ct in controls)
            {
                TeamMateVSTO.Controls.IOwnControlTest ct1 = null;
                if (ct is TeamMateVSTO.Controls.IOwnControlTest)
                {
                    ct1 = (TeamMateVSTO.Controls.IOwnControlTest)ct;
                }
                // Events on the control are held back while its value is set. Controls flagged
                // HaveDependedValues are the exception: their events are resumed at once and still
                // fire.
                using (var suppressor = new EventSuppressor(ct))
                {
                    if (ct1 != null && ct1.TestTypeControl == TeamMateVSTO.Controls.OwnControlTestType.HaveDependedValues)
                    {
                        suppressor.Resume();
                    }
                    // An empty saved value leaves the control at its designer default, except that
                    // a text box gets UpdateStatus(false).
                    var data = itemData.GetProperty(ct, null, null).Value;
                    if (ct is TeamMateVSTO.Controls.OwnTextBox)
                    {
                        var control = (TeamMateVSTO.Controls.OwnTextBox)ct;

                        {
                            if (!string.IsNullOrEmpty(data))
                            {
                                control.SetValue(data);
                            }
                            else
                            {
                                control.UpdateStatus(false);
                            }
                        }
                    }
                    else if (ct is NumericUpDown)
                    {
                        var control = (NumericUpDown)ct;

                        {
                            if (!string.IsNullOrEmpty(data))
                            {
                                control.Text = data;
                            }
                        }
                    }
                    else if (ct is TeamMateVSTO.Controls.OwnRadioButton)
                    {
                        var control = (RadioButton)ct;

                        {
                            if (!string.IsNullOrEmpty(data))
                            {
                                // A positive number checks the radio only if it is the first in
                                // its parent; any other saved value unchecks it.
                                if (Utils.ToDouble(data) > 0)
                                {
                                    if (!checkedRadioParents.Contains(ct.Parent))
                                    {
                                        control.Checked = true;
                                        checkedRadioParents.Add(ct.Parent);
                                    }
                                    else
                                    {
                                        control.Checked = false;
                                    }
                                }
                                else
                                {
                                    control.Checked = false;
                                }
                            }
                        }

                    }
                    else if (ct is TeamMateVSTO.Controls.OwnCheckBox)
                    {
                        var control = (CheckBox)ct;
                        {
                            if (!string.IsNullOrEmpty(data))
                            {
                                control.Checked = (Utils.ToDouble(data) > 0);
                            }
                        }
                    }
                    else if (ct is TeamMateVSTO.Controls.OwnComboBox)
                    {
                        var control = (TeamMateVSTO.Controls.OwnComboBox)ct;
                        {
                            if (!string.IsNullOrEmpty(data))
                            {
                                // When the items are KeyValuePair<string, int>, the entry is
                                // selected by the saved integer. When they are CustomColumn, it is
                                // selected by the saved text. Any other combo box gets the text
                                // directly.
                                if (control.Items.Count > 0 && control.Items[0] is KeyValuePair<string, int>)
                                {
                                    Utils.SetEnumValue(control, (int)Utils.ToDouble(data));
                                }
                                else
                                {
                                    if (control.Items.Count > 0 && control.Items[0] is CustomColumn)
                                    {
                                        Utils.SetCustomColumnValue(control, data);
                                    }
                                    else
                                    {
                                        control.Text = data;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Runs once after all values are in place, so enabled states match the loaded check
            // boxes even where change events were held back.
            UpdateForm();
        }

        public override void Run()
        {
            Save();
        }

        private void OKbutton__Click(object sender, EventArgs e)
        {
            TryRun(null, true);
        }

        /// <summary>
        /// Every check box and radio button on the form shares this handler, so any toggle
        /// re-applies all enabled states.
        /// </summary>
        private void fileTypeCheckBox__CheckedChanged(object sender, EventArgs e)
        {
            UpdateForm();
        }

        private void selectFolderButton__Click(object sender, EventArgs e)
        {
            using (new DrawingChanges(this))
            {
                var openDialog = new FolderBrowserDialog
                {
                    Description = MessagesRes.GlobalFindAndReplaceForm_Choose_folder_location,
                    RootFolder = Environment.SpecialFolder.MyComputer,
                    ShowNewFolderButton = false
                };

                // The dialog opens at the current folder text when there is one, and the text
                // changes only when the user confirms with OK.
                if (!string.IsNullOrEmpty(folderTextBox.Text))
                    openDialog.SelectedPath = folderTextBox.Text;
                if (openDialog.ShowDialog() == DialogResult.OK)
                {
                    folderTextBox.Text = openDialog.SelectedPath;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the defaults that hold when nothing is saved: file type filter on, newest-created
        /// order, sheet chosen by number, and a sheet number no lower than 1.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DatafileRulesForm));
            activeRuleWorkbookCheckBox = new TeamMateVSTO.Controls.OwnCheckBox();
            selectFolderButton = new TeamMateVSTO.Controls.OwnButton();
            folderLabel = new TeamMateVSTO.Controls.OwnLabel();
            folderTextBox = new TeamMateVSTO.Controls.OwnTextBox();
            fileTypeCheckBox = new TeamMateVSTO.Controls.OwnCheckBox();
            fileTypeTextBox = new TeamMateVSTO.Controls.OwnTextBox();
            fileNameTextBox = new TeamMateVSTO.Controls.OwnTextBox();
            fileNameCheckBox = new TeamMateVSTO.Controls.OwnCheckBox();
            includeSubfoldersCheckBox = new TeamMateVSTO.Controls.OwnCheckBox();
            fileOrderGroupBox = new TeamMateVSTO.Controls.OwnGroupBox();
            lastByNameRadioButton = new TeamMateVSTO.Controls.OwnRadioButton();
            firstByNameRadioButton = new TeamMateVSTO.Controls.OwnRadioButton();
            newestModifiedRadioButton = new TeamMateVSTO.Controls.OwnRadioButton();
            newestCreatedRadioButton = new TeamMateVSTO.Controls.OwnRadioButton();
            activeRuleWorksheetCheckBox = new TeamMateVSTO.Controls.OwnCheckBox();
            sheetByNameRadioButton = new TeamMateVSTO.Controls.OwnRadioButton();
            sheetByNumberRadioButton = new TeamMateVSTO.Controls.OwnRadioButton();
            sheetNumberUpDown = new System.Windows.Forms.NumericUpDown();
            sheetNameTextBox = new TeamMateVSTO.Controls.OwnTextBox();
            refreshOptionCheckBox = new TeamMateVSTO.Controls.OwnCheckBox();
            okButton = new System.Windows.Forms.Button();
            cancelButton = new System.Windows.Forms.Button();
            panel1 = new System.Windows.Forms.Panel();
            panel2 = new System.Windows.Forms.Panel();
            refreshQueryCheckBox = new TeamMateVSTO.Controls.OwnCheckBox();
            fileOrderGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)sheetNumberUpDown).BeginInit();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // activeRuleWorkbookCheckBox
            // 
            activeRuleWorkbookCheckBox.AutoSize = true;
            activeRuleWorkbookCheckBox.EnableOnForm = false;
            activeRuleWorkbookCheckBox.Location = new System.Drawing.Point(23, 12);
            activeRuleWorkbookCheckBox.Name = "activeRuleWorkbookCheckBox";
            activeRuleWorkbookCheckBox.Size = new System.Drawing.Size(185, 17);
            activeRuleWorkbookCheckBox.TabIndex = 0;
            activeRuleWorkbookCheckBox.Text = "";
            activeRuleWorkbookCheckBox.UseVisualStyleBackColor = true;
            activeRuleWorkbookCheckBox.VisibleOnForm = false;
            activeRuleWorkbookCheckBox.CheckedChanged += new System.EventHandler(fileTypeCheckBox__CheckedChanged);
            // 
            // selectFolderButton
            // 
            selectFolderButton.BackColor = System.Drawing.SystemColors.Control;
            selectFolderButton.CustomBackColor = System.Drawing.SystemColors.Control;
            selectFolderButton.EnableOnForm = false;
            selectFolderButton.Location = new System.Drawing.Point(426, 3);
            selectFolderButton.Name = "selectFolderButton";
            selectFolderButton.Size = new System.Drawing.Size(26, 23);
            selectFolderButton.TabIndex = 11;
            selectFolderButton.Text = "";
            selectFolderButton.UseVisualStyleBackColor = true;
            selectFolderButton.VisibleOnForm = false;
            selectFolderButton.Click += new System.EventHandler(selectFolderButton__Click);
            // 
            // folderLabel
            // 
            folderLabel.AutoSize = true;
            folderLabel.EnableOnForm = false;
            folderLabel.Location = new System.Drawing.Point(0, 8);
            folderLabel.Name = "folderLabel";
            folderLabel.Size = new System.Drawing.Size(36, 13);
            folderLabel.TabIndex = 9;
            folderLabel.Text = "";
            folderLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            folderLabel.VisibleOnForm = false;
            // 
            // folderTextBox
            // 
            folderTextBox.AccessibleName = "";
            folderTextBox.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            folderTextBox.EnableOnForm = true;
            folderTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            folderTextBox.Location = new System.Drawing.Point(58, 5);
            folderTextBox.Name = "folderTextBox";
            folderTextBox.Size = new System.Drawing.Size(350, 20);
            folderTextBox.TabIndex = 10;
            folderTextBox.Type = TeamMateVSTO.Model.DataType.Text;
            folderTextBox.UseErrorProvider = true;
            folderTextBox.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.TextRequired;
            folderTextBox.VisibleOnForm = true;
            // 
            // fileTypeCheckBox
            // 
            fileTypeCheckBox.AutoSize = true;
            fileTypeCheckBox.Checked = true;
            fileTypeCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            fileTypeCheckBox.EnableOnForm = false;
            fileTypeCheckBox.Location = new System.Drawing.Point(3, 31);
            fileTypeCheckBox.Name = "fileTypeCheckBox";
            fileTypeCheckBox.Size = new System.Drawing.Size(77, 17);
            fileTypeCheckBox.TabIndex = 12;
            fileTypeCheckBox.Text = "";
            fileTypeCheckBox.UseVisualStyleBackColor = true;
            fileTypeCheckBox.VisibleOnForm = false;
            fileTypeCheckBox.CheckedChanged += new System.EventHandler(fileTypeCheckBox__CheckedChanged);
            // 
            // fileTypeTextBox
            // 
            fileTypeTextBox.AccessibleName = "";
            fileTypeTextBox.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            fileTypeTextBox.EnableOnForm = true;
            fileTypeTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            fileTypeTextBox.Location = new System.Drawing.Point(176, 32);
            fileTypeTextBox.Name = "fileTypeTextBox";
            fileTypeTextBox.Size = new System.Drawing.Size(276, 20);
            fileTypeTextBox.TabIndex = 13;
            fileTypeTextBox.Type = TeamMateVSTO.Model.DataType.Text;
            fileTypeTextBox.UseErrorProvider = true;
            fileTypeTextBox.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.TextRequired;
            fileTypeTextBox.VisibleOnForm = true;
            // 
            // fileNameTextBox
            // 
            fileNameTextBox.AccessibleName = "";
            fileNameTextBox.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            fileNameTextBox.EnableOnForm = true;
            fileNameTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            fileNameTextBox.Location = new System.Drawing.Point(176, 57);
            fileNameTextBox.Name = "fileNameTextBox";
            fileNameTextBox.Size = new System.Drawing.Size(276, 20);
            fileNameTextBox.TabIndex = 15;
            fileNameTextBox.Type = TeamMateVSTO.Model.DataType.Text;
            fileNameTextBox.UseErrorProvider = true;
            fileNameTextBox.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.TextRequired;
            fileNameTextBox.VisibleOnForm = true;
            // 
            // fileNameCheckBox
            // 
            fileNameCheckBox.AutoSize = true;
            fileNameCheckBox.EnableOnForm = false;
            fileNameCheckBox.Location = new System.Drawing.Point(3, 57);
            fileNameCheckBox.Name = "fileNameCheckBox";
            fileNameCheckBox.Size = new System.Drawing.Size(150, 17);
            fileNameCheckBox.TabIndex = 14;
            fileNameCheckBox.Text = "";
            fileNameCheckBox.UseVisualStyleBackColor = true;
            fileNameCheckBox.VisibleOnForm = false;
            fileNameCheckBox.CheckedChanged += new System.EventHandler(fileTypeCheckBox__CheckedChanged);
            // 
            // includeSubfoldersCheckBox
            // 
            includeSubfoldersCheckBox.AutoSize = true;
            includeSubfoldersCheckBox.EnableOnForm = false;
            includeSubfoldersCheckBox.Location = new System.Drawing.Point(3, 80);
            includeSubfoldersCheckBox.Name = "includeSubfoldersCheckBox";
            includeSubfoldersCheckBox.Size = new System.Drawing.Size(110, 17);
            includeSubfoldersCheckBox.TabIndex = 16;
            includeSubfoldersCheckBox.Text = "";
            includeSubfoldersCheckBox.UseVisualStyleBackColor = true;
            includeSubfoldersCheckBox.VisibleOnForm = false;
            includeSubfoldersCheckBox.CheckedChanged += new System.EventHandler(fileTypeCheckBox__CheckedChanged);
            // 
            // fileOrderGroupBox
            // 
            fileOrderGroupBox.Controls.Add(lastByNameRadioButton);
            fileOrderGroupBox.Controls.Add(firstByNameRadioButton);
            fileOrderGroupBox.Controls.Add(newestModifiedRadioButton);
            fileOrderGroupBox.Controls.Add(newestCreatedRadioButton);
            fileOrderGroupBox.EnableOnForm = false;
            fileOrderGroupBox.Location = new System.Drawing.Point(3, 109);
            fileOrderGroupBox.Name = "fileOrderGroupBox";
            fileOrderGroupBox.Size = new System.Drawing.Size(449, 63);
            fileOrderGroupBox.TabIndex = 17;
            fileOrderGroupBox.TabStop = false;
            fileOrderGroupBox.Text = "";
            fileOrderGroupBox.VisibleOnForm = false;
            // 
            // lastByNameRadioButton
            // 
            lastByNameRadioButton.AutoSize = true;
            lastByNameRadioButton.EnableOnForm = true;
            lastByNameRadioButton.Location = new System.Drawing.Point(261, 39);
            lastByNameRadioButton.Name = "lastByNameRadioButton";
            lastByNameRadioButton.Size = new System.Drawing.Size(131, 17);
            lastByNameRadioButton.TabIndex = 3;
            lastByNameRadioButton.Text = "";
            lastByNameRadioButton.UseVisualStyleBackColor = true;
            lastByNameRadioButton.VisibleOnForm = true;
            lastByNameRadioButton.CheckedChanged += new System.EventHandler(fileTypeCheckBox__CheckedChanged);
            // 
            // firstByNameRadioButton
            // 
            firstByNameRadioButton.AutoSize = true;
            firstByNameRadioButton.EnableOnForm = true;
            firstByNameRadioButton.Location = new System.Drawing.Point(261, 16);
            firstByNameRadioButton.Name = "firstByNameRadioButton";
            firstByNameRadioButton.Size = new System.Drawing.Size(127, 17);
            firstByNameRadioButton.TabIndex = 2;
            firstByNameRadioButton.Text = "";
            firstByNameRadioButton.UseVisualStyleBackColor = true;
            firstByNameRadioButton.VisibleOnForm = true;
            firstByNameRadioButton.CheckedChanged += new System.EventHandler(fileTypeCheckBox__CheckedChanged);
            // 
            // newestModifiedRadioButton
            // 
            newestModifiedRadioButton.AutoSize = true;
            newestModifiedRadioButton.EnableOnForm = true;
            newestModifiedRadioButton.Location = new System.Drawing.Point(16, 39);
            newestModifiedRadioButton.Name = "newestModifiedRadioButton";
            newestModifiedRadioButton.Size = new System.Drawing.Size(149, 17);
            newestModifiedRadioButton.TabIndex = 1;
            newestModifiedRadioButton.Text = "";
            newestModifiedRadioButton.UseVisualStyleBackColor = true;
            newestModifiedRadioButton.VisibleOnForm = true;
            newestModifiedRadioButton.CheckedChanged += new System.EventHandler(fileTypeCheckBox__CheckedChanged);
            // 
            // newestCreatedRadioButton
            // 
            newestCreatedRadioButton.AutoSize = true;
            newestCreatedRadioButton.Checked = true;
            newestCreatedRadioButton.EnableOnForm = true;
            newestCreatedRadioButton.Location = new System.Drawing.Point(16, 16);
            newestCreatedRadioButton.Name = "newestCreatedRadioButton";
            newestCreatedRadioButton.Size = new System.Drawing.Size(137, 17);
            newestCreatedRadioButton.TabIndex = 0;
            newestCreatedRadioButton.TabStop = true;
            newestCreatedRadioButton.Text = "";
            newestCreatedRadioButton.UseVisualStyleBackColor = true;
            newestCreatedRadioButton.VisibleOnForm = true;
            newestCreatedRadioButton.CheckedChanged += new System.EventHandler(fileTypeCheckBox__CheckedChanged);
            // 
            // activeRuleWorksheetCheckBox
            // 
            activeRuleWorksheetCheckBox.AutoSize = true;
            activeRuleWorksheetCheckBox.EnableOnForm = false;
            activeRuleWorksheetCheckBox.Location = new System.Drawing.Point(23, 214);
            activeRuleWorksheetCheckBox.Name = "activeRuleWorksheetCheckBox";
            activeRuleWorksheetCheckBox.Size = new System.Drawing.Size(163, 17);
            activeRuleWorksheetCheckBox.TabIndex = 19;
            activeRuleWorksheetCheckBox.Text = "";
            activeRuleWorksheetCheckBox.UseVisualStyleBackColor = true;
            activeRuleWorksheetCheckBox.VisibleOnForm = false;
            activeRuleWorksheetCheckBox.CheckedChanged += new System.EventHandler(fileTypeCheckBox__CheckedChanged);
            // 
            // sheetByNameRadioButton
            // 
            sheetByNameRadioButton.AutoSize = true;
            sheetByNameRadioButton.EnableOnForm = true;
            sheetByNameRadioButton.Location = new System.Drawing.Point(3, 31);
            sheetByNameRadioButton.Name = "sheetByNameRadioButton";
            sheetByNameRadioButton.Size = new System.Drawing.Size(199, 17);
            sheetByNameRadioButton.TabIndex = 5;
            sheetByNameRadioButton.Text = "";
            sheetByNameRadioButton.UseVisualStyleBackColor = true;
            sheetByNameRadioButton.VisibleOnForm = true;
            sheetByNameRadioButton.CheckedChanged += new System.EventHandler(fileTypeCheckBox__CheckedChanged);
            // 
            // sheetByNumberRadioButton
            // 
            sheetByNumberRadioButton.AutoSize = true;
            sheetByNumberRadioButton.Checked = true;
            sheetByNumberRadioButton.EnableOnForm = true;
            sheetByNumberRadioButton.Location = new System.Drawing.Point(3, 3);
            sheetByNumberRadioButton.Name = "sheetByNumberRadioButton";
            sheetByNumberRadioButton.Size = new System.Drawing.Size(145, 17);
            sheetByNumberRadioButton.TabIndex = 4;
            sheetByNumberRadioButton.TabStop = true;
            sheetByNumberRadioButton.Text = "";
            sheetByNumberRadioButton.UseVisualStyleBackColor = true;
            sheetByNumberRadioButton.VisibleOnForm = true;
            sheetByNumberRadioButton.CheckedChanged += new System.EventHandler(fileTypeCheckBox__CheckedChanged);
            // 
            // sheetNumberUpDown
            // 
            sheetNumberUpDown.Location = new System.Drawing.Point(263, 3);
            sheetNumberUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            sheetNumberUpDown.Name = "sheetNumberUpDown";
            sheetNumberUpDown.Size = new System.Drawing.Size(56, 20);
            sheetNumberUpDown.TabIndex = 20;
            sheetNumberUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // sheetNameTextBox
            // 
            sheetNameTextBox.AccessibleName = "";
            sheetNameTextBox.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            sheetNameTextBox.EnableOnForm = true;
            sheetNameTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            sheetNameTextBox.Location = new System.Drawing.Point(263, 28);
            sheetNameTextBox.Name = "sheetNameTextBox";
            sheetNameTextBox.Size = new System.Drawing.Size(186, 20);
            sheetNameTextBox.TabIndex = 21;
            sheetNameTextBox.Type = TeamMateVSTO.Model.DataType.Text;
            sheetNameTextBox.UseErrorProvider = true;
            sheetNameTextBox.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.TextRequired;
            sheetNameTextBox.VisibleOnForm = true;
            // 
            // refreshOptionCheckBox
            // 
            refreshOptionCheckBox.AutoSize = true;
            refreshOptionCheckBox.EnableOnForm = false;
            refreshOptionCheckBox.Location = new System.Drawing.Point(41, 323);
            refreshOptionCheckBox.Name = "refreshOptionCheckBox";
            refreshOptionCheckBox.Size = new System.Drawing.Size(194, 17);
            refreshOptionCheckBox.TabIndex = 22;
            refreshOptionCheckBox.Text = "";
            refreshOptionCheckBox.UseVisualStyleBackColor = true;
            refreshOptionCheckBox.VisibleOnForm = false;
            refreshOptionCheckBox.CheckedChanged += new System.EventHandler(fileTypeCheckBox__CheckedChanged);
            // 
            // okButton
            // 
            okButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            okButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            okButton.Location = new System.Drawing.Point(317, 348);
            okButton.Name = "okButton";
            okButton.Size = new System.Drawing.Size(89, 23);
            okButton.TabIndex = 23;
            okButton.Text = "";
            okButton.UseVisualStyleBackColor = true;
            okButton.Click += new System.EventHandler(OKbutton__Click);
            // 
            // cancelButton
            // 
            cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            cancelButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cancelButton.Location = new System.Drawing.Point(412, 348);
            cancelButton.Name = "cancelButton";
            cancelButton.Size = new System.Drawing.Size(89, 23);
            cancelButton.TabIndex = 24;
            cancelButton.Text = "";
            cancelButton.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            panel1.Controls.Add(sheetByNumberRadioButton);
            panel1.Controls.Add(sheetByNameRadioButton);
            panel1.Controls.Add(sheetNumberUpDown);
            panel1.Controls.Add(sheetNameTextBox);
            panel1.Location = new System.Drawing.Point(38, 233);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(461, 61);
            panel1.TabIndex = 25;
            // 
            // panel2
            // 
            panel2.Controls.Add(fileOrderGroupBox);
            panel2.Controls.Add(folderTextBox);
            panel2.Controls.Add(folderLabel);
            panel2.Controls.Add(selectFolderButton);
            panel2.Controls.Add(fileTypeCheckBox);
            panel2.Controls.Add(fileTypeTextBox);
            panel2.Controls.Add(fileNameCheckBox);
            panel2.Controls.Add(includeSubfoldersCheckBox);
            panel2.Controls.Add(fileNameTextBox);
            panel2.Location = new System.Drawing.Point(38, 33);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(464, 177);
            panel2.TabIndex = 26;
            // 
            // refreshQueryCheckBox
            // 
            refreshQueryCheckBox.AutoSize = true;
            refreshQueryCheckBox.EnableOnForm = false;
            refreshQueryCheckBox.Location = new System.Drawing.Point(23, 300);
            refreshQueryCheckBox.Name = "IsRefreshQuery";
            refreshQueryCheckBox.Size = new System.Drawing.Size(100, 17);
            refreshQueryCheckBox.TabIndex = 27;
            refreshQueryCheckBox.Text = "";
            refreshQueryCheckBox.UseVisualStyleBackColor = true;
            refreshQueryCheckBox.VisibleOnForm = false;
            refreshQueryCheckBox.CheckedChanged += new System.EventHandler(fileTypeCheckBox__CheckedChanged);
            // 
            // DatafileRulesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(510, 383);
            this.Controls.Add(refreshQueryCheckBox);
            this.Controls.Add(panel2);
            this.Controls.Add(panel1);
            this.Controls.Add(okButton);
            this.Controls.Add(cancelButton);
            this.Controls.Add(refreshOptionCheckBox);
            this.Controls.Add(activeRuleWorksheetCheckBox);
            this.Controls.Add(activeRuleWorkbookCheckBox);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.Name = "DatafileRulesForm";
            this.Text = "";
            fileOrderGroupBox.ResumeLayout(false);
            fileOrderGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)sheetNumberUpDown).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components = null;
        private TeamMateVSTO.Controls.OwnCheckBox activeRuleWorkbookCheckBox;
        private TeamMateVSTO.Controls.OwnButton selectFolderButton;
        private TeamMateVSTO.Controls.OwnLabel folderLabel;
        private TeamMateVSTO.Controls.OwnTextBox folderTextBox;
        private TeamMateVSTO.Controls.OwnCheckBox fileTypeCheckBox;
        private TeamMateVSTO.Controls.OwnTextBox fileTypeTextBox;
        private TeamMateVSTO.Controls.OwnTextBox fileNameTextBox;
        private TeamMateVSTO.Controls.OwnCheckBox fileNameCheckBox;
        private TeamMateVSTO.Controls.OwnCheckBox includeSubfoldersCheckBox;
        private TeamMateVSTO.Controls.OwnGroupBox fileOrderGroupBox;
        private TeamMateVSTO.Controls.OwnRadioButton lastByNameRadioButton;
        private TeamMateVSTO.Controls.OwnRadioButton firstByNameRadioButton;
        private TeamMateVSTO.Controls.OwnRadioButton newestModifiedRadioButton;
        private TeamMateVSTO.Controls.OwnRadioButton newestCreatedRadioButton;
        private TeamMateVSTO.Controls.OwnCheckBox activeRuleWorksheetCheckBox;
        private TeamMateVSTO.Controls.OwnRadioButton sheetByNameRadioButton;
        private TeamMateVSTO.Controls.OwnRadioButton sheetByNumberRadioButton;
        private System.Windows.Forms.NumericUpDown sheetNumberUpDown;
        private TeamMateVSTO.Controls.OwnTextBox sheetNameTextBox;
        private TeamMateVSTO.Controls.OwnCheckBox refreshOptionCheckBox;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private TeamMateVSTO.Controls.OwnCheckBox refreshQueryCheckBox;
    }
}
