namespace TeamMateVSTO.Forms.ImportWizard
{
	public partial class MarkerSettingsForm
	{
		private System.Windows.Forms.GroupBox groupBox1;

		private System.Windows.Forms.Label label3;

		private System.Windows.Forms.RadioButton HeaderRadioButton;

		private System.Windows.Forms.RadioButton RecordRadioButton;

		private System.Windows.Forms.Button PreviousButton;

		private System.Windows.Forms.Button cancelButton;

		private System.Windows.Forms.Button okButton;

		private System.Windows.Forms.Button NextButton;

		private System.Windows.Forms.RadioButton FooterRadioButton;

		private System.Windows.Forms.Label DefaultWidthLabel;

		private System.Windows.Forms.Label FloatOftenLabel;

		private System.Windows.Forms.RadioButton ExcludeRadioButton;

		private System.Windows.Forms.Panel panel1;
	}
}
