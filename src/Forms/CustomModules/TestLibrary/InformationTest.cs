/*
 * Holds a test form that collects one multiline free-text entry and records it in the audit log.
 * InitializeComponent builds and places the controls. UpdateAuditLog logs the text box's current
 * value with a carriage-return delimiter. CanAddToLog reports the check box state. OnInit always
 * returns true, and the other lifecycle overrides do nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    #region Form
    public class InformationTest : TestForm
    {
        public InformationTest()
        {
            InitializeComponent();
        }

        #region Procedure
        /// <summary>
        /// Passes an empty string as the second argument and the text box's current value as the
        /// third.
        /// </summary>
        public override void UpdateAuditLog()   // notice that it should be always modified when you add information on the form
        {
            // preparing ...
            AuditLog(informationTextBox, String.Empty, GetTextValueControl(informationTextBox), DelimiterLogEnum.CR);
        }

        protected override bool OnInit()
        {
            return true;
        }

        public override void UpdateForm()
        {
        }

        public override void PrepareRun()
        {
        }

        public override void Run()
        {
        }

        #endregion Procedures

        #region Dispose

        /// <summary>
        /// Disposes the designer container only when disposing is true, then lets the base class
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Dispose

        #region Windows Generated Code

        /// <summary>
        /// Layout is suspended while the controls are configured and added, and the picture boxes
        /// are wrapped in BeginInit/EndInit, so their settings take effect together.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(InformationTest));

            textPictureBox = new TeamMateVSTO.Controls.OwnPictureBox();
            informationTextBox = new TeamMateVSTO.Controls.OwnTextBox();
            addToLogCheckBox = new TeamMateVSTO.Controls.OwnCheckBox();
            checkPictureBox = new TeamMateVSTO.Controls.OwnPictureBox();
            hiddenLabel = new TeamMateVSTO.Controls.OwnLabel();
            ((System.ComponentModel.ISupportInitialize)(textPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(checkPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // textPictureBox
            // 
            textPictureBox.EnableOnForm = false;
            textPictureBox.Location = new System.Drawing.Point(12, 38);
            textPictureBox.Name = "vNNZWy9PySB";
            textPictureBox.Size = new System.Drawing.Size(16, 16);
            textPictureBox.TabIndex = 50;
            textPictureBox.TabStop = false;
            textPictureBox.Tag = "24067";
            textPictureBox.VisibleOnForm = false;
            // 
            // informationTextBox
            // 
            informationTextBox.AccessibleName = "48683";
            informationTextBox.AutoCompleteCustomSource.AddRange(new string[] { "54191", "16899", "21450" });
            informationTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            informationTextBox.EnableOnForm = true;
            informationTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            informationTextBox.Location = new System.Drawing.Point(26, 18);
            informationTextBox.Multiline = true;
            informationTextBox.Name = "07jZWbVwVuj";
            informationTextBox.Size = new System.Drawing.Size(650, 55);
            informationTextBox.TabIndex = 0;
            informationTextBox.Tag = "24067";
            informationTextBox.Type = TeamMateVSTO.Model.DataType.Text;
            informationTextBox.UseErrorProvider = true;
            informationTextBox.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.TextNotRequired;
            informationTextBox.VisibleOnForm = true;
            // 
            // addToLogCheckBox
            // 
            addToLogCheckBox.AutoSize = true;
            addToLogCheckBox.EnableOnForm = false;
            addToLogCheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            addToLogCheckBox.Location = new System.Drawing.Point(709, 35);
            addToLogCheckBox.Name = "3C5KZWBFSVwn";
            addToLogCheckBox.Size = new System.Drawing.Size(44, 17);
            addToLogCheckBox.TabIndex = 1;
            addToLogCheckBox.Tag = "20528";
            addToLogCheckBox.Text = "59718";
            addToLogCheckBox.UseVisualStyleBackColor = true;
            addToLogCheckBox.VisibleOnForm = false;
            // 
            // checkPictureBox
            // 
            checkPictureBox.EnableOnForm = false;
            checkPictureBox.Location = new System.Drawing.Point(694, 38);
            checkPictureBox.Name = "1HLZWa5Q2rT";
            checkPictureBox.Size = new System.Drawing.Size(16, 16);
            checkPictureBox.TabIndex = 52;
            checkPictureBox.TabStop = false;
            checkPictureBox.Tag = "20528";
            checkPictureBox.VisibleOnForm = false;
            // 
            // hiddenLabel
            // 
            hiddenLabel.AutoSize = true;
            hiddenLabel.Enabled = false;
            hiddenLabel.EnableOnForm = false;
            hiddenLabel.Location = new System.Drawing.Point(478, 76);
            hiddenLabel.Name = "kKPZWNby1Vl";
            hiddenLabel.Size = new System.Drawing.Size(95, 13);
            hiddenLabel.TabIndex = 53;
            hiddenLabel.Tag = "25604";
            hiddenLabel.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            hiddenLabel.Text = "19818";
            hiddenLabel.Visible = false;
            hiddenLabel.VisibleOnForm = false;
            // 
            // InformationTest
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(838, 96);
            this.Controls.Add(informationTextBox);
            this.Controls.Add(addToLogCheckBox);
            this.Controls.Add(hiddenLabel);
            this.Controls.Add(checkPictureBox);
            this.Controls.Add(textPictureBox);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "cvIZWfrBXLn";
            this.Text = "48683";
            ((System.ComponentModel.ISupportInitialize)(textPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(checkPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TeamMateVSTO.Controls.OwnTextBox logTextBox;
        private System.Windows.Forms.CheckBox logCheckBox;
        private System.ComponentModel.IContainer components;
        private TeamMateVSTO.Controls.OwnPictureBox textPictureBox;
        private TeamMateVSTO.Controls.OwnTextBox informationTextBox;
        private OwnCheckBox addToLogCheckBox;
        private TeamMateVSTO.Controls.OwnPictureBox checkPictureBox;
        private OwnLabel hiddenLabel;

        /// <summary>
        /// Gives outside code read and write access to logTextBox; LogCheckBox_T does the same for
        /// logCheckBox.
        /// </summary>
        public TeamMateVSTO.Controls.OwnTextBox LogTextBox_T
        {
            get
            {
                return logTextBox;
            }
            set
            {
                logTextBox = value;
            }
        }
        public System.Windows.Forms.CheckBox LogCheckBox_T
        {
            get
            {
                return logCheckBox;
            }
            set
            {
                logCheckBox = value;
            }
        }
        /// <summary>
        /// Reads the value of addToLogCheckBox, whose VisibleOnForm and EnableOnForm flags are
        /// false.
        /// </summary>
        public bool CanAddToLog
        {
            get
            {
                return GetBoolValueControl(addToLogCheckBox);
            }
        }
    }
    #endregion
}
