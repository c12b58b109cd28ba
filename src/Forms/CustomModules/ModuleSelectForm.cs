/*
 * Shows groups of modules as a two-level check tree and, when OK is pressed, collects the checked
 * modules and groups into the public lists for the caller. Init must run before the form is shown,
 * because it stores the source data and builds the tree from its group list. Checking a top-level
 * node pushes that state down to its children. With isExport set, the OK handler builds new group
 * objects holding only the checked modules; otherwise it returns the group objects stored on the
 * tree nodes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.CustomModules
{
    public class ModuleSelectForm : BaseForm
    {
        public List<CModule> SelectedModuleList = new List<CModule>();
        public List<GroupModule> SelectedGroupList = new List<GroupModule>();
        SectionModules2 sm;
        /// <summary>
        /// When true, the OK handler builds copies of each group instead of returning the original
        /// group objects, so the caller must set it before the button is pressed.
        /// </summary>
        public bool isExport = false;

        public ModuleSelectForm()
        {
            InitializeComponent();
        }

        public void Init(string Caption, SectionModules2 sm)
        {
            this.Text = string.Format(MessagesRes.ModuleSelectForm_Modules, Caption);
            this.sm = sm;
            button1.Text = string.Format(MessagesRes.ModuleSelectForm_Selected, Caption);

            UpdateTreeView();
        }

        /// <summary>
        /// Each group becomes a root node, keyed and labelled by its name, with the group object as
        /// its Tag. Each of its modules becomes a child node tagged with the module. The OK handler
        /// casts these Tags back to those types.
        /// </summary>
        void UpdateTreeView()
        {
            treeView.BeginUpdate();
            treeView.Nodes.Clear();
            foreach (var group in sm.lstGroupModule)
            {
                TreeNode addedNode = treeView.Nodes.Add(string.Format("{0}", group.Name), string.Format("{0}", group.Name));
                addedNode.Tag = group;
                foreach (var module in group.lstModules)
                {
                    addedNode.Nodes.Add(string.Format("{0}", module.moduleName), string.Format("{0}", module.moduleName)).Tag = module;
                }
            }
            treeView.ExpandAll();
            treeView.EndUpdate();
        }

        private void treeView_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Only changes on root nodes are pushed down, and a child is changed only when its
            // state differs from the parent's.
            if (e.Node.Parent == null)
                using (var _ = new EventSuppressor(treeView))
                {
                    foreach (TreeNode n in e.Node.Nodes)
                    {
                        if (n.Checked != e.Node.Checked)
                            n.Checked = e.Node.Checked;
                    }
                }


        }



        private void changeButton__Click(object sender, EventArgs e)
        {
            if (isExport)
            {
                foreach (TreeNode node in treeView.Nodes)
                {

                    var _currentGroupModule = (GroupModule)node.Tag;

                    // Becomes true once any child of this group is checked.
                    bool toAddOnce = false;
                    var analGr = new GroupModule()
                    {
                        Name = _currentGroupModule.Name,
                        id = _currentGroupModule.id,
                        GroupModuleType = _currentGroupModule.GroupModuleType
                    };
                    foreach (TreeNode childNode in node.Nodes)
                    {
                        if (childNode.Checked)
                        {
                            var moduleToAdd = (CModule)childNode.Tag;
                            moduleToAdd.Init(model_);

                            analGr.lstModules.Add(moduleToAdd);
                            toAddOnce = true;
                            SelectedModuleList.Add(moduleToAdd);
                        }
                    }
                    // With no checked child, the copy gets the group's whole module list, but it
                    // is added below only if the group node itself is checked. For example, a
                    // group holding A, B and C with only B checked yields a copy holding just B.
                    if (!toAddOnce)
                    {
                        analGr.lstModules.AddRange(_currentGroupModule.lstModules);
                    }
                    // A group with the same Name and GroupModuleType already in the list is
                    // skipped, so pressing the button again does not add it twice.
                    if ((node.Checked || toAddOnce) && SelectedGroupList.FirstOrDefault(x => (x.Name == _currentGroupModule.Name && x.GroupModuleType == _currentGroupModule.GroupModuleType)) == null)
                        SelectedGroupList.Add(analGr);

                }

            }
            else
            {
                foreach (TreeNode node in treeView.Nodes)
                {
                    foreach (TreeNode childNode in node.Nodes)
                    {
                        if (childNode.Checked)
                        {
                            var moduleToAdd = (CModule)childNode.Tag;
                            moduleToAdd.Init(model_);
                            SelectedModuleList.Add(moduleToAdd);
                        }
                    }
                    // Outside export mode, a group is added only when its own node is checked, and
                    // it is the original object from the node's tag.
                    if (node.Checked)
                    {
                        SelectedGroupList.Add((GroupModule)node.Tag);
                    }
                }
            }


        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModuleSelectForm));
            this.treeView = new TeamMateVSTO.Controls.OwnTreeView();
            this.button1 = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // treeView
            // 
            resources.ApplyResources(this.treeView, "treeView");
            this.treeView.AllowDrop = true;
            this.treeView.HideSelection = false;
            this.treeView.Name = "treeView";
            this.treeView.TriStateStyleProperty = TeamMateVSTO.Controls.OwnTreeView.TriStateStyles.Standard;
            this.treeView.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterCheck);
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.changeButton__Click);
            // 
            // cancelButton
            // 
            resources.ApplyResources(this.cancelButton, "cancelButton");
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // ModuleSelectForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.treeView);
            this.HelpButton = false;
            this.Name = "ModuleSelectForm";
            this.ResumeLayout(false);

        }

        #endregion
        private System.ComponentModel.IContainer components = null;
        private Controls.OwnTreeView treeView;
        private Button button1;
        private Button cancelButton;
    }
}
