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
            this.datePicker = new CustomControls.DatePicker();
            this.SuspendLayout();
            this.datePicker.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.datePicker.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.datePicker.CustomFormat = null;
            this.datePicker.FocusedBorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.datePicker.Location = new System.Drawing.Point(0, 0);
            this.datePicker.Margin = new System.Windows.Forms.Padding(0);
            this.datePicker.Name = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(33856);
            this.datePicker.PickerDayFont = new System.Drawing.Font(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(144), 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.datePicker.PickerFooterFont = new System.Drawing.Font(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(140), 8F);
            this.datePicker.Size = new System.Drawing.Size(127, 20);
            this.datePicker.TabIndex = 0;
            this.datePicker.Value = new System.DateTime(2018, 1, 30, 0, 0, 0, 0);
            this.datePicker.WildCardType = 0;
            this.datePicker.ValueChanged += new System.EventHandler<CustomControls.CheckDateEventArgs>(this.datePicker_ValueChanged);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.datePicker);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(33860);
            this.Size = new System.Drawing.Size(127, 20);
            this.Resize += new System.EventHandler(this.OwnDatePicker_Resize);
            this.ResumeLayout(false);
        }

        #endregion

        public CustomControls.DatePicker datePicker;
    }
}
