/*
 * Dialog for a module's database settings: OnInit copies the folder name, short file name and the
 * NeedDelete and NeedReplace flags from a CModuleProperty into the controls, and the OK handler
 * writes the edited values back through another CModuleProperty. An empty folder name falls back
 * to model_.Settings.DefaultDatabaseFolder, both when the form loads and in the static IsValid
 * check, which needs no form instance. Custom validation handlers colour the text boxes, and a
 * folder browser can fill the folder box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace TeamMateVSTO.Forms.CustomModules
{
    /// <summary>
    /// Form for editing the database folder and file name of a module.
    /// </summary>
    public class DatabaseSettingForm : BaseForm
    {
        #region ControlBaseForm-derived on-demand form members and initializers

        private readonly List<Controls.OwnTextBox> ownTextBoxList;

        /// <summary>
        /// Containing class descriptor
        /// </summary>
        private Model.TestForm _testform;

        #endregion ControlBaseForm-derived on-demand form members and initializers

        /// <summary>
        /// The module's run form and designer both open it; what differed between the two is not
        /// known, so isDesignMode changes nothing here.
        /// </summary>
        public DatabaseSettingForm(bool isDesignMode)
        {
            InitializeComponent();
            ownTextBoxList = new List<Controls.OwnTextBox>();
        }

        #region ControlBaseForm-derived on-demand showModal methods

        /// <summary>
        /// Executes when the form is constructed before being shown modal.
        /// It can be used for reading data to be shown from the database before showing.
        /// </summary>
        /// <returns></returns>
        protected override bool OnInit()
        {
            // read from the DB
            using (var cmp = new TeamMateVSTO.SuperModules.Model.CModuleProperty())
            {
                //Load DB parameters
                this.FolderNameTextBox.Text = cmp.module_.dbProperty.FolderName; 
                // The stored value is assigned first and replaced only when it is null or empty,
                // so a module with no folder shows the default folder.
                if (string.IsNullOrEmpty(cmp.module_.dbProperty.FolderName))
                {
                    this.FolderNameTextBox.Text = model_.Settings.DefaultDatabaseFolder;
                }
                // This overrides the TextNotRequired value set in InitializeComponent, so the
                // folder box counts as required once the form is initialised.
                this.FolderNameTextBox.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.TextRequired;
                this.FileNameTextBox.Text = cmp.module_.dbProperty.ShortDBFileName;

                this.NeedDelete.Checked = cmp.module_.dbProperty.NeedDelete;
                this.NeedReplace.Checked = cmp.module_.dbProperty.NeedReplace;
            }

            // Always true; the form has no failing load path of its own.
            return true;
        }
        /// <summary>
        /// Checks if module database is fine
        /// </summary>
        /// <param name="cm"></param>
        /// <returns></returns>
        public static bool IsValid(Model.CModule cm)
        {
            // Uses the same empty-folder fallback as OnInit, so the dialog and this check agree on
            // the effective folder. For example, an empty FolderName means the default folder's
            // existence decides the result.
            string dir;
            if (string.IsNullOrEmpty(cm.dbProperty.FolderName))
            {
                dir = model_.Settings.DefaultDatabaseFolder;
            }
            else
            {
                dir =cm.dbProperty.FolderName;
            }
            return Directory.Exists(dir);
        }

        #endregion ControlBaseForm-derived on-demand showModal methods

        #region Form-related events and methods

        private void TextBox_1_CustomValidation(object sender, EventArgs e)
        {
            var tb1 = sender as Controls.OwnTextBox;

            // Rejects empty text and text longer than 30 characters. A 31-character name is marked
            // invalid before the character scan runs.
            if (tb1.Text.Length == 0)
            {
                tb1.BackColor = Model.OwnColors.InvalidValue;
                return;
            }
            else
            if (tb1.Text.Length > 30)
            {
                tb1.BackColor = Model.OwnColors.InvalidValue;
                return;
            }

            //only characters for file names are approved for db name
            string s = "<>\\/:;[](){}?*^=!%\"|";
            string t = tb1.Text;
            // Each character is checked against the forbidden set. "data.db" passes, but "a:b"
            // stops at ':' and is marked invalid.
            for (int i = 0; i < t.Length; ++i)
            {
                char c = t[i];
                if (s.Contains(c.ToString()))
                {
                    tb1.BackColor = Model.OwnColors.InvalidValue;
                    return;
                }
            }

            // Reached only when the length is 1 to 30 and no forbidden character occurs.
            tb1.BackColor = Model.OwnColors.ValidValue;
        }
        /// <summary>
        /// Sets Database properties
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void okButton__Click(object sender, EventArgs e)
        {
            // check if mandatory inputs are not missing
            if (CheckMissedInput(new List<Control>())) return;

            //save DB parameters
            using (var cmp = new TeamMateVSTO.SuperModules.Model.CModuleProperty())
            {
                // The text is saved as typed, so a blank folder stays blank and later resolves to
                // the default through IsValid and OnInit.
                cmp.module_.dbProperty.FolderName = this.FolderNameTextBox.Text;
                cmp.module_.dbProperty.ShortDBFileName = this.FileNameTextBox.Text;

                // These check boxes are hidden and disabled in the designer, but their values
                // still round-trip from OnInit back to the store.
                cmp.module_.dbProperty.NeedDelete = this.NeedDelete.Checked;
                cmp.module_.dbProperty.NeedReplace= this.NeedReplace.Checked;
            }
        }

        private void FilenameTextBox__CustomValidation(object sender, EventArgs e)
        {
            string folder = null;
            folder = this.FolderNameTextBox.Text;
            if (string.IsNullOrEmpty(folder))
            {
                folder = model_.Settings.DefaultDatabaseFolder;
            }
            // Returns without changing the colour when the effective folder is non-empty and
            // exists. Otherwise the folder box is coloured invalid.
            if (!(string.IsNullOrEmpty(folder) || !Directory.Exists(folder)))
            {
                return;
            }
            this.FolderNameTextBox.BackColor = Model.OwnColors.InvalidValue;
        }


        /// <summary>
        /// Handles the Click event of the SelectButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void SelectButton__Click_1(object sender, EventArgs e)
        {
            FolderBrowserDialog selectDir = new FolderBrowserDialog();

            // Starts the browser at the folder currently typed in the box.
            selectDir.SelectedPath = this.FolderNameTextBox.Text;
      
            // The text box changes only on OK, so cancelling keeps the previous folder.
            if (selectDir.ShowDialog() == DialogResult.OK)
            {
                this.FolderNameTextBox.Text = selectDir.SelectedPath;
            }
        }

        private void fileNameTextBox__CustomValidation_1(object sender, EventArgs e)
        {
            // Reuses the name rules for the file box. The handler reads only its sender, so
            // passing null event arguments is harmless.
            this.TextBox_1_CustomValidation(this.FileNameTextBox, null);
        }
        #endregion Form-related events

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the component container is disposed here; base.Dispose handles the rest of the
            // form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DatabaseSettingForm));
            Label123 = new Label();
            Cancel = new Button();
            Ok = new Button();
            FolderNameTextBox = new Controls.OwnTextBox();
            SelectButton = new Controls.OwnButton();
            FileNameTextBox = new Controls.OwnTextBox();
            label2 = new Label();
            NeedReplace = new Controls.OwnCheckBox();
            NeedDelete = new Controls.OwnCheckBox();
            this.SuspendLayout();
            resources.ApplyResources(this.Label123, "Label123");
            Label123.Name = "Label123";
            resources.ApplyResources(this.Cancel, "Cancel");
            this.Cancel.DialogResult = DialogResult.Cancel;
            this.Cancel.Name = "Cancel";
            this.Cancel.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.Ok, "Ok");
            this.Ok.AutoEllipsis = true;
            this.Ok.DialogResult = DialogResult.OK;
            this.Ok.Name = "Ok";
            this.Ok.UseVisualStyleBackColor = true;
            this.Ok.Click += new EventHandler(okButton__Click);
            resources.ApplyResources(this.FolderNameTextBox, "FolderNameTextBox");
            this.FolderNameTextBox.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.FolderNameTextBox.EnableOnForm = true;
            this.FolderNameTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FolderNameTextBox.Name = "FolderNameTextBox";
            this.FolderNameTextBox.Tag = "ch";
            this.FolderNameTextBox.Type = Model.DataType.Text;
            this.FolderNameTextBox.UseErrorProvider = true;
            this.FolderNameTextBox.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.TextNotRequired;
            this.FolderNameTextBox.VisibleOnForm = true;
            this.FolderNameTextBox.CustomValidation += new EventHandler(FilenameTextBox__CustomValidation);
            resources.ApplyResources(this.SelectButton, "SelectButton");
            this.SelectButton.BackColor = System.Drawing.SystemColors.Control;
            this.SelectButton.CustomBackColor = System.Drawing.SystemColors.Control;
            this.SelectButton.EnableOnForm = false;
            this.SelectButton.Name = "SelectButton";
            this.SelectButton.Tag = "ch";
            this.SelectButton.UseVisualStyleBackColor = true;
            this.SelectButton.VisibleOnForm = false;
            this.SelectButton.Click += new EventHandler(SelectButton__Click_1);
            resources.ApplyResources(this.FileNameTextBox, "FileNameTextBox");
            this.FileNameTextBox.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.FileNameTextBox.EnableOnForm = true;
            this.FileNameTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FileNameTextBox.Name = "FileNameTextBox";
            this.FileNameTextBox.Tag = "ch";
            this.FileNameTextBox.Type = Model.DataType.Text;
            this.FileNameTextBox.UseErrorProvider = true;
            this.FileNameTextBox.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.TextRequired;
            this.FileNameTextBox.VisibleOnForm = true;
            this.FileNameTextBox.CustomValidation += new EventHandler(fileNameTextBox__CustomValidation_1);
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            resources.ApplyResources(this.NeedReplace, "NeedReplace");
            this.NeedReplace.EnableOnForm = false;
            this.NeedReplace.Name = "NeedReplace";
            this.NeedReplace.UseVisualStyleBackColor = true;
            this.NeedReplace.VisibleOnForm = false;
            resources.ApplyResources(this.NeedDelete, "NeedDelete");
            this.NeedDelete.EnableOnForm = false;
            this.NeedDelete.Name = "NeedDelete";
            this.NeedDelete.UseVisualStyleBackColor = true;
            this.NeedDelete.VisibleOnForm = false;

            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.NeedDelete);
            this.Controls.Add(this.NeedReplace);
            this.Controls.Add(this.FileNameTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.SelectButton);
            this.Controls.Add(this.FolderNameTextBox);
            this.Controls.Add(this.Cancel);
            this.Controls.Add(this.Ok);
            this.Controls.Add(this.Label123);
            this.Name = "DatabaseSettingForm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Stays null unless assigned, which is why Dispose checks it before use.
        /// </summary>
        private IContainer components = null;
        private Label Label123;
        private Button Cancel;
        private Button Ok;
        private Controls.OwnTextBox FolderNameTextBox;
        private Controls.OwnButton SelectButton;
        private Controls.OwnTextBox FileNameTextBox;
        private Label label2;
        /// <summary>
        /// Both flags are loaded and saved even though the designer leaves them invisible and
        /// disabled.
        /// </summary>
        private Controls.OwnCheckBox NeedReplace;
        private Controls.OwnCheckBox NeedDelete;

        #endregion Windows Form Designer generated code
    }
}
