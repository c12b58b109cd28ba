namespace TeamMateVSTO.Forms.GeneralToolbar
{
    /// <summary>
    /// The form's constructor.
    /// </summary>
    public partial class GlobalFindAndReplaceForm
    {
        public GlobalFindAndReplaceForm()
        {
            InitializeComponent();
        }
    }
}
