using System;
using System.Windows.Forms;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.CustomModules
{
    /// <summary>
    /// Picks one module of the module library (model_.SectionModules, read with
    /// OpenSectionModule when not loaded yet), shown by group. The module given in SelectedModule
    /// is selected when the form opens; OK returns the chosen one.
    /// </summary>
    public class SelectModuleForm : BaseForm
    {
        private TreeView modulesTreeView;
        private Button okButton;
        private Button cancelButton;

        public CModule SelectedModule { get; set; }

        /// <summary>
        /// The scheduler passes true and the test editor false; what the flag changed is not
        /// known, so it changes nothing here.
        /// </summary>
        public SelectModuleForm(bool workflow)
        {
            modulesTreeView = new TreeView { Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(300, 260), HideSelection = false };
            modulesTreeView.NodeMouseDoubleClick += (s, e) => OkButton_Click(s, e);
            okButton = new Button { Text = "OK", Location = new System.Drawing.Point(156, 282), Size = new System.Drawing.Size(75, 23) };
            cancelButton = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new System.Drawing.Point(237, 282), Size = new System.Drawing.Size(75, 23) };
            okButton.Click += OkButton_Click;
            Controls.AddRange(new Control[] { modulesTreeView, okButton, cancelButton });
            AcceptButton = okButton;
            CancelButton = cancelButton;
            ClientSize = new System.Drawing.Size(324, 317);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
        }

        protected override bool OnInit()
        {
            if (model_.SectionModules == null)
                model_.OpenSectionModule();
            if (model_.SectionModules?.lstGroupModule == null)
                return false;

            modulesTreeView.Nodes.Clear();
            foreach (GroupModule group in model_.SectionModules.lstGroupModule)
            {
                TreeNode groupNode = modulesTreeView.Nodes.Add(group.Name);
                groupNode.Tag = group;
                if (group.lstModules == null)
                    continue;
                foreach (CModule module in group.lstModules)
                {
                    TreeNode moduleNode = groupNode.Nodes.Add(module.moduleName);
                    moduleNode.Tag = module;
                    moduleNode.ToolTipText = module.description;
                    if (SelectedModule != null && module.ModuleID == SelectedModule.ModuleID)
                        modulesTreeView.SelectedNode = moduleNode;
                }
            }
            modulesTreeView.ExpandAll();
            return true;
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            // Only a module node can be chosen; a group node keeps the dialog open.
            if (!(modulesTreeView.SelectedNode?.Tag is CModule module))
                return;
            SelectedModule = Utils.Clone(module);
            DialogResult = DialogResult.OK;
        }
    }
}
