/*
 * Drives selection, editing, import and export for a tree of module groups and modules. Each group
 * node's Tag holds a GroupModule, and each module node's Tag holds a CModule whose parent node is
 * tagged with its group. Selection helpers search a flattened copy of the tree and fall back to
 * the first group in _sectionModules. treeView_AfterSelect records the current group in
 * _userModulesGroup and then UpdateControls sets the buttons. Editing works on a clone of the
 * stored module and commits it to the node, the section list and storage only after the edit
 * dialog reports OK or a save.
 */
using System;
using System.Data;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;

using CustomExtensionForTree;
using TeamMateVSTO.Model;
using TeamMateVSTO.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Forms.GeneralToolbar.InputForms;
using TeamMateVSTO.SuperModules;

namespace TeamMateVSTO.Forms.CustomModules
{
    public partial class ModuleSMManagerForm : BaseForm
    {
        /// <summary>
        /// Matches nodes by ModuleID rather than by reference. A null module does nothing, and if
        /// no matching node sits under a USER group, the first group is selected instead.
        /// </summary>
        private void SelectModuleInUserGroupTree(CModule module)
        {
            if (module == null)
            {
                return;
            }

            // Several nodes can carry the same ID, so the second filter keeps only nodes whose
            // parent group is of USER type and takes the last of them in flattened order. Every
            // matching node must have a parent tagged with a GroupModule, or the cast fails.
            TreeNode starting = treeView.FlattenTree().Where(n2 =>
            {
                if (n2.Tag is CModule)
                {
                    CModule n2Module = (CModule)n2.Tag;
                    return n2Module.ModuleID.Equals(module.ModuleID);
                }
                return false;
            }).ToList().LastOrDefault(n2 => { return ((GroupModule)n2.Parent.Tag).GroupModuleType == TestLibraryType.USER; });

            // If the group list is empty, FirstOrDefault gives null and the called method returns
            // at once.
            if (starting == null)
            {
                SelectGroupModuleInTree(_sectionModules.lstGroupModule.FirstOrDefault());
                return;
            }
            // EnsureVisible expands the ancestors and scrolls so that the newly selected node is
            // on screen.
            treeView.Focus();
            treeView.SelectedNode = starting;
            starting.EnsureVisible();
        }

        private void SelectGroupModuleInTree(GroupModule module)
        {
            if (module == null)
            {
                return;
            }

            // Group nodes are compared with == against the given object, not by name or ID.
            TreeNode starting = treeView.FlattenTree().Where(n2 =>
            {
                if (n2.Tag is GroupModule)
                {
                    GroupModule n2Module = (GroupModule)n2.Tag;
                    return n2Module == module;
                }
                return false;
            }).FirstOrDefault();

            if (starting == null)
            {
                SelectGroupModuleInTree(_sectionModules.lstGroupModule.FirstOrDefault());
                return;
            }
            treeView.Focus();
            treeView.SelectedNode = starting;
            starting.EnsureVisible();
        }

        private void UpdateControls()
        {
            // Modify works on any selected node, while duplicate and run need a module node.
            bool isModuleSelected = treeView.SelectedNode != null && treeView.SelectedNode.Tag is CModule;
            modifyButton.Enabled = treeView.SelectedNode != null;
            duplicateButton.Enabled = isModuleSelected;
            runButton.Enabled = isModuleSelected;

            // Up and down are enabled for a module inside a USER group or for a USER group node
            // itself. Every other case disables them.
            if (isModuleSelected &&
                ((GroupModule)treeView.SelectedNode.Parent.Tag).GroupModuleType == TestLibraryType.USER)
            {
                upButton.Enabled = true;
                downButton.Enabled = true;
            }
            else if (treeView.SelectedNode != null &&
                treeView.SelectedNode.Tag is GroupModule &&
                ((GroupModule)treeView.SelectedNode.Tag).GroupModuleType == TestLibraryType.USER)
            {
                upButton.Enabled = true;
                downButton.Enabled = true;
            }
            else
            {
                upButton.Enabled = false;
                downButton.Enabled = false;
            }

            UpdateTreeView(false, null);
        }

        private void treeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // _userModulesGroup becomes the selected group, or the parent group when a module is
            // selected, so it always names the group that holds the selection.
            if (treeView.SelectedNode.Tag is GroupModule)
            {
                _userModulesGroup = (GroupModule)treeView.SelectedNode.Tag;
            }
            else if (treeView.SelectedNode.Tag is CModule)
            {
                _userModulesGroup = (GroupModule)treeView.SelectedNode.Parent.Tag;
            }
            UpdateControls();
            // WinForms draws a selected node with SelectedImageIndex, so copying ImageIndex keeps
            // the icon from changing when the node is selected.
            treeView.SelectedNode.SelectedImageIndex = treeView.SelectedNode.ImageIndex;
        }

        private void modifyButton__Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
            {
                return;
            }

            // The handler has three branches: edit a module in a USER group, rename a USER group,
            // or warn that other library types cannot be modified.
            EventLogHelper.CountlyActvity("Test - edit lib", "");
            if (treeView.SelectedNode.Tag is CModule &&
                treeView.SelectedNode.Parent != null &&
                ((GroupModule)treeView.SelectedNode.Parent.Tag).GroupModuleType == TestLibraryType.USER)
            {
                CModule selectedmodule = (CModule)treeView.SelectedNode.Tag;
                // The module is looked up again in _sectionModules by ID, so the edit starts from
                // the stored copy and not from the node's Tag.
                CModule module = _sectionModules.GetModule(selectedmodule.ModuleID);
                if (!ModuleSMBaseForm.ConvertToCM3(module, false))
                {
                    return;
                }
                // The dialog edits this clone, so the stored module stays untouched unless the
                // edit is committed. The finally block disposes the clone on every exit path,
                // including the early returns.
                CModule sources = Utils.Clone2(module);
                try
                {
                    sources.Init(model_);
                    if (!sources.IsValidVersion(true))
                    {
                        return;
                    }
                    if (!sources.IsValidPassword())
                    {
                        return;
                    }
                    using (SuperModuleForm superModuleForm = new SuperModuleForm(sources, _sectionModules))
                    {
                        if (!superModuleForm.Init(model_, true, true, null))
                        {
                            return;
                        }

                        // A save made inside the dialog is committed even if the dialog is then
                        // closed without OK.
                        if (superModuleForm.ShowDialog() == DialogResult.OK || superModuleForm.IsSaved)
                        {
                            // The old stored module is disposed and replaced with a clone of the
                            // dialog's result. The node Tag and the section list are then pointed
                            // at the new object before saving.
                            module.Dispose();
                            module = Utils.Clone2(superModuleForm.Module);

                            treeView.SelectedNode.Tag = module;
                            _sectionModules.SetModule(sources, module);

                            SaveModule();

                            // Running from the editor also sets this form's DialogResult to OK. In
                            // MSI mode the method returns before UpdateControls and the refocus,
                            // but the finally block still runs.
                            if (superModuleForm.RunForce)
                            {
                                RunModule(module);
                                DialogResult = System.Windows.Forms.DialogResult.OK;
                                if (model_.MSI)
                                {
                                    return;
                                }
                            }
                        }
                    }
                }
                finally
                {
                    if (sources != null)
                    {
                        sources.Dispose();
                    }
                }
            }
            else if (treeView.SelectedNode.Tag is GroupModule &&
                ((GroupModule)treeView.SelectedNode.Tag).GroupModuleType == TestLibraryType.USER)
            {
                GroupModule root = (GroupModule)treeView.SelectedNode.Tag;
                // Group rename reuses the value input form, prefilled with the current name. On
                // OK, both the group object and the node text are updated.
                EnterPositiveIntValueInputForm entervalueForm = new EnterPositiveIntValueInputForm(model_, OwnTextBoxValidationType.TextRequired)
                {
                    Text = MessagesRes.CustomModules_AddGroup
                };
                entervalueForm.SetDescription(MessagesRes.CustomModules_AddGroupDescription);
                entervalueForm.ValueString = root.Name;

                if (entervalueForm.ShowDialog() == DialogResult.OK)
                {
                    root.Name = entervalueForm.ValueString;
                    treeView.SelectedNode.Text = entervalueForm.ValueString;
                }
            }
            else
            {
                // Root nodes are groups, so their own type is checked. For a module, the type of
                // its parent group decides which warning is shown.
                if (treeView.SelectedNode.Parent == null)
                {
                    if (((GroupModule)treeView.SelectedNode.Tag).GroupModuleType == TestLibraryType.TMA)
                    {
                        ViewsHelper.ShowMessage(string.Format(MessagesRes.CustomModule_ModifyTestWarning, TestLibraryType.TMA));
                    }
                    else if (((GroupModule)treeView.SelectedNode.Tag).GroupModuleType == TestLibraryType.COMPANY)
                    {
                        ViewsHelper.ShowMessage(string.Format(MessagesRes.CustomModule_ModifyTestWarning, TestLibraryType.COMPANY));
                    }
                }
                else if (((GroupModule)treeView.SelectedNode.Parent.Tag).GroupModuleType == TestLibraryType.COMPANY)
                {
                    ViewsHelper.ShowMessage(string.Format(MessagesRes.CustomModule_ModifyTestWarning, TestLibraryType.COMPANY));
                }
                else if (((GroupModule)treeView.SelectedNode.Parent.Tag).GroupModuleType == TestLibraryType.TMA)
                {
                    ViewsHelper.ShowMessage(string.Format(MessagesRes.CustomModule_ModifyTestWarning, TestLibraryType.TMA));
                }
                return;
            }

            UpdateControls();
            treeView.Focus();
        }

        /// <summary>
        /// Public entry point that persists the whole module section through Save.
        /// </summary>
        public void SaveModule()
        {
            Save();
        }

        private void importButton__Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.OpenFileDialog dialog = new System.Windows.Forms.OpenFileDialog();
                dialog.Filter = string.Format("xml files (*.xml)|*.xml|txt files (*.txt)|*.txt", 
                                    MessagesRes.Files_XML,
                                    MessagesRes.Files_TXT);
                // FilterIndex is 1-based, so the XML filter is selected first.
                dialog.FilterIndex = 1;
                dialog.RestoreDirectory = true;
                if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    treeView.Focus();
                    return;
                }

                // A false result from ImportCustomModule shows an error naming the module type's
                // description. Exceptions are caught below and shown as their message.
                if (!ImportCustomModule(dialog.FileName))
                {
                    ViewsHelper.ShowMessage(string.Format(MessagesRes.ModuleManagerForm_ErrorXml, Utils.GetDescription(typeof(CModule))));
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Scans every module in every group and returns true at the first exact, case-sensitive
        /// ModuleID match.
        /// </summary>
        private bool IsExistModuleID(string moduleID)
        {
            foreach (GroupModule groupModule in _sectionModules.lstGroupModule)
            {
                foreach (CModule module in groupModule.lstModules)
                {
                    if (module.ModuleID.Equals(moduleID))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        private void exportButton__Click(object sender, EventArgs e)
        {
            // The selector is initialised twice, first like the other forms and then with the
            // button caption and the current sections. isExport switches it to export mode.
            ModuleSelectForm moduleSelectForm = new ModuleSelectForm();
            moduleSelectForm.Init(model_, true, true, null);
            moduleSelectForm.Init(exportButton.Text, _sectionModules);
            moduleSelectForm.isExport = true;

            if (moduleSelectForm.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                treeView.Focus();
                return;
            }

            System.Windows.Forms.SaveFileDialog dialog = new System.Windows.Forms.SaveFileDialog();
            dialog.Filter = string.Format("xml files (*.xml)|*.xml|txt files (*.txt)|*.txt",
                                MessagesRes.Files_XML,
                                MessagesRes.Files_TXT);
            dialog.FilterIndex = 1;
            dialog.RestoreDirectory = true;
            // Cancelling the file dialog shows a notice, refocuses the tree and writes nothing.
            if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                ViewsHelper.ShowMessage(MessagesRes.OptionForm_PleaseCheckList);
                treeView.Focus();
                return;
            }

            // The exported document holds only the groups chosen in the selector, under the XML
            // name "CustomModule", and is written to the chosen path through the two-argument
            // Save.
            SectionModules2 serialSectionModules = new SectionModules2();
            serialSectionModules.lstGroupModule = moduleSelectForm.SelectedGroupList;
            serialSectionModules.XmlName = "CustomModule";

            Save(dialog.FileName, serialSectionModules);
            treeView.Focus();
        }
    }
}
