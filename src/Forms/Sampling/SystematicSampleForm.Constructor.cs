namespace TeamMateVSTO.Forms.Sampling
{
    /// <summary>
    /// The form's constructor.
    /// </summary>
    public partial class SystematicSampleForm
    {
        public SystematicSampleForm()
        {
            InitializeComponent();
        }
    }
}
