/*
 * Keeps a diagram as a list of node view models plus a list of directed links keyed by source and
 * target node IDs, and answers graph queries over them by linear scans. Node ID -1 stands for the
 * set of workflow start nodes returned by GetChilden. The upward and downward walks stop at nodes
 * whose test struct has IsSourse set, which splits a workflow into segments. The ordering methods
 * reset every OrderNode to 0, renumber nodes depth-first from the start nodes, then compact the
 * numbers into a 1-based sequence. RemoveLink renumbers after editing; RemoveNode and UpdateLink
 * do not.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.SuperModules.ViewModels
{
    /// <summary>
    /// Every query dereferences NodeViews and Links, so both must be set before use and no method
    /// but Dispose should run after Dispose nulls them.
    /// </summary>
    public class SMDiagramData : IDisposable
    {
        #region Properties
        public List<TestNodeViewModelBase> NodeViews { get; set; }

        public List<SMNodeLink> Links { get; set; }

        public string Name { get; set; }
        #endregion

        #region Methods
        /// <summary>
        /// The test must have a node with the same idxControl, otherwise node is null and
        /// node.NodeID throws.
        /// </summary>
        public List<TestNodeViewModelBase> GetNodesParentBranch(CustomTestItem test)
        {
            var node = GetNode(test);
            return GetNodesParentBranch(node.NodeID);
        }

        /// <summary>
        /// Starts with the node itself, then follows the first incoming link of each node upward
        /// until there is no parent or the segment source is reached, which is included. Example:
        /// links 1→2→3 and GetSourceNode(3) is node 1 gives [3, 2, 1].
        /// </summary>
        public List<TestNodeViewModelBase> GetNodesParentBranch(int NodeID)
        {
            List<TestNodeViewModelBase> nodes = new List<TestNodeViewModelBase>();

            var node = GetNode(NodeID);
            nodes.Add(node);

            // Computed once from the starting ID, before the loop reassigns NodeID.
            var ndSource = GetSourceNode(NodeID);


            while (true)
            {
                var n = GetParentNode(NodeID);
                if (n == null)
                    break;
                else
                {
                    nodes.Add(n);
                    if (ndSource != null && n.NodeID == ndSource.NodeID)
                        break;

                    NodeID = n.NodeID;
                }
            }

            // Removes repeats by the view models' own equality.
            return nodes.Distinct().ToList();
        }

        /// <summary>
        /// Depth-first collection of the node and all its descendants; with -1 no node is added for
        /// -1 itself and the walk covers every start node. With useSource false, a child whose test
        /// is a source is dropped together with its subtree. A node reached by two paths (1→2, 1→3,
        /// 2→4, 3→4) is collected twice, and Distinct at each level removes the repeat.
        /// </summary>
        public List<TestNodeViewModelBase> GetNodesChildBranch(int NodeID = -1, bool useSource = true)
        {
            List<TestNodeViewModelBase> nodes = new List<TestNodeViewModelBase>();

            if (NodeID != -1)
            {
                var node = GetNode(NodeID);
                nodes.Add(node);
            }

            foreach (var item in GetChilden(NodeID))
            {
                if(!useSource)
                {
                    if (!TestForm.GetTestStruct(item.TestID).IsSourse)
                        nodes.AddRange(GetNodesChildBranch(item.NodeID, false));
                }
                else
                    nodes.AddRange(GetNodesChildBranch(item.NodeID, true));
            }

            return nodes.Distinct().ToList();
        }

        /// <summary>
        /// For -1, returns the start nodes, which are picked by TestID. Otherwise returns the
        /// targets of outgoing links, skipping targets missing from NodeViews, so two identical
        /// links yield the same child twice. Both results are sorted by the current OrderNode, so
        /// "first child" elsewhere depends on the last renumbering.
        /// </summary>
        public List<TestNodeViewModelBase> GetChilden(int NodeID = -1)
        {
            if (NodeID == -1)
            {
                // busca os inicios dos fluxos de trabalho
                return NodeViews.Where(x => x.TestID == 40).OrderBy(x => x.OrderNode).ToList(); 
            }

            List<TestNodeViewModelBase> nodes = new List<TestNodeViewModelBase>();

            foreach (var link in Links.Where(x => x.SourceNodeID == NodeID).ToList())
            {
                if (GetNode(link.TargetNodeID) != null)
                    nodes.Add(this.GetNode(link.TargetNodeID));
            }

            return nodes.OrderBy(x => x.OrderNode).ToList();
        }

        /// <summary>
        /// Sources of incoming links, sorted by TargetConnectName, with self-links and repeated
        /// sources left out.
        /// </summary>
        public List<TestNodeViewModelBase> GetParents(int NodeID)
        {
            List<TestNodeViewModelBase> nodes = new List<TestNodeViewModelBase>();

            foreach (var lnk in Links.Where(x => x.TargetNodeID == NodeID).OrderBy(x => x.TargetConnectName).ToList())
            {
                if (lnk.SourceNodeID != NodeID && nodes.Count(x => x.NodeID == lnk.SourceNodeID) <= 0)
                {
                    nodes.Add(GetNode(lnk.SourceNodeID));
                }
            }

            return nodes.ToList();
        }

        public TestNodeViewModelBase GetSourceNode(CustomTestItem test)
        {
            var node = GetNode(test);
            return GetSourceNode(node.NodeID);
        }

        /// <summary>
        /// Walks up through the first incoming link of each node and stops at a source node, at a
        /// node with no incoming links, or when the parent has several children and the current
        /// node is not its first child by OrderNode. After the stop, the node is returned if its
        /// DescID is 1; otherwise null is returned when it has no parents. Example: 1 (source,
        /// DescID not 1) → 2 → 3 climbs from 3 to 1, GetParents(1) is empty, so the result is null.
        /// </summary>
        public TestNodeViewModelBase GetSourceNode(int NodeID)
        {

            int totalLks = 0;
            List<int> listNodes = null;
            TestNodeViewModelBase vw = null;
            List<int> listParse = new List<int>();

            var _NodeID = NodeID;
            while (true)
            {
                // A revisited ID means the walk went round a cycle, so no source exists.
                if (listParse.Contains(_NodeID))
                    return null;

                listParse.Add(_NodeID);

                vw = GetNode(_NodeID);
                if (TestForm.GetTestStruct(vw.TestID).IsSourse)
                    break;

                listNodes = Links.Where(x => x.TargetNodeID == _NodeID).Select(x => x.SourceNodeID).ToList();

                if (listNodes.Count == 0)
                    break;

                var childs = GetChilden(listNodes[0]);
                if (childs.Count > 1)
                {
                    if (childs[0].NodeID != _NodeID)
                        break;
                }

                _NodeID = listNodes[0];
            }

            vw = GetNode(_NodeID);
            totalLks = GetParents(_NodeID).Count;

            // verifica se o source é a diligencia
            if (vw.DescID == 1)
                return vw;

            if (totalLks == 0)
                return null;

            return vw;
        }

        /// <summary>
        /// Follows the first child (lowest OrderNode) down to a leaf. If a node below the start is
        /// a source, it steps back one so the result stays inside the start's segment. Example:
        /// 1→2→3 with 3 a source, from 1: visits 2, then 3, sees the source with i=2 and returns
        /// node 2. The start node is exempt through i &gt; 0.
        /// </summary>
        public TestNodeViewModelBase GetLastNode(int NodeID)
        {
            int _NodeID = 0;
            int NodIdLast = 0;
            int i = 0;
            List<TestNodeViewModelBase> ls = null;

            _NodeID = NodeID;
            NodIdLast = NodeID;

            while (true)
            {
                ls = GetChilden(_NodeID);
                if (i > 0 && TestForm.GetTestStruct(GetNode(_NodeID).TestID).IsSourse)
                {
                    _NodeID = NodIdLast;
                    break;
                }

                if (ls.Count == 0)
                    break;

                NodIdLast = _NodeID;
                _NodeID = ls[0].NodeID;

                i++;
            }

            return GetNode(_NodeID);
        }

        /// <summary>
        /// Returns null when no node has this ID.
        /// </summary>
        public TestNodeViewModelBase GetNode(int NodeID)
        {
            return NodeViews.FirstOrDefault(x => x.NodeID == NodeID);
        }

        public TestNodeViewModelBase GetNode(CustomTestItem test)
        {
            // Matching is by the test's idxControl, not by reference.
            return NodeViews.FirstOrDefault(x => x.Test.idxControl == test.idxControl);
        }

        /// <summary>
        /// -1 acts as a wildcard for one side only; when both are -1 the last branch searches for
        /// links whose IDs are literally -1.
        /// </summary>
        public List<SMNodeLink> GetLinks(int SourceNodeID = -1, int TargetNodeID = -1)
        {
            if (SourceNodeID == -1 && TargetNodeID != -1)
                return Links.Where(x => x.TargetNodeID == TargetNodeID).ToList();
            else if (SourceNodeID != -1 && TargetNodeID == -1)
                return Links.Where(x => x.SourceNodeID == SourceNodeID).ToList();
            else
                return Links.Where(x => x.SourceNodeID == SourceNodeID && x.TargetNodeID == TargetNodeID).ToList();
        }

        /// <summary>
        /// Takes only the first incoming link in list order, so a node with several parents reports
        /// the earliest added.
        /// </summary>
        public TestNodeViewModelBase GetParentNode(int NodeID)
        {
            var lnk = Links.FirstOrDefault(x => x.TargetNodeID == NodeID);
            if (lnk == null)
                return null;

            return GetNode(lnk.SourceNodeID);
        }

        /// <summary>
        /// The link must exist, or lnk.SourceConnectorName throws. The replacement keeps both
        /// connector names but is appended at the end, which moves it behind other links in the
        /// first-match searches of GetParentNode and GetSourceNode.
        /// </summary>
        public void UpdateLink(int SourceNodeID, int TargetNodeID, int newSourceNodeID, int newTargetNodeID)
        {
            var lnk = Links.FirstOrDefault(x => x.TargetNodeID == TargetNodeID && x.SourceNodeID == SourceNodeID);

            Links.Add(new SMNodeLink() { SourceConnectorName = lnk.SourceConnectorName, SourceNodeID = newSourceNodeID, TargetNodeID = newTargetNodeID, TargetConnectName = lnk.TargetConnectName });
            Links.Remove(lnk);
        }

        /// <summary>
        /// Null nodes are ignored; only the first matching link is removed, and renumbering runs
        /// even when nothing was found.
        /// </summary>
        public void RemoveLink(TestNodeViewModelBase nodeS, TestNodeViewModelBase nodeD)
        {
            if (nodeS == null || nodeD == null)
                return;

            var lnk = Links.FirstOrDefault(x => x.SourceNodeID == nodeS.NodeID && x.TargetNodeID == nodeD.NodeID);
            if (lnk != null)
                Links.Remove(lnk);

            UpdateOrderNodes();
        }

        /// <summary>
        /// The lasting effect is setting every node's OrderNode to 0.
        /// </summary>
        public void CalculateWeightNodes()
        {
            {
                var nodesSources = GetChilden().OrderBy(x => x.Position.Y);
            }

            foreach (var item in NodeViews)
            {
                item.OrderNode = 0;
            }

        }

        /// <summary>
        /// Recurses to the leaves, visiting children by descending OrderNodeChild, and runs
        /// MoveToUp at each leaf; a node with children returns only what its leaves returned.
        /// </summary>
        public List<TestNodeViewModelBase> MoveToDown(TestNodeViewModelBase node)
        {
            List<TestNodeViewModelBase> nodes = new List<TestNodeViewModelBase>();

            var childs = GetChilden(node.NodeID).OrderByDescending(x => x.OrderNodeChild).ToList();
            foreach (var child in childs)
            {
                nodes.AddRange(MoveToDown(child));
            }

            if (childs.Count == 0)
                nodes = MoveToUp(node);

            return nodes;
        }

        /// <summary>
        /// Shared counter for MoveToUp. No method here resets it, so numbers keep rising across
        /// calls, and the post-increment gives the very first node numbered the value 0.
        /// </summary>
        int _OrderNode = 0;

        /// <summary>
        /// Finds the segment source above the node, numbers it if unnumbered, numbers each of its
        /// parents and recurses upward from them. It returns the top sources that have no parents,
        /// and an empty list when no source is found.
        /// </summary>
        public List<TestNodeViewModelBase> MoveToUp(TestNodeViewModelBase node)
        {
            List<TestNodeViewModelBase> nodes = new List<TestNodeViewModelBase>();

            var sourceNode = GetSourceNode(node.NodeID);
            if (sourceNode == null)
                return nodes;

            var parents = GetParents(sourceNode.NodeID);

            if(sourceNode.OrderNode == 0)
                sourceNode.OrderNode = _OrderNode++;

            if (parents.Count > 0)
            {
                for (int i = 0; i < parents.Count; i++)
                {
                    parents[i].OrderNode = _OrderNode++;

                    nodes.AddRange(MoveToUp(parents[i]));
                }
            }
            else
                nodes.Add(sourceNode);

            return nodes;
        }

        public List<TestNodeViewModelBase> GetSourcesSeparateWorkFlow(TestNodeViewModelBase node)
        {
            return MoveToDown(node);
        }

        /// <summary>
        /// Start nodes are fetched before the reset, so they are visited in their previous
        /// OrderNode order. A node reached by two paths is numbered twice and keeps the later
        /// index. The final pass closes those gaps into 1..n and leaves nodes unreachable from any
        /// start at 0.
        /// </summary>
        public void UpdateOrderNodes()
        {
            int index = 1;

            var childs = GetChilden(-1);
            foreach (var node in NodeViews)
            {
                node.OrderNode = 0;
            }

            foreach (var nodeSource in childs)
            {
                UpdateOrderNodes(nodeSource, ref index);
            }

            int sequence = 1;
            foreach (var node in NodeViews.OrderBy(x => x.OrderNode).ToList())
            {
                if (node.OrderNode <= 0)
                    continue;

                node.OrderNode = sequence++;
            }
        }

        /// <summary>
        /// childsSortY is a deferred query and is evaluated twice. In the first loop every
        /// OrderNode is 0, so start nodes are visited by Y. The MoveToDown passes then set
        /// OrderNode values, and the check skips start nodes already numbered by an earlier pass.
        /// The second evaluation sorts by those values, then by Y, then by OrderNodeChild; each
        /// OrderBy re-sorts stably, so OrderNodeChild decides the visiting order and Y breaks ties.
        /// </summary>
        public void UpdateOrderNodes2()
        {
            int index = 1;

            var childsSortY = GetChilden(-1).OrderBy(x => x.Position.Y);
            {
                NodeViews.ForEach(x => x.OrderNode = 0);

                foreach (var node in childsSortY)
                {
                    if (node.OrderNode != 0)
                        continue;

                    GetSourcesSeparateWorkFlow(node);
                }

                var childsSortYOrderNodeChild = childsSortY.OrderBy(x => x.OrderNodeChild).ToList();
                NodeViews.ForEach(x => x.OrderNode = 0);
                foreach (var nodeSource in childsSortYOrderNodeChild)
                {
                    UpdateOrderNodes(nodeSource, ref index);
                }
            }

            int sequence = 1;
            foreach (var nodeSource in NodeViews.OrderBy(x => x.OrderNode).ToList())
            {
                if (nodeSource.OrderNode <= 0)
                    continue;

                nodeSource.OrderNode = sequence++;
            }
        }

        /// <summary>
        /// Preorder numbering: the node takes index before its children. Sorting descending and
        /// iterating backwards visits children in ascending OrderNodeChild; children with 2 and 1
        /// are listed [2, 1] and visited 1 then 2.
        /// </summary>
        private void UpdateOrderNodes(TestNodeViewModelBase nodeSource, ref int index)
        {
            var childs = GetChilden(nodeSource.NodeID).OrderByDescending(x => x.OrderNodeChild).ToList();

            nodeSource.OrderNode = index++;
            for (int i = childs.Count - 1; i >= 0; i--)
            {
                UpdateOrderNodes(childs[i], ref index);
            }
        }

        /// <summary>
        /// Removes every link touching the node, one per scan, then the node itself; an unknown ID
        /// removes no links, and Remove(null) on the list has no effect.
        /// </summary>
        public void RemoveNode(int nodeID)
        {
            var node = GetNode(nodeID);

            while (true)
            {
                var lnk = Links.FirstOrDefault(x => x.SourceNodeID == nodeID || x.TargetNodeID == nodeID);
                if (lnk != null)
                    Links.Remove(lnk);
                else
                    break;
            }

            NodeViews.Remove(node);
        }
        #endregion

        #region Methods Dispose
        /// <summary>
        /// Disposes each node view, then clears and nulls both lists; a second call finds both null
        /// and does nothing.
        /// </summary>
        public void Dispose()
        {
            if (NodeViews != null)
            {
                for (int i = 0; i < this.NodeViews.Count; i++)
                {
                    this.NodeViews[i].Dispose();
                }
            }

            if (NodeViews != null)
                this.NodeViews.Clear();

            this.NodeViews = null;

            if (Links != null)
                this.Links.Clear();

            this.Links = null;
        }
        #endregion
    }
}
