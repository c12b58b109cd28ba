using System.Windows.Forms;

namespace TeamMateVSTO.Controls
{
    /// <summary>
    /// Tree of check boxes where a node's check goes down to all its children, and a parent is
    /// checked exactly when all its children are.
    /// </summary>
    public class OwnTreeView : TreeView
    {
        public enum TriStateStyles
        {
            Standard
        }

        private bool updating;

        public OwnTreeView()
        {
            CheckBoxes = true;
        }

        public TriStateStyles TriStateStyleProperty { get; set; }

        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            // Checks the form's own handler makes while this one is carried down count as part of it.
            if (updating)
            {
                base.OnAfterCheck(e);
                return;
            }
            updating = true;
            try
            {
                base.OnAfterCheck(e);
                CheckChildren(e.Node, e.Node.Checked);
                for (TreeNode parent = e.Node.Parent; parent != null; parent = parent.Parent)
                {
                    bool all = true;
                    foreach (TreeNode child in parent.Nodes)
                        all &= child.Checked;
                    parent.Checked = all;
                }
            }
            finally
            {
                updating = false;
            }
        }

        private static void CheckChildren(TreeNode node, bool value)
        {
            foreach (TreeNode child in node.Nodes)
            {
                child.Checked = value;
                CheckChildren(child, value);
            }
        }
    }
}
