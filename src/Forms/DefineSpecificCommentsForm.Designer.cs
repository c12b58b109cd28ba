using System.Drawing;
using System.Windows.Forms;
using TeamMateVSTO.Model;
using OwnTextBox = TeamMateVSTO.Controls.OwnTextBox;

namespace TeamMateVSTO.Forms
{
    partial class DefineSpecificCommentsForm
    {
        private System.ComponentModel.IContainer components;

        private Label comsLabel;
        private ListBox comsList;
        private OwnTextBox addWordTextBox;
        private Button addWordButton;
        private Button clearAllButton;
        private Button removeWordButton;
        private Button addSuspButton;
        private Button cancelButton;
        private Button okButton;
        private Button saveListButton;
        
        public DefineSpecificCommentsForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DefineSpecificCommentsForm));
            comsLabel = new System.Windows.Forms.Label();
            comsList = new System.Windows.Forms.ListBox();
            addWordTextBox = new TeamMateVSTO.Controls.OwnTextBox();
            addSuspButton = new System.Windows.Forms.Button();
            clearAllButton = new System.Windows.Forms.Button();
            removeWordButton = new System.Windows.Forms.Button();
            addWordButton = new System.Windows.Forms.Button();
            cancelButton = new System.Windows.Forms.Button();
            okButton = new System.Windows.Forms.Button();
            saveListButton = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // optionsLabel
            // 
            resources.ApplyResources(comsLabel, "optionsLabel");
            comsLabel.Name = "optionsLabel";
            // 
            // optionsList
            // 
            resources.ApplyResources(comsList, "optionsList");
            comsList.FormattingEnabled = true;
            comsList.Name = "optionsList";
            // 
            // addWordTextBox
            // 
            resources.ApplyResources(addWordTextBox, "addWordTextBox");
            addWordTextBox.EnableOnForm = true;
            addWordTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            addWordTextBox.Name = "addWordTextBox";
            addWordTextBox.Type = Model.DataType.Text;
            addWordTextBox.UseErrorProvider = true;
            addWordTextBox.VisibleOnForm = true;
            addWordTextBox.Leave += OnAddWordTextBoxLeave;
            // 
            // addSuspButton
            // 
            resources.ApplyResources(addSuspButton, "addStandartButton");
            addSuspButton.Name = "addStandartButton";
            addSuspButton.UseVisualStyleBackColor = true;
            addSuspButton.Click += OnAddSuspButtonClick;
            // 
            // clearAllButton
            // 
            resources.ApplyResources(clearAllButton, "clearAllButton");
            clearAllButton.Name = "clearAllButton";
            clearAllButton.UseVisualStyleBackColor = true;
            clearAllButton.Click += OnClearAllButtonClick;
            // 
            // removeWordButton
            // 
            resources.ApplyResources(removeWordButton, "removeWordButton");
            removeWordButton.Name = "removeWordButton";
            removeWordButton.UseVisualStyleBackColor = true;
            removeWordButton.Click += OnRemoveWordButtonClick;
            // 
            // addWordButton
            // 
            resources.ApplyResources(addWordButton, "addWordButton");
            addWordButton.Name = "addWordButton";
            addWordButton.UseVisualStyleBackColor = true;
            addWordButton.Click += OnAddWordButtonClick;
            // 
            // cancelButton
            // 
            resources.ApplyResources(cancelButton, "cancelButton");
            cancelButton.DialogResult = DialogResult.Cancel;
            cancelButton.Name = "cancelButton";
            cancelButton.UseVisualStyleBackColor = true;
            cancelButton.Click += OnCancelButtonClick;
            // 
            // okButton
            // 
            resources.ApplyResources(okButton, "okButton");
            okButton.Name = "okButton";
            okButton.UseVisualStyleBackColor = true;
            okButton.Click += OnOkButtonClick;
            // 
            // saveListButton
            // 
            resources.ApplyResources(saveListButton, "btnSaveList");
            saveListButton.Name = "btnSaveList";
            saveListButton.UseVisualStyleBackColor = true;
            saveListButton.Click += OnSaveListButtonClick;
            // 
            // DefineSpecificCommentsForm
            // 
            AcceptButton = okButton;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = cancelButton;
            Controls.Add(cancelButton);
            Controls.Add(okButton);
            Controls.Add(comsList);
            Controls.Add(addWordTextBox);
            Controls.Add(addSuspButton);
            Controls.Add(clearAllButton);
            Controls.Add(saveListButton);
            Controls.Add(removeWordButton);
            Controls.Add(addWordButton);
            Controls.Add(comsLabel);
            Name = "DefineSpecificCommentsForm";
            ResumeLayout(false);
            PerformLayout();

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

    }
}
