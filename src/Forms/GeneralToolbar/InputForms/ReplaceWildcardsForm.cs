/*
 * Collects brace-delimited wildcard names from one or more strings. It shows one row per name,
 * made of a label, an include checkbox and a required text box. On OK it returns the checked names
 * mapped to their entered text. UpdateWildcards fills the shared wildcards list, so it must run
 * before OnInit builds the rows. Row controls are named with their sorted index as a suffix, and
 * that suffix is how the checkbox handler and the OK handler find each row again. The caller reads
 * the result through DicReplace after the dialog closes with OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using TeamMateVSTO.Controls;

namespace TeamMateVSTO.Forms.GeneralToolbar.InputForms
{

    public partial class ReplaceWildcardsForm : BaseForm
    {
        /// <summary>
        /// Filled only by the OK handler and keyed by wildcard name; the keys are unique because
        /// UpdateWildcards skips repeated names.
        /// </summary>
        private readonly Dictionary<string, string> dicReplace;


        public Dictionary<string, string> DicReplace => dicReplace;

        private List<Model.TestLibraryItem> lstTestLibraryItems;



        /// <summary>
        /// Distinct wildcard names without braces, kept in the order found until OnInit sorts them;
        /// a name's sorted position becomes its row index in the control names.
        /// </summary>
        private List<String> wildcards;


        /// <summary>
        /// Returns false when no wildcard was collected, and true otherwise.
        /// </summary>
        protected override bool OnInit() 
        {
            if (wildcards.Count <= 0) return false;

            int i = 0;
            int tabIdx = 1;
            wildcards.Sort();
            foreach (string wildcard in wildcards)
            {
                Label tbLabel;
                CheckBox checkBoxForReplacement;
                OwnTextBox txtDefault;
                if (i == 0)
                {
                    // Row 0 reuses the designer controls, whose Names already end in 0, so nothing
                    // is added and the form keeps its height.
                    tbLabel = this.lbWildcardDefaultValue;
                    checkBoxForReplacement = this.checkboxForReplacement;
                    txtDefault = this.txtDefaultValue;
                }
                else
                {
                    // Each further row copies the size and left edge of row 0 and sits i*27 pixels
                    // lower, scaled by DPIScaling; for i = 2 the offset is the scaled value of 54.
                    // The form also grows by one scaled row height per added row.
                    tbLabel = new Label()
                    {
                        Name = "lbWildcardName" + i.ToString(),
                        Top = this.lbWildcardDefaultValue.Top + Model.Utils.DPIScaling(i * 27, this),
                        Width = this.lbWildcardDefaultValue.Width,
                        Height = this.lbWildcardDefaultValue.Height,
                        Tag = i,
                        Left = this.lbWildcardDefaultValue.Left
                    };
                    // Tag holds the row index, which CheckboxOnCheckStateChanged appends to
                    // txtDefault to find this row's text box.
                    checkBoxForReplacement = new CheckBox()
                    {
                        Name = "checkboxForReplacement" + i.ToString(),
                        Top = this.checkboxForReplacement.Top + Model.Utils.DPIScaling(i * 27, this),
                        Width = this.checkboxForReplacement.Width,
                        Height = this.checkboxForReplacement.Height,
                        Tag = i,
                        Left = this.checkboxForReplacement.Left
                    };

                    txtDefault = new OwnTextBox()
                    {
                        Name = "txtDefault" + i.ToString(),
                        Top = this.txtDefaultValue.Top + Model.Utils.DPIScaling(i * 27, this),
                        Width = this.txtDefaultValue.Width,
                        Height = this.txtDefaultValue.Height,
                        Left = this.txtDefaultValue.Left,
                        TabIndex = i,
                        ValidationType = OwnTextBoxValidationType.TextRequired
                    };

                    this.Controls.Add(tbLabel);
                    this.Controls.Add(txtDefault);
                    this.Controls.Add(checkBoxForReplacement);
                    this.Height += Model.Utils.DPIScaling(27, this);
                }
                tbLabel.Text = wildcard;
                txtDefault.AccessibleName = lblText.Text + @":" + tbLabel.Text;
                checkBoxForReplacement.AccessibleName = lblWildcard.Text + @":" + tbLabel.Text;
                // Gives three tab stops per row, starting at 1, in label, checkbox, text box
                // order: row 0 gets 1, 2, 3 and row 1 gets 4, 5, 6. This replaces the TabIndex set
                // when the text box was created.
                tbLabel.TabIndex = tabIdx++;
                checkBoxForReplacement.TabIndex = tabIdx++;
                txtDefault.TabIndex = tabIdx++;
                checkBoxForReplacement.Checked = true;
                checkBoxForReplacement.CheckStateChanged += CheckboxOnCheckStateChanged;
                // The wildcard is lowercased before the comparison, so a match in any case
                // prefills the active engagement's year end, or empty text when no engagement is
                // active.
                if (wildcard.ToLower() == Localization.MessagesRes.ReplaceWildcardsForm_period_end)
                {
                    txtDefault.Text = BaseForm.model_.ActiveEngagement != null ? Model.Utils.DateTime2String(BaseForm.model_.ActiveEngagement.YearEnd) : "";
                }
                if (wildcard.ToLower() == Localization.MessagesRes.ReplaceWildcardsForm_OnInit__period)
                {
                    txtDefault.Text = Localization.MessagesRes.ReplaceWildcardsForm_Year;
                }
                i++;
            }

            return wildcards.Count > 0;
        }
        /// <summary>
        /// Keeps a row's text box enabled only while its checkbox is checked; the lookup works only
        /// because the checkbox Tag equals the txtDefault name suffix.
        /// </summary>
        private void CheckboxOnCheckStateChanged(object sender, EventArgs eventArgs)
        {
            CheckBox box = (CheckBox)sender;
            ((TextBox)Controls["txtDefault" + box.Tag?.ToString()]).Enabled = box.Checked;
        }

        /// <summary>
        /// Adds the text inside each brace pair without repeats, so "{Client} ends {Period}
        /// {Client}" adds Client and Period. Empty braces add an empty name, and null or empty
        /// input adds nothing.
        /// </summary>
        public void UpdateWildcards(string str)
        {
            if (string.IsNullOrEmpty(str)) return;

            // The lookbehind and lookahead keep the braces out of each match, and [^}]* stops at
            // the first closing brace.
            Regex regex = new Regex(@"(?<=\{)[^}]*(?=\})");
            foreach (Match match in regex.Matches(str))
            {
                if (!wildcards.Contains(match.Value))
                    wildcards.Add(match.Value);
            }
        }


        public ReplaceWildcardsForm()
        {
            InitializeComponent();
            dicReplace = new Dictionary<string, string>();
            lstTestLibraryItems = new List<Model.TestLibraryItem>();
            wildcards = new List<string>();
        }

        private void okButton__Click(object sender, EventArgs e)
        {
            // When CheckMissedInput reports missing input, setting DialogResult to None keeps the
            // dialog open, overriding the button's own OK result.
            if (CheckMissedInput(new List<Control>()))
            {
                DialogResult = System.Windows.Forms.DialogResult.None;
                return;
            }

            // Only checked rows are added, each mapping the label text, which is the wildcard
            // name, to the text entered for it.
            for (int i = 0; i < wildcards.Count; i++)
            {
                Control lblWildcard = this.Controls["lbWildcardName" + i.ToString()];
                CheckBox checkBoxForReplacement = (CheckBox)this.Controls["checkboxForReplacement" + i.ToString()];
                TextBox txtDefault = (TextBox)this.Controls["txtDefault" + i.ToString()];
                if (!checkBoxForReplacement.Checked) 
                    continue;
                dicReplace.Add(lblWildcard.Text, txtDefault.Text);
            }
               
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// The dialog closes through the Cancel DialogResult set on this button in
        /// InitializeComponent, and DicReplace stays empty.
        /// </summary>
        private void cancelButton__Click(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReplaceWildcardsForm));
            this.lbTemplateVersion = new System.Windows.Forms.Label();
            this.cancelButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.lbWildcardName = new System.Windows.Forms.Label();
            this.lbWildcardDefaultValue = new System.Windows.Forms.Label();
            this.lblWildcard = new System.Windows.Forms.Label();
            this.lblText = new System.Windows.Forms.Label();
            this.checkboxForReplacement = new System.Windows.Forms.CheckBox();
            this.txtDefaultValue = new TeamMateVSTO.Controls.OwnTextBox();
            this.SuspendLayout();
            // 
            // lbTemplateVersion
            // 
            resources.ApplyResources(this.lbTemplateVersion, "lbTemplateVersion");
            this.lbTemplateVersion.Name = "lbTemplateVersion";
            // 
            // cancelButton
            // 
            resources.ApplyResources(this.cancelButton, "cancelButton");
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton__Click);
            // 
            // okButton
            // 
            resources.ApplyResources(this.okButton, "okButton");
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Name = "okButton";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton__Click);
            // 
            // lbWildcardName
            // 
            resources.ApplyResources(this.lbWildcardName, "lbWildcardName");
            this.lbWildcardName.Name = "lbWildcardName";
            // 
            // lbWildcardDefaultValue
            // 
            resources.ApplyResources(this.lbWildcardDefaultValue, "lbWildcardDefaultValue");
            this.lbWildcardDefaultValue.Name = "lbWildcardName0";
            // 
            // lblWildcard
            // 
            resources.ApplyResources(this.lblWildcard, "lblWildcard");
            this.lblWildcard.Name = "lblWildcard";
            // 
            // lblText
            // 
            resources.ApplyResources(this.lblText, "lblText");
            this.lblText.Name = "lblText";
            // 
            // checkboxForReplacement
            // 
            resources.ApplyResources(this.checkboxForReplacement, "checkboxForReplacement");
            this.checkboxForReplacement.Checked = true;
            this.checkboxForReplacement.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkboxForReplacement.Name = "checkboxForReplacement0";
            this.checkboxForReplacement.Tag = 0;
            this.checkboxForReplacement.UseVisualStyleBackColor = true;
            // 
            // txtDefaultValue
            // 
            resources.ApplyResources(this.txtDefaultValue, "txtDefaultValue");
            this.txtDefaultValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtDefaultValue.EnableOnForm = true;
            this.txtDefaultValue.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDefaultValue.Name = "txtDefault0";
            this.txtDefaultValue.Tag = "";
            this.txtDefaultValue.Type = TeamMateVSTO.Model.DataType.Text;
            this.txtDefaultValue.UseErrorProvider = true;
            this.txtDefaultValue.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.TextRequired;
            this.txtDefaultValue.VisibleOnForm = true;
            // 
            // ReplaceWildcardsForm
            // 
            this.AcceptButton = this.okButton;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.Controls.Add(this.txtDefaultValue);
            this.Controls.Add(this.checkboxForReplacement);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.lblWildcard);
            this.Controls.Add(this.lbWildcardDefaultValue);
            this.Controls.Add(this.lbWildcardName);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.lbTemplateVersion);
            this.Name = "ReplaceWildcardsForm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lbTemplateVersion;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Label lbWildcardName;
        /// <summary>
        /// Its Name is lbWildcardName0, which makes it row 0's label for the name lookups in the OK
        /// handler.
        /// </summary>
        private System.Windows.Forms.Label lbWildcardDefaultValue;
        private System.Windows.Forms.Label lblWildcard;
        private System.Windows.Forms.Label lblText;
        private System.Windows.Forms.CheckBox checkboxForReplacement;
        private TeamMateVSTO.Controls.OwnTextBox txtDefaultValue;
    }
}
