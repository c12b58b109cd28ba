using System;
using System.Windows.Forms;
using TeamMateVSTO.Forms.Engagement;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.GeneralToolbar
{
    public partial class HeaderFooterForm : BaseForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.CheckBox addPageNumberChk;
        private System.Windows.Forms.CheckBox addHeaderChk;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button okBtn;
        private System.Windows.Forms.Button cancelBtn;   
        private Controls.OwnTextBox tbClClient;       
        private Controls.OwnTextBox tbClEngName;
        private Controls.OwnTextBox tbClPreparerName;        
        private Controls.OwnTextBox tbClProduction;
        private Controls.OwnTextBox tbClYear;
        private Controls.OwnTextBox tbClPeriod;
        private Controls.OwnDatePicker dtClDatePrepared;
        private Controls.OwnDatePicker dtClEndDate;
        private System.Windows.Forms.Button maintainEngBtn;
        private Controls.OwnTooltipLabel lblEngagementSource;
       
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override bool OnInit()
		{
			bool flag;
			try {
				IEngagementData activeEngagement = BaseForm.model_.ActiveEngagement;
				if (activeEngagement != null) {
					tbClClient.Text = activeEngagement.CompanyName;
					tbClEngName.Text = activeEngagement.Name;
					dtClDatePrepared.Value = activeEngagement.YearEnd;
					dtClDatePrepared.SelectedWildCard = activeEngagement.YearEndWild;
					tbClPreparerName.Text = (string.IsNullOrEmpty(activeEngagement.PreparerName) ? BaseForm.model_.Settings.PreparerName : activeEngagement.PreparerName);
				} else {
					tbClPreparerName.Text = BaseForm.model_.Settings.PreparerName;
				}
				helpTopic_ = Utils.GetHelpTopic("HeaderFooter");
				OnTextBoxTextChanged(tbClClient, null);
				OnTextBoxTextChanged(tbClEngName, null);
				OnTextBoxTextChanged(tbClPreparerName, null);
				OnTextBoxTextChanged(tbClProduction, null);
				OnTextBoxTextChanged(tbClYear, null);
				OnTextBoxTextChanged(tbClPeriod, null);
				if (dtClEndDate.Value == DateTime.MinValue) {
					dtClEndDate.Value = DateTime.Today;
				}
				dtClEndDate.Init(BaseForm.model_);
				dtClDatePrepared.Init(BaseForm.model_);
				flag = true;
			} catch (Exception exception) {
				EventLogHelper.LogException(exception, BaseForm.model_.ExcelApplication.ActiveWorkbook.Title);
				flag = false;
			}
			return flag;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void OnTextBoxTextChanged(object sender, EventArgs e)
		{
			TextBox textBox = (TextBox)sender;
			textBox.BackColor = (string.IsNullOrEmpty(textBox.Text) ? OwnColors.Orange : OwnColors.ValidValue);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void OnMaintainEngagementsButtonClick(object sender, EventArgs e)
		{
			ProjectSelectForm projectSelectForm = new ProjectSelectForm();
			if (projectSelectForm.Init(BaseForm.model_, true, true))
			{
				projectSelectForm.ShowDialog();
				OnInit();
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void OnOkButtonClick(object sender, EventArgs e)
		{
			TryRun(null, true);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void Run()
		{
			if (addHeaderChk.Checked)
			{
				DateTime clDatePrepared = dtClDatePrepared.Value;
				string clPreparerName = tbClPreparerName.Text;
				SheetHelper.AddHeader(ActiveSheet, BaseForm.model_, tbClProduction.Text, tbClEngName.Text, tbClClient.Text, clPreparerName, clDatePrepared, dtClEndDate.Value, MessagesRes.SheetHeader_Source + Environment.NewLine + tbClYear.Text, tbClPeriod.Text);
			}
			if (addPageNumberChk.Checked)
			{
				SheetHelper.AddFooter(ActiveSheet, BaseForm.model_, false, false);
			}
			SheetHelper.ActivateFirstCell(ActiveSheet);
			DialogResult = DialogResult.OK;
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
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
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HeaderFooterForm));
			this.okBtn = new System.Windows.Forms.Button();
			this.cancelBtn = new System.Windows.Forms.Button();
			this.lblEngagementSource = new TeamMateVSTO.Controls.OwnTooltipLabel();
			this.maintainEngBtn = new System.Windows.Forms.Button();
			this.dtClEndDate = new TeamMateVSTO.Controls.OwnDatePicker();
			this.addHeaderChk = new System.Windows.Forms.CheckBox();
			this.addPageNumberChk = new System.Windows.Forms.CheckBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.tbClClient = new TeamMateVSTO.Controls.OwnTextBox();
			this.tbClEngName = new TeamMateVSTO.Controls.OwnTextBox();
			this.tbClPreparerName = new TeamMateVSTO.Controls.OwnTextBox();
			this.tbClProduction = new TeamMateVSTO.Controls.OwnTextBox();
			this.tbClYear = new TeamMateVSTO.Controls.OwnTextBox();
			this.tbClPeriod = new TeamMateVSTO.Controls.OwnTextBox();
			this.dtClDatePrepared = new TeamMateVSTO.Controls.OwnDatePicker();
			this.SuspendLayout();
			// 
			// okBtn
			// 
			resources.ApplyResources(this.okBtn, "okBtn");
			this.okBtn.Name = "okBtn";
			this.okBtn.UseVisualStyleBackColor = true;
			this.okBtn.Click += new System.EventHandler(this.OnOkButtonClick);
			// 
			// cancelBtn
			// 
			resources.ApplyResources(this.cancelBtn, "cancelBtn");
			this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelBtn.Name = "cancelBtn";
			this.cancelBtn.UseVisualStyleBackColor = true;
			// 
			// lblEngagementSource
			// 
			this.lblEngagementSource.ActiveLinkColor = System.Drawing.Color.FromArgb(0, 102, 204);
			resources.ApplyResources(this.lblEngagementSource, "lblEngagementSource");
			this.lblEngagementSource.ForeColor = System.Drawing.Color.FromArgb(0, 102, 204);
			this.lblEngagementSource.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.lblEngagementSource.LinkColor = System.Drawing.Color.FromArgb(0, 102, 204);
			this.lblEngagementSource.Name = "lblEngagementSource";
			this.lblEngagementSource.TabStop = true;
			// 
			// maintainEngBtn
			// 
			resources.ApplyResources(this.maintainEngBtn, "maintainEngBtn");
			this.maintainEngBtn.Name = "maintainEngBtn";
			this.maintainEngBtn.UseVisualStyleBackColor = true;
			this.maintainEngBtn.Click += new System.EventHandler(this.OnMaintainEngagementsButtonClick);
			// 
			// dtClEndDate
			// 
			resources.ApplyResources(this.dtClEndDate, "dtClEndDate");
			this.dtClEndDate.Calendar = (System.Globalization.Calendar)resources.GetObject("dtClEndDate.Calendar");
			this.dtClEndDate.Culture = new System.Globalization.CultureInfo("en-US");
			this.dtClEndDate.CustomFormat = "";
			this.dtClEndDate.EnableOnForm = true;
			this.dtClEndDate.Name = "dtClEndDate";
			this.dtClEndDate.SelectedWildCard = 0;
			this.dtClEndDate.Value = new DateTime(0L);
			this.dtClEndDate.VisibleOnForm = true;
			// 
			// addHeaderChk
			// 
			this.addHeaderChk.Checked = true;
			this.addHeaderChk.CheckState = System.Windows.Forms.CheckState.Checked;
			resources.ApplyResources(this.addHeaderChk, "addHeaderChk");
			this.addHeaderChk.Name = "addHeaderChk";
			this.addHeaderChk.UseVisualStyleBackColor = true;
			// 
			// addPageNumberChk
			// 
			this.addPageNumberChk.Checked = true;
			this.addPageNumberChk.CheckState = System.Windows.Forms.CheckState.Checked;
			resources.ApplyResources(this.addPageNumberChk, "addPageNumberChk");
			this.addPageNumberChk.Name = "addPageNumberChk";
			this.addPageNumberChk.UseVisualStyleBackColor = true;
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			// 
			// label8
			// 
			resources.ApplyResources(this.label8, "label8");
			this.label8.Name = "label8";
			// 
			// label10
			// 
			resources.ApplyResources(this.label10, "label10");
			this.label10.Name = "label10";
			// 
			// label12
			// 
			resources.ApplyResources(this.label12, "label12");
			this.label12.Name = "label12";
			// 
			// label14
			// 
			resources.ApplyResources(this.label14, "label14");
			this.label14.Name = "label14";
			// 
			// label15
			// 
			resources.ApplyResources(this.label15, "label15");
			this.label15.Name = "label15";
			// 
			// label16
			// 
			resources.ApplyResources(this.label16, "label16");
			this.label16.Name = "label16";
			// 
			// tbClClient
			// 
			resources.ApplyResources(this.tbClClient, "tbClClient");
			this.tbClClient.EnableOnForm = true;
			this.tbClClient.ForeColor = System.Drawing.SystemColors.WindowText;
			this.tbClClient.Name = "tbClClient";
			this.tbClClient.Type = TeamMateVSTO.Model.DataType.Text;
			this.tbClClient.UseErrorProvider = true;
			this.tbClClient.VisibleOnForm = true;
			this.tbClClient.TextChanged += new System.EventHandler(this.OnTextBoxTextChanged);
			// 
			// tbClEngName
			// 
			resources.ApplyResources(this.tbClEngName, "tbClEngName");
			this.tbClEngName.EnableOnForm = true;
			this.tbClEngName.ForeColor = System.Drawing.SystemColors.WindowText;
			this.tbClEngName.Name = "tbClEngName";
			this.tbClEngName.Type = TeamMateVSTO.Model.DataType.Text;
			this.tbClEngName.UseErrorProvider = true;
			this.tbClEngName.VisibleOnForm = true;
			this.tbClEngName.TextChanged += new System.EventHandler(this.OnTextBoxTextChanged);
			// 
			// tbClPreparerName
			// 
			resources.ApplyResources(this.tbClPreparerName, "tbClPreparerName");
			this.tbClPreparerName.EnableOnForm = true;
			this.tbClPreparerName.ForeColor = System.Drawing.SystemColors.WindowText;
			this.tbClPreparerName.Name = "tbClPreparerName";
			this.tbClPreparerName.Type = TeamMateVSTO.Model.DataType.Text;
			this.tbClPreparerName.UseErrorProvider = true;
			this.tbClPreparerName.VisibleOnForm = true;
			this.tbClPreparerName.TextChanged += new System.EventHandler(this.OnTextBoxTextChanged);
			// 
			// tbClProduction
			// 
			resources.ApplyResources(this.tbClProduction, "tbClProduction");
			this.tbClProduction.EnableOnForm = true;
			this.tbClProduction.ForeColor = System.Drawing.SystemColors.WindowText;
			this.tbClProduction.Name = "tbClProduction";
			this.tbClProduction.Type = TeamMateVSTO.Model.DataType.Text;
			this.tbClProduction.UseErrorProvider = true;
			this.tbClProduction.VisibleOnForm = true;
			this.tbClProduction.TextChanged += new System.EventHandler(this.OnTextBoxTextChanged);
			// 
			// tbClYear
			// 
			resources.ApplyResources(this.tbClYear, "tbClYear");
			this.tbClYear.EnableOnForm = true;
			this.tbClYear.ForeColor = System.Drawing.SystemColors.WindowText;
			this.tbClYear.Name = "tbClYear";
			this.tbClYear.Type = TeamMateVSTO.Model.DataType.Text;
			this.tbClYear.UseErrorProvider = true;
			this.tbClYear.VisibleOnForm = true;
			this.tbClYear.TextChanged += new System.EventHandler(this.OnTextBoxTextChanged);
			// 
			// tbClPeriod
			// 
			resources.ApplyResources(this.tbClPeriod, "tbClPeriod");
			this.tbClPeriod.EnableOnForm = true;
			this.tbClPeriod.ForeColor = System.Drawing.SystemColors.WindowText;
			this.tbClPeriod.Name = "tbClPeriod";
			this.tbClPeriod.Type = TeamMateVSTO.Model.DataType.Text;
			this.tbClPeriod.UseErrorProvider = true;
			this.tbClPeriod.VisibleOnForm = true;
			this.tbClPeriod.TextChanged += new System.EventHandler(this.OnTextBoxTextChanged);
			// 
			// dtClDatePrepared
			// 
			resources.ApplyResources(this.dtClDatePrepared, "dtClDatePrepared");
			this.dtClDatePrepared.Calendar = (System.Globalization.Calendar)resources.GetObject("dtClDatePrepared.Calendar");
			this.dtClDatePrepared.Culture = new System.Globalization.CultureInfo("en-US");
			this.dtClDatePrepared.CustomFormat = "";
			this.dtClDatePrepared.EnableOnForm = true;
			this.dtClDatePrepared.Name = "dtClDatePrepared";
			this.dtClDatePrepared.SelectedWildCard = 0;
			this.dtClDatePrepared.Value = new DateTime(0L);
			this.dtClDatePrepared.VisibleOnForm = true;
			// 
			// HeaderFooterForm
			// 
			this.AcceptButton = this.okBtn;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cancelBtn;
			this.Controls.Add(this.lblEngagementSource);
			this.Controls.Add(this.maintainEngBtn);
			this.Controls.Add(this.dtClEndDate);
			this.Controls.Add(this.dtClDatePrepared);
			this.Controls.Add(this.tbClPeriod);
			this.Controls.Add(this.tbClYear);
			this.Controls.Add(this.tbClProduction);
			this.Controls.Add(this.tbClPreparerName);
			this.Controls.Add(this.tbClEngName);
			this.Controls.Add(this.tbClClient);
			this.Controls.Add(this.cancelBtn);
			this.Controls.Add(this.okBtn);
			this.Controls.Add(this.label16);
			this.Controls.Add(this.label15);
			this.Controls.Add(this.label14);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.addPageNumberChk);
			this.Controls.Add(this.addHeaderChk);
			this.Name = "HeaderFooterForm";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

        #endregion
    }
}
