/*
 * Edits one entry of the import model's marker list at a time in a dialog and lets the user step
 * backward and forward through the list. OnInit shows or hides the width and float fields by
 * source type, then loads the current marker. Previous and Next write the form back into the
 * current marker, move the index, reload the form and raise ChangeMarker. OK writes back only when
 * the required-input check passes; otherwise it keeps the dialog open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TeamMateVSTO.Model;
using TeamMateVSTO.Controls;

namespace TeamMateVSTO.Forms.ImportWizard
{
	public partial class MarkerSettingsForm : BaseForm
	{
		private ImportModel _importModel;

		private OwnTextBox BookMarkNoTextBox;
		private OwnTextBox BookMarkTextBox;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private OwnTextBox FloatOftenTextBox;
		private OwnTextBox DefaultWidthTextBox;
		/// <summary>
		/// Index into MarkerList of the marker being shown. Previous is disabled at 0 and Next at
		/// the last entry, so stepping never leaves the list.
		/// </summary>
		public int index;
		/// <summary>
		/// Raised with null event arguments after each step, once the form already shows the new
		/// marker.
		/// </summary>
		public EventHandler ChangeMarker;

		public MarkerSettingsForm(ImportModel importModel, int index)
		{
			InitializeComponent();
			_importModel = importModel;
			this.index = index;
		}

		protected override bool OnInit()
		{
			// Fixed and PDF sources hide the column width, and only these types show the float
			// frequency.
			if (_importModel.SourceType == SourceFileType.Fixed || _importModel.SourceType == SourceFileType.PDF)
			{
				DefaultWidthLabel.Visible = DefaultWidthTextBox.Visible = false;
			}

			UpdateForm();

			// Float frequency only applies to Fixed and PDF sources, the same source types for
			// which the column width is hidden.
			FloatOftenTextBox.Visible = FloatOftenLabel.Visible = (_importModel.SourceType == SourceFileType.Fixed || (_importModel.SourceType == SourceFileType.PDF));

			return true;
		}

		private void UpdateButton()
		{
			if (index == 0)
			{
				PreviousButton.Enabled = false;
			}
			else
			{
				PreviousButton.Enabled = true;
			}

			// Next is enabled only while another marker follows. With 3 markers, index 1 gives 3 >
			// 2 and enables it; index 2 disables it.
			if (_importModel.MarkerList.Count > index+1)
			{
				NextButton.Enabled = true;
			}
			else
			{
				NextButton.Enabled = false;
			}
		}


		private void UpdateForm()
		{
			UpdateButton();
			Marker marker = _importModel.MarkerList[index];
			BookMarkNoTextBox.Text = Utils.ToString(marker.No);
			BookMarkTextBox.Text = marker.Name;
			HeaderRadioButton.Checked = (marker.markerType == MarkerType.Header);
			FooterRadioButton.Checked = (marker.markerType == MarkerType.Footer);
			RecordRadioButton.Checked = (marker.markerType == MarkerType.Record);
			ExcludeRadioButton.Checked = (marker.markerType == MarkerType.Exclude);
			FloatOftenTextBox.Text = marker.FloatOften.ToString();
			DefaultWidthTextBox.Text = marker.Column.ToString();
		}

		private void Save()
		{
			Marker marker = _importModel.MarkerList[index];
			// Each line keeps the stored type unless its own button is checked, so if no button is
			// checked the type is left unchanged.
			marker.markerType = (HeaderRadioButton.Checked) ? MarkerType.Header : marker.markerType;
			marker.markerType = (FooterRadioButton.Checked) ? MarkerType.Footer : marker.markerType;
			marker.markerType = (RecordRadioButton.Checked) ? MarkerType.Record : marker.markerType;
			marker.markerType = (ExcludeRadioButton.Checked) ? MarkerType.Exclude : marker.markerType;
			// The parsed value is cast to int, which drops any fraction, so 2.7 becomes 2.
			marker.FloatOften = (int)Utils.ToDouble(FloatOftenTextBox.Text);
			marker.Column = (int)Utils.ToDouble(DefaultWidthTextBox.Text);
			// The number box is read-only, so the marker's No is never written back.
			marker.Name = BookMarkTextBox.Text;
		}

		private void PrevButton_Click(object sender, EventArgs e)
		{
			// Saving must come before the index changes so the edits land on the marker that was
			// shown.
			Save();
			index--;
			UpdateForm();
			if (ChangeMarker!=null)
			{
				ChangeMarker(this,null);
			}
		}

		private void NextButton_Click(object sender, EventArgs e)
		{
			Save();
			index++;
			UpdateForm();
			if (ChangeMarker!=null)
			{
				ChangeMarker(this,null);
			}
		}

		private void okButton__Click(object sender, EventArgs e)
		{
			List<Control> errorControlList = new List<Control>();
			if (CheckMissedInput(errorControlList) == true)
			{
				// Resetting DialogResult stops the OK button from closing the form while input is
				// missing, and nothing is saved.
				DialogResult = DialogResult.None;
			}
			else
			{
				Save();
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MarkerSettingsForm));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.RecordRadioButton = new System.Windows.Forms.RadioButton();
			this.HeaderRadioButton = new System.Windows.Forms.RadioButton();
			this.FooterRadioButton = new System.Windows.Forms.RadioButton();
			this.ExcludeRadioButton = new System.Windows.Forms.RadioButton();
			this.FloatOftenTextBox = new TeamMateVSTO.Controls.OwnTextBox();
			this.FloatOftenLabel = new System.Windows.Forms.Label();
			this.cancelButton = new System.Windows.Forms.Button();
			this.PreviousButton = new System.Windows.Forms.Button();
			this.okButton = new System.Windows.Forms.Button();
			this.NextButton = new System.Windows.Forms.Button();
			this.DefaultWidthTextBox = new TeamMateVSTO.Controls.OwnTextBox();
			this.DefaultWidthLabel = new System.Windows.Forms.Label();
			this.BookMarkTextBox = new TeamMateVSTO.Controls.OwnTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.BookMarkNoTextBox = new TeamMateVSTO.Controls.OwnTextBox();
			this.groupBox1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.panel1);
			this.groupBox1.Controls.Add(this.FloatOftenTextBox);
			this.groupBox1.Controls.Add(this.FloatOftenLabel);
			this.groupBox1.Controls.Add(this.cancelButton);
			this.groupBox1.Controls.Add(this.PreviousButton);
			this.groupBox1.Controls.Add(this.okButton);
			this.groupBox1.Controls.Add(this.NextButton);
			this.groupBox1.Controls.Add(this.DefaultWidthTextBox);
			this.groupBox1.Controls.Add(this.DefaultWidthLabel);
			this.groupBox1.Controls.Add(this.BookMarkTextBox);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.BookMarkNoTextBox);
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.RecordRadioButton);
			this.panel1.Controls.Add(this.HeaderRadioButton);
			this.panel1.Controls.Add(this.FooterRadioButton);
			this.panel1.Controls.Add(this.ExcludeRadioButton);
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Name = "panel1";
			// 
			// RecordRadioButton
			// 
			resources.ApplyResources(this.RecordRadioButton, "RecordRadioButton");
			this.RecordRadioButton.Name = "RecordRadioButton";
			this.RecordRadioButton.TabStop = true;
			this.RecordRadioButton.UseVisualStyleBackColor = true;
			// 
			// HeaderRadioButton
			// 
			resources.ApplyResources(this.HeaderRadioButton, "HeaderRadioButton");
			this.HeaderRadioButton.Name = "HeaderRadioButton";
			this.HeaderRadioButton.TabStop = true;
			this.HeaderRadioButton.UseVisualStyleBackColor = true;
			// 
			// FooterRadioButton
			// 
			resources.ApplyResources(this.FooterRadioButton, "FooterRadioButton");
			this.FooterRadioButton.Name = "FooterRadioButton";
			this.FooterRadioButton.TabStop = true;
			this.FooterRadioButton.UseVisualStyleBackColor = true;
			// 
			// ExcludeRadioButton
			// 
			resources.ApplyResources(this.ExcludeRadioButton, "ExcludeRadioButton");
			this.ExcludeRadioButton.Name = "ExcludeRadioButton";
			this.ExcludeRadioButton.TabStop = true;
			this.ExcludeRadioButton.UseVisualStyleBackColor = true;
			// 
			// FloatOftenTextBox
			// 
			resources.ApplyResources(this.FloatOftenTextBox, "FloatOftenTextBox");
			this.FloatOftenTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.FloatOftenTextBox.EnableOnForm = true;
			this.FloatOftenTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FloatOftenTextBox.Name = "FloatOftenTextBox";
			this.FloatOftenTextBox.Type = TeamMateVSTO.Model.DataType.Text;
			this.FloatOftenTextBox.UseErrorProvider = true;
			this.FloatOftenTextBox.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.IntRequired;
			this.FloatOftenTextBox.VisibleOnForm = true;
			// 
			// FloatOftenLabel
			// 
			resources.ApplyResources(this.FloatOftenLabel, "FloatOftenLabel");
			this.FloatOftenLabel.Name = "FloatOftenLabel";
			// 
			// cancelButton
			// 
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.cancelButton, "CancelButton");
			this.cancelButton.Name = "CancelButton";
			this.cancelButton.UseVisualStyleBackColor = true;
			// 
			// PreviousButton
			// 
			resources.ApplyResources(this.PreviousButton, "PreviousButton");
			this.PreviousButton.Name = "PreviousButton";
			this.PreviousButton.UseVisualStyleBackColor = true;
			this.PreviousButton.Click += new System.EventHandler(this.PrevButton_Click);
			// 
			// okButton
			// 
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			resources.ApplyResources(this.okButton, "okButton");
			this.okButton.Name = "okButton";
			this.okButton.UseVisualStyleBackColor = true;
			this.okButton.Click += new System.EventHandler(this.okButton__Click);
			// 
			// NextButton
			// 
			resources.ApplyResources(this.NextButton, "NextButton");
			this.NextButton.Name = "NextButton";
			this.NextButton.UseVisualStyleBackColor = true;
			this.NextButton.Click += new System.EventHandler(this.NextButton_Click);
			// 
			// DefaultWidthTextBox
			// 
			resources.ApplyResources(this.DefaultWidthTextBox, "DefaultWidthTextBox");
			this.DefaultWidthTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.DefaultWidthTextBox.EnableOnForm = true;
			this.DefaultWidthTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
			this.DefaultWidthTextBox.Name = "DefaultWidthTextBox";
			this.DefaultWidthTextBox.Type = TeamMateVSTO.Model.DataType.Text;
			this.DefaultWidthTextBox.UseErrorProvider = true;
			this.DefaultWidthTextBox.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.IntRequired;
			this.DefaultWidthTextBox.VisibleOnForm = true;
			// 
			// DefaultWidthLabel
			// 
			resources.ApplyResources(this.DefaultWidthLabel, "DefaultWidthLabel");
			this.DefaultWidthLabel.Name = "DefaultWidthLabel";
			// 
			// BookMarkTextBox
			// 
			resources.ApplyResources(this.BookMarkTextBox, "BookMarkTextBox");
			this.BookMarkTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.BookMarkTextBox.EnableOnForm = true;
			this.BookMarkTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
			this.BookMarkTextBox.Name = "BookMarkTextBox";
			this.BookMarkTextBox.Type = TeamMateVSTO.Model.DataType.Text;
			this.BookMarkTextBox.UseErrorProvider = true;
			this.BookMarkTextBox.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.TextRequired;
			this.BookMarkTextBox.VisibleOnForm = true;
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// BookMarkNoTextBox
			// 
			resources.ApplyResources(this.BookMarkNoTextBox, "BookMarkNoTextBox");
			this.BookMarkNoTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.BookMarkNoTextBox.EnableOnForm = true;
			this.BookMarkNoTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
			this.BookMarkNoTextBox.Name = "BookMarkNoTextBox";
			this.BookMarkNoTextBox.ReadOnly = true;
			this.BookMarkNoTextBox.Type = TeamMateVSTO.Model.DataType.Text;
			this.BookMarkNoTextBox.UseErrorProvider = true;
			this.BookMarkNoTextBox.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.TextRequired;
			this.BookMarkNoTextBox.VisibleOnForm = true;
			// 
			// MarkerSettingsForm
			// 
			this.AcceptButton = this.okButton;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cancelButton;
			this.Controls.Add(this.groupBox1);
			this.Name = "MarkerSettingsForm";
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
