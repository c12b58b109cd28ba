/*
 * Duplicates, runs and adds modules from the module-manager tree, and starts node drags from it.
 * Duplication splits the shared _customModules.lstGroupModule into groups holding modules and
 * empty groups, adds a copy of the selected module to a populated group, and rebuilds the list
 * with populated groups first and empty ones last. Each change is followed by UpdateControls and
 * then UpdateTreeView before a node is reselected. Running checks each selected module in turn and
 * opens only the first in a run dialog. Standard modules come from a culture-specific file that
 * OpenStdCM tries to read in three formats.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TeamMateVSTO.Forms.GeneralToolbar.InputForms;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

#endregion

namespace TeamMateVSTO.Forms.CustomModules
{
    public partial class ModuleSMManagerForm : BaseForm
    {
        /// <summary>
        /// The number of populated groups picks the path: more than one asks for a target group,
        /// exactly one uses it, and none creates a group through AddNewGroup. For example, with
        /// groups A (2 modules), B (empty) and C (1 module), grpCount is 2, usergrp holds A and C,
        /// otherGrp holds B, and the final order is A, C, any new group, then B.
        /// </summary>
        private void duplicateButton__Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
                return;

            try
            {
                var grpCount = _customModules.lstGroupModule.Where((i) => i.lstModules.Count > 0).Count();

                // Empty groups are held apart so that the rebuilt list places them after every
                // populated group.
                var otherGrp = new SectionModules2();
                otherGrp.lstGroupModule.AddRange(_customModules.lstGroupModule.Where((i) => i.lstModules.Count == 0).ToList());
                var usergrp = new SectionModules2();
                usergrp.lstGroupModule.AddRange(_customModules.lstGroupModule.Where((i) => i.lstModules.Count > 0).ToList());

                if (grpCount > 1)
                {
                    //Select new user gropup
                    var grpDialog = new SelectGroupForm();
                    grpDialog.Init(model_, true, true, null);
                    grpDialog.Init(_customModules);
                    if (grpDialog.ShowDialog() != DialogResult.OK)
                        return;
                    var selectedGroup = grpDialog.SelectedGroupModule;

                    //Get selected module
                    if (!(treeView.SelectedNode.Tag is CModule))
                        return;
                    var selectedModule = (CModule)treeView.SelectedNode.Tag;
                    // The copy gets a new 8-character upper-case ID so that the copy and its
                    // source carry different ModuleIDs.
                    var module = Utils.Clone(_customModules.GetModule(selectedModule.ModuleID));
                    module.ModuleID = Utils.RandomString(8).ToUpper();
                    selectedGroup.lstModules.Add(module);

                    // A group created in the dialog is not yet in usergrp, so it is appended after
                    // the existing populated groups.
                    if (grpDialog.IsNew)
                        usergrp.lstGroupModule.Add(selectedGroup);

                    // The list is cleared and refilled instead of edited in place, which fixes the
                    // order as populated groups first, then empty ones.
                    _customModules.lstGroupModule.Clear();
                    _customModules.lstGroupModule.AddRange(usergrp.lstGroupModule);
                    _customModules.lstGroupModule.AddRange(otherGrp.lstGroupModule);
                    UpdateControls();
                    UpdateTreeView(true, null);

                    //Select new created module
                    SelectModuleInTree(module);
                }
                else if (grpCount == 1)
                {
                    //Get selected module
                    if (!(treeView.SelectedNode.Tag is CModule))
                        return;
                    var module = Utils.Clone(_customModules.GetModule(((CModule)treeView.SelectedNode.Tag).ModuleID));
                    module.ModuleID = Utils.RandomString(8).ToUpper();
                    // With exactly one populated group, index 0 is that group.
                    usergrp.lstGroupModule[0].lstModules.Add(module);
                    _customModules.lstGroupModule.Clear();
                    _customModules.lstGroupModule.AddRange(usergrp.lstGroupModule);
                    _customModules.lstGroupModule.AddRange(otherGrp.lstGroupModule);
                    UpdateControls();
                    UpdateTreeView(true, null);
                    SelectModuleInUserGroupTree(module);
                }
                else
                {
                    //Get selected module
                    if (!(treeView.SelectedNode.Tag is CModule))
                        return;
                    var grpModule = Utils.Clone(_customModules.GetModule(((CModule)treeView.SelectedNode.Tag).ModuleID));
                    grpModule.ModuleID = Utils.RandomString(8).ToUpper();
                    // If no group is created, the method returns before _customModules changes,
                    // and the prepared copy is dropped.
                    bool ok = AddNewGroup();
                    if (!ok)
                        return;
                    // Groups not captured in otherGrp are read again after AddNewGroup, because the
                    // lists captured above were taken before the new group existed.
                    usergrp.lstGroupModule.AddRange(_customModules.lstGroupModule.Where((i) => !otherGrp.lstGroupModule.Contains(i)).ToList());
                    // usergrp was empty on this path, so index 0 is the first group that was not
                    // in otherGrp, normally the one just created.
                    usergrp.lstGroupModule[0].lstModules.Add(grpModule);
                    _customModules.lstGroupModule.Clear();
                    _customModules.lstGroupModule.AddRange(usergrp.lstGroupModule);
                    _customModules.lstGroupModule.AddRange(otherGrp.lstGroupModule);
                    UpdateControls();
                    UpdateTreeView(true, null);

                    if (usergrp.lstGroupModule[0] != null)
                        SelectGroupModuleInTree(usergrp.lstGroupModule[0]);
                    else
                        SelectModuleInUserGroupTree(grpModule);
                }
            }
            catch (Exception ex)
            {
                ViewsHelper.ShowMessage(ex.Message);
            }
            finally
            {
                // Runs on every exit, including the early returns and the error path, so keyboard
                // focus always returns to the tree.
                treeView.Focus();
            }
        }

        /// <summary>
        /// Only second-level nodes, which are modules under a group, are examined. A standard
        /// TreeView has a single selected node, so at most one module is collected. A failed
        /// conversion, version check or validity check returns without running anything.
        /// </summary>
        private void runButton__Click(object sender, EventArgs e)
        {
            var modules = new List<CModule>();

            foreach (TreeNode groupNode in treeView.Nodes)
            {
                foreach (TreeNode modulenode in groupNode.Nodes)
                {
                    if (!modulenode.IsSelected)
                        continue;

                    var module = (CModule)modulenode.Tag;
                    // The module is looked up again by ID, so the checks and the run use the
                    // stored object rather than the node's Tag.
                    CModule moudle = _customModules.GetModule(module.ModuleID);
                    modules.Add(moudle);

                    if (!ModuleSMBaseForm.ConvertToCM3(moudle, false))
                        return;

                    ((CModule)modulenode.Tag).Init(model_);

                    if (!moudle.IsValidVersion(true))
                        return;

                    if (!moudle.IsValidModule(true, true))
                        return;
                }
            }

            if (modules.Count > 0)
                RunModule(modules[0]);
        }

        /// <summary>
        /// Conversion is attempted first, and the run form then receives a clone, so edits made
        /// during the run do not touch the stored module. When model_.MSI is set, the dialog is
        /// shown through ShowDialogInThread instead of directly. Both ways use
        /// xlMainDontDispose.xlMain as the owner.
        /// </summary>
        public void RunModule(CModule module_)
        {
            if (!ModuleSMBaseForm.ConvertToCM3(module_, false))
                return;

            var m = Utils.Clone(module_);

            using (var xlMainDontDispose = new NativeWindowsChanges())
            {
                var runForm = new ModuleSMRunForm(m, -1);
                if (!runForm.Init(model_, false, true, null))
                    return;

                DialogResult dialogResult;
                if (!model_.MSI)
                    dialogResult = runForm.ShowDialog(xlMainDontDispose.xlMain);
                else
                    dialogResult = BaseFormExtention.ShowDialogInThread(runForm, xlMainDontDispose.xlMain, null);

                if (dialogResult == DialogResult.OK)
                {
                    // Passes the OK result on to this form, which closes it if it was shown
                    // modally.
                    DialogResult = DialogResult.OK;
                }
            }
        }

        /// <summary>
        /// Three reads are tried on the same culture-specific path: a plain list, an encrypted
        /// list, then an encrypted ModuleExport whose Modules are taken. An error message is shown
        /// only when all three fail.
        /// </summary>
        private bool OpenStdCM()
        //Este metodo abre el archivo con los módulos estándar
        {
            bool ok;
            _stdCustomModules = null;
            var reserved = Utils.GetCulturePath(model_.Settings.UICulture, StandardModulesFileName);
            _stdCustomModules = Utils.Deserialize<List<CModule>>(reserved, out ok);
            if (!ok)
            {
                _stdCustomModules =
                    Utils.DecryptAndDeserialize<List<CModule>>(reserved, AddInModel.Key, out ok);
                if (!ok)
                {
                    var export = Utils.DecryptAndDeserialize<ModuleExport>(reserved, AddInModel.Key, out ok);
                    if (!ok)
                    {
                        ViewsHelper.ShowMessage(string.Format(MessagesRes.ModuleManagerForm_ErrorXml,
                            Utils.GetDescription(typeof(CModule))));
                        return false;
                    }

                    _stdCustomModules = export.Modules;
                }
            }

            // An empty list counts as failure, so the add handler then opens no picker.
            if (_stdCustomModules.Count > 0)
                return true;
            return false;
        }

        /// <summary>
        /// Both a target user group and a selected node are required. The picker shows module IDs,
        /// and every standard module whose ID matches a chosen item is added, so two modules that
        /// share an ID are both added.
        /// </summary>
        private void addStdButton__Click(object sender, EventArgs e)
        {
            if (_userModulesGroup == null)
            {
                ViewsHelper.ShowMessage(MessagesRes.CustomModule_SelectGroupNewModule);
                return;
            }

            if (treeView.SelectedNode == null)
            {
                ViewsHelper.ShowMessage(MessagesRes.ModuleManagerForm_SelectTheGroup);
                return;
            }

            if (OpenStdCM())
            {
                var dialog = new SelectFromListInputForm();
                dialog.Init(model_, true, true, null);
                dialog.SetDescription(MessagesRes.CustomModulesForom_select_CM);
                dialog.SetList(_stdCustomModules.Select(module => module.ID).ToList());
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;

                foreach (var selectedItem in dialog.selectedItems)
                {
                    var gname = selectedItem;

                    foreach (var module in _stdCustomModules.Where((module) => module.ID == gname))
                    {
                        module.Init(model_);
                        // A ModuleID that already exists among the user's modules is replaced with
                        // a random one, which keeps IDs distinct. An ID not in use is kept.
                        if (IsExistModuleID(module.ModuleID))
                            module.ModuleID = Utils.RandomString(8).ToUpper();

                        _userModulesGroup.lstModules.Add(module);
                    }
                }

                // The controls and the tree are refreshed once, after all chosen modules have been
                // added.
                UpdateControls();
                UpdateTreeView(true, null);
            }
        }

        /// <summary>
        /// A click on empty space sets SelectedNode to null and starts no drag. A click on a node
        /// selects it first and then starts a Move drag, and DoDragDrop blocks until that drag
        /// ends.
        /// </summary>
        private void treeView_MouseDown(object sender, MouseEventArgs e)
        {
            var treeView_ = (TreeView)sender;
            var lastNode_ = treeView_.GetNodeAt(e.X, e.Y);
            treeView_.SelectedNode = lastNode_;
            if (lastNode_ != null)
            {
                treeView_.DoDragDrop(lastNode_, DragDropEffects.Move);
            }
        }

        private void treeView_DragEnter(object sender, DragEventArgs e)
        {
            // The effect is Move only when a tree node is dragged; the drop reads the dragged node.
            e.Effect = e.Data.GetDataPresent(typeof(TreeNode)) ? DragDropEffects.Move : DragDropEffects.None;
        }
    }
}
