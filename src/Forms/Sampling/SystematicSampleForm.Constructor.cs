namespace TeamMateVSTO.Forms.Sampling
{
    /// <summary>
    /// The form's start: the constructor the first commit lacks.
    /// </summary>
    public partial class SystematicSampleForm
    {
        public SystematicSampleForm()
        {
            InitializeComponent();
        }
    }
}
