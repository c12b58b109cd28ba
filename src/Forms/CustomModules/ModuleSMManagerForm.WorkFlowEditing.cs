/*
 * Edits a section's tree of group modules and their modules: it removes modules picked in a
 * dialog, moves nodes up or down inside user groups, and creates a new module in a group through a
 * chain of dialogs. The shared state is _sectionModules.lstGroupModule, the _userModulesGroup
 * target and _sectionModules.ActiveGroupModule. To create a module, NewWorkFlow first stores the
 * picked group in _userModulesGroup. CreateNewWorkFlow then runs ModulePropertiesForm and
 * SuperModuleForm, adds the result to that group and refreshes the tree. Every edit ends by
 * rebuilding the tree and reselecting a node by its Tag, because the rebuild replaces the node
 * objects.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TeamMateVSTO.Model;
using TeamMateVSTO.Localization;
using TeamMateVSTO.SuperModules;
using TeamMateVSTO.Forms.GeneralToolbar.InputForms;
using CustomExtensionForTree;

namespace TeamMateVSTO.Forms.CustomModules
{
    public partial class ModuleSMManagerForm : BaseForm
    {
        #region SM

        /// <summary>
        /// Removes the modules chosen in ModuleSelectForm from user groups, and drops any chosen
        /// group that is left empty. Only USER groups are offered in the dialog. The others are set
        /// aside before it opens and appended back afterwards, so after the call they sit after the
        /// user groups in list order.
        /// </summary>
        private void removeButton__Click(object sender, EventArgs e)
        {
            // The selection is taken before the tree is rebuilt so the same module or group can be
            // reselected afterwards.
            TreeNode node = treeView.SelectedNode;

            // If no group holds any module, there is nothing to remove. For example, two groups
            // with zero modules each give a count of 0, so the user sees a warning instead of the
            // dialog.
            if (_sectionModules.lstGroupModule.Count(m => m.lstModules.Count > 0) == 0)
            {
                ViewsHelper.ShowMessage(MessagesRes.CustomModule_RemoveGroupModuleWarning);
                treeView.Focus();
                return;
            }

            ModuleSelectForm moduleSelectForm = new ModuleSelectForm();
            moduleSelectForm.Init(BaseForm.model_, true, true, null);

            SectionModules2 delSectionModule = new SectionModules2();
            if (_sectionModules != null && _sectionModules.lstGroupModule != null)
            {
                // Non-USER groups are kept aside in delSectionModule, and _sectionModules is
                // narrowed to USER groups only, so the dialog cannot offer them.
                delSectionModule.lstGroupModule = _sectionModules.lstGroupModule.Where(i => i.GroupModuleType != TestLibraryType.USER).ToList();
                _sectionModules.lstGroupModule = _sectionModules.lstGroupModule.Where(i => i.GroupModuleType == TestLibraryType.USER).ToList();
            }

            // The second Init hands the dialog the button text and the narrowed group list.
            moduleSelectForm.Init(removeButton.Text, _sectionModules);

            if (moduleSelectForm.ShowDialog() == DialogResult.OK)
            {
                // Each module is removed from the first group that contains it; the break stops
                // the search after that one removal.
                foreach (CModule moduleToRemove in moduleSelectForm.SelectedModuleList)
                {
                    foreach (GroupModule groupModule in _sectionModules.lstGroupModule)
                    {
                        if (!groupModule.lstModules.Contains(moduleToRemove)) continue;
                        groupModule.lstModules.Remove(moduleToRemove);
                        break;
                    }
                }
                // A selected group is deleted only if it is empty after the module removals.
                // _userModulesGroup is cleared so a later creation cannot target a deleted group.
                foreach (GroupModule groupModule in moduleSelectForm.SelectedGroupList)
                {
                    if (groupModule.lstModules.Count == 0)
                    {
                        if (_userModulesGroup == groupModule)
                        {
                            _userModulesGroup = null;
                        }
                        _sectionModules.lstGroupModule.Remove(groupModule);
                    }
                }
            }

            // The set-aside groups are restored whether the dialog ended with OK or was cancelled.
            if (delSectionModule.lstGroupModule != null)
            {
                _sectionModules.lstGroupModule.AddRange(delSectionModule.lstGroupModule);
            }

            UpdateControls();
            UpdateTreeView(true, null);

            // The tree nodes were rebuilt, so the old selection is found again by its Tag. If the
            // module was removed, SelectModuleInTree falls back to the first group.
            if (node != null && node.Tag is CModule)
            {
                CModule module = node.Tag as CModule;
                SelectModuleInTree(module);
            }
            else if (node != null && node.Tag is GroupModule)
            {
                GroupModule superModueeModule = node.Tag as GroupModule;
                SelectGroupModuleInTree(superModueeModule);
            }
            else
            {
                SelectGroupModuleInTree(_sectionModules.lstGroupModule.FirstOrDefault());
            }
            treeView.Focus();
        }

        /// <summary>
        /// Moves the selected node down. A child node moves only when its parent group is USER, and
        /// a root node only when it is itself a USER group. The cast assumes a child's parent Tag
        /// is a GroupModule.
        /// </summary>
        private void downButton__Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
                return;

            TreeNode node = treeView.SelectedNode;

            if (node.Parent != null)
            {
                if (((GroupModule)node.Parent.Tag).GroupModuleType != TestLibraryType.USER)
                    return;

                MoveDown(node);
                UpdateSM();
                return;
            }

            if (!(node.Tag is GroupModule))
                return;
            if (((GroupModule)node.Tag).GroupModuleType != TestLibraryType.USER)
                return;

            MoveDown(node);
            UpdateSM();
        }

        /// <summary>
        /// Mirror of the down button: the same USER-only rules, then MoveUp and UpdateSM.
        /// </summary>
        private void upButton__Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
                return;

            TreeNode node = treeView.SelectedNode;

            if (node.Parent != null)
            {
                if (((GroupModule)node.Parent.Tag).GroupModuleType != TestLibraryType.USER)
                    return;

                MoveUp(node);
                UpdateSM();
                return;
            }

            if (!(node.Tag is GroupModule))
                return;
            if (((GroupModule)node.Tag).GroupModuleType != TestLibraryType.USER)
                return;

            MoveUp(node);
            UpdateSM();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Logs the activity, asks for a target group and runs the creation chain. SaveModule is
        /// reached whenever a group was picked, even if the later dialogs were cancelled.
        /// </summary>
        public void NewWorkFlow(bool updateControls)
        {
            EventLogHelper.CountlyActvity(Constants.VIEW_NEW_MODULE_SELECT, "");

            SelectGroupForm selectGroupForm = new SelectGroupForm();
            selectGroupForm.Init(BaseForm.model_, true, true, null);
            selectGroupForm.Init(_sectionModules);
            if (selectGroupForm.ShowDialog() != DialogResult.OK)
                return;

            // The picked group is what the two-or-more-groups branch of CreateNewWorkFlow looks
            // for.
            _userModulesGroup = selectGroupForm.SelectedGroupModule;

            CreateNewWorkFlow(updateControls);
            SaveModule();
        }

        private void CreateNewWorkFlow(bool updateControls = true)
        {
            // The number of USER groups decides how the target group is found: zero creates one,
            // one uses it directly, and more require the group picked earlier.
            int sel = _sectionModules.lstGroupModule.Where(m => m.GroupModuleType == TestLibraryType.USER).Count();
            switch (sel)
            {
                // There is no user group yet. AddNewGroup must succeed, and then the first USER
                // group becomes the target. This branch runs its own copy of the dialog chain and
                // returns without reaching the shared code below.
                case 0:
                    if (!AddNewGroup())
                    {
                        if (updateControls)
                        {
                            treeView.Focus();
                        }
                        _sectionModules.ActiveGroupModule = null;
                        return;
                    }
                    _userModulesGroup = _sectionModules.lstGroupModule.Where(w => w.GroupModuleType == TestLibraryType.USER).FirstOrDefault();

                    _sectionModules.ActiveGroupModule = _userModulesGroup;
                    if (_userModulesGroup == null)
                    {
                        if (updateControls)
                        {
                            treeView.Focus();
                        }
                        _sectionModules.ActiveGroupModule = null;
                        return;
                    }

                    CModule module = new CModule();
                    module.Init(model_);
                    ModulePropertiesForm modulePropertiesForm = new ModulePropertiesForm(module);
                    if (!modulePropertiesForm.Init(model_, true, true, null))
                        return;
                    if (modulePropertiesForm.ShowDialog() != DialogResult.OK)
                    {
                        if (updateControls)
                        {
                            treeView.Focus();
                        }
                        _sectionModules.ActiveGroupModule = null;
                        return;
                    }

                    module = modulePropertiesForm.Module;

                    SuperModuleForm superModuleForm2 = new SuperModuleForm(module, _sectionModules);
                    if (!superModuleForm2.Init(model_, true, true, null))
                        return;
                    // A module counts as created if the form returned OK or reported IsSaved, so a
                    // save made before the form closed another way is still kept.
                    if (superModuleForm2.ShowDialog() == DialogResult.OK || superModuleForm2.IsSaved)
                    {
                        module = superModuleForm2.Module;

                        // The module is matched by ID and Type rather than by reference, so one
                        // already present in the group is not added a second time.
                        if (!_userModulesGroup.lstModules.Any(item => item.ID == module.ID && item.Type == module.Type))
                        {
                            _userModulesGroup.lstModules.Add(module);
                        }

                        // RunForce asks for the new module to run right away.
                        if (superModuleForm2.RunForce)
                        {
                            RunModule(superModuleForm2.Module);
                        }

                        if (updateControls)
                        {
                            UpdateControls();
                            UpdateTreeView(true, null);
                            SelectModuleInTree(module);
                        }
                    }

                    if (updateControls)
                    {
                        treeView.Focus();
                    }
                    // ActiveGroupModule is set only while the dialogs are open and is cleared once
                    // they finish.
                    _sectionModules.ActiveGroupModule = null;
                    return;
                // Exactly one USER group exists, and it is used whatever group was picked in
                // SelectGroupForm.
                case 1:

                    _userModulesGroup = _sectionModules.lstGroupModule.Where(m => m.GroupModuleType == TestLibraryType.USER).FirstOrDefault();

                    _sectionModules.ActiveGroupModule = _userModulesGroup;
                    if (_userModulesGroup == null)
                    {
                        if (updateControls)
                        {
                            treeView.Focus();
                        }

                        _sectionModules.ActiveGroupModule = null;
                        return;
                    }
                    break;

                // With two or more USER groups, the picked group is kept only if that same object
                // is still in the list. It must be USER or SHARED; any other type shows a message
                // and stops.
                default:
                    _userModulesGroup = _sectionModules.lstGroupModule.Where(w => w == _userModulesGroup).FirstOrDefault();

                    _sectionModules.ActiveGroupModule = _userModulesGroup;
                    if (_userModulesGroup == null)
                    {
                        ViewsHelper.ShowMessage(MessagesRes.CustomModule_SelectGroupNewModule);
                        if (updateControls)
                        {
                            treeView.Focus();
                        }

                        _sectionModules.ActiveGroupModule = null;
                        return;
                    }
                    else
                    {
                        if (_userModulesGroup.GroupModuleType != TestLibraryType.USER && _userModulesGroup.GroupModuleType != TestLibraryType.SHARED)
                        {
                            ViewsHelper.ShowMessage(MessagesRes.CustomModule_SelectGroupNewModule);
                            if (updateControls)
                            {
                                treeView.Focus();
                            }

                            _sectionModules.ActiveGroupModule = null;
                            return;
                        }
                    }
                    break;
            }

            // This is the shared dialog chain for the one-group and many-group cases: properties
            // first, then the module editor.
            CModule module2 = new CModule();
            module2.Init(BaseForm.model_);

            ModulePropertiesForm modulePropertiesForm2 = new ModulePropertiesForm(module2);
            if (!modulePropertiesForm2.Init(BaseForm.model_, true, true, null))
            {
                return;
            }

            if (modulePropertiesForm2.ShowDialog() != DialogResult.OK)
            {
                if (updateControls)
                {
                    treeView.Focus();
                }

                _sectionModules.ActiveGroupModule = null;
                return;
            }

            module2 = modulePropertiesForm2.Module;

            // The editor gets the whole section so it can work with the other groups; the created
            // module is taken back from its Module property.
            SuperModuleForm superModuleForm = new SuperModuleForm(module2, _sectionModules);
            if (!superModuleForm.Init(BaseForm.model_, true, true, null))
            {
                return;
            }
            if (superModuleForm.ShowDialog() == DialogResult.OK || superModuleForm.IsSaved)
            {
                module2 = superModuleForm.Module;

                if (!_userModulesGroup.lstModules.Any(item => item.ID == module2.ID && item.Type == module2.Type))
                {
                    _userModulesGroup.lstModules.Add(module2);
                }

                if (superModuleForm.RunForce)
                {
                    RunModule(superModuleForm.Module);
                }

                if (updateControls)
                {
                    UpdateControls();
                    UpdateTreeView(true, null);
                    SelectModuleInTree(module2);
                }
            }

            if (updateControls)
            {
                treeView.Focus();
            }
            _sectionModules.ActiveGroupModule = null;
            return;

        }

        /// <summary>
        /// The New button runs the full flow, including the tree refresh after creation.
        /// </summary>
        private void newButton__Click(object sender, EventArgs e)
        {
            NewWorkFlow(true);
        }
        #endregion

        #region SelectModuleInTree
        /// <summary>
        /// Finds the node whose Tag is this exact module object by flattening the tree, then
        /// focuses, selects and scrolls it into view. A null module does nothing, and a module not
        /// in the tree selects the first group instead.
        /// </summary>
        private void SelectModuleInTree(CModule module)
        {
            if (module == null)
                return;

            TreeNode selectedNode = TreeExtension.FlattenTree(treeView).Where(t => t.Tag == module).FirstOrDefault();
            if (selectedNode != null)
            {
                treeView.Focus();
                treeView.SelectedNode = selectedNode;
                selectedNode.EnsureVisible();
            }
            else
            {
                SelectGroupModuleInTree(_sectionModules.lstGroupModule.FirstOrDefault());
            }

        }
        #endregion
    }
}
