/*
 * Hosts a Telerik RadDiagram in which test nodes are added, joined by links, checked and saved.
 * Nodes come from ribbon toolbar buttons, either by click or by dragging from the three panels.
 * New links come from connector drags, which pass through the manipulation handlers, or from an
 * Alt-held selection gesture. Most toolbar clicks are passed on as events for the owner to handle.
 * DiagramContext holds the node and link model that every handler reads or changes. It must be set
 * before Load or any diagram interaction, and the Unloaded handler disposes it and sets it to
 * null.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Xml.Linq;
using CustomToolboxDragDrop_WPF.ViewModels;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Diagrams;
using Telerik.Windows.Controls.Diagrams.Extensions;
using Telerik.Windows.Diagrams.Core;
using Telerik.Windows.DragDrop;
using Telerik.Windows.Media.Imaging;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using TeamMateVSTO.SuperModules.Model;
using TeamMateVSTO.SuperModules.ViewModels;
using Brushes = System.Windows.Media.Brushes;
using Color = System.Windows.Media.Color;
using ColorConverter = System.Windows.Media.ColorConverter;
using Control = System.Windows.Controls.Control;
using Image = System.Windows.Controls.Image;
using MouseEventHandler = System.Windows.Input.MouseEventHandler;
using Point = System.Windows.Point;
using Rectangle = System.Drawing.Rectangle;
using Size = System.Windows.Size;
using Window = System.Windows.Window;

namespace TeamMateVSTO.SuperModules
{
	/// <summary>
	/// Interaction logic for SMDiagram.xaml
	/// </summary>
	public partial class SMDiagram : System.Windows.Controls.UserControl
    {
        #region Event
        /// <summary>
        /// Senders differ per event: NodeClicked passes the link's source node, DeleteClicked the
        /// selected items collection, and TablePropertyClicked and DBPropertyClicked the selected
        /// node, which may be null; the rest pass the clicked control.
        /// </summary>
        public event EventHandler NodeClicked;
        public event EventHandler DBPropertyClicked;
        public event EventHandler OptionClicked;
        public event EventHandler OptionWorksheetClicked;
        public event EventHandler ExceptionClicked;
        public event EventHandler DeleteClicked;
        /// <summary>
        /// The bool is false from the Save button and true from SaveOnly.
        /// </summary>
        public event EventHandler<bool> SaveClicked;
        public event EventHandler SaveRunClicked;
        public event EventHandler PreviewClicked;
        public event EventHandler HelpClicked;
        public event EventHandler TablePropertyClicked;
        public event System.Windows.Controls.SelectionChangedEventHandler SelectionNodeChanged;

        /// <summary>
        /// Removes the drag handlers from all three panels and clears the StyleManager application
        /// theme. It then disposes DiagramContext and sets it to null, so every handler that uses
        /// DiagramContext afterwards throws until a new context is assigned.
        /// </summary>
        private void SMDiagram_Unloaded(object sender, RoutedEventArgs e)
        {
            DragDropManager.RemoveDragInitializeHandler(panel1, OnDragInitialize);
            DragDropManager.RemoveDragInitializeHandler(panel2, OnDragInitialize);
            DragDropManager.RemoveDragInitializeHandler(panel3, OnDragInitialize);
            StyleManager.ApplicationTheme = null;
            DiagramContext.Dispose();
            DiagramContext = null;
            _customResizingService = null;
            _customRotationService = null;
        }

        #endregion

        private bool IsChangeConnect = false;
        private CustomResizingService _customResizingService;
        private CustomRRotationService _customRotationService;
        public DiagramContextViewModel DiagramContext;
        /// <summary>
        /// State for the Alt linking gesture: while Alt is held with one item selected, that item
        /// is remembered as the link source, and selecting another node adds the link.
        /// </summary>
        private bool isPressedAlt;
        private TestNodeViewModelBase _selectedNode;

        /// <summary>
        /// Gates DiagramOnSelectionChanged: until this is called with true, selection changes make
        /// no links, leave the buttons unchanged and raise no SelectionNodeChanged.
        /// </summary>
        public void SetAction(bool onAction)
        {
            _IsSelectAction = onAction;
        }

        /// <summary>
        /// WPF reports Alt as a system key, so it is read from SystemKey. If the single selected
        /// item is a link rather than a node, _selectedNode stays null and no link is made. Any
        /// other key press cancels the gesture.
        /// </summary>
        private void DiagramOnKeyDown(object sender, KeyEventArgs e)
        {
            if (e.SystemKey == Key.LeftAlt || e.SystemKey == Key.RightAlt)
            {
                if (Diagram.SelectedItems.Count() == 1)
                {
                    isPressedAlt = true;
                    _selectedNode = Diagram_.SelectedItem as TestNodeViewModelBase;
                }
            }
            else
            {
                isPressedAlt = false;
                _selectedNode = null;
            }
        }

        /// <summary>
        /// Releasing any key cancels the gesture, so Alt must be held while the target node is
        /// clicked.
        /// </summary>
        private void DiagramOnKeyUp(object sender, KeyEventArgs e)
        {
            isPressedAlt = false;
            _selectedNode = null;
        }

        private bool _IsSelectAction = false;
        public Telerik.Windows.Controls.RadDiagram Diagram
        {
            get { return Diagram_; }
        }
        /// <summary>
        /// Selecting a node makes the diagram editable, and selecting anything else makes it
        /// read-only; Diagram__OnKeyUp depends on this flag. With the Alt gesture active, a link
        /// runs from the remembered node to the new one. isPressedAlt is then cleared but
        /// _selectedNode is kept until key-up.
        /// </summary>
        private void DiagramOnSelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs selectionChangedEventArgs)
        {
            if (!_IsSelectAction)
                return;

            var selectedNode = Diagram_.SelectedItem as TestNodeViewModelBase;
            if (selectedNode != null)
            {
                Diagram_.IsEditable = true;
                if (isPressedAlt && _selectedNode != null)
                {
                    DiagramContext.AddLink(_selectedNode, selectedNode, Diagram_);
                    if (NodeClicked != null)
                        NodeClicked(_selectedNode, new EventArgs());
                    isPressedAlt = false;
                }
            }
            else
                Diagram_.IsEditable = false;

            //Link line removed
            foreach (var item in selectionChangedEventArgs.RemovedItems)
            {
                if (!(item is Link))
                    continue;
                DiagramContext.RemoveLink(item as Link);
            }

            // Delete and Property are enabled only when there is a selected item; Property always
            // mirrors Delete.
            BtnDelete.IsEnabled = Diagram_.SelectedItems.Any() && Diagram_.SelectedItem != null;
            BtnProperty.IsEnabled = BtnDelete.IsEnabled;
            DiagramContext.UpdateDiagram(Diagram_);
            // Nodes with TestID 40 skip CheckSoureNodes.
            if (selectedNode != null && selectedNode.TestID != 40)
                DiagramContext.CheckSoureNodes(selectedNode);
            if (SelectionNodeChanged != null)
                SelectionNodeChanged(sender, selectionChangedEventArgs);
        }

        /// <summary>
        /// Builds the drag payload for a toolbar item. The drag visual is a 32x32 image centred on
        /// the pointer: a start point of (20,10) gives an offset of (4,-6). The shape carries a
        /// DragTestInfo as its DataContext, and its serialized form goes into DiagramDropInfo so
        /// that the drop can rebuild it.
        /// </summary>
        private void OnDragInitialize(object sender, DragInitializeEventArgs args)
        {
            args.AllowedEffects = System.Windows.DragDropEffects.All;
            Size diagramShapeSize = new Size(32, 32);
            args.DragVisualOffset = new Point(args.RelativeStartPoint.X - diagramShapeSize.Width / 2, args.RelativeStartPoint.Y - diagramShapeSize.Height / 2);

            // The drag must start on a RadRibbonButton whose Tag holds the test ID; any other
            // source makes the cast null and the Tag access throws. The parsed value is truncated,
            // so "12.0" gives 12.
            int testID = (int)TeamMateVSTO.Model.Utils.ToDouble((args.OriginalSource as RadRibbonButton).Tag, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, null);
            DescriptionTestElement item = ToolbarTestLibrary.GetDescriptionTestElement(testID);
            DescriptionGroupTestElement parent = ToolbarTestLibrary.GetDescriptionGroup(item.GroupID);
            var dragInfo = new DragTestInfo()
            {
                DescriptionTestElement = item,
                DescriptionGroupTestElement = parent
            };

            // The block image is read from this assembly's resources through GetResourceUri.
            var writeableBitmap = new RadBitmap(Application.GetResourceStream(GetResourceUri(item.BlockImagePath)).Stream).Bitmap;
            args.DragVisual = new Image { Source = writeableBitmap, Width = diagramShapeSize.Width, Height = diagramShapeSize.Height };

            var writer = SerializationService.Default;
            var sourceModels = new List<IDiagramItem>
            {
                new RadDiagramShape
                {
                    DataContext = dragInfo
                }
            };

            args.Data = new DiagramDropInfo(diagramShapeSize, writer.SerializeItems(sourceModels));
        }

        /// <summary>
        /// Adds ImagePath and DescID to a dragged shape's serialized data;
        /// RadDiagram_ShapeDeserialized reads DescID back under the same key.
        /// </summary>
        private void Default_ItemSerializing(object sender, SerializationEventArgs<IDiagramItem> e)
        {
            var shape = e.Entity as RadDiagramShape;
            if (shape != null)
            {
                var dragInfo = shape.DataContext as DragTestInfo;
                if (dragInfo != null)
                {
                    e.SerializationInfo["ImagePath"] = dragInfo.ImagePath;
                    e.SerializationInfo["DescID"] = dragInfo.DescriptionTestElement.DescID;
                }
            }
        }

        /// <summary>
        /// Builds a relative component URI in the assembly that holds DiagramContextViewModel. For
        /// example, an assembly named A and a resource "Images/x.png" give
        /// "/A;component/Images/x.png".
        /// </summary>
        public static Uri GetResourceUri(string resource)
        {
            var assemblyName = new AssemblyName(typeof(DiagramContextViewModel).Assembly.FullName);
            return new Uri(@"/" + assemblyName.Name + ";component/" + resource, UriKind.Relative);
        }

        private void Exception_OnClick(object sender, RoutedEventArgs e)
        {
            if (ExceptionClicked != null)
                ExceptionClicked(sender, e);
        }
        private void Option_OnClick(object sender, RoutedEventArgs e)
        {
            if (OptionClicked != null)
                OptionClicked(sender, e);
        }

        private void Worksheet_OnClick(object sender, RoutedEventArgs e)
        {
            if (OptionWorksheetClicked != null)
                OptionWorksheetClicked(sender, e);
        }

        private void Delete_OnClick(object sender, RoutedEventArgs e)
        {
            if (DeleteClicked != null)
                DeleteClicked(Diagram_.SelectedItems, e);
        }

        private void SaveRun_OnClick(object sender, RoutedEventArgs e)
        {
            if (SaveRunClicked != null)
                SaveRunClicked(sender, e);
        }

        private void Save_OnClick(object sender, RoutedEventArgs e)
        {
            if (SaveClicked != null)
                SaveClicked(sender, false);
        }

        private void SaveOnly_OnClick(object sender, RoutedEventArgs e)
        {
            if (SaveClicked != null)
                SaveClicked(sender, true);
        }

        private void Layout_OnClick(object sender, RoutedEventArgs e)
        {
            if (PreviewClicked != null)
                PreviewClicked(sender, e);
        }

        private void Help_OnClick(object sender, RoutedEventArgs e)
        {
            if (HelpClicked != null)
                HelpClicked(sender, e);
        }

        /// <summary>
        /// When the selection is a link or empty, handlers receive a null sender.
        /// </summary>
        private void TableProperty_OnClick(object sender, RoutedEventArgs e)
        {
            TestNodeViewModelBase selectedNode = Diagram_.SelectedItem as TestNodeViewModelBase;
            if (TablePropertyClicked != null)
                TablePropertyClicked(selectedNode, e);
        }

        private void DBProperty_OnClick(object sender, RoutedEventArgs e)
        {
            TestNodeViewModelBase selectedNode = Diagram_.SelectedItem as TestNodeViewModelBase;

            DBPropertyClicked?.Invoke(selectedNode, e);
        }

        /// <summary>
        /// Adds a node through the control's DataContext, which must be a DiagramContextViewModel
        /// or the cast throws. Selecting the new node then runs DiagramOnSelectionChanged, which
        /// updates the button states.
        /// </summary>
        private void ButtonToolbar_Click(object sender, RoutedEventArgs e)
        {
            var button = sender as RadRibbonButton;
            
            if (button != null)
            {
                var testId = (int)TeamMateVSTO.Model.Utils.ToDouble(button.Tag, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, null);
                var node = ((DiagramContextViewModel)DataContext).AddNode(Diagram_, testId);
                Diagram.SelectedItem = node;
            }
        }

        private void Diagram__OnShapeClicked(object sender, ShapeRoutedEventArgs e)
        {
            TestNodeViewModelBase selectedNode = (TestNodeViewModelBase)e.Shape.Content;
        }

        /// <summary>
        /// DescID is parsed with the same number styles as a toolbar Tag.
        /// </summary>
        private void RadDiagram_ShapeDeserialized(object sender, ShapeSerializationRoutedEventArgs e)
        {
            var shape = e.Shape as RadDiagramShape;
            if (shape != null)
            {
                DescriptionTestElement item = ToolbarTestLibrary.GetDescriptionTestElement((int)TeamMateVSTO.Model.Utils.ToDouble(e.SerializationInfo["DescID"], NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, null));
            }
        }

        private void Diagram__OnMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
        }

        /// <summary>
        /// Refuses a second link to an input connector that already holds a connection by marking
        /// the event handled. In every other case it sets IsChangeConnect.
        /// </summary>
        private void Diagram__OnConnectionManipulationStarted(object sender, ManipulationRoutedEventArgs e)
        {
            InOutConnector inOutConnector = e.Connector as InOutConnector;
            if (inOutConnector == null || e.ManipulationStatus != ManipulationStatus.Attaching)
            {
                IsChangeConnect = true;
                return;
            }
            if (inOutConnector.Connection != null && inOutConnector.Direction == eDirection.drIn)
            {
                e.Handled = true;
                return;
            }
            IsChangeConnect = true;
        }

        /// <summary>
        /// Validates a link being dropped on an input connector. It refuses a link to the source
        /// shape itself and a link whose ends are missing. It also refuses a target that GetParents
        /// lists for the source, and an input connector already used by another link unless the
        /// target allows many inputs. Beyond that it requires ValidateLink to pass and caps the
        /// input count. A refused link is marked handled. An accepted link is stored on both of its
        /// connectors, then the diagram is refreshed.
        /// </summary>
        private void Diagram__OnConnectionManipulationCompleted(object sender, ManipulationRoutedEventArgs e)
        {
            IsChangeConnect = false;

            InOutConnector connectedConnector = e.Connector as InOutConnector;
            if (connectedConnector == null)
            {
                e.Handled = true;
                return;
            }

            // Only the input end of a link is validated here; a drop on an output connector, or on
            // one whose name holds "_out", is left unhandled by the rest of this method.
            if (connectedConnector.Direction == eDirection.drOut || connectedConnector.Name.Contains("_out"))
            {
                e.Handled = true;
                return;
            }

            bool isRejected = false;
            if (e.ManipulationStatus != ManipulationStatus.Attaching)
            {
                e.Handled = true;
                return;
            }

            var sourceShape = e.Connection.Source;
            var targetShape = e.Shape;
            if (sourceShape == null || targetShape == null || targetShape.Id == sourceShape.Id)
                isRejected = true;
            else
            {
                var sourceNode = sourceShape.Content as TestNodeViewModelBase;
                var targetNode = targetShape.Content as TestNodeViewModelBase;

                // A target that GetParents reports for the source is refused before any further
                // checks.
                if (DiagramContext.CMP.module_.dataDiagram.GetParents(sourceNode.NodeID).Contains(targetNode))
                {
                    e.Handled = true;
                    return;
                }

                DescriptionTestElement targetItem = ToolbarTestLibrary.GetDescriptionTestElement(targetNode.DescID);
                // The links returned for the target with -1 as source are counted below against
                // the target's CountInputLink.
                var inLinks = DiagramContext.CMP.module_.dataDiagram.GetLinks(-1, targetNode.NodeID);

                // Looks for an existing connection that ends on the same target node at the same
                // connector position. IsInputUnless targets are exempt and may share a connector.
                foreach (var item in Diagram_.Connections)
                {
                    if (item.Target == null)
                        continue;
                    var connectedNode = (TestNodeViewModelBase)item.Target.Content;
                    var checkDesc = ToolbarTestLibrary.GetDescriptionTestElement(connectedNode.DescID);
                    if (connectedNode.NodeID != targetNode.NodeID)
                        continue;
                    if (item.TargetConnectorPosition != connectedConnector.Name || checkDesc.IsInputUnless)
                        continue;

                    e.Handled = true;
                    return;
                }

                // Sets the target's child order from the source's current outgoing links plus one:
                // with 2 existing links it is 3. This is assigned before the checks below, so the
                // value stays even if the link is refused.
                if (sourceNode != null)
                    targetNode.OrderNodeChild = DiagramContext.CMP.module_.dataDiagram.GetLinks(sourceNode.NodeID, -1).Count + 1;

                if (!DiagramContext.ValidateLink(sourceNode, targetNode))
                    isRejected = true;

                // At the input cap the link is refused, and a message is shown only when the cap
                // is above 2. With a cap of 1 and one link already present, the refusal is silent;
                // with a cap of 3 and three links, the limit message is shown.
                if (inLinks.Count >= targetItem.CountInputLink)
                {
                    isRejected = true;
                    if (targetItem.CountInputLink > 2)
                        TeamMateVSTO.Model.ViewsHelper.ShowMessage(string.Format(MessagesRes.DiagramContextViewModel_AppendLimited, targetItem.CountInputLink));
                }
            }

            if (isRejected)
            {
                e.Handled = true;
                return;
            }

            // Both ends record the connection, so the input-occupied check in
            // Diagram__OnConnectionManipulationStarted sees it afterwards.
            connectedConnector.Connection = e.Connection;
            if (e.Connection.SourceConnectorResult is InOutConnector inOutConnector)
            {
                inOutConnector.Connection = e.Connection;
            }
            DiagramContext.UpdateDiagram(Diagram_);
        }

        /// <summary>
        /// DiagramContext must be assigned first, because both the load and the title read it.
        /// </summary>
        public void Load()
        {
            DiagramContext.LoadDiagram(Diagram);
            UpdateTitle();
        }

        public void UpdateTitle()
        {
            RibbonView_.ApplicationName = DiagramContext.CMP.module_.moduleName;
        }

        /// <summary>
        /// The stream is left open because System.Drawing.Image.FromStream needs its stream to stay
        /// open for the image's lifetime. The export uses a 30-pixel margin at 96 DPI.
        /// </summary>
        public System.Drawing.Image ExportPng()
        {
            var stream = new System.IO.MemoryStream();
            Diagram.ExportToImage(stream, null, null, new Size(0d, 0d), Diagram.Background, new Thickness(30), 96d);
            return System.Drawing.Image.FromStream(stream);
        }

        /// <summary>
        /// With needMessage true, an invalid diagram shows the problems and is not saved. With
        /// false, it is saved whatever the validation result, and true is returned.
        /// </summary>
        public bool Save(bool needMessage)
        {
            bool isValid = IsDiagramValid(needMessage);
            if (needMessage && !isValid)
                return false;
            DiagramContext.SaveDiagram(Diagram_);
            return true;
        }

        /// <summary>
        /// Checks each node of a new CModuleProperty's diagram data against its description. A node
        /// without inputs needs at least CountOutputLink outgoing links. A node that is not
        /// IsInputUnless needs exactly CountInputLink incoming links, so a cap of 2 flags both 1
        /// and 3. An IsInputUnless node needs at least one. Any connection in Diagram_ with a
        /// missing end adds one shared message.
        /// </summary>
        public bool IsDiagramValid(bool needMessage)
        {
            CModuleProperty moduleProperty = new CModuleProperty();
            SMDiagramData acceptingDiagram = moduleProperty.module_.dataDiagram;
            string problems = "";
            
            foreach (TestNodeViewModelBase node in acceptingDiagram.NodeViews)
            {
                DescriptionTestElement item = ToolbarTestLibrary.GetDescriptionTestElement(node.DescID);
                int countOutFromNode = acceptingDiagram.Links.Count(x => x.SourceNodeID == node.NodeID);
                if (countOutFromNode < item.CountOutputLink && item.CountInputLink == 0)
                    problems = problems + Environment.NewLine + string.Format(MessagesRes.SMDiagram_IsMissingOutput, new object[]
                    {
                                node.NameNode
                    }) + Environment.NewLine;

                int countLinkToNode = acceptingDiagram.Links.Count(x => x.TargetNodeID == node.NodeID);
                if ((countLinkToNode != item.CountInputLink && !item.IsInputUnless) || (countLinkToNode == 0 && item.IsInputUnless))
                {
                    problems = problems + Environment.NewLine + string.Format(MessagesRes.SMDiagram_IsMissingInput, new object[]
                    {
                                node.NameNode
                    }) + Environment.NewLine;
                }
            }

            if (Diagram_.Connections.Count(x => x.Target == null || x.Source == null) > 0)
                problems = problems + Environment.NewLine + string.Format(MessagesRes.SMDiagram_IsMissingBoth, new object[0]) + Environment.NewLine;

            if (!string.IsNullOrEmpty(problems))
            {
                if (needMessage)
                {
                    TeamMateVSTO.Model.ViewsHelper.ShowMessage(string.Format(MessagesRes.SMDiagram_Problems, new object[]
                    {
                                Environment.NewLine + problems
                    }));
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Delete is acted on only while the diagram is read-only, which the selection handler sets
        /// when no node is selected. The Delete key then refreshes the view model from the diagram.
        /// </summary>
        private void Diagram__OnKeyUp(object sender, KeyEventArgs e)
        {
            if (Diagram_.IsEditable)
            {
                return;
            }
            if (e.Key == Key.Delete)
            {
                ((DiagramContextViewModel)DataContext).UpdateDiagram(Diagram_);
            }
        }

    }
}
