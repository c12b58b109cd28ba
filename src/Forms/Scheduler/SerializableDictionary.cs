/*
 * Writes and reads a Dictionary by hand for XmlSerializer. WriteXml writes, for each entry, an
 * item element holding a key element and a value element, each filled by its own XmlSerializer.
 * ReadXml walks the same shape back and adds each pair. The serializer writes the wrapper element
 * itself, so WriteXml writes only the children, while ReadXml must step over the wrapper's own
 * start and end tags.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace TeamMateVSTO.Forms.Scheduler
{
    /// <summary>
    /// A dictionary that XmlSerializer can write and read: one item element per entry, holding a
    /// key and a value element.
    /// </summary>
    public class SerializableDictionary<TKey, TValue> : Dictionary<TKey, TValue>, IXmlSerializable
    {
        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            var keySerializer = new XmlSerializer(typeof(TKey));
            var valueSerializer = new XmlSerializer(typeof(TValue));
            // An empty wrapper such as <dict/> has no end tag, so the method returns right after
            // stepping past it instead of looking for one.
            bool isEmpty = reader.IsEmptyElement;
            reader.Read();
            if (isEmpty)
                return;
            // The loop stops at the wrapper's end tag. Add throws if the same key appears twice in
            // the XML.
            while (reader.NodeType != XmlNodeType.EndElement)
            {
                reader.ReadStartElement("item");
                reader.ReadStartElement("key");
                var key = (TKey)keySerializer.Deserialize(reader);
                reader.ReadEndElement();
                reader.ReadStartElement("value");
                var value = (TValue)valueSerializer.Deserialize(reader);
                reader.ReadEndElement();
                Add(key, value);
                reader.ReadEndElement();
                // MoveToContent skips whitespace between item elements, so the NodeType test sees
                // the next element or the end tag.
                reader.MoveToContent();
            }
            reader.ReadEndElement();
        }

        public void WriteXml(XmlWriter writer)
        {
            var keySerializer = new XmlSerializer(typeof(TKey));
            var valueSerializer = new XmlSerializer(typeof(TValue));
            foreach (KeyValuePair<TKey, TValue> pair in this)
            {
                writer.WriteStartElement("item");
                writer.WriteStartElement("key");
                keySerializer.Serialize(writer, pair.Key);
                writer.WriteEndElement();
                writer.WriteStartElement("value");
                valueSerializer.Serialize(writer, pair.Value);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
        }
    }

}
