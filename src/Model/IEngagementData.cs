/*
 * Declares what an engagement record exposes: six values with their set-state checks, then
 * clearing, copying and XML reading and writing of the whole record. The serializers write to a
 * string builder, a writer or a file, optionally under a given element name and with extra
 * attributes. The readers take XML text, a reader, or a file with its encoding.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml;

namespace TeamMateVSTO.Model
{
    /// <summary>
    /// One engagement of the settings, as EngagementData holds it. Each value pairs with HasX,
    /// which reports whether it was set, and ClearX, which returns it to unset.
    /// </summary>
    [ComVisible(false)]
    public interface IEngagementData
    {
        string Name { get; set; }
        bool HasName();
        void ClearName();

        string CompanyName { get; set; }
        bool HasCompanyName();
        void ClearCompanyName();

        DateTime YearEnd { get; set; }
        /// <summary>
        /// YearEnd is the only value with a second property; YearEndWild has no check or clear of
        /// its own.
        /// </summary>
        int YearEndWild { get; set; }
        bool HasYearEnd();
        void ClearYearEnd();

        double MaterialityThreshold { get; set; }
        bool HasMaterialityThreshold();
        void ClearMaterialityThreshold();

        double ReportingThreshold { get; set; }
        bool HasReportingThreshold();
        void ClearReportingThreshold();

        string PreparerName { get; set; }
        bool HasPreparerName();
        void ClearPreparerName();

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
