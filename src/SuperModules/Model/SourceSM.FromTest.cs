using TeamMateVSTO.Model;

namespace TeamMateVSTO.SuperModules.Model
{
    public partial class SourceSM
    {
        /// <summary>
        /// The source of a test of a module.
        /// </summary>
        public SourceSM(CustomTestItem test)
        {
            this.test = test;
        }
    }
}
