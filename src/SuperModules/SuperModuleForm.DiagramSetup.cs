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

        /// <summary>
        /// The WPF diagram that the designer hosts in elementHost_ becomes the form's diagram: its
        /// buttons and selection reach this form's handlers, it shows the module's blocks and then
        /// answers selections.
        /// </summary>
        protected override bool OnInit()
        {
            diagram_ = moduleDiagram;
            diagram_.NodeClicked += OnNodeClicked;
            diagram_.DBPropertyClicked += DiagramOnDbPropertyClicked;
            diagram_.OptionClicked += DiagramOnOptionClicked;
            diagram_.OptionWorksheetClicked += DiagramOnOptionWorksheetClicked;
            diagram_.ExceptionClicked += DiagramOnExceptionClicked;
            diagram_.DeleteClicked += DiagramOnDeleteClicked;
            diagram_.SaveClicked += DiagramOnSaveClicked;
            diagram_.SaveRunClicked += DiagramOnSaveRunClicked;
            diagram_.PreviewClicked += DiagramOnPreviewClicked;
            diagram_.HelpClicked += DiagramOnHelpClicked;
            diagram_.TablePropertyClicked += DiagramOnTablePropertyClicked;
            diagram_.SelectionNodeChanged += OnSelectionNodeChanged;
            diagram_.Load();
            diagram_.SetAction(true);
            return base.OnInit();
        }
    }
}
