using System;
using System.Drawing;
using System.Windows.Forms;

using TeamMateVSTO.Controls;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.Standalone
{
	public partial class LinearRegressionForm : BaseForm
	{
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

		private void ConfidenceTextBox__CustomValidation(object sender, EventArgs e)
		{
			// Only check the range if the base numeric validation passed. Accepted values lie in
			// (0, 1].
			if (zb0Ci8qfBF.BackColor != OwnColors.ValidValue)
			{
				return;
			}

			decimal confidence;
			BaseForm.TryParseDecimal(zb0Ci8qfBF.Text, out confidence);
			if (confidence <= decimal.Zero || confidence > decimal.One)
			{
				zb0Ci8qfBF.BackColor = OwnColors.InvalidValue;
			}
		}

		private void button3_Click(object sender, EventArgs e)
		{
		}

		private void Reset(OwnComboBox cb)
		{
			// The suppressor keeps the index change from re-entering the selection handlers while
			// resetting.
			using (new EventSuppressor(cb))
			{
				if (cb.Items.Count > 0)
				{
					cb.SelectedIndex = 0;
				}
			}
		}

		private void IndependedColumn3ComboBox__SelectedIndexChanged(object sender, EventArgs e)
		{
			int visibleColumns = 0;
			// Rows cascade. spWC9LGAs3 shows only once EpaCJkEfy8 has a choice past index 0, and
			// BouCkyuE5m only once spWC9LGAs3 does. Hiding a row also resets its selection to
			// index 0.
			if (EpaCJkEfy8.SelectedIndex > 0)
			{
				spWC9LGAs3.Show();
				visibleColumns = 1;
				if (spWC9LGAs3.SelectedIndex > 0)
				{
					BouCkyuE5m.Show();
					visibleColumns = 2;
				}
				else
				{
					BouCkyuE5m.Hide();
					Reset(BouCkyuE5m);
				}
			}
			else
			{
				spWC9LGAs3.Hide();
				BouCkyuE5m.Hide();
				Reset(spWC9LGAs3);
				Reset(BouCkyuE5m);
			}

			// Shift the controls below and the form height by one scaled 27-pixel row for each
			// optional row that appeared or vanished since the last call, e.g. going from 2
			// visible rows to 0 moves them up by DPIScaling(54). S8UCeGY2nN must be updated after
			// the shift, or the next call shifts by the wrong amount.
			QFECg8DV1k.Top += DPIScaling(27) * (visibleColumns - S8UCeGY2nN);
			x0fCd43aum.Top += DPIScaling(27) * (visibleColumns - S8UCeGY2nN);
			Height += DPIScaling(27) * (visibleColumns - S8UCeGY2nN);
			S8UCeGY2nN = visibleColumns;

			// Selecting a column in BouCkyuE5m disables CCXCUrVrP5 and also clears it.
			if (BouCkyuE5m.SelectedIndex > 0)
			{
				CCXCUrVrP5.Enabled = false;
				CCXCUrVrP5.Checked = false;
			}
			else
			{
				CCXCUrVrP5.Enabled = true;
			}

			if (spWC9LGAs3.SelectedIndex > 0 || BouCkyuE5m.SelectedIndex > 0)
			{
				zb0Ci8qfBF.Enabled = false;
			}
			else
			{
				zb0Ci8qfBF.Enabled = true;
			}

			CJwf2BmkIX.Visible = spWC9LGAs3.Visible;
			cNufZqAbNh.Visible = BouCkyuE5m.Visible;
		}

		private void IndependedColumn2ComboBox__SelectedIndexChanged(object sender, EventArgs e)
		{
			IndependedColumn3ComboBox__SelectedIndexChanged(sender, e);
		}

		private void IndependedColumn1ComboBox__SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void IndependedColumn1ComboBox__CustomSelectedIndex(object sender, EventArgs e)
		{
			// Restore the normal colours first so earlier duplicate marks clear. Then every pair
			// with equal text is marked invalid.
			EpaCJkEfy8.UpdateBackColor();
			spWC9LGAs3.UpdateBackColor();
			BouCkyuE5m.UpdateBackColor();
			QFECg8DV1k.UpdateBackColor();

			if (EpaCJkEfy8.Text == spWC9LGAs3.Text)
			{
				spWC9LGAs3.BackColor = OwnColors.InvalidValue;
			}
			if (EpaCJkEfy8.Text == BouCkyuE5m.Text)
			{
				BouCkyuE5m.BackColor = OwnColors.InvalidValue;
			}
			if (EpaCJkEfy8.Text == QFECg8DV1k.Text)
			{
				QFECg8DV1k.BackColor = OwnColors.InvalidValue;
			}
			if (spWC9LGAs3.Text == BouCkyuE5m.Text)
			{
				BouCkyuE5m.BackColor = OwnColors.InvalidValue;
			}
			if (spWC9LGAs3.Text == QFECg8DV1k.Text)
			{
				QFECg8DV1k.BackColor = OwnColors.InvalidValue;
			}
			if (BouCkyuE5m.Text == QFECg8DV1k.Text)
			{
				QFECg8DV1k.BackColor = OwnColors.InvalidValue;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && o1HCj4gBMa != null)
			{
				o1HCj4gBMa.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager;
			OwnComboBox ownComboBox;
			OwnComboBox ownComboBox2;
			OwnComboBox ownComboBox3;
			OwnTextBox ownTextBox;
			componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(LinearRegressionForm));
			YMnCDlykVT = new System.Windows.Forms.Label();
			SxiCQbI4pF = new System.Windows.Forms.Button();
			piQC5w0ZAY = new System.Windows.Forms.Button();
			QFECg8DV1k = new OwnComboBox();
			x0fCd43aum = new System.Windows.Forms.Label();
			CCXCUrVrP5 = new System.Windows.Forms.CheckBox();
			zb0Ci8qfBF = new OwnTextBox();
			BouCkyuE5m = new OwnComboBox();
			spWC9LGAs3 = new OwnComboBox();
			EpaCJkEfy8 = new OwnComboBox();
			WeTCXXuw30 = new System.Windows.Forms.Label();
			JjxCbXllvP = new System.Windows.Forms.CheckBox();
			qtPCz3F136 = new System.Windows.Forms.CheckBox();
			CJwf2BmkIX = new System.Windows.Forms.Label();
			cNufZqAbNh = new System.Windows.Forms.Label();
			lpFfNYcbN9 = new System.Windows.Forms.Label();
			FqAfhRM3rG = new OwnHidePanel();
			Nsyf3Vjk7l = new OwnTooltipLabel();
			FqAfhRM3rG.SuspendLayout();
			SuspendLayout();
			componentResourceManager.ApplyResources(YMnCDlykVT, "label4");
			YMnCDlykVT.Name = "label4";
			componentResourceManager.ApplyResources(SxiCQbI4pF, "doneButton");
			SxiCQbI4pF.DialogResult = System.Windows.Forms.DialogResult.OK;
			SxiCQbI4pF.Name = "doneButton";
			SxiCQbI4pF.UseVisualStyleBackColor = true;
			SxiCQbI4pF.Click += new System.EventHandler(OnDoneButtonClick);
			componentResourceManager.ApplyResources(piQC5w0ZAY, "cancelButton");
			piQC5w0ZAY.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			piQC5w0ZAY.Name = "cancelButton";
			piQC5w0ZAY.UseVisualStyleBackColor = true;
			ownComboBox = QFECg8DV1k;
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
			QFECg8DV1k.CustomSelectedIndex += new System.EventHandler(IndependedColumn1ComboBox__CustomSelectedIndex);
			componentResourceManager.ApplyResources(x0fCd43aum, "label24");
			x0fCd43aum.Name = "label24";
			componentResourceManager.ApplyResources(CCXCUrVrP5, "noInterceptCheckBox");
			CCXCUrVrP5.Name = "noInterceptCheckBox";
			CCXCUrVrP5.UseVisualStyleBackColor = true;
			ownTextBox = zb0Ci8qfBF;
			componentResourceManager.ApplyResources(ownTextBox, "ConfidenceTextBox");
			zb0Ci8qfBF.BackColor = System.Drawing.Color.FromArgb(150, 255, 150);
			zb0Ci8qfBF.EnableOnForm = true;
			zb0Ci8qfBF.ForeColor = System.Drawing.SystemColors.WindowText;
			ownTextBox.Name = "ConfidenceTextBox";
			ownTextBox.Type = TeamMateVSTO.Model.DataType.Numeric;
			zb0Ci8qfBF.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.NumericRequired;
			ownTextBox.VisibleOnForm = true;
			zb0Ci8qfBF.CustomValidation += new System.EventHandler(ConfidenceTextBox__CustomValidation);
			ownComboBox2 = BouCkyuE5m;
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
			BouCkyuE5m.CustomSelectedIndex += new System.EventHandler(IndependedColumn1ComboBox__CustomSelectedIndex);
			BouCkyuE5m.SelectedIndexChanged += new System.EventHandler(IndependedColumn3ComboBox__SelectedIndexChanged);
			ownComboBox3 = spWC9LGAs3;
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
			spWC9LGAs3.CustomSelectedIndex += new System.EventHandler(IndependedColumn1ComboBox__CustomSelectedIndex);
			spWC9LGAs3.SelectedIndexChanged += new System.EventHandler(IndependedColumn2ComboBox__SelectedIndexChanged);
			ownComboBox3 = EpaCJkEfy8;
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
			EpaCJkEfy8.CustomSelectedIndex += new System.EventHandler(IndependedColumn1ComboBox__CustomSelectedIndex);
			EpaCJkEfy8.SelectedIndexChanged += new System.EventHandler(IndependedColumn2ComboBox__SelectedIndexChanged);
			componentResourceManager.ApplyResources(WeTCXXuw30, "label7");
			WeTCXXuw30.Name = "label7";
			componentResourceManager.ApplyResources(JjxCbXllvP, "isPercentCheckBox");
			JjxCbXllvP.Name = "isPercentCheckBox";
			JjxCbXllvP.UseVisualStyleBackColor = true;
			componentResourceManager.ApplyResources(qtPCz3F136, "showTMATableCheckBox");
			qtPCz3F136.Name = "showTMATableCheckBox";
			qtPCz3F136.UseVisualStyleBackColor = true;
			componentResourceManager.ApplyResources(CJwf2BmkIX, "confidenceLabel");
			CJwf2BmkIX.Name = "confidenceLabel";
			componentResourceManager.ApplyResources(cNufZqAbNh, "label5");
			cNufZqAbNh.Name = "label5";
			componentResourceManager.ApplyResources(lpFfNYcbN9, "label3");
			lpFfNYcbN9.Name = "label3";
			componentResourceManager.ApplyResources(FqAfhRM3rG, "panel1");
			FqAfhRM3rG.CollapseState = true;
			FqAfhRM3rG.Controls.Add(YMnCDlykVT);
			FqAfhRM3rG.Controls.Add(qtPCz3F136);
			FqAfhRM3rG.Controls.Add(CCXCUrVrP5);
			FqAfhRM3rG.Controls.Add(JjxCbXllvP);
			FqAfhRM3rG.Controls.Add(zb0Ci8qfBF);
			FqAfhRM3rG.Name = "panel1";
			Nsyf3Vjk7l.ActiveLinkColor = TeamMateVSTO.Model.OwnColors.Blue;
			componentResourceManager.ApplyResources(Nsyf3Vjk7l, "AnalyticTypeLabel");
			Nsyf3Vjk7l.ForeColor = TeamMateVSTO.Model.OwnColors.Blue;
			Nsyf3Vjk7l.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			Nsyf3Vjk7l.LinkColor = TeamMateVSTO.Model.OwnColors.Blue;
			Nsyf3Vjk7l.Name = "AnalyticTypeLabel";
			Nsyf3Vjk7l.TabStop = true;
			componentResourceManager.ApplyResources(this, "$this");
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			Controls.Add(Nsyf3Vjk7l);
			Controls.Add(x0fCd43aum);
			Controls.Add(FqAfhRM3rG);
			Controls.Add(QFECg8DV1k);
			Controls.Add(lpFfNYcbN9);
			Controls.Add(cNufZqAbNh);
			Controls.Add(CJwf2BmkIX);
			Controls.Add(BouCkyuE5m);
			Controls.Add(spWC9LGAs3);
			Controls.Add(EpaCJkEfy8);
			Controls.Add(WeTCXXuw30);
			Controls.Add(SxiCQbI4pF);
			Controls.Add(piQC5w0ZAY);
			Name = "LinearRegressionForm";
			FqAfhRM3rG.ResumeLayout(false);
			FqAfhRM3rG.PerformLayout();
			ResumeLayout(false);
		}
	}
}
