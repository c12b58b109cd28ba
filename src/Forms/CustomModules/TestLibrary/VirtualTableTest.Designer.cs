namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    partial class VirtualTableTest
    {
        public VirtualTableTest()
        {
            InitializeComponent();
        }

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

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( ( typeof( global::TeamMateVSTO.Forms.CustomModules.TestLibrary.VirtualTableTest ) ) );
            this.SuspendLayout();
            //
            // VirtualTableTest
            //
            this.AutoScaleDimensions = new global::System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size( 886, 96 );
            this.Icon = ( (global::System.Drawing.Icon)( resources.GetObject( "$this.Icon" ) ) );
            this.Name = "VirtualTableTest";
            this.Text = " ";
            this.ResumeLayout( false );

        }
    }
}
