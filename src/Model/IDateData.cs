using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml;

namespace TeamMateVSTO.Model
{
    /// <summary>
    /// One named list of specific dates of the settings, as DateData holds it. Each value pairs
    /// with HasX, which reports whether it was set, and ClearX, which returns it to unset.
    /// </summary>
    [ComVisible(false)]
    public interface IDateData
    {
        string Name { get; set; }
        bool HasName();
        void ClearName();

        string Value { get; set; }
        bool HasValue();
        void ClearValue();

        void Clear();
        void Fill(object o);

        void SerializeXml(StringBuilder xmlString);
        void SerializeXml(XmlWriter writer);
        void SerializeXmlToFile(String filename);
        void SerializeXml(StringBuilder xmlString, String elementName);
        void SerializeXml(XmlWriter writer, String elementName);
        void SerializeXml(XmlWriter writer, String elementName, String[] attrs, String[] attrValues);

        void DeserializeXml(String xmlString);
        void DeserializeXml(XmlReader reader);
        void DeserializeXmlFromFile(String filename, Encoding encoding);
    }
}
