/*
 * Handles drag-and-drop, check-box propagation, tooltips and one-step reordering for a two-level
 * tree: top-level section nodes are tagged with a GroupModule, and their child module nodes are
 * tagged with a CModule. Moves that would take a module out of a COMPANY or TMA section, or put
 * anything into one, are refused with a message. After a successful drop, UpdateSM rebuilds
 * _sectionModules from the tree's current order, so the tree is the working copy of the data.
 * MoveUp and MoveDown only rearrange nodes and do not call UpdateSM themselves. Closing the form
 * calls SaveModule.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TeamMateVSTO.Model;
using TeamMateVSTO.Localization;


namespace TeamMateVSTO.Forms.CustomModules
{
    public partial class ModuleSMManagerForm : BaseForm
    {
        private void treeView_DragDrop(object sender, DragEventArgs e)
        {
            // Retrieve the client coordinates of the drop location.
            Point targetPoint = treeView.PointToClient(new Point(e.X, e.Y));

            // Retrieve the node at the drop location.
            TreeNode targetNode = this.treeView.GetNodeAt(targetPoint);

            // Nothing to do if you drag outside the control
            if (targetNode == null)
                return;

            // Retrieve the node that was dragged.
            TreeNode draggedNode = (TreeNode)e.Data.GetData(typeof(TreeNode));

            // Read only after the dragged node is removed, so it is the target's position in the
            // shortened collection.
            int indexDstNode;
            // 1 when the target lies below the dragged node, so the dragged node lands after the
            // target; 0 puts it before the target.
            int shift;

            // Dropped on itself
            if (draggedNode.Equals(targetNode))
            {
                // Dropping a node on itself changes nothing but its selection.
                this.treeView.SelectedNode = draggedNode;
                return;
            }

            // Modules can not be taken out of Company or TMA sections
            if (draggedNode.Parent != null && draggedNode.Parent.Tag is GroupModule)
            {
                // This check looks at the dragged node's parent, so it applies only to modules;
                // top-level sections have no parent and pass it.
                GroupModule srcModule = (GroupModule)draggedNode.Parent.Tag;
                if (srcModule.GroupModuleType == TestLibraryType.COMPANY || srcModule.GroupModuleType == TestLibraryType.TMA)
                {
                    MessageBox.Show(string.Format(MessagesRes.CustomModule_FromModuleDragWarning,
                        srcModule.GroupModuleType));
                    return;
                }
            }

            // Nothing can be dropped on Company or TMA sections
            if (targetNode.Parent == null && targetNode.Tag is GroupModule)
            {
                // Applies only when the target is a top-level section.
                GroupModule dstModule = (GroupModule)targetNode.Tag;
                if (dstModule.GroupModuleType == TestLibraryType.COMPANY || dstModule.GroupModuleType == TestLibraryType.TMA)
                {
                    MessageBox.Show(string.Format(MessagesRes.CustomModule_ToModuleDragWarning,
                        dstModule.GroupModuleType));
                    return;
                }
            }

            // Nothing can be dropped on modules of Company or TMA sections
            if (targetNode.Parent != null && targetNode.Parent.Tag is GroupModule)
            {
                // Applies when the target is a module inside a section.
                GroupModule dstParentModule = (GroupModule)targetNode.Parent.Tag;
                if (dstParentModule.GroupModuleType == TestLibraryType.COMPANY || dstParentModule.GroupModuleType == TestLibraryType.TMA)
                {
                    MessageBox.Show(string.Format(MessagesRes.CustomModule_ToModuleDragWarning,
                        dstParentModule.GroupModuleType));
                    return;
                }
            }

            // Company or TMA sections can not be dropped on User sections
            GroupModule targetGroup = targetNode.Tag as GroupModule;
            GroupModule draggedGroup = draggedNode.Tag as GroupModule;
            // Only a COMPANY or TMA section dropped on a USER section is blocked here; other
            // section-on-section drops reach the reordering branch below.
            if (targetGroup != null && draggedGroup != null && targetGroup.GroupModuleType == TestLibraryType.USER
                && (draggedGroup.GroupModuleType == TestLibraryType.COMPANY || draggedGroup.GroupModuleType == TestLibraryType.TMA))
            {
                MessageBox.Show(string.Format(MessagesRes.CustomModule_ToModuleDragWarning,
                    draggedGroup.GroupModuleType));
                return;
            }

            // Move Group Module
            if (draggedNode.Parent == null && targetNode.Parent == null)
            {
                // Example: with sections at 0..3, dragging 1 onto 3 gives shift 1; after Remove
                // the target sits at 2, so the node is inserted at 3, after the target. Dragging 3
                // onto 1 gives shift 0 and inserts at 1, before the target.
                shift = targetNode.Index > draggedNode.Index ? 1 : 0;
                draggedNode.Remove();
                indexDstNode = targetNode.Index;
                this.treeView.Nodes.Insert(indexDstNode + shift, draggedNode);
                targetNode.Expand();
                UpdateSM();
                // Set the node as the selected node
                this.treeView.SelectedNode = draggedNode;
                return;
            }

            // Move Module between modules
            if (draggedNode.Parent != null && targetNode.Parent != null)
            {
                shift = targetNode.Index > draggedNode.Index ? 1 : 0;
                // Across different sections, removing the dragged node does not move the target,
                // so the node is always inserted just before the target.
                if (draggedNode.Parent != targetNode.Parent)
                    shift = 0;
                // Remove the drag node from its current location
                draggedNode.Remove();
                indexDstNode = targetNode.Index;
                // Insert the node at the drop location
                targetNode.Parent.Nodes.Insert(indexDstNode + shift, draggedNode);
                targetNode.Expand();
                UpdateSM();
                // Set the node as the selected node
                this.treeView.SelectedNode = draggedNode;
                return;
            }

            // Move Module into a Group Module
            if (draggedNode.Parent != null && targetNode.Parent == null)
            {
                // A module dropped on a section header becomes a child of that section. A section
                // dropped on a module matches none of the branches and nothing happens.
                draggedNode.Remove();
                indexDstNode = targetNode.Index;
                targetNode.Nodes.Insert(indexDstNode, draggedNode);
                targetNode.Expand();
                UpdateSM();
                this.treeView.SelectedNode = draggedNode;
            }
        }

        // Update Sections and Modules from full-tree after hangling checked event and Drag&Drop
        public void UpdateSM()
        {

    		 // A new SectionModules2 is built from scratch and swapped into _sectionModules at the
    		 // end, so the stored model follows the tree's visible order. Every top-level node
    		 // must carry a GroupModule tag and every child a CModule tag, or the casts throw.
    		 SectionModules2 _smanager = new SectionModules2();
			 foreach (TreeNode sectionNode in treeView.Nodes) 
			 {
                GroupModule g_module = (GroupModule)sectionNode.Tag;
				// The returned value is used as the index into lstGroupModule for the section just
				// added, so its modules go into that entry.
				int _index1 = _smanager.AddGroupModule(g_module.Name, g_module.GroupModuleType);

                foreach (TreeNode moduleNode in sectionNode.Nodes)
                {
                    CModule module = (CModule)moduleNode.Tag;
                    _smanager.lstGroupModule[_index1].lstModules.Add(module);
                }
			 }
             _sectionModules= _smanager;
        }

        // When element checked
        private void treeView_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // The check-state changes below run inside this suppressor's using block, which
            // disposes it when the block ends, even on an exception.
            EventSuppressor _eventSuppressor = new EventSuppressor(this.treeView);
            using (_eventSuppressor)
            {
                // if we are checking or unchecking a Sections - the same done for all children elements.
                if (e.Node.Parent == null)
                {
				     // Now set all the children to the same value
				     foreach (TreeNode child in e.Node.Nodes) 
				     {
				        // Checking or unchecking a section sets every child to match; children
				        // that already match are skipped.
				        if (child.Checked != e.Node.Checked)
				            child.Checked = e.Node.Checked;
				    }
                    UpdateControls();
                }
                else
                {
                    // else if we are checking or unchecking a Module - the corresponding Sections have to be checked.
                    if (e.Node.Checked == true)
                    {
                        // Checking a module also checks its section, but unchecking a module
                        // leaves the section checked, even if it was the last checked module.
                        e.Node.Parent.Checked = true;
                    }

                    UpdateControls();
                }
            }
        }

        private void treeView_MouseMove(object sender, MouseEventArgs e)
        {
            TreeNode _node = this.treeView.GetNodeAt (e.X, e.Y);
			if (_node != null) 
			{
				// The tooltip is shown only when the pointer reaches a different node.
				// _toolTipNode is not cleared on hide, so after moving into empty space and back
				// onto the same node, the tooltip is not shown again.
				if (this._toolTipNode != _node) 
				{
					this._toolTipNode = _node;
					if (!string.IsNullOrEmpty (_node.ToolTipText)) 
					{
						this.toolTip.Show (_node.ToolTipText, this.treeView);
					}
				}
			}
			else
			{
                toolTip.Hide(this.treeView);
			}
        }

        /// <summary>
        /// Moves a module one place down within its section, or to the top of the next section when
        /// it is already last. A section moves down one place only if the section below is USER.
        /// </summary>
        public void MoveDown(TreeNode node)
        {
            TreeNode node1;
            TreeView tv;
            int nodeindex;
            TreeNode oNode;
            int nodeuserindex;
            TreeNode oUserNodeNew;

            node1 = node.Parent;
            tv = node.TreeView;
            if (node1 != null)
            {
                nodeindex = node1.Nodes.IndexOf(node);
                if (nodeindex < node1.Nodes.Count - 1)
                {
                    node1.Nodes.RemoveAt(nodeindex);
                    node1.Nodes.Insert(nodeindex + 1, node);
                }
                else
                {
                    // The last module of a section can move only to the first position of the next
                    // section, and only if that section is USER; in the last section it stays put.
                    int ind = treeView.Nodes.IndexOf(node.Parent);
                    if (ind == treeView.Nodes.Count - 1)
                        return;
                    oNode = this.treeView.Nodes[ind + 1];
                    if ((oNode != null) && (oNode.Tag != null) && ((GroupModule)oNode.Tag).GroupModuleType == TestLibraryType.USER)
                    {
                        node1.Nodes.RemoveAt(nodeindex);
                        oNode.Nodes.Insert(0, node);
                        node1.Expand();
                    }
                    else
                        ViewsHelper.ShowMessage(string.Format(MessagesRes.CustomModule_ToModuleMoveWarning,
                            ((GroupModule)oNode.Tag).GroupModuleType));
                }
            }
            else
                if (tv != null)
            {
                // A top-level section swaps with the next one only when the next one is a USER
                // section; otherwise a warning is shown.
                if (tv.Nodes.Contains(node))
                {
                    nodeuserindex = tv.Nodes.IndexOf(node);
                    if (nodeuserindex < tv.Nodes.Count - 1)
                    {
                        oUserNodeNew = this.treeView.Nodes[nodeuserindex + 1];
                        if ((oUserNodeNew != null) && (oUserNodeNew.Tag is GroupModule) && ((GroupModule)oUserNodeNew.Tag).GroupModuleType == TestLibraryType.USER)
                        {
                            tv.Nodes.RemoveAt(nodeuserindex);
                            tv.Nodes.Insert(nodeuserindex + 1, node);
                        }
                        else
                            ViewsHelper.ShowMessage(string.Format(MessagesRes.CustomModule_ToModuleMoveWarning,
                            ((GroupModule)oUserNodeNew.Tag).GroupModuleType));
                    }
                }
            }
            // The node is reselected even when nothing moved.
            this.treeView.SelectedNode = node;
        }

        /// <summary>
        /// Mirrors MoveDown. A module moves up within its section, or to the end of the previous
        /// USER section when it is already first.
        /// </summary>
        public void MoveUp(TreeNode node)
        {
            TreeNode oUserNode = node.Parent;
            TreeView tv = node.TreeView;
            if (oUserNode != null)
            {
                int ouserIndex = oUserNode.Nodes.IndexOf(node);
                // First module of its section: it can leave only for the section above, and not
                // when its section is the first one.
                if (ouserIndex <= 0)
                {
                    int ind = treeView.Nodes.IndexOf(node.Parent);

                    int pred_ind = ind - 1;
                    if (pred_ind < 0)
                        return;
                    TreeNode oNode = this.treeView.Nodes[pred_ind];
                    if ((oNode != null) && (oNode.Tag != null) && ((GroupModule)oNode.Tag).GroupModuleType == TestLibraryType.USER)
                    {
                        oUserNode.Nodes.RemoveAt(ouserIndex);
                        // Inserting at Nodes.Count appends, so the module becomes the last child
                        // of the section above.
                        oNode.Nodes.Insert(oNode.Nodes.Count, node);
                        oUserNode.Expand();
                    }
                    else
                        ViewsHelper.ShowMessage(string.Format(MessagesRes.CustomModule_ToModuleMoveWarning,
                        ((GroupModule)oNode.Tag).GroupModuleType));
                }
                else
                {
                    oUserNode.Nodes.RemoveAt(ouserIndex);
                    oUserNode.Nodes.Insert(ouserIndex - 1, node);
                }
            }
            else
            {
                // Unlike MoveDown, a section moves up one place without checking the type of the
                // section above.
                if (tv.Nodes.Contains(node))
                {
                    int uselevelnodeindex = tv.Nodes.IndexOf(node);
                    if (uselevelnodeindex > 0)
                    {
                        tv.Nodes.RemoveAt(uselevelnodeindex);
                        tv.Nodes.Insert(uselevelnodeindex - 1, node);
                    }
                }
            }
            this.treeView.SelectedNode = node;
        }

        private void treeView_MouseUp(object sender, MouseEventArgs e)
        {
            if (this.treeView.SelectedNode == null)
            {
	            // Clicking where no node ends up selected clears _userModulesGroup before the
	            // controls are refreshed.
	            this._userModulesGroup = null;
                UpdateControls();
            }
        }

        // Click Cancel button
        private void cancelButton__Click(object sender, EventArgs e)
        {
        }

        // When form is closing
        private void ModuleManagerForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The close reason is not checked, so SaveModule runs on every close; the Cancel
            // handler above does nothing.
            SaveModule();
        }

        private void CustomModulesForm_Enter(object sender, EventArgs e)
        {
            // Controls are refreshed each time the form gains focus, so their state matches the
            // current tree.
            UpdateControls();
        }
    }
}
