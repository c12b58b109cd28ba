/*
 * Saves and restores a Telerik diagram of test nodes and links. Links are saved only by their
 * start and end points, with their node keys cleared, and are read back as links that are not tied
 * to any node. Nodes are rebuilt from a saved DescID, given their connectors by UpdateShape, and
 * stored in the base class's CachedNodes under their saved id. A node's id is its hash code
 * written as text.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Media;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Diagrams;
using Telerik.Windows.Controls.Diagrams.Extensions.ViewModels;
using Telerik.Windows.Diagrams.Core;
using TeamMateVSTO.Model;
using System.Xml.Serialization;

namespace TeamMateVSTO.SuperModules.ViewModels
{
    [Serializable]
    public class DiagramGraphSource : SerializableGraphSourceBase<TestNodeViewModelBase, Link>
    {
        public DiagramGraphSource()
        {
        }

        /// <summary>
        /// Stores the node's Test object as a serialized string under the "Test" key.
        /// DeserializeCollection reads the same key back into a CustomTestItem and leaves Test
        /// unchanged when the key is absent.
        /// </summary>
        private void SerializeCollection(TestNodeViewModelBase testNode, SerializationInfo info)
        {
            string serializeObject = "";
            serializeObject = TeamMateVSTO.Model.Utils.Serialize2ToString(testNode.Test);

            info["Test"] = serializeObject;
        }

        private void DeserializeCollection(TestNodeViewModelBase testNode, SerializationInfo info)
        {
            if(info["Test"] != null)
            {
                testNode.Test = TeamMateVSTO.Model.Utils.StringDeserialize<CustomTestItem>((info["Test"]).ToString());
            }
        }

        /// <summary>
        /// Both node keys are written as null, so a link is saved only by its two endpoints. The
        /// endpoints are written in invariant form so that any culture reads them back the same
        /// way.
        /// </summary>
        public override void SerializeLink(Link link, SerializationInfo info)
        {
            info["SourceNodeKey"] = null;
            info["StartPointVM"] = link.StartPointVM.ToInvariant();
            info["TargetNodeKey"] = null;
            info["EndPointVM"] = link.EndPointVM.ToInvariant();
            base.SerializeLink(link, info);
        }

        /// <summary>
        /// Builds a new Link from the saved endpoints alone, without reading the connection
        /// argument. A missing point keeps its default of (0,0).
        /// </summary>
        public override Link DeserializeLink(IConnection connection, SerializationInfo info)
        {
            Link link = new Link();
            if (info["StartPointVM"] != null)
            {
                link.StartPointVM = info["StartPointVM"].ToString().ToPoint().Value;
            }
            if (info["EndPointVM"] != null)
            {
                link.EndPointVM = info["EndPointVM"].ToString().ToPoint().Value;
            }
            return link;
        }

        /// <summary>
        /// The id is only as unique as GetHashCode. A null node gets an empty id.
        /// </summary>
        public override string GetNodeUniqueId(TestNodeViewModelBase testNode)
        {
            if (testNode != null)
            {
                return testNode.GetHashCode().ToString();
            }
            return string.Empty;
        }

        public override TestNodeViewModelBase DeserializeNode(IShape shape, SerializationInfo info)
        {
            ((RadDiagramShape)shape).Geometry = null;

            TestNodeViewModelBase testNodeViewModelBase = new TestNodeViewModelBase();
            double descID = (int)TeamMateVSTO.Model.Utils.ToDouble(info["DescID"], NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, null);
            DescriptionTestElement testElement = ToolbarTestLibrary.GetDescriptionTestElement((int)descID);

            testNodeViewModelBase.Init(TestForm.GetTestID(testElement.TestFormType), (int)descID);

            testNodeViewModelBase.OrderNode = Int32.MaxValue;

            ((IDiagramItem)shape).Content = testNodeViewModelBase;
            UpdateShape((RadDiagramShapeBase)shape, testNodeViewModelBase);

            // When no unique id was saved, the node is returned without being added to
            // CachedNodes.
            if (info[DiagramGraphSource.NodeUniqueIdKey] == null)
            {
                return testNodeViewModelBase;
            }

            string nodeUniqueId = info[DiagramGraphSource.NodeUniqueIdKey].ToString();
            base.CachedNodes[nodeUniqueId] = testNodeViewModelBase;
            return testNodeViewModelBase;
        }

        public void UpdateShape(RadDiagramShapeBase shape, TestNodeViewModelBase node)
        {
            var currentPosition = 0.0;

            // Default connectors are turned off, so the shape shows only the connectors added
            // below.
            shape.UseDefaultConnectors = false;
            ((RadDiagramShape)shape).Geometry = null;

            DescriptionTestElement testElement = ToolbarTestLibrary.GetDescriptionTestElement(node.DescID);

            // The input connectors divide the left edge into GetCountInputLink + 1 equal parts,
            // using offsets relative to the shape. With 3 inputs, countConnect is 0.25 and the
            // connectors sit at y = 0.25, 0.5 and 0.75. With no inputs, the loop adds none.
            double countConnect = (double)1 / (testElement.GetCountInputLink + 1);

            currentPosition = 1.0 * countConnect;
            for (int i = 1; i <= testElement.GetCountInputLink; i++)
            {
                InOutConnector connectIn = new InOutConnector()
                {
                    Offset = new Point(0, (currentPosition) * i),
                    Direction = eDirection.drIn,
                };

                connectIn.Name = $"ConnectIn_{i.ToString()}";
                connectIn.Background = new SolidColorBrush
                {
                    Color = System.Windows.Media.Color.FromArgb(255, 42, 218, 8)
                };
                shape.Connectors.Add(connectIn);
            }

            // One output connector sits at the middle of the right edge, at offset (1, 0.5). The
            // loop runs once and names it ConnectOut_1.
            currentPosition = 0.5;
            for (int i = 1; i <= 1; i++)
            {
                InOutConnector connectOut = new InOutConnector()
                {
                    Offset = new Point(1, (currentPosition) * i),
                    Direction = eDirection.drOut,
                };

                connectOut.Name = $"ConnectOut_{i.ToString()}";
                connectOut.Background = new SolidColorBrush
                {
                    Color = System.Windows.Media.Color.FromArgb(255, 242, 8, 8)
                };
                shape.Connectors.Add(connectOut);
            }
        }

        /// <summary>
        /// The base creates the node, and the shape's Content is then copied onto it when the shape
        /// has content. This relies on the base result being a TestNodeViewModelBase.
        /// </summary>
        public override object CreateNode(IShape shape)
        {
            object result = base.CreateNode(shape);

            if (((IDiagramItem)shape).Content != null)
            {
                ItemViewModelBase itemViewModelBase = (result as TestNodeViewModelBase);
                itemViewModelBase.Content = ((IDiagramItem)shape).Content;
            }
            return result;
        }
    }
}
