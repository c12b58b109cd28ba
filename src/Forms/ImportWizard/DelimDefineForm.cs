/*
 * Lets the user choose how delimited import text is split (a standard or custom delimiter, a text
 * qualifier and a row field number) beside a preview of the loaded lines. InitForm must run first:
 * it stores the ImportModel, loads its lines and fills the preview. OnInit then copies the model
 * into the controls, first defaulting an empty delimiter from the source file's extension.
 * Changing the combo boxes or the row number enables the update button, whose click writes the
 * control values back into the same model.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.ImportWizard
{
	public class DelimDefineForm : TeamMateVSTO.Forms.BaseForm
	{
		/// <summary>
		/// Shared by every handler; OnInit dereferences it, so InitForm must have set it first.
		/// </summary>
		private ImportModel importModel;

		private IContainer components;

		private Button buttonCancel;

		private Button buttonUpdateformat;

		private OwnGroupBox groupBoxFormat;

		private OwnComboBox comboBoxDelimiter;

		private Label labelDelimiter;

		private OwnComboBox comboBoxTextQualifier;

		private Label labelTextQualifier;

		private NumericUpDown numericUpDownRowField;

		private Label labelRowField;

		private OwnTextBox textBoxPreview;

		private Label labelPreview;

		private OwnTextBox textBoxCustomPlaceholder;

		private OwnRadioButton radioButtonCustomDelimiter;

		private OwnRadioButton radioButtonStandardDelimiter;

		public DelimDefineForm()
		{
			InitializeComponent();
		}

		protected override bool OnInit()
		{
			// Only an empty delimiter gets a default; extensions other than csv or tsv leave it
			// empty.
			if (string.IsNullOrEmpty(importModel.Delimiter))
			{
				string extFile = Utils.GetExtFile(importModel.SourceFile);
				if (extFile.Equals("csv"))
				{
					importModel.Delimiter = Utils.ToString(DelimiterEnum.Comma);
				}
				if (extFile.Equals("tsv"))
				{
					importModel.Delimiter = Utils.ToString(DelimiterEnum.Tab);
				}
			}
			Utils.SetEnumText(comboBoxTextQualifier, typeof(TextQualifierEnum), importModel.TextQualifer, true);
			// A false result with a non-empty delimiter makes the form treat the stored value as
			// custom and put it raw into the text box.
			if ((!Utils.SetEnumText(comboBoxDelimiter, typeof(DelimiterEnum), importModel.Delimiter, false)
			    ) && !string.IsNullOrEmpty(importModel.Delimiter))
			{
				radioButtonCustomDelimiter.Checked = true;
				textBoxCustomPlaceholder.Text = importModel.Delimiter;
			}
			numericUpDownRowField.Value = importModel.RowField;
			return base.OnInit();
		}

		public bool InitForm(ImportModel importModel_)
		{
			importModel = importModel_;
			if (!importModel.Lines.Load())
			{
				return false;
			}
			string[] array = new string[importModel.Lines.Count];
			// Lines is read from index 1, so each entry shifts down by one: with Count 3,
			// Lines[1..3] fill array[0..2].
			for (int i = 1; i <= importModel.Lines.Count; i++)
			{
				array[i - 1] = importModel.Lines[i];
			}
			textBoxPreview.Lines = array;
			return true;
		}

		private void LineNumericUpDown_ValueChanged(object sender, EventArgs e)
		{
			buttonUpdateformat.Enabled = true;
		}

		private void updateButton__Click(object sender, EventArgs e)
		{
			// The checked radio button decides the delimiter source; custom text is copied as
			// typed, with no length check here.
			if (radioButtonStandardDelimiter.Checked)
			{
				importModel.Delimiter = Utils.GetEnumText(comboBoxDelimiter, typeof(DelimiterEnum));
			}
			else
			{
				importModel.Delimiter = textBoxCustomPlaceholder.Text;
			}
			importModel.TextQualifer = Utils.GetEnumText(comboBoxTextQualifier, typeof(TextQualifierEnum));
			importModel.RowField = (int)numericUpDownRowField.Value;
			CheckMissedInput(null);
		}

		private void delimeterComboBox__SelectedIndexChanged(object sender, EventArgs e)
		{
			buttonUpdateformat.Enabled = true;
		}

		private void TextQComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			buttonUpdateformat.Enabled = true;
		}

		private void delimeterComboBox__TextChanged(object sender, EventArgs e)
		{
			buttonUpdateformat.Enabled = true;
		}

		private void previewLabel_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Both radio buttons share the group box, so checking either one raises the standard
		/// button's CheckedChanged, which calls this method and leaves exactly one delimiter input
		/// enabled.
		/// </summary>
		public void UpdateForm()
		{
			comboBoxDelimiter.Enabled = radioButtonStandardDelimiter.Checked;
			textBoxCustomPlaceholder.Enabled = !radioButtonStandardDelimiter.Checked;
		}

		private void stdDelimRadioButton__CheckedChanged(object sender, EventArgs e)
		{
			UpdateForm();
		}

		private void custDelimRadioButton__CheckedChanged(object sender, EventArgs e)
		{
		}

		private void delimTextBox__CustomValidation(object sender, EventArgs e)
		{
			// Any text that is not exactly one character, such as "" or "||", gets the invalid
			// colour; this handler never clears it.
			if (textBoxCustomPlaceholder.Text.Length != 1)
			{
				textBoxCustomPlaceholder.BackColor = OwnColors.InvalidValue;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(DelimDefineForm));
			labelPreview = new Label();
			buttonUpdateformat = new Button();
			buttonCancel = new Button();
			textBoxPreview = new OwnTextBox();
			groupBoxFormat = new OwnGroupBox();
			textBoxCustomPlaceholder = new OwnTextBox();
			radioButtonCustomDelimiter = new OwnRadioButton();
			radioButtonStandardDelimiter = new OwnRadioButton();
			numericUpDownRowField = new NumericUpDown();
			comboBoxDelimiter = new OwnComboBox();
			labelDelimiter = new Label();
			labelRowField = new Label();
			comboBoxTextQualifier = new OwnComboBox();
			labelTextQualifier = new Label();
			groupBoxFormat.SuspendLayout();
			((ISupportInitialize)numericUpDownRowField).BeginInit();
			SuspendLayout();
			resources.ApplyResources(labelPreview, "labelPreview");
			labelPreview.Name = "labelPreview";
			labelPreview.Click += new EventHandler(previewLabel_Click);
			resources.ApplyResources(buttonUpdateformat, "buttonUpdateformat");
			buttonUpdateformat.DialogResult = DialogResult.OK;
			buttonUpdateformat.Name = "buttonUpdateformat";
			buttonUpdateformat.UseVisualStyleBackColor = true;
			buttonUpdateformat.Click += new EventHandler(updateButton__Click);
			resources.ApplyResources(buttonCancel, "buttonCancel");
			buttonCancel.DialogResult = DialogResult.Cancel;
			buttonCancel.Name = "buttonCancel";
			buttonCancel.UseVisualStyleBackColor = true;
			resources.ApplyResources(textBoxPreview, "textBoxPreview");
			textBoxPreview.EnableOnForm = true;
			textBoxPreview.ForeColor = SystemColors.WindowText;
			textBoxPreview.Name = "textBoxPreview";
			textBoxPreview.Type = DataType.Text;
			textBoxPreview.UseErrorProvider = true;
			textBoxPreview.VisibleOnForm = true;
			groupBoxFormat.Controls.Add(textBoxCustomPlaceholder);
			groupBoxFormat.Controls.Add(radioButtonCustomDelimiter);
			groupBoxFormat.Controls.Add(radioButtonStandardDelimiter);
			groupBoxFormat.Controls.Add(numericUpDownRowField);
			groupBoxFormat.Controls.Add(comboBoxDelimiter);
			groupBoxFormat.Controls.Add(labelDelimiter);
			groupBoxFormat.Controls.Add(labelRowField);
			groupBoxFormat.Controls.Add(comboBoxTextQualifier);
			groupBoxFormat.Controls.Add(labelTextQualifier);
			groupBoxFormat.EnableOnForm = false;
			resources.ApplyResources(groupBoxFormat, "groupBoxFormat");
			groupBoxFormat.Name = "groupBoxFormat";
			groupBoxFormat.TabStop = false;
			groupBoxFormat.VisibleOnForm = false;
			resources.ApplyResources(textBoxCustomPlaceholder, "textBoxCustomPlaceholder");
			textBoxCustomPlaceholder.BackColor = Color.FromArgb(255, 128, 128);
			textBoxCustomPlaceholder.EnableOnForm = true;
			textBoxCustomPlaceholder.ForeColor = SystemColors.WindowText;
			textBoxCustomPlaceholder.Name = "textBoxCustomPlaceholder";
			textBoxCustomPlaceholder.Type = DataType.Text;
			textBoxCustomPlaceholder.UseErrorProvider = true;
			textBoxCustomPlaceholder.ValidationType = OwnTextBoxValidationType.TextRequired;
			textBoxCustomPlaceholder.VisibleOnForm = true;
			textBoxCustomPlaceholder.CustomValidation += new EventHandler(delimTextBox__CustomValidation);
			resources.ApplyResources(radioButtonCustomDelimiter, "radioButtonCustomDelimiter");
			radioButtonCustomDelimiter.EnableOnForm = true;
			radioButtonCustomDelimiter.Name = "radioButtonCustomDelimiter";
			radioButtonCustomDelimiter.UseVisualStyleBackColor = true;
			radioButtonCustomDelimiter.VisibleOnForm = true;
			radioButtonCustomDelimiter.CheckedChanged += new EventHandler(custDelimRadioButton__CheckedChanged);
			resources.ApplyResources(radioButtonStandardDelimiter, "radioButtonStandardDelimiter");
			radioButtonStandardDelimiter.Checked = true;
			radioButtonStandardDelimiter.EnableOnForm = true;
			radioButtonStandardDelimiter.Name = "radioButtonStandardDelimiter";
			radioButtonStandardDelimiter.TabStop = true;
			radioButtonStandardDelimiter.UseVisualStyleBackColor = true;
			radioButtonStandardDelimiter.VisibleOnForm = true;
			radioButtonStandardDelimiter.CheckedChanged += new EventHandler(stdDelimRadioButton__CheckedChanged);
			resources.ApplyResources(numericUpDownRowField, "numericUpDownRowField");
			numericUpDownRowField.Name = "numericUpDownRowField";
			numericUpDownRowField.ValueChanged += new EventHandler(LineNumericUpDown_ValueChanged);
			resources.ApplyResources(comboBoxDelimiter, "comboBoxDelimiter");
			comboBoxDelimiter.BackColor = Color.FromArgb(255, 128, 128);
			comboBoxDelimiter.CheckEnableStatus = true;
			comboBoxDelimiter.DrawMode = DrawMode.OwnerDrawFixed;
			comboBoxDelimiter.DropDownStyle = ComboBoxStyle.DropDownList;
			comboBoxDelimiter.EnableOnForm = true;
			comboBoxDelimiter.FormattingEnabled = true;
			comboBoxDelimiter.Name = "comboBoxDelimiter";
			comboBoxDelimiter.NeedApplyFilter = false;
			comboBoxDelimiter.ValidationType = OwnComboBoxValidationType.SelectionRequired;
			comboBoxDelimiter.VisibleOnForm = true;
			comboBoxDelimiter.SelectedIndexChanged += new EventHandler(delimeterComboBox__SelectedIndexChanged);
			comboBoxDelimiter.TextChanged += new EventHandler(delimeterComboBox__TextChanged);
			resources.ApplyResources(labelDelimiter, "labelDelimiter");
			labelDelimiter.Name = "labelDelimiter";
			resources.ApplyResources(labelRowField, "labelRowField");
			labelRowField.Name = "labelRowField";
			resources.ApplyResources(comboBoxTextQualifier, "comboBoxTextQualifier");
			comboBoxTextQualifier.BackColor = Color.FromArgb(255, 128, 128);
			comboBoxTextQualifier.CheckEnableStatus = true;
			comboBoxTextQualifier.DrawMode = DrawMode.OwnerDrawFixed;
			comboBoxTextQualifier.DropDownStyle = ComboBoxStyle.DropDownList;
			comboBoxTextQualifier.EnableOnForm = true;
			comboBoxTextQualifier.FormattingEnabled = true;
			comboBoxTextQualifier.Name = "comboBoxTextQualifier";
			comboBoxTextQualifier.NeedApplyFilter = false;
			comboBoxTextQualifier.ValidationType = OwnComboBoxValidationType.SelectionRequired;
			comboBoxTextQualifier.VisibleOnForm = true;
			comboBoxTextQualifier.SelectedIndexChanged += new EventHandler(TextQComboBox_SelectedIndexChanged);
			resources.ApplyResources(labelTextQualifier, "labelTextQualifier");
			labelTextQualifier.Name = "labelTextQualifier";
			resources.ApplyResources(this, "$this");
			AutoScaleMode = AutoScaleMode.Font;
			CancelButton = buttonCancel;
			Controls.Add(labelPreview);
			Controls.Add(textBoxPreview);
			Controls.Add(groupBoxFormat);
			Controls.Add(buttonUpdateformat);
			Controls.Add(buttonCancel);
			FormBorderStyle = FormBorderStyle.Sizable;
			Name = "DelimDefineForm";
			SizeGripStyle = SizeGripStyle.Show;
			groupBoxFormat.ResumeLayout(false);
			groupBoxFormat.PerformLayout();
			((ISupportInitialize)numericUpDownRowField).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
