/*
 * Builds a WinForms dialog for a linear regression, where the user picks a dependent column, up to
 * three independent columns and some options. The handlers show and hide the two optional
 * independent-column rows in a cascade, move the controls below them and resize the form to match.
 * They also mark duplicate column choices and an out-of-range confidence level with the invalid
 * background color. InitializeComponent creates the controls from resources and wires three combos
 * to the shared layout handler and all four column combos to the shared duplicate check.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using TeamMateVSTO.Controls;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.Standalone
{
	public partial class LinearRegressionForm : BaseForm
	{
		/// <summary>
		/// Gives the series a 1-point line in the given color, converted to an OLE color value, and
		/// a visible Background1 theme fill with no tint or transparency; markers are turned off.
		/// </summary>
		private void SetDefaultSeries(Microsoft.Office.Interop.Excel.Series series2, Color color)
		{
			series2.Format.Line.Weight = 1f;
			series2.Format.Fill.Visible = Microsoft.Office.Core.MsoTriState.msoTrue;
			series2.Format.Fill.ForeColor.ObjectThemeColor = Microsoft.Office.Core.MsoThemeColorIndex.msoThemeColorBackground1;
			series2.Format.Fill.ForeColor.TintAndShade = 0f;
			series2.Format.Fill.Transparency = 0f;
			series2.Format.Line.ForeColor.RGB = ColorTranslator.ToOle(color);
			series2.Format.Line.Visible = Microsoft.Office.Core.MsoTriState.msoTrue;
			series2.MarkerStyle = Microsoft.Office.Interop.Excel.XlMarkerStyle.xlMarkerStyleNone;
		}

		/// <summary>
		/// Only a box already colored as valid is checked further, so an earlier invalid mark is
		/// never overwritten. Confidence must lie in (0, 1]: 0.95 passes, while 0 or 1.5 turns the
		/// box invalid.
		/// </summary>
		private void ConfidenceTextBox__CustomValidation(object sender, EventArgs e)
		{
			if (confidenceLevelTextBox_.BackColor != OwnColors.ValidValue)
			{
				return;
			}

			decimal confidence;
			BaseForm.TryParseDecimal(confidenceLevelTextBox_.Text, out confidence);
			if (confidence <= decimal.Zero || confidence > decimal.One)
			{
				confidenceLevelTextBox_.BackColor = OwnColors.InvalidValue;
			}
		}

		private void button3_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Selects the first item inside an EventSuppressor scope for cb; an empty combo keeps its
		/// current selection.
		/// </summary>
		private void Reset(OwnComboBox cb)
		{
			using (new EventSuppressor(cb))
			{
				if (cb.Items.Count > 0)
				{
					cb.SelectedIndex = 0;
				}
			}
		}

		/// <summary>
		/// Shared SelectedIndexChanged handler for dependComboBox and independedColumn2ComboBox,
		/// and reached through the forwarder for independedColumn3ComboBox. It recomputes
		/// visibility, layout and option states from the current selections each time, so the
		/// result does not depend on which combo fired.
		/// </summary>
		private void IndependedColumn3ComboBox__SelectedIndexChanged(object sender, EventArgs e)
		{
			int visibleColumns = 0;
			// Rows cascade. independedColumn3ComboBox shows only once dependComboBox has a choice past index 0, and
			// independedColumn2ComboBox only once independedColumn3ComboBox does. Hiding a row also resets its selection to
			// index 0.
			if (dependComboBox.SelectedIndex > 0)
			{
				independedColumn3ComboBox.Show();
				visibleColumns = 1;
				if (independedColumn3ComboBox.SelectedIndex > 0)
				{
					independedColumn2ComboBox.Show();
					visibleColumns = 2;
				}
				else
				{
					independedColumn2ComboBox.Hide();
					Reset(independedColumn2ComboBox);
				}
			}
			else
			{
				independedColumn3ComboBox.Hide();
				independedColumn2ComboBox.Hide();
				Reset(independedColumn3ComboBox);
				Reset(independedColumn2ComboBox);
			}

			// Shift the controls below and the form height by one scaled 27-pixel row for each
			// optional row that appeared or vanished since the last call, e.g. going from 2
			// visible rows to 0 moves them up by DPIScaling(54). lastVisibleColumns must be updated after
			// the shift, or the next call shifts by the wrong amount.
			independedColumn1ComboBox.Top += DPIScaling(27) * (visibleColumns - lastVisibleColumns);
			independedColumn1Label.Top += DPIScaling(27) * (visibleColumns - lastVisibleColumns);
			Height += DPIScaling(27) * (visibleColumns - lastVisibleColumns);
			lastVisibleColumns = visibleColumns;

			// Selecting a column in independedColumn2ComboBox disables noInterceptCheckBox and also clears it.
			if (independedColumn2ComboBox.SelectedIndex > 0)
			{
				noInterceptCheckBox.Enabled = false;
				noInterceptCheckBox.Checked = false;
			}
			else
			{
				noInterceptCheckBox.Enabled = true;
			}

			// With either optional column chosen past index 0, the confidence level cannot be
			// edited.
			if (independedColumn3ComboBox.SelectedIndex > 0 || independedColumn2ComboBox.SelectedIndex > 0)
			{
				confidenceLevelTextBox_.Enabled = false;
			}
			else
			{
				confidenceLevelTextBox_.Enabled = true;
			}

			// The labels follow their combos and are set last, so they match the visibility
			// decided above.
			independedColumn3Label.Visible = independedColumn3ComboBox.Visible;
			independedColumn2Label.Visible = independedColumn2ComboBox.Visible;
		}

		/// <summary>
		/// Forwards to the shared layout handler; independedColumn3ComboBox and dependComboBox are
		/// wired here.
		/// </summary>
		private void IndependedColumn2ComboBox__SelectedIndexChanged(object sender, EventArgs e)
		{
			IndependedColumn3ComboBox__SelectedIndexChanged(sender, e);
		}

		private void IndependedColumn1ComboBox__SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Shared check for all four column combos. Each combo first refreshes its color through
		/// UpdateBackColor. Then, in the order dependComboBox, independedColumn3ComboBox,
		/// independedColumn2ComboBox, independedColumn1ComboBox, the later of any two combos with
		/// equal text is marked invalid.
		/// </summary>
		private void IndependedColumn1ComboBox__CustomSelectedIndex(object sender, EventArgs e)
		{
			dependComboBox.UpdateBackColor();
			independedColumn3ComboBox.UpdateBackColor();
			independedColumn2ComboBox.UpdateBackColor();
			independedColumn1ComboBox.UpdateBackColor();

			if (dependComboBox.Text == independedColumn3ComboBox.Text)
			{
				independedColumn3ComboBox.BackColor = OwnColors.InvalidValue;
			}
			if (dependComboBox.Text == independedColumn2ComboBox.Text)
			{
				independedColumn2ComboBox.BackColor = OwnColors.InvalidValue;
			}
			if (dependComboBox.Text == independedColumn1ComboBox.Text)
			{
				independedColumn1ComboBox.BackColor = OwnColors.InvalidValue;
			}
			if (independedColumn3ComboBox.Text == independedColumn2ComboBox.Text)
			{
				independedColumn2ComboBox.BackColor = OwnColors.InvalidValue;
			}
			if (independedColumn3ComboBox.Text == independedColumn1ComboBox.Text)
			{
				independedColumn1ComboBox.BackColor = OwnColors.InvalidValue;
			}
			if (independedColumn2ComboBox.Text == independedColumn1ComboBox.Text)
			{
				independedColumn1ComboBox.BackColor = OwnColors.InvalidValue;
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

		/// <summary>
		/// Resource keys and control names such as label24 or confidenceLabel differ from the field
		/// names, so resources must be looked up by the key string. Layout stays suspended until
		/// every control has been added.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager;
			OwnComboBox ownComboBox;
			OwnComboBox ownComboBox2;
			OwnComboBox ownComboBox3;
			OwnTextBox ownTextBox;
			componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(LinearRegressionForm));
			confidenceLevelLabel = new System.Windows.Forms.Label();
			doneButton_ = new System.Windows.Forms.Button();
			cancelButton_ = new System.Windows.Forms.Button();
			independedColumn1ComboBox = new OwnComboBox();
			independedColumn1Label = new System.Windows.Forms.Label();
			noInterceptCheckBox = new System.Windows.Forms.CheckBox();
			confidenceLevelTextBox_ = new OwnTextBox();
			independedColumn2ComboBox = new OwnComboBox();
			independedColumn3ComboBox = new OwnComboBox();
			dependComboBox = new OwnComboBox();
			dependLabel = new System.Windows.Forms.Label();
			isPercentCheckBox = new System.Windows.Forms.CheckBox();
			showTMATableCheckBox = new System.Windows.Forms.CheckBox();
			independedColumn3Label = new System.Windows.Forms.Label();
			independedColumn2Label = new System.Windows.Forms.Label();
			optionsLabel = new System.Windows.Forms.Label();
			optionsHidePanel = new OwnHidePanel();
			analyticTypeLabel = new OwnTooltipLabel();
			optionsHidePanel.SuspendLayout();
			SuspendLayout();
			componentResourceManager.ApplyResources(confidenceLevelLabel, "label4");
			confidenceLevelLabel.Name = "label4";
			componentResourceManager.ApplyResources(doneButton_, "doneButton");
			doneButton_.DialogResult = System.Windows.Forms.DialogResult.OK;
			doneButton_.Name = "doneButton";
			doneButton_.UseVisualStyleBackColor = true;
			doneButton_.Click += new System.EventHandler(OnDoneButtonClick);
			componentResourceManager.ApplyResources(cancelButton_, "cancelButton");
			cancelButton_.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			cancelButton_.Name = "cancelButton";
			cancelButton_.UseVisualStyleBackColor = true;
			ownComboBox = independedColumn1ComboBox;
			componentResourceManager.ApplyResources(ownComboBox, "IndependedColumn1ComboBox");
			ownComboBox.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
			ownComboBox.CheckEnableStatus = true;
			ownComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			ownComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			ownComboBox.EnableOnForm = true;
			ownComboBox.FormattingEnabled = true;
			ownComboBox.Name = "IndependedColumn1ComboBox";
			ownComboBox.NeedApplyFilter = false;
			ownComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequired;
			ownComboBox.VisibleOnForm = true;
			independedColumn1ComboBox.CustomSelectedIndex += new System.EventHandler(IndependedColumn1ComboBox__CustomSelectedIndex);
			componentResourceManager.ApplyResources(independedColumn1Label, "label24");
			independedColumn1Label.Name = "label24";
			componentResourceManager.ApplyResources(noInterceptCheckBox, "noInterceptCheckBox");
			noInterceptCheckBox.Name = "noInterceptCheckBox";
			noInterceptCheckBox.UseVisualStyleBackColor = true;
			ownTextBox = confidenceLevelTextBox_;
			componentResourceManager.ApplyResources(ownTextBox, "ConfidenceTextBox");
			confidenceLevelTextBox_.BackColor = System.Drawing.Color.FromArgb(150, 255, 150);
			confidenceLevelTextBox_.EnableOnForm = true;
			confidenceLevelTextBox_.ForeColor = System.Drawing.SystemColors.WindowText;
			ownTextBox.Name = "ConfidenceTextBox";
			ownTextBox.Type = TeamMateVSTO.Model.DataType.Numeric;
			confidenceLevelTextBox_.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.NumericRequired;
			ownTextBox.VisibleOnForm = true;
			confidenceLevelTextBox_.CustomValidation += new System.EventHandler(ConfidenceTextBox__CustomValidation);
			ownComboBox2 = independedColumn2ComboBox;
			componentResourceManager.ApplyResources(ownComboBox2, "IndependedColumn2ComboBox");
			ownComboBox2.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
			ownComboBox2.CheckEnableStatus = true;
			ownComboBox2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			ownComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			ownComboBox2.EnableOnForm = true;
			ownComboBox2.FormattingEnabled = true;
			ownComboBox2.Name = "IndependedColumn2ComboBox";
			ownComboBox2.NeedApplyFilter = false;
			ownComboBox2.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
			ownComboBox2.VisibleOnForm = true;
			independedColumn2ComboBox.CustomSelectedIndex += new System.EventHandler(IndependedColumn1ComboBox__CustomSelectedIndex);
			independedColumn2ComboBox.SelectedIndexChanged += new System.EventHandler(IndependedColumn3ComboBox__SelectedIndexChanged);
			ownComboBox3 = independedColumn3ComboBox;
			componentResourceManager.ApplyResources(ownComboBox3, "IndependedColumn3ComboBox");
			ownComboBox3.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
			ownComboBox3.CheckEnableStatus = true;
			ownComboBox3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			ownComboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			ownComboBox3.EnableOnForm = true;
			ownComboBox3.FormattingEnabled = true;
			ownComboBox3.Name = "IndependedColumn3ComboBox";
			ownComboBox3.NeedApplyFilter = false;
			ownComboBox3.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
			ownComboBox3.VisibleOnForm = true;
			independedColumn3ComboBox.CustomSelectedIndex += new System.EventHandler(IndependedColumn1ComboBox__CustomSelectedIndex);
			independedColumn3ComboBox.SelectedIndexChanged += new System.EventHandler(IndependedColumn2ComboBox__SelectedIndexChanged);
			ownComboBox3 = dependComboBox;
			componentResourceManager.ApplyResources(ownComboBox3, "DependComboBox");
			ownComboBox3.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
			ownComboBox3.CheckEnableStatus = true;
			ownComboBox3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			ownComboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			ownComboBox3.EnableOnForm = true;
			ownComboBox3.FormattingEnabled = true;
			ownComboBox3.Name = "DependComboBox";
			ownComboBox3.NeedApplyFilter = false;
			ownComboBox3.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequiredSkipFirst;
			ownComboBox3.VisibleOnForm = true;
			dependComboBox.CustomSelectedIndex += new System.EventHandler(IndependedColumn1ComboBox__CustomSelectedIndex);
			dependComboBox.SelectedIndexChanged += new System.EventHandler(IndependedColumn2ComboBox__SelectedIndexChanged);
			componentResourceManager.ApplyResources(dependLabel, "label7");
			dependLabel.Name = "label7";
			componentResourceManager.ApplyResources(isPercentCheckBox, "isPercentCheckBox");
			isPercentCheckBox.Name = "isPercentCheckBox";
			isPercentCheckBox.UseVisualStyleBackColor = true;
			componentResourceManager.ApplyResources(showTMATableCheckBox, "showTMATableCheckBox");
			showTMATableCheckBox.Name = "showTMATableCheckBox";
			showTMATableCheckBox.UseVisualStyleBackColor = true;
			componentResourceManager.ApplyResources(independedColumn3Label, "confidenceLabel");
			independedColumn3Label.Name = "confidenceLabel";
			componentResourceManager.ApplyResources(independedColumn2Label, "label5");
			independedColumn2Label.Name = "label5";
			componentResourceManager.ApplyResources(optionsLabel, "label3");
			optionsLabel.Name = "label3";
			componentResourceManager.ApplyResources(optionsHidePanel, "panel1");
			optionsHidePanel.CollapseState = true;
			optionsHidePanel.Controls.Add(confidenceLevelLabel);
			optionsHidePanel.Controls.Add(showTMATableCheckBox);
			optionsHidePanel.Controls.Add(noInterceptCheckBox);
			optionsHidePanel.Controls.Add(isPercentCheckBox);
			optionsHidePanel.Controls.Add(confidenceLevelTextBox_);
			optionsHidePanel.Name = "panel1";
			analyticTypeLabel.ActiveLinkColor = TeamMateVSTO.Model.OwnColors.Blue;
			componentResourceManager.ApplyResources(analyticTypeLabel, "AnalyticTypeLabel");
			analyticTypeLabel.ForeColor = TeamMateVSTO.Model.OwnColors.Blue;
			analyticTypeLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			analyticTypeLabel.LinkColor = TeamMateVSTO.Model.OwnColors.Blue;
			analyticTypeLabel.Name = "AnalyticTypeLabel";
			analyticTypeLabel.TabStop = true;
			componentResourceManager.ApplyResources(this, "$this");
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			Controls.Add(analyticTypeLabel);
			Controls.Add(independedColumn1Label);
			Controls.Add(optionsHidePanel);
			Controls.Add(independedColumn1ComboBox);
			Controls.Add(optionsLabel);
			Controls.Add(independedColumn2Label);
			Controls.Add(independedColumn3Label);
			Controls.Add(independedColumn2ComboBox);
			Controls.Add(independedColumn3ComboBox);
			Controls.Add(dependComboBox);
			Controls.Add(dependLabel);
			Controls.Add(doneButton_);
			Controls.Add(cancelButton_);
			Name = "LinearRegressionForm";
			optionsHidePanel.ResumeLayout(false);
			optionsHidePanel.PerformLayout();
			ResumeLayout(false);
		}
	}
}
