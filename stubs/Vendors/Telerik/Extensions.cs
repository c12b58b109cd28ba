// Stands in for the diagram view models, graph source and serialization helpers of Telerik's WPF diagram extensions.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using Telerik.Windows.Diagrams.Core;

namespace Telerik.Windows.Controls.Diagrams.Extensions
{
    /// <summary>What a drag from a toolbox carries: the size of the dropped shape and its serialized items.</summary>
    public class DiagramDropInfo
    {
        public DiagramDropInfo(Size shapeSize, string serializedItems)
        {
            ShapeSize = shapeSize;
            SerializedItems = serializedItems;
        }

        public Size ShapeSize { get; }

        public string SerializedItems { get; }
    }

    public class SerializationService
    {
        public static SerializationService Default { get; } = new SerializationService();

        public event EventHandler<SerializationEventArgs<IDiagramItem>> ItemSerializing;

        /// <summary>Lets each item's handlers fill its values and writes them as lines of name=value.</summary>
        public string SerializeItems(IEnumerable<IDiagramItem> items)
        {
            // Telerik writes the items as XML, but this stub writes one line per item. Two items
            // whose handlers set Id to a and b give "Id=a" and "Id=b" on separate lines.
            var lines = new List<string>();
            foreach (IDiagramItem item in items)
            {
                var info = new SerializationInfo();
                ItemSerializing?.Invoke(this, new SerializationEventArgs<IDiagramItem>(item, info));
                lines.Add(info.ToString());
            }
            return string.Join(Environment.NewLine, lines);
        }
    }
}

namespace Telerik.Windows.Controls.Diagrams.Extensions.ViewModels
{
    public class ItemViewModelBase : ViewModelBase
    {
        private object content;
        private Point position;

        public object Content
        {
            get { return content; }
            set { content = value; OnPropertyChanged("Content"); }
        }

        public Point Position
        {
            get { return position; }
            set { position = value; OnPropertyChanged("Position"); }
        }
    }

    public class NodeViewModelBase : ItemViewModelBase
    {
    }

    public class LinkViewModelBase<T> : ItemViewModelBase, ILink where T : NodeViewModelBase
    {
        private T source;
        private T target;

        public T Source
        {
            get { return source; }
            set { source = value; OnPropertyChanged("Source"); }
        }

        public T Target
        {
            get { return target; }
            set { target = value; OnPropertyChanged("Target"); }
        }

        object ILink.Source
        {
            get { return Source; }
            set { Source = (T)value; }
        }

        object ILink.Target
        {
            get { return Target; }
            set { Target = (T)value; }
        }
    }

    /// <summary>Holds the nodes and links that a diagram shows, and the hooks that save and restore them.</summary>
    public abstract class SerializableGraphSourceBase<TNode, TLink> : IDisposable
        where TNode : NodeViewModelBase, new()
        where TLink : ILink
    {
        public const string NodeUniqueIdKey = "NodeUniqueIdKey";

        private readonly ObservableCollection<TLink> links = new ObservableCollection<TLink>();

        public ObservableCollection<TNode> InternalItems { get; } = new ObservableCollection<TNode>();

        public IEnumerable<TLink> Links
        {
            get { return links; }
        }

        protected Dictionary<string, TNode> CachedNodes { get; } = new Dictionary<string, TNode>();

        public void AddNode(TNode node)
        {
            InternalItems.Add(node);
        }

        public void AddLink(TLink link)
        {
            links.Add(link);
        }

        public bool RemoveLink(TLink link)
        {
            return links.Remove(link);
        }

        public abstract string GetNodeUniqueId(TNode node);

        public virtual void SerializeLink(TLink link, SerializationInfo info)
        {
            info["SourceNodeKey"] = GetNodeUniqueId((TNode)link.Source);
            info["TargetNodeKey"] = GetNodeUniqueId((TNode)link.Target);
        }

        public virtual TLink DeserializeLink(IConnection connection, SerializationInfo info)
        {
            // This stub gives null for a reference TLink, so a restored connection gets no link
            // unless a subclass overrides this method. Telerik's version rebuilds the link from
            // its cached source and target nodes.
            return default(TLink);
        }

        public virtual TNode DeserializeNode(IShape shape, SerializationInfo info)
        {
            return new TNode();
        }

        public virtual object CreateNode(IShape shape)
        {
            return new TNode();
        }

        public void Dispose()
        {
            links.Clear();
            InternalItems.Clear();
            CachedNodes.Clear();
        }
    }
}
