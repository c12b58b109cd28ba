namespace TeamMateVSTO.Forms.GeneralToolbar
{
    /// <summary>
    /// The form's start: the constructor the first commit lacks.
    /// </summary>
    public partial class HeaderFooterForm
    {
        public HeaderFooterForm()
        {
            InitializeComponent();
        }
    }
}
