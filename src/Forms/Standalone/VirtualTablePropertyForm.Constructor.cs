using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.Standalone
{
    public partial class VirtualTablePropertyForm
    {
        /// <summary>
        /// Shows the properties of the table that the diagram block of test reads.
        /// </summary>
        public VirtualTablePropertyForm(CustomTestItem test)
        {
            InitializeComponent();
            this.test = test;
        }
    }
}
