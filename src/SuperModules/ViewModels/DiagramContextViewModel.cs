/*
 * Connects a Telerik RadDiagram, fed by DiagramSource, to the diagram model held in the shared
 * CModuleProperty.Instance module (module_.dataDiagram), which stores test nodes and their links.
 * LoadDiagram fills DiagramSource from the stored model and restores each connection's connector
 * positions. UpdateDiagram goes the other way, rebuilding the model from DiagramSource's items and
 * the diagram's connections. AddNode places a new node right of the rightmost shape, may chain it
 * to the previously added node through AddLink, and then asks about empty source nodes. AddLink
 * checks input limits and column clashes through ValidateLink before adding a link and picking a
 * free input connector.
 */
using Intuit.Ipp.ReportService;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Diagrams;
using Telerik.Windows.Controls.Diagrams.Extensions;
using Telerik.Windows.Controls.Diagrams.Extensions.ViewModels;
using Telerik.Windows.Diagrams.Core;
using TeamMateVSTO.Forms.CustomModules.TestLibrary;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using TeamMateVSTO.SuperModules.Model;
using System.ComponentModel;

namespace TeamMateVSTO.SuperModules.ViewModels
{
    public class DiagramContextViewModel: ViewModelBase
    {
        /// <summary>
        /// Every access returns the same CModuleProperty.Instance, so all view models share one
        /// module_ and its dataDiagram.
        /// </summary>
        public CModuleProperty CMP{get { return CModuleProperty.Instance; }}
        public DiagramGraphSource DiagramSource { get; set; }
        /// <summary>
        /// DefaultValue only informs designers and serializers; the property itself starts false
        /// until something sets it.
        /// </summary>
        [DefaultValue(true)]
        public bool IsAutoConnect { get; set; }
        /// <summary>
        /// Id of the node most recently added by AddNode, used as the source for auto-connecting; 0
        /// means none yet.
        /// </summary>
        int lastNodeID;
        bool isHighlight;
        public bool IsHighlight
        { 
            get { return isHighlight; }
            // After storing the flag on the module, Update is called on every node view so each
            // one redraws with the new highlight state.
            set { isHighlight = value; CMP.module_.IsHighlight = isHighlight; OnPropertyChanged("IsHighlight"); CMP.module_.dataDiagram.NodeViews.ForEach(x => x.Update()); } 
        }
        protected override void Dispose(bool disposing)
        {
            // DiagramSource is disposed and cleared only on an explicit dispose, not from a
            // finalizer.
            if (disposing)
            {
                if (DiagramSource != null)
                    DiagramSource.Dispose();
                DiagramSource = null;
            }
            base.Dispose(disposing);
        }
        bool isshowOrder;
        public bool IsShowOrder 
        {
          get{  return isshowOrder;}
          set { isshowOrder = value; OnPropertyChanged("IsShowOrder"); } 
        }

        public Visibility VisibleOrderNode
        {
            get 
            {
                bool Dx = IsShowOrder;
                return Visibility.Hidden;
            }
        }

        public bool ValidateLink(TestNodeViewModelBase nodeS, TestNodeViewModelBase nodeT)
        {
            List<string> inColumns = new List<string>();

            // Append and join targets may not take two inputs from the same table, so the source's
            // table name is compared with that of every existing parent of the target.
            if (nodeT.Frm is SimpleAppendTest || nodeT.Frm is SimpleJoinTest)
            {
                string parentTable = nodeS.Test.GetTableName("");
                foreach (var parentNode in CMP.module_.dataDiagram.GetParents(nodeT.NodeID))
                {
                   string childTable= parentNode.Test.GetTableName("");
                   if (parentTable == childTable)
                   {
                       ViewsHelper.ShowMessage(string.Format(string.Format(MessagesRes.DiagramContextViewModel_same_table, nodeT.NameNode)));
                       return false;
                   }
                }
            }
  
            // Fields the source node provides, compared below against the calculated columns of
            // the target and its child branch.
            List<CustomColumn> calculateColumns = CMP.module_.GetFieldItemsSM(nodeS.Test, null, -1);

            List<CustomColumn> branchColumns = new List<CustomColumn>();
            foreach (var item in CMP.module_.dataDiagram.GetNodesChildBranch(nodeT.NodeID, true))
                branchColumns.AddRange(item.Frm.GetCalculateColumns());

            foreach (var cl in branchColumns)
            {
                // Names match case-insensitively, so a source field "Amount" clashes with a branch
                // column "amount" and the link is refused.
                if (calculateColumns.Exists(x => x.Name.ToLower()==cl.Name.ToLower()))                  
                    inColumns.Add(cl.Name);
            }

            if (inColumns.Count > 0)
            {
                // ValidateLink shows its own messages, so callers only need to return false when
                // it fails.
                ViewsHelper.ShowMessage(string.Format(MessagesRes.DiagramContextViewModel_duplicated,  Utils.ListToString(inColumns,false,"","","")));                    
                return false;
            }
       
            return true;
        }

        public bool AddLink(TestNodeViewModelBase nodeS, TestNodeViewModelBase nodeT, RadDiagram diagram)
        {
            if(nodeT==null || nodeS==null)
               return false;

            Link lLink = null;
            if (nodeT.NodeID == nodeS.NodeID)
                return false;

            ToolbarTestLibrary.GetDescriptionTestElement(nodeS.DescID);
            DescriptionTestElement dTTest = ToolbarTestLibrary.GetDescriptionTestElement(nodeT.DescID);

            int cntS = CMP.module_.dataDiagram.Links.Count(x => x.SourceNodeID == nodeS.NodeID);

            // Rejects the link once the target already has as many incoming links in dataDiagram
            // as its description allows; with a limit of 1 and one existing input, it fails
            // silently, because a message is shown only when the limit is above 2.
            if (CMP.module_.dataDiagram.Links.Count(x => x.TargetNodeID == nodeT.NodeID) >= dTTest.CountInputLink)
            {
                if(dTTest.CountInputLink>2)
                   ViewsHelper.ShowMessage(string.Format(MessagesRes.DiagramContextViewModel_AppendLimited,dTTest.CountInputLink));
                return false;
            }

            int cnt = 0;
            foreach (ILink link in DiagramSource.Links)
            {
                if (link.Source!=null)
                {
                    TestNodeViewModelBase sourceNode = link.Source as TestNodeViewModelBase;
                    if (sourceNode != null && sourceNode.NodeID == nodeS.NodeID)
                        cnt++;
                }

            }
            int cntT = 0;
            foreach (ILink link in DiagramSource.Links)
            {
                if (link.Target!=null)
                {
                    TestNodeViewModelBase targetNode = link.Target as TestNodeViewModelBase;
                    if (targetNode != null && targetNode.NodeID == nodeT.NodeID)
                        cntT++;
                }

            }

            if (!ValidateLink(nodeS, nodeT))
            {
                return false;
            }

            // The link enters DiagramSource only after every check has passed, so a refused link
            // leaves the diagram unchanged.
            lLink = new Link() { Source = nodeS, Target = nodeT };
            DiagramSource.AddLink(lLink);

            List<string> lConnPointsUsed = new List<string>();
            // Builds the candidate input connectors "connection1" to "connectionN", where N is the
            // description's GetCountInputLink.
            int cnt2 = 1;
            while (cnt2 <= dTTest.GetCountInputLink)
            {
                lConnPointsUsed.Add("connection" + cnt2.ToString());
                cnt2++;
            }

            foreach (IConnection con in diagram.Connections)
            {
                if(con.Target!=null)
                   if (((TestNodeViewModelBase)con.Target.Content).NodeID == nodeT.NodeID)
                    {
                        // Positions already used by connections into the target are removed only
                        // when the limit is 2 or less; with N = 2 and "connection1" taken, the new
                        // link gets "connection2". Above that limit nothing is removed, so the
                        // first entry, "connection1", is used.
                        if (dTTest.CountInputLink <= 2)
                            lConnPointsUsed.Remove(con.TargetConnectorPosition);
                    }   
            }

            if (lConnPointsUsed.Count > 0)
            {
                foreach (IConnection con in diagram.Connections)
                {
                    if (con.Source!=null && con.Target!=null)
                    { 
                        TestNodeViewModelBase NodeS=(TestNodeViewModelBase)con.Source.Content;
                        TestNodeViewModelBase NodeT=(TestNodeViewModelBase)con.Target.Content;
        
                        // Every connection between this source and target gets its source end at
                        // "top" and its target end at the first free input.
                        if (NodeS.NodeID == nodeS.NodeID && NodeT.NodeID == nodeT.NodeID)
                        {
                            con.SourceConnectorPosition = "top";
                            con.TargetConnectorPosition=lConnPointsUsed[0];                           
                        }                        
                    }
                }
      
                List<SMNodeLink> lnks = CMP.module_.dataDiagram.GetLinks(nodeS.NodeID, -1); // get new links
                // The child order is one past the number of links GetLinks reports for the source.
                nodeT.OrderNodeChild = lnks.Count + 1;
            }

            nodeT.Update();
            return true;
            
        }
        public void RemoveLink(Link lnk)
        {
            // Only the model in CMP.module_.dataDiagram changes here; DiagramSource and the
            // diagram's connections are left alone.
            TestNodeViewModelBase NodeT = lnk.Target as TestNodeViewModelBase;
            TestNodeViewModelBase NodeS = lnk.Source as TestNodeViewModelBase;
 
            CMP.module_.dataDiagram.RemoveLink(NodeS, NodeT);
        }

        public TestNodeViewModelBase AddNode(RadDiagram diagram, int DescID )// Description test form id
        {
            int TestId = 0;

            TestId = TestForm.GetTestID(ToolbarTestLibrary.GetDescriptionTestElement(DescID).TestFormType);
            TestNodeViewModelBase newNode=new TestNodeViewModelBase();
            newNode.Init(TestId, DescID);
            // A new node starts with the largest possible order value.
            newNode.OrderNode = int.MaxValue;

            Point location;
            // Scans for the shape with the greatest X, starting from (0,0), then shifts 100 to the
            // right; shapes at X 100 and 300 put the new node at X 400 with the Y of the second
            // shape. An empty diagram uses (100,100).
            if (diagram.Shapes.Count > 0)
            {
                location = new Point();
                foreach (var item in diagram.Shapes)
                {
                    if (item.Position.X > location.X)
                    {
                        location = new Point(item.Position.X, item.Position.Y);
                    }
                }
                location.Offset(100, 0);
            }
            else
                location = new Point(100, 100);

            DiagramSource.AddNode(newNode);
            // Assumes the shape created for the node just added is the last one in diagram.Shapes.
            RadDiagramShape shape = (RadDiagramShape)diagram.Shapes[diagram.Shapes.Count - 1];
            shape.Geometry = null;
            shape.Position = location;
            DiagramSource.UpdateShape(shape, newNode);
            // The model is rebuilt here so that dataDiagram.GetNode can find the new node when
            // auto-connecting below.
            UpdateDiagram(diagram);

            // Test id 40 is the type LoadDiagram creates for the starting node, and it is never
            // auto-connected.
            if (IsAutoConnect && newNode.TestID != 40)
            {
                TestNodeViewModelBase first = CMP.module_.dataDiagram.GetNode(lastNodeID);
                // If the remembered node is gone, the node with the highest OrderNode becomes the
                // link source.
                if (first == null)
                {
                    TestNodeViewModelBase lastOrdered = CMP.module_.dataDiagram.NodeViews.OrderByDescending(x => x.OrderNode).FirstOrDefault();
                    if (lastOrdered != null)
                        lastNodeID = lastOrdered.NodeID;
                }

                if (lastNodeID != 0)
                {
                    first = CMP.module_.dataDiagram.GetNode(lastNodeID);
                    TestNodeViewModelBase controlAuto = CMP.module_.dataDiagram.GetNode(newNode.NodeID);
                    int cnt = 0;
                    foreach (ILink link in DiagramSource.Links)
                    {
                        TestNodeViewModelBase source = link.Source as TestNodeViewModelBase;
                        if (source != null && source.NodeID == lastNodeID)
                            cnt++;
                    }

                    // The model is rebuilt a second time only when the link was actually added.
                    if (AddLink(first, controlAuto, diagram))
                    {
                        UpdateDiagram(diagram);
                    }
                }
            }

            CheckSoureNodes(newNode);
            // Remembered so the next added node can be chained after this one.
            lastNodeID = newNode.NodeID;

            return newNode;
        }

        public void CheckSoureNodes(TestNodeViewModelBase LastNode)
        {
            // Each source node other than the new one that provides no fields and is not yet
            // flagged by EmptyID triggers a Yes/No question; answering No only sets the flag,
            // while Yes first prepares the sheet of a CurrentWorksheetTest form. In both cases
            // EmptyID becomes "1", so the same node is not asked about again while the flag is
            // kept.
            foreach (TestNodeViewModelBase sourceNode in CMP.module_.GetSourceNodes())
            {
                    if (LastNode.NodeID == sourceNode.NodeID)
                        continue;

                    if (CMP.module_.GetFieldItemsSMWithoutRecordID(sourceNode.Test, null).Count > 0)
                        continue;

                    if (Utils.ToDouble(sourceNode.Test.GetValue("EmptyID")) != 0)
                        continue;

                    if (ViewsHelper.ShowMessage(string.Format(MessagesRes.DiagramContextViewModel_CheckSoure, sourceNode.NameNode), MessageBoxButtons.YesNo,
                    System.Windows.Forms.MessageBoxIcon.Question) != DialogResult.Yes)
                    {
                        sourceNode.Test.SetValue("EmptyID", "1");
                        continue;
                    }
                    else
                        (sourceNode.Frm as CurrentWorksheetTest).PrepareSheet(sourceNode.Test, true, false);

                    sourceNode.Test.SetValue("EmptyID", "1");
            }
        }

        /// <summary>
        /// Получакт shape совпадающую по node.id
        /// </summary>
        IShape GetShape(RadDiagram diagram, TestNodeViewModelBase testNodeS)
        {
            // Returns the first shape whose node id matches, or null; every shape's Content is
            // cast to TestNodeViewModelBase.
            foreach (IShape shape in diagram.Shapes)
            {
                if (((TestNodeViewModelBase)shape.Content).NodeID != testNodeS.NodeID)
                    continue;
                return shape;
            }
            return null;
        }

        public void UpdateDiagram(RadDiagram Diagram_)
        {
            // A new SMDiagramData replaces the module's model wholesale, so nodes and links come
            // only from DiagramSource and the current connections.
            SMDiagramData DiagramData = new SMDiagramData();

            foreach (var node in DiagramSource.InternalItems)
            {
                DiagramData.NodeViews.Add(node);
            }
            foreach (IConnection con in Diagram_.Connections)
            {
                // Connections missing either end are left out of the model.
                if (con.Source != null && con.Target != null)
                {
                    TestNodeViewModelBase NodeS = (TestNodeViewModelBase)con.Source.Content;
                    TestNodeViewModelBase NodeT = (TestNodeViewModelBase)con.Target.Content;

                    // The link order comes from the target connector name, so "connection2" gives
                    // Order 2.
                    int order = Utils.ToInt(con.TargetConnectorPosition.Replace("connection", ""));
                    DiagramData.Links.Add(new SMNodeLink()
                    {
                        TargetNodeID = NodeT.NodeID,
                        SourceConnectorName = con.SourceConnectorPosition,
                        SourceNodeID = NodeS.NodeID,
                        TargetConnectName = con.TargetConnectorPosition,
                        Order = order
                    });
                }
            }
            CMP.module_.dataDiagram = DiagramData;

            // Orders are recomputed only after the new model is in place, and then every node item
            // is refreshed.
            CMP.module_.dataDiagram.UpdateOrderNodes();

            foreach (var item in Diagram_.Items)
            {
                var ditem = (item as TestNodeViewModelBase);
                if (ditem != null)
                    ditem.Update();
            }

        }

        public List<IShape> UpdatedShapes;
        public void ReCalc(RadDiagram diagram, IShape shape, List<string> inColumns)
        {
            if (shape == null)
                return;
            // Each shape is recorded once; null or repeated shapes return early. UpdatedShapes
            // must be assigned before the first call.
            if (UpdatedShapes.Contains(shape))
                return;
            UpdatedShapes.Add(shape);
        }
        
        public void LoadDiagram(RadDiagram Diagram_)
        {
            if (CMP.module_.dataDiagram == null)
            {
                // With no stored model, a fresh one is started holding a single node of test id 40
                // and description 1 at (100,100).
                CMP.module_.dataDiagram = new SMDiagramData();

                if (CMP.module_.dataDiagram.NodeViews.Count == 0)
                {
                    TestNodeViewModelBase node = new TestNodeViewModelBase();
                    node.Init(40, 1);
                    node.Position = new Point(100, 100);
                    CMP.module_.dataDiagram.NodeViews.Add(node);
                }
            }

            foreach (var node in CMP.module_.dataDiagram.NodeViews)
            {
                DiagramSource.AddNode(node);
            }
            // Each generated shape is synced with its node after all nodes have been added.
            foreach (IShape shp in Diagram_.Shapes)
            {
                DiagramSource.UpdateShape((RadDiagramShape)shp, (TestNodeViewModelBase)shp.Content);
            }

            foreach (SMNodeLink lnk in CMP.module_.dataDiagram.Links)
            {
                TestNodeViewModelBase sourceNode = CMP.module_.dataDiagram.GetNode(lnk.SourceNodeID);
                TestNodeViewModelBase targetNode = CMP.module_.dataDiagram.GetNode(lnk.TargetNodeID);
                // Stored links are rebuilt by looking up both ends by node id in dataDiagram.
                DiagramSource.AddLink(new Link() { Source = sourceNode, Target = targetNode });
            }

            foreach (IConnection con in Diagram_.Connections)
            {
                TestNodeViewModelBase NodeSource = (TestNodeViewModelBase)con.Source.Content;
                TestNodeViewModelBase NodeTarget = (TestNodeViewModelBase)con.Target.Content;

                // Connector positions are copied from the first stored link between the same pair;
                // each connection needs both ends and a matching stored link, or indexing lnks[0]
                // throws.
                List<SMNodeLink> lnks = CMP.module_.dataDiagram.GetLinks(NodeSource.NodeID, NodeTarget.NodeID);

                con.SourceConnectorPosition = lnks[0].SourceConnectorName;
                con.TargetConnectorPosition = lnks[0].TargetConnectName;
            }
        }
        public void SaveDiagram(RadDiagram Diagram_)
        {
            // The model is rebuilt from the diagram first, so module_.Update works with the
            // current nodes and links.
            UpdateDiagram(Diagram_);
            CMP.module_.Update();
        }

    }
}
