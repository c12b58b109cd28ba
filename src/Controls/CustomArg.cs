/*
 * Carries a date and an integer wildcard type through XML serialization, writing each as a child
 * element and reading them back by the same tag names.
 */
namespace TeamMateVSTO.Controls
{
	using System;
	using System.Xml;
	using System.Xml.Serialization;
	using System.Xml.Schema;
	using Model;
	using Localization;

    [Serializable]
    public class CustomArg
        : IXmlSerializable
    {
        public DateTime date;
        public int WildCardType;

        /// <summary>
        /// Returns an empty schema rather than null.
        /// </summary>
        public XmlSchema GetSchema()
        {
            return new XmlSchema();
        }

        public void ReadXml(XmlReader reader)
        {
            XmlDocument doc = new XmlDocument();
            DateTime dateres;
            {
                // The reader's current content is loaded as a whole document, and the first
                // element with each tag name is taken wherever it sits in it.
                doc.Load(reader);

                if (doc.GetElementsByTagName("originaldue").Count > 0)
                {
                    // A missing element or an unparsable date leaves the field at its previous
                    // value.
                    if (Utils.String2DateTime(doc.GetElementsByTagName("originaldue")[0].InnerText, DateFormats.STD, out dateres))
                    {
                        date = dateres;
                    }
                }
                if (doc.GetElementsByTagName("wilcardtype").Count > 0)
                {
                    // The text is parsed as a double, and the cast to int drops any fraction
                    // toward zero.
                    WildCardType = (int)Utils.ToDouble(doc.GetElementsByTagName("wilcardtype")[0].InnerText, System.Globalization.NumberStyles.AllowLeadingSign | System.Globalization.NumberStyles.AllowDecimalPoint | System.Globalization.NumberStyles.AllowThousands, null);
                }
            }
        }

        public void WriteXml(XmlWriter writer)
        {
            // These tag names must stay identical to the ones ReadXml looks for.
            writer.WriteElementString("originaldue", Utils.DateTime2String(this.date, DateFormats.STD));
            writer.WriteElementString("wilcardtype", Utils.ToString(this.WildCardType));
        }
    }
}
