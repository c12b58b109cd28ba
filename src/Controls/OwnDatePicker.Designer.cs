namespace TeamMateVSTO.Controls
{
    public partial class OwnDatePicker
    {

        private System.ComponentModel.IContainer components;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.datePicker1 = new CustomControls.DatePicker();
            this.SuspendLayout();
            this.datePicker1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.datePicker1.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.datePicker1.CustomFormat = null;
            this.datePicker1.FocusedBorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.datePicker1.Location = new System.Drawing.Point(0, 0);
            this.datePicker1.Margin = new System.Windows.Forms.Padding(0);
            this.datePicker1.Name = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(33856);
            this.datePicker1.PickerDayFont = new System.Drawing.Font(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(144), 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.datePicker1.PickerFooterFont = new System.Drawing.Font(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(140), 8F);
            this.datePicker1.Size = new System.Drawing.Size(127, 20);
            this.datePicker1.TabIndex = 0;
            this.datePicker1.Value = new System.DateTime(2018, 1, 30, 0, 0, 0, 0);
            this.datePicker1.WildCardType = 0;
            this.datePicker1.ValueChanged += new System.EventHandler<CustomControls.CheckDateEventArgs>(this.datePicker1_ValueChanged);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.datePicker1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(33860);
            this.Size = new System.Drawing.Size(127, 20);
            this.Resize += new System.EventHandler(this.OwnDatePicker_Resize);
            this.ResumeLayout(false);
        }

        #endregion

        public CustomControls.DatePicker datePicker1;
    }
}
