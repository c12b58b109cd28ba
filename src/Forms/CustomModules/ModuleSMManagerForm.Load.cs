/*
 * Loads a batch of test library modules into a module group the user picks in a dialog. In
 * auto-open mode each module is added to the group as is. Otherwise all modules are merged into
 * the first one: node IDs are renumbered across the batch, links and column references are
 * remapped, each module's nodes are stacked below the previous one's, and duplicate table or sheet
 * names are renamed and reported. The tree view is then refreshed, and outside auto-open mode the
 * modify handler runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Windows;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Forms.Common;
using TeamMateVSTO.Forms.GeneralToolbar.InputForms;
using TeamMateVSTO.Model;
using TeamMateVSTO.SuperModules.Model;
using TeamMateVSTO.SuperModules.ViewModels;
using Control = System.Windows.Forms.Control;

namespace TeamMateVSTO.Forms.CustomModules
{
    public partial class ModuleSMManagerForm : BaseForm
    {
        /// <summary>
        /// Each early return leaves the form open with nothing loaded, except a cancelled
        /// properties dialog, which closes the form.
        /// </summary>
        private void ModuleManagerForm_Load(object sender, EventArgs e)
        {
            if (_autoMdlList == null)
                return;

            // Becomes the module passed to UpdateTreeView; in merge mode it is the target that
            // later modules' nodes and links are appended to.
            CModule list_ = null;
            SelectGroupForm frmGroup = new SelectGroupForm();
            // Both Init calls must succeed and the dialog must return OK before any module is
            // converted or added.
            if (!frmGroup.Init(model_, false, true))
                return;

            if (!frmGroup.Init(_sectionModules))
                return;

            if (frmGroup.ShowDialog() != DialogResult.OK)
                return;

            // Looks up the chosen group by name, so a group the dialog just created has to be in
            // _sectionModules by now.
            _userModulesGroup = _sectionModules.lstGroupModule.FirstOrDefault(o => o.Name == frmGroup.GroupName);

            // A new group gets its own tree node, tagged with the group object and using the group
            // name as key and text.
            if (frmGroup.IsNew)
                treeView.Nodes.Add(string.Format("{0}", frmGroup.GroupName), string.Format("{0}", frmGroup.GroupName)).Tag = _userModulesGroup;

            // Every module is converted before either branch reads its nodes or columns.
            foreach (TestLibraryItem item in _autoMdlList)
                ModuleSMBaseForm.ConvertToCM3(item.Details.CustomModule, true);

            if (_isAutoOpenMode)
            {
                progress_ = new ProgressFactory(model_, true, true);
                using (progress_)
                {
                    progress_.SetStep(MessagesRes.Preparing, this, true);

                    // In auto-open mode each module keeps its own diagram and takes the library
                    // item's title as its name.
                    foreach (TestLibraryItem item in _autoMdlList)
                    {
                        list_ = item.Details.CustomModule;
                        _userModulesGroup.lstModules.Add(item.Details.CustomModule);
                        item.Details.CustomModule.moduleName = item.Title;
                    }
                    // The module handed to UpdateTreeView is the first item's, not the last one
                    // assigned in the loop.
                    list_ = _autoMdlList[0]?.Details.CustomModule;
                }
            }
            else
            {
                bool isDubble = false;
                bool isDubble_2 = false;
                List<string> list_models3 = new List<string>();
                List<string> list_models2 = new List<string>();

                progress_ = new ProgressFactory(model_, true, true);
                using (progress_)
                {
                    progress_.SetStep(MessagesRes.Preparing, this, true);

                    int cnt = 0;
                    // The counters below span the whole batch: cnt gives unique node IDs and
                    // orderNode gives OrderNode values across all merged modules; shift is the
                    // running vertical offset.
                    Dictionary<int, int> dict_old_new_nodeModule = new Dictionary<int, int>();
                    Dictionary<string, string> models3_TitleID = new Dictionary<string, string>();
                    Dictionary<string, string> models_TitleID = new Dictionary<string, string>();
                    List<KeyValuePair<string, string>> CustomColumnID = new List<KeyValuePair<string, string>>();
                    int offsetY = 2000, shift = 0, cntModule = 0, orderNode = 1;

                    // Per-item state is cleared here; only the name dictionaries and counters
                    // carry over, so names are checked for duplicates across the whole batch.
                    foreach (TestLibraryItem item in _autoMdlList)
                    {
                        dict_old_new_nodeModule.Clear();
                        CustomColumnID.Clear();

                        int offsetY_new = 0;
                        // Link remapping below reads the links through this shared instance, so it
                        // must point at the item's module first.
                        CModuleProperty.Instance.module_ = item.Details.CustomModule;
                        // Nodes are processed left to right by X, and both passes below must use
                        // this same order so column pairs line up by index.
                        var lst_nodes = item.Details.CustomModule.dataDiagram.NodeViews.OrderBy(o => (int)o.Position.X).ToList();
                        // Moves the item's top node to the running offset. Example: the first item
                        // spans Y 50 to 300, so shift becomes -50 and its nodes land at 0 to 250.
                        shift -= (int)lst_nodes.Min(o => o.Position.Y);
                        // First pass records each calculated column ID, then each source output
                        // column ID, paired with an empty value to be filled after renumbering.
                        for (int i = 0; i < lst_nodes.Count; i++)
                        {
                            var nodeView = lst_nodes[i];

                            bool isSourse = TestForm.GetTestStruct(nodeView.TestID).IsSourse;

                            List<CustomColumn> cols = nodeView.Frm.GetCalculateColumns();
                            List<CustomColumn> col_src = new List<CustomColumn>();
                            if (isSourse)
                                col_src = nodeView.Frm.GetOutputColumns(-1, true, false);

                            for (int x = 0; x < cols.Count; x++)
                            {
                                CustomColumnID.Add(new KeyValuePair<string, string>(cols[x].ID, ""));
                                cntModule++;
                            }
                            for (int x = 0; x < col_src.Count; x++)
                            {
                                CustomColumnID.Add(new KeyValuePair<string, string>(col_src[x].ID, ""));
                                cntModule++;
                            }
                        }
                        // cntModule is reset so the second pass fills the pairs in the same order
                        // the first pass created them.
                        cntModule = 0;
                        List<string> linksChecked = new List<string>();
                        for (int i = 0; i < lst_nodes.Count; i++)
                        {
                            TestNodeViewModelBase nodeView = lst_nodes[i];

                            if (!dict_old_new_nodeModule.ContainsKey(nodeView.NodeID))
                                dict_old_new_nodeModule.Add(nodeView.NodeID, cnt);

                            offsetY_new = (int)Math.Max(offsetY_new, nodeView.Position.Y);

                            nodeView.Position = new Point(nodeView.Position.X, nodeView.Position.Y + shift);

                            bool isSourse = TestForm.GetTestStruct(nodeView.TestID).IsSourse;
                            // Clears the record ID on the node's test.
                            nodeView.Test._recordID = string.Empty;
                            // linksChecked lets each link end be rewritten only once. Without it,
                            // a node whose old ID equals a new ID given to an earlier node would
                            // grab links already remapped.
                            for (int j = 0; j < CModuleProperty.Instance.module_.dataDiagram.Links.Count; j++)
                            {
                                SMNodeLink link = CModuleProperty.Instance.module_.dataDiagram.Links[j];
                                string key = $"LinkId = {j}";
                                if (link.SourceNodeID == nodeView.NodeID && !linksChecked.Contains(key))
                                {
                                    link.SourceNodeID = cnt;
                                    linksChecked.Add(key);
                                }
                                key = $"LinkIdTarget = {j}";
                                if (link.TargetNodeID == nodeView.NodeID && !linksChecked.Contains(key))
                                {
                                    link.TargetNodeID = cnt;
                                    linksChecked.Add(key);
                                }
                            }

                            // Renumbering happens before the columns are read again, so the values
                            // read next are taken after the new NodeID and idxControl are set.
                            nodeView.NodeID = cnt++;
                            nodeView.Test.idxControl = nodeView.NodeID;

                            // Fills the value side of the pairs, so each pair maps a column ID
                            // read before renumbering to the one read after it.
                            List<CustomColumn> cols = nodeView.Frm.GetCalculateColumns();
                            for (int x = 0; x < cols.Count; x++)
                            {
                                CustomColumnID[cntModule] = new KeyValuePair<string, string>(CustomColumnID[cntModule].Key, cols[x].ID);
                                cntModule++;
                            }
                            // list_ is still null while the first item is processed, so only nodes
                            // of later items are appended to the first module.
                            if (list_ != null)
                                list_.dataDiagram.NodeViews.Add(nodeView);

                            if (!string.IsNullOrEmpty(nodeView.Test.TableName))
                            {
                                string table = nodeView.Test.TableName;

                                // A table name already used in the batch gets a unique name from
                                // the existing keys; the original name is kept for the warning.
                                if (models3_TitleID.ContainsKey(table))
                                {
                                    isDubble = true;
                                    list_models3.Add(table);

                                    List<string> list_table = models3_TitleID.Select(o => o.Key).ToList();
                                    table = Utils.GetUniqueName(nodeView.Test.TableName, ref list_table, 1);
                                    nodeView.Test.TableName = table;
                                }
                                models3_TitleID.Add(table, nodeView.NameNode);
                            }

                            foreach (Control ctrl in nodeView.Frm.Controls)
                            {
                                if (!(ctrl is IOwnControlTest btn))
                                    continue;

                                // A combo box value that matches a recorded column ID is replaced
                                // with the ID paired with it.
                                if (btn is ComboBox)
                                {
                                    string value = nodeView.Test.GetValue(ctrl.Name);

                                    if (!string.IsNullOrEmpty(value) && CustomColumnID.Exists(o => o.Key == value))
                                    {
                                        nodeView.Test.SetValue(ctrl.Name, CustomColumnID.FirstOrDefault(o => o.Key == value).Value);
                                    }
                                }

                                // Only output-sheet controls are checked for duplicate sheet
                                // names; both node names are recorded for the warning.
                                if (btn.TestTypeControl != OwnControlTestType.OutputSheet)
                                    continue;

                                string text = nodeView.Test.GetText(ctrl.Name);
                                if (models_TitleID.ContainsKey(text))
                                {
                                    isDubble_2 = true;
                                    list_models2.Add(models_TitleID[text]);
                                    list_models2.Add(nodeView.NameNode);

                                    List<string> list_table = models_TitleID.Select(o => o.Key).ToList();
                                    text = Utils.GetUniqueName(text, ref list_table, 0);
                                    nodeView.Test.SetText(ctrl.Name, text);
                                }
                                models_TitleID.Add(text, nodeView.NameNode);
                            }

                            // Source output columns are filled last, matching the first pass,
                            // where they came after the calculated columns.
                            List<CustomColumn> cols_src = new List<CustomColumn>();
                            if (isSourse)
                                cols_src = nodeView.Frm.GetOutputColumns(-1, true, false);
                            for (int x = 0; x < cols_src.Count; x++)
                            {
                                CustomColumnID[cntModule] = new KeyValuePair<string, string>(CustomColumnID[cntModule].Key, cols_src[x].ID);
                                cntModule++;
                            }
                            offsetY += 1;
                            // OrderNode keeps counting across items, so merged nodes are numbered
                            // 1, 2, 3 and so on in processing order.
                            nodeView.OrderNode = orderNode++;
                        }

                        // Links now hold the new node IDs and are appended to the target module;
                        // for the first item they stay where they are.
                        for (int j = 0; j < item.Details.CustomModule.dataDiagram.Links.Count; j++)
                        {
                            SMNodeLink link = item.Details.CustomModule.dataDiagram.Links[j];
                            if (list_ != null)
                                list_.dataDiagram.Links.Add(link);
                        }

                        // After the first item, its module becomes the merge target: its
                        // descriptive fields are cleared, it gets a random 9-character ID, and the
                        // user edits its properties.
                        if (list_ == null)
                        {
                            list_ = item.Details.CustomModule;
                            list_.moduleName = string.Empty;
                            list_.author = "";
                            list_.description = "";
                            list_.lastEditDate = "";
                            list_.Init(model_);
                            list_.ModuleID = Utils.RandomString(9);
                            var frm = new ModulePropertiesForm(list_);
                            // If Init fails the handler returns inside the using block, which
                            // disposes the progress object, and the form stays open.
                            if (!frm.Init(model_, true, true))
                                return;

                            if (frm.ShowDialog() != DialogResult.OK)
                            {
                                Close();
                                return;
                            }
                            ViewsHelper.ShowMessage(MessagesRes.ModuleSMManagerForm_LoadTests); //Tests were successfully loaded to created module
                        }

                        // Continues the example: shift becomes -50 + 300 + 100 = 350, so a next
                        // item whose top is at Y 20 starts at 370, 120 below the first item's
                        // bottom at 250.
                        shift = shift + offsetY_new + 100;
                    }
                    // Only the merged module is added to the group; later items' modules are not
                    // added separately.
                    _userModulesGroup.lstModules.Add(list_);

                    // Each warning appends the names that were involved to the localized message
                    // after a question mark.
                    if (isDubble)
                        ViewsHelper.ShowMessage(MessagesRes.ModuleSMManagerForm_DupTable + "?" + Utils.ListToString(list_models3));
                    if (isDubble_2)
                        ViewsHelper.ShowMessage(MessagesRes.ModuleSMManagerForm_DupSheet + "?" + Utils.ListToString(list_models2, true));
                }
            }
            // Refreshes the controls and tree view, passing list_ so it can be selected.
            UpdateControls();

            UpdateTreeView(true, list_);

            // Outside auto-open mode, the modify button handler runs next with the same sender and
            // arguments.
            if (!_isAutoOpenMode)
                modifyButton__Click(sender, e);
        }
    }
}
