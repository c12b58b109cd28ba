namespace TeamMateVSTO.Forms.Sampling
{
	/// <summary>
	/// The form's constructor.
	/// </summary>
	public partial class SampleEstimationForm
	{
		public SampleEstimationForm()
		{
			InitializeComponent();
			// The names of the sample sheets: [0] the simple random sample, [1] the systematic one.
			sheetNames_.Add(Localization.MessagesRes.RandomSampleForm_SheetName);
			sheetNames_.Add(Localization.MessagesRes.SystematicSampleForm_Sheet);
		}
	}
}
