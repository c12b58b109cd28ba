/*
 * Builds a dialog that lets the user rename the test's name and the captions of a test form's
 * controls. OnInit loads the test form, orders its enabled controls before its disabled ones, and
 * adds one label and text box row below the fixed test-name row for each label, radio button or
 * check box that implements IOwnControlTest, has a resource caption and a positive tag. Each box's
 * Tag holds a property name and its Text the caption. On OK the box texts are written into the
 * test item's properties and into the report's semicolon-separated output names, and the report is
 * stored back on the item.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Forms.CustomModules.TestLibrary;
using TeamMateVSTO.Forms.Standalone;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using TeamMateVSTO.SuperModules.ViewModels.SQLite;

namespace TeamMateVSTO.Forms.CustomModules
{
	public class TestCaptionForm : BaseForm
	{
		/// <summary>
		/// Every editable box, starting with ownTextBox1 for the test name; okButton__Click writes
		/// each one back in this order.
		/// </summary>
		private readonly List<OwnTextBox> myTextBoxesList;

		private TestForm myTestForm;

		/// <summary>
		/// Height before rows are added; the loop resets it to base.Height, which stays unchanged
		/// until after the loop.
		/// </summary>
		private int myFormHeight;

		private readonly CustomTestItem CustomTestItem;

		private CModule myCustomModule;

		private IContainer components;

		private Label label1;

		private OwnTextBox ownTextBox1;

		private Button cancelButton;

		private Button okButton;

		public TestCaptionForm(CustomTestItem customTestItem, CModule customModule)
		{
			InitializeComponent();
			myTextBoxesList = new List<OwnTextBox>();
			CustomTestItem = customTestItem;
			myCustomModule = customModule;
		}

		protected override bool OnInit()
		{
			string prfx;
			List<Control> list = new List<Control>();
			List<Control> enabledControls = new List<Control>();
			List<Control> disabledControls = new List<Control>();
			// Row counter starting at 1 for the test-name row; row n sits (n - 1) * DPIScaling(26)
			// below label1, so the third added control (num = 4) is offset by 3 * DPIScaling(26).
			int num = 1;
			myTestForm = TestForm.GetTestForm(CustomTestItem.TestID, false);
			base.Text = string.Format(MessagesRes.OutputForTest, myTestForm.Text, base.Text);
			foreach (Control control in myTestForm.Controls)
			{
				if (control.Enabled)
				{
					enabledControls.Add(control);
				}
				else
				{
					disabledControls.Add(control);
				}
			}
			// The key joins tag index, X and Y into one string, so these controls are compared as
			// strings rather than numbers.
			enabledControls = enabledControls.OrderBy((Control x) => TestForm.GetIndexByTag(x.Tag, out prfx).ToString() + "-" + x.Location.X + "-" + x.Location.Y).ToList();
			// Disabled controls sort by numeric tag index only and follow all enabled ones.
			disabledControls = disabledControls.OrderBy((Control x) => TestForm.GetIndexByTag(x.Tag, out prfx)).ToList();
			list.AddRange(enabledControls);
			list.AddRange(disabledControls);
			CustomTestProperty customTestProperty = CustomTestItem.GetProperty(config.TestName, SectionModules2.GetResourseText(myTestForm, "frmMain", false), null);
			label1.Text = MessagesRes.CustomModule_TestName;
			ownTextBox1.Tag = customTestProperty.Name;
			ownTextBox1.Text = customTestProperty.Text;
			myTextBoxesList.Add(ownTextBox1);
			ownTextBox1.ValidationType = OwnTextBoxValidationType.TextRequired;
			ownTextBox1.AccessibleName = label1.Text;
			// Tab order starts at 3 and each added row takes two indexes, label then box.
			int tabIndex = 3;
			myFormHeight = base.Height;
			foreach (Control item in list)
			{
				// Skips anything that is not one of the three control kinds or does not implement
				// IOwnControlTest, since the cast below needs it.
				if ((!(item is Label) && !(item is RadioButton) && !(item is CheckBox)) || !(item is IOwnControlTest))
				{
					continue;
				}
				IOwnControlTest ioControlTest = (IOwnControlTest)item;
				string text = SectionModules2.GetResourseText(myTestForm, item.Name, true);
				int tag = Utils.ToInt(item.Tag);
				if (string.IsNullOrEmpty(text) || tag <= 0)
				{
					continue;
				}
				if (ioControlTest.TestVisibleCaption == OwnControlTestVisible.False)
				{
					continue;
				}
				CustomTestProperty item2 = CustomTestItem.GetProperty(item.Name, Utils.ToString(item.Text), null);
				string text2 = text;
				if (item.Enabled)
				{
					text2 = text;
				}
				myFormHeight = base.Height;
				num++;
				Label label = new Label
				{
					Name = "lblOwnCaption" + num,
					Left = label1.Left,
					Top = label1.Top + (num - 1) * DPIScaling(26),
					Text = text2,
					AutoSize = true,
					TabIndex = tabIndex++,
					Font = label1.Font
				};
				Controls.Add(label);
				OwnTextBox ownTextBox = new OwnTextBox
				{
					Name = "txtOwnCaption" + num,
					Left = ownTextBox1.Left,
					Width = ownTextBox1.Width,
					Height = ownTextBox1.Height,
					Tag = item2.Name,
					Text = item2.Text,
					ValidationType = ((ioControlTest.TestTypeControl == OwnControlTestType.NormalCaptionNotRequired) ? OwnTextBoxValidationType.TextVisible : OwnTextBoxValidationType.TextRequired),
					Top = ownTextBox1.Top + (num - 1) * DPIScaling(26),
					Font = ownTextBox1.Font,
					TabIndex = tabIndex++,
					AccessibleName = text2
				};
				// Output-sheet and calculated-field captions get extra colour validation; other
				// boxes rely only on their ValidationType.
				if (ioControlTest.TestTypeControl == OwnControlTestType.OutputSheet)
				{
					ownTextBox.CustomValidation += TextBox_1_CustomValidation;
				}
				if (ioControlTest.TestTypeControl == OwnControlTestType.CalculatedField)
				{
					ownTextBox.CustomValidation += BandCB_CalcCustomValidation;
				}
				myTextBoxesList.Add(ownTextBox);
				Controls.Add(ownTextBox);
			}
			// Grows the form by one scaled row per added control; with no rows added (num = 1) the
			// height is unchanged.
			base.Height = myFormHeight + (num - 1) * DPIScaling(26);
			return true;
		}

		/// <summary>
		/// Marks the box invalid if the text fails IsTextValid or if too many branch columns share
		/// its name ignoring case. One match is allowed when the stored property text equals the
		/// box text. For example, stored "Total" and typed "total" with a single "Total" column
		/// gives a count of 1, which is not above 1, so the box is valid. Typing "Sum" when a "Sum"
		/// column exists gives a count of 1 above 0, so the box is invalid.
		/// </summary>
		private void BandCB_CalcCustomValidation(object sender, EventArgs e)
		{
			OwnTextBox tb = (OwnTextBox)sender;
			if (!IsTextValid(tb.Text))
			{
				tb.BackColor = OwnColors.InvalidValue;
				return;
			}
			List<CustomColumn> fieldItemsOfBranch = myCustomModule.GetFieldItemsOfBranch(CustomTestItem);
			string text = Utils.ToString(tb.Tag);
			CustomTestProperty property = CustomTestItem.GetProperty(text, tb.Text, null);
			int num = 0;
			if (property.Text?.ToLower() == tb.Text.ToLower())
			{
				num = 1;
			}
			if (fieldItemsOfBranch.Count((CustomColumn x) => x.Name?.ToLower() == tb.Text.ToLower()) > num)
			{
				tb.BackColor = OwnColors.InvalidValue;
			}
			else
			{
				tb.BackColor = OwnColors.ValidValue;
			}
		}

		/// <summary>
		/// Accepts 1 to 25 characters, none of which may be \ / ? * [ ] or :.
		/// </summary>
		private bool IsTextValid(string text)
		{
			string invalidChars = "\\/?*[]:";
			if (text.Length > 25)
			{
				return false;
			}
			if (text.Length == 0)
			{
				return false;
			}
			foreach (char c in text)
			{
				if (invalidChars.Contains(c.ToString()))
				{
					return false;
				}
			}
			return true;
		}

		private void TextBox_1_CustomValidation(object sender, EventArgs e)
		{
			OwnTextBox ownTextBox = (OwnTextBox)sender;
			ownTextBox.BackColor = (IsTextValid(ownTextBox.Text) ? OwnColors.ValidValue : OwnColors.InvalidValue);
		}

		private void okButton__Click(object sender, EventArgs e)
		{
			if (CheckMissedInput(new List<Control>()))
			{
				return;
			}
			ReportProperty report = myTestForm.GetReportProperty(CustomTestItem);
			foreach (OwnTextBox ownTextBox in myTextBoxesList)
			{
				string text = Utils.ToString(ownTextBox.Tag);
				CustomTestProperty property = CustomTestItem.GetProperty(text, ownTextBox.Text, null);
				// Only output captions, or "negative" captions on a NegativeZeroPositiveTest, also
				// rename entries in the report's output names.
				if (text.ToLower().Contains("output ") || (myTestForm is NegativeZeroPositiveTest && text.ToLower().Contains("negative")))
				{
					for (int num = 0; num < report.OutputNames.Count; num++)
					{
						string[] array = report.OutputNames[num].Split(';');
						string formResourse = "";
						for (int i = 0; i < array.Length; i++)
						{
							// property.Text still holds the old caption here, so a segment
							// containing it is replaced whole. With old "Sheet A" and new
							// "Results", "Output 1;Sheet A" becomes "Output 1;Results".
							if (array[i].Contains(property.Text))
							{
								array[i] = ownTextBox.Text;
							}
							formResourse = ((i != 0) ? (formResourse + ";" + array[i]) : array[i]);
						}
						report.OutputNames[num] = formResourse;
					}
				}
				// Done after the output-name loop because that loop matches on the old text.
				property.Text = ownTextBox.Text;
			}
			// Saves the report with its rewritten output names back onto the test item.
			CustomTestItem.SetObjectValue(config.RPROP, report);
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
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(TestCaptionForm));
			label1 = new Label();
			ownTextBox1 = new OwnTextBox();
			cancelButton = new Button();
			okButton = new Button();
			SuspendLayout();
			componentResourceManager.ApplyResources(label1, "lblCompany_2");
			label1.Name = "lblCompany_2";
			componentResourceManager.ApplyResources(ownTextBox1, "ownTextBox1");
			ownTextBox1.EnableOnForm = true;
			ownTextBox1.ForeColor = SystemColors.WindowText;
			ownTextBox1.Name = "ownTextBox1";
			ownTextBox1.Type = DataType.Text;
			ownTextBox1.UseErrorProvider = true;
			ownTextBox1.VisibleOnForm = true;
			componentResourceManager.ApplyResources(cancelButton, "cancelButton");
			cancelButton.DialogResult = DialogResult.Cancel;
			cancelButton.Name = "cancelButton";
			cancelButton.UseVisualStyleBackColor = true;
			componentResourceManager.ApplyResources(okButton, "okButton");
			okButton.AutoEllipsis = true;
			okButton.DialogResult = DialogResult.OK;
			okButton.Name = "okButton";
			okButton.UseVisualStyleBackColor = true;
			okButton.Click += okButton__Click;
			componentResourceManager.ApplyResources(this, "$this");
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(cancelButton);
			Controls.Add(okButton);
			Controls.Add(ownTextBox1);
			Controls.Add(label1);
			Name = "TestCaptionForm";
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
