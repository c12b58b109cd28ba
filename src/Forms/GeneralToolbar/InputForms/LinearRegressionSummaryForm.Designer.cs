namespace TeamMateVSTO.Forms.GeneralToolbar.InputForms
{
    partial class LinearRegressionSummaryForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
		// --------------------------------------------------------------------
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( LinearRegressionSummaryForm ) );
            this.OKButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.rSquaredTextBox = new System.Windows.Forms.Label();
            this.yInterceptTextbox = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.InDependColumn1Label = new System.Windows.Forms.Label();
            this.slope1Textbox = new System.Windows.Forms.Label();
            this.Coefficent2label__ = new System.Windows.Forms.Label();
            this.Coefficent3label__ = new System.Windows.Forms.Label();
            this.pValue3Label = new System.Windows.Forms.Label();
            this.pValue2Label__ = new System.Windows.Forms.Label();
            this.pValue1Label__ = new System.Windows.Forms.Label();
            this.StringBuilder = new System.Windows.Forms.RichTextBox();
            this.InDependColumn2Label = new System.Windows.Forms.Label();
            this.InDependColumn3Label = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip( this.components );
            this.SuspendLayout();
            // 
            // OKButton
            // 
            resources.ApplyResources( this.OKButton, "OKButton" );
            this.OKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OKButton.Name = "OKButton";
            this.OKButton.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            resources.ApplyResources( this.label1, "pdAFCdibLm" );
            this.label1.Name = "pdAFCdibLm";
            this.toolTip1.SetToolTip( this.label1, resources.GetString( "pdAFCdibLm.ToolTip" ) );
            this.label1.Click += new System.EventHandler( this.label1_Click );
            // 
            // rSquaredTextBox
            // 
            resources.ApplyResources( this.rSquaredTextBox, "cbmFfC5dO1" );
            this.rSquaredTextBox.Name = "cbmFfC5dO1";
            this.toolTip1.SetToolTip( this.rSquaredTextBox, resources.GetString( "cbmFfC5dO1.ToolTip" ) );
            this.rSquaredTextBox.Click += new System.EventHandler( this.rSquaredTextBox__Click_1 );
            // 
            // yInterceptTextbox
            // 
            resources.ApplyResources( this.yInterceptTextbox, "UTqFORUNTC" );
            this.yInterceptTextbox.Name = "UTqFORUNTC";
            this.toolTip1.SetToolTip( this.yInterceptTextbox, resources.GetString( "UTqFORUNTC.ToolTip" ) );
            // 
            // label2
            // 
            resources.ApplyResources( this.label2, "tkHFM04wVV" );
            this.label2.Name = "tkHFM04wVV";
            this.toolTip1.SetToolTip( this.label2, resources.GetString( "tkHFM04wVV.ToolTip" ) );
            // 
            // label3
            // 
            resources.ApplyResources( this.label3, "kC6FeHGKci" );
            this.label3.Name = "kC6FeHGKci";
            // 
            // label4
            // 
            resources.ApplyResources( this.label4, "PUIFjkb7yW" );
            this.label4.Name = "PUIFjkb7yW";
            this.toolTip1.SetToolTip( this.label4, resources.GetString( "PUIFjkb7yW.ToolTip" ) );
            // 
            // label5
            // 
            resources.ApplyResources( this.label5, "t6HFQ5h987" );
            this.label5.Name = "t6HFQ5h987";
            this.toolTip1.SetToolTip( this.label5, resources.GetString( "t6HFQ5h987.ToolTip" ) );
            // 
            // InDependColumn1Label
            // 
            resources.ApplyResources( this.InDependColumn1Label, "SQGF5FGnA8" );
            this.InDependColumn1Label.Name = "SQGF5FGnA8";
            // 
            // slope1Textbox
            // 
            resources.ApplyResources( this.slope1Textbox, "MpdFDD9lvp" );
            this.slope1Textbox.Name = "MpdFDD9lvp";
            this.toolTip1.SetToolTip( this.slope1Textbox, resources.GetString( "MpdFDD9lvp.ToolTip" ) );
            // 
            // Coefficent2label__
            // 
            resources.ApplyResources( this.Coefficent2label__, "dvkFgGOGhc" );
            this.Coefficent2label__.Name = "dvkFgGOGhc";
            this.toolTip1.SetToolTip( this.Coefficent2label__, resources.GetString( "dvkFgGOGhc.ToolTip" ) );
            this.Coefficent2label__.Click += new System.EventHandler( this.Coefficent2label__Click );
            // 
            // Coefficent3label__
            // 
            resources.ApplyResources( this.Coefficent3label__, "NjHFdGZY9P" );
            this.Coefficent3label__.Name = "NjHFdGZY9P";
            this.toolTip1.SetToolTip( this.Coefficent3label__, resources.GetString( "NjHFdGZY9P.ToolTip" ) );
            // 
            // pValue3Label
            // 
            resources.ApplyResources( this.pValue3Label, "sR1FUPTRyg" );
            this.pValue3Label.Name = "sR1FUPTRyg";
            this.toolTip1.SetToolTip( this.pValue3Label, resources.GetString( "sR1FUPTRyg.ToolTip" ) );
            // 
            // pValue2Label__
            // 
            resources.ApplyResources( this.pValue2Label__, "or4FivD8CA" );
            this.pValue2Label__.Name = "or4FivD8CA";
            this.toolTip1.SetToolTip( this.pValue2Label__, resources.GetString( "or4FivD8CA.ToolTip" ) );
            this.pValue2Label__.Click += new System.EventHandler( this.pValue2Label__Click );
            // 
            // pValue1Label__
            // 
            resources.ApplyResources( this.pValue1Label__, "uHoFkY2lAD" );
            this.pValue1Label__.Name = "uHoFkY2lAD";
            this.toolTip1.SetToolTip( this.pValue1Label__, resources.GetString( "uHoFkY2lAD.ToolTip" ) );
            this.pValue1Label__.Click += new System.EventHandler( this.pValue1Label__Click );
            // 
            // StringBuilder
            // 
            resources.ApplyResources( this.StringBuilder, "ovjF96KDWD" );
            this.StringBuilder.BackColor = System.Drawing.SystemColors.Window;
            this.StringBuilder.Name = "ovjF96KDWD";
            this.StringBuilder.ReadOnly = true;
            // 
            // InDependColumn2Label
            // 
            resources.ApplyResources( this.InDependColumn2Label, "aDXFJk9UI5" );
            this.InDependColumn2Label.Name = "aDXFJk9UI5";
            // 
            // InDependColumn3Label
            // 
            resources.ApplyResources( this.InDependColumn3Label, "yH1FXsuX4y" );
            this.InDependColumn3Label.Name = "yH1FXsuX4y";
            // 
            // LinearRegressionSummaryForm
            // 
            resources.ApplyResources( this, "$this" );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add( this.OKButton );
            this.Controls.Add( this.InDependColumn3Label );
            this.Controls.Add( this.InDependColumn2Label );
            this.Controls.Add( this.StringBuilder );
            this.Controls.Add( this.pValue3Label );
            this.Controls.Add( this.pValue2Label__ );
            this.Controls.Add( this.pValue1Label__ );
            this.Controls.Add( this.Coefficent3label__ );
            this.Controls.Add( this.Coefficent2label__ );
            this.Controls.Add( this.slope1Textbox );
            this.Controls.Add( this.InDependColumn1Label );
            this.Controls.Add( this.label5 );
            this.Controls.Add( this.label4 );
            this.Controls.Add( this.label3 );
            this.Controls.Add( this.yInterceptTextbox );
            this.Controls.Add( this.label2 );
            this.Controls.Add( this.rSquaredTextBox );
            this.Controls.Add( this.label1 );
            this.Name = "LinearRegressionSummaryForm";
            this.Load += new System.EventHandler( this.LinearRegressionSummaryForm_Load );
            this.Validating += new System.ComponentModel.CancelEventHandler( this.LinearRegressionSummaryForm_Validating );
            this.ResumeLayout( false );

        }
		#endregion
	
		#pragma warning disable 1591
		private System.Windows.Forms.Button OKButton;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label rSquaredTextBox;
		private System.Windows.Forms.Label yInterceptTextbox;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label InDependColumn1Label;
		private System.Windows.Forms.Label slope1Textbox;
		private System.Windows.Forms.Label Coefficent2label__;
		private System.Windows.Forms.Label Coefficent3label__;
		private System.Windows.Forms.Label pValue3Label;
		private System.Windows.Forms.Label pValue2Label__;
		private System.Windows.Forms.Label pValue1Label__;
		private System.Windows.Forms.RichTextBox StringBuilder;
		private System.Windows.Forms.Label InDependColumn2Label;
		private System.Windows.Forms.Label InDependColumn3Label;
		private System.Windows.Forms.ToolTip toolTip1;
		
		#pragma warning restore 1591
	
    }
}
