using TeamMateVSTO.Model;

namespace TeamMateVSTO.SuperModules
{
    public partial class SuperModuleForm
    {
        /// <summary>
        /// Edits module in the diagram designer; a save stores it in updateModule (the module
        /// library the manager shows). The module as opened counts as saved.
        /// </summary>
        public SuperModuleForm(CModule module, SectionModules2 updateModule) : base(module)
        {
            InitializeComponent();
            updateModule_ = updateModule;
            savedHashCode_ = module.GetCustomHashCode();
        }
    }
}
