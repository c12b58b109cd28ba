using System.Collections.Generic;
using System.Windows.Forms;

namespace CustomExtensionForTree
{
    public static class TreeExtension
    {
        /// <summary>
        /// Every node of the tree, each parent before its children, in display order.
        /// </summary>
        public static IEnumerable<TreeNode> FlattenTree(this TreeView tree)
        {
            return Flatten(tree.Nodes);
        }

        private static IEnumerable<TreeNode> Flatten(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                yield return node;
                foreach (TreeNode child in Flatten(node.Nodes))
                    yield return child;
            }
        }
    }
}
