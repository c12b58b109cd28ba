/*
 * Holds one engagement's details (name, company, year end with its companion integer, two
 * threshold amounts and a preparer name) and moves them to and from XML. Each field has an "unset"
 * marker: null for the strings, DateTime.MinValue for the year end and NaN for the thresholds.
 * Each HasX check, and so serialization, copying and hashing, treats a field at its marker as
 * absent. Serialization writes only the set fields as child elements. Deserialization first clears
 * everything, then assigns each field it finds. Fill and Clone copy between instances through the
 * same set/unset checks.
 */
namespace TeamMateVSTO.Model
{
    using System;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Xml;
    using System.Globalization;
    using System.Text;
    using TeamMateVSTO.Model;
    
    
    public partial class EngagementData : ICloneable, IEngagementData
    {
        
        private string name;

        private string companyName;

        private DateTime yearEnd;

        /// <summary>
        /// Companion to yearEnd with no set marker of its own: it is written, read back and copied
        /// only alongside yearEnd, and ClearYearEnd resets it to 0.
        /// </summary>
        private int yearEndWild;

        /// <summary>
        /// NaN marks this threshold as unset; ClearMaterialityThreshold stores NaN and
        /// HasMaterialityThreshold tests for it.
        /// </summary>
        private double materialityThreshold;

        private double reportingThreshold;

        private string preparerName;


        [MethodImpl(MethodImplOptions.NoInlining)]
        public  void SerializeXmlToFile(string filename)
        {
            XmlTextWriter writer = null;
            try
            {
                // Encoding.Default is the machine's ANSI code page, so a file written on one
                // machine reads correctly only where DeserializeXmlFromFile uses the same code
                // page.
                writer = new XmlTextWriter(filename, Encoding.Default);
                writer.Formatting = Formatting.Indented;
                // The root element is always named EngagementData here, and the overload used
                // writes no attributes.
                this.SerializeXml(((XmlWriter)(writer)), "EngagementData");
                writer.Flush();
            }
            finally
            {
                // The writer is closed even when serialization throws, which releases the file
                // handle; a partly written file may remain on disk.
                if ((writer != null))
                {
                    writer.Close();
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public  void SerializeXml(StringBuilder xmlString)
        {
            this.SerializeXml(xmlString, "EngagementData");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public  void SerializeXml(StringBuilder xmlString, string elementName)
        {
            // The XML is built in a separate builder and only then appended, so any existing
            // content in xmlString is kept ahead of it.
            StringBuilder sw;
            sw = new StringBuilder();
            XmlTextWriter writer;
            writer = new XmlTextWriter(((System.IO.TextWriter)(new System.IO.StringWriter(sw))));
            writer.Formatting = Formatting.Indented;
            this.SerializeXml(((XmlWriter)(writer)), elementName);
            writer.Flush();
            writer.Close();
            xmlString.Append(sw.ToString());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public  void SerializeXml(XmlWriter writer)
        {
            this.SerializeXml(writer, "EngagementData");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public  void SerializeXml(XmlWriter writer, string elementName)
        {
            this.SerializeXml(writer, elementName, null, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public  void SerializeXml(XmlWriter writer, string elementName, string[] attrs, string[] attrValues)
        {
            // A null elementName writes the child elements with no wrapping element, which lets a
            // caller embed them inside an element it has already opened.
            if ((elementName != null))
            {
                writer.WriteStartElement(elementName);
            }

            // Attributes are written only when attrValues is also non-null, and attrValues must be
            // at least as long as attrs, since each index i is read from both arrays.
            if ((attrs != null))
            {
                int i;
                i = 0;
                for (
                ; (i < attrs.Length); 
                i = (i + 1))
                {
                    if ((attrValues != null))
                    {
                        writer.WriteAttributeString(attrs[i], attrValues[i]);
                    }
                }
            }

            // Empty strings count as unset, so a Name of "" produces no element and reads back as
            // unset.
            if (this.HasName())
            {
                writer.WriteStartElement("Name");
                writer.WriteString(this.name);
                writer.WriteEndElement();
            }

            if (this.HasCompanyName())
            {
                writer.WriteStartElement("CompanyName");
                writer.WriteString(this.companyName);
                writer.WriteEndElement();
            }

            if (this.HasYearEnd())
            {
                writer.WriteStartElement("YearEnd");
                // The invariant-culture general format is used so that DateTime.Parse with the
                // same culture in DeserializeXml can read it back. For example, 31 December 2023
                // at midnight becomes "12/31/2023 00:00:00". The DateTime Kind is not written.
                writer.WriteString(this.yearEnd.ToString(CultureInfo.InvariantCulture));
                writer.WriteEndElement();
                // YearEndWild is emitted only inside this branch, so its value is lost on a round
                // trip whenever the year end is unset.
                writer.WriteStartElement("YearEndWild");
                writer.WriteString(XmlConvert.ToString(this.yearEndWild));
                writer.WriteEndElement();
            }

            if (this.HasMaterialityThreshold())
            {
                writer.WriteStartElement("MaterialityThreshold");
                // XmlConvert gives a culture-independent form, e.g. 1500.5 becomes "1500.5"; NaN
                // never gets here because HasMaterialityThreshold excludes it.
                writer.WriteString(XmlConvert.ToString(this.materialityThreshold));
                writer.WriteEndElement();
            }

            if (this.HasReportingThreshold())
            {
                writer.WriteStartElement("ReportingThreshold");
                writer.WriteString(XmlConvert.ToString(this.reportingThreshold));
                writer.WriteEndElement();
            }

            if (this.HasPreparerName())
            {
                writer.WriteStartElement("PreparerName");
                writer.WriteString(this.preparerName);
                writer.WriteEndElement();
            }

            // Closes the element opened at the top only if one was opened, keeping the start and
            // end calls paired.
            if ((elementName != null))
            {
                writer.WriteEndElement();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public  void DeserializeXml(string xmlString)
        {
            Exception _E;
            XmlTextReader _r = null;
            try
            {
                _r = new XmlTextReader(((TextReader)(new StringReader(xmlString))));
                // With no resolver, external entities and DTDs are not fetched, and with
                // whitespace ignored the indentation written by SerializeXml produces no text
                // nodes.
                _r.XmlResolver = null;
                _r.WhitespaceHandling = WhitespaceHandling.None;
                this.DeserializeXml(((XmlReader)(_r)));
            }
            catch (Exception ex)
            {
                _E = ex;
                // Wraps the failure with the reader's line and position; if the reader was never
                // created, the original exception is rethrown unchanged.
                if ((_r != null))
                {
                    throw new Exception(string.Concat(string.Concat(string.Concat(string.Concat(string.Concat("**** Error on line ", _r.LineNumber.ToString()), " position "), _r.LinePosition.ToString()), ": "), _E.Message), _E);
                }

                throw;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public  void DeserializeXml(XmlReader reader)
        {
            string s;
            s = "";
            int depth;
            depth = 0;
            string sValue;
            sValue = null;
            bool _skipRead;
            _skipRead = false;
            bool _assign;
            // All fields are cleared first, so any element missing from the XML leaves its field
            // unset rather than keeping an earlier value.
            this.Clear();
            // Reads forward until the reader sits on the first element, which is taken as the
            // root, whatever its name.
            while (((reader.ReadState == ReadState.Initial) 
                        || (reader.NodeType != XmlNodeType.Element)))
            {
                if (!reader.Read())
                {
                    break;
                }
            }

            // An empty root element (e.g. <EngagementData/>) has no children, so the object is
            // left fully cleared.
            if (reader.IsEmptyElement)
            {
                return;
            }

            // depth counts open elements, with the root at 1. When the root's end tag brings it
            // back to 0, the loop stops.
            depth = 1;
            // _skipRead is set after ReadOuterXml, which already moves the reader past the skipped
            // subtree; calling Read again would skip the node that follows it.
            while ((_skipRead || reader.Read()))
            {
                if ((depth == 0))
                {
                    break;
                }

                _skipRead = false;
                _assign = false;
                if ((reader.NodeType == XmlNodeType.Element))
                {
                    depth = (depth + 1);
                    // sValue is reset at each start tag so that a value from an earlier element is
                    // not assigned to an element that has no text.
                    sValue = null;
                    if (((reader.Name == "Name") 
                                || ((reader.Name == "CompanyName") 
                                || ((reader.Name == "YearEnd") 
                                || ((reader.Name == "YearEndWild") 
                                || ((reader.Name == "MaterialityThreshold") 
                                || ((reader.Name == "ReportingThreshold") || (reader.Name == "PreparerName"))))))))
                    {
                        // A self-closing known element has no end-tag node, so depth is undone
                        // here and the assignment happens immediately. xs:nil="1" leaves the field
                        // unset, while any other empty element assigns "".
                        if (reader.IsEmptyElement)
                        {
                            depth = (depth - 1);
                            if ((reader.GetAttribute("xs:nil") == "1"))
                            {
                                sValue = null;
                            }
                            else
                            {
                                sValue = "";
                            }

                            _assign = true;
                        }
                    }
                    else
                    {
                        // Unknown elements are not fatal at once: their outer XML, with a line
                        // number when the reader is an XmlTextReader, is collected in s and
                        // reported after the whole document has been read.
                        if ((reader is XmlTextReader))
                        {
                            s = (s + "**** Error on line " + ((XmlTextReader)(reader)).LineNumber.ToString() + ": ");
                        }

                        s = (s + reader.ReadOuterXml());
                        s = (s + ": ");
                        _skipRead = true;
                        // ReadOuterXml consumed the unknown element's end tag as well, so the
                        // depth added above is taken back here.
                        depth = (depth - 1);
                    }
                }
                else
                {
                    if (((reader.NodeType == XmlNodeType.Text) 
                                || (reader.NodeType == XmlNodeType.CDATA)))
                    {
                        if ((reader.GetAttribute("xs:nil") == "1"))
                        {
                            sValue = null;
                        }
                        else
                        {
                            sValue = reader.Value;
                        }
                    }
                    else
                    {
                        // On an end tag, reader.Name is the closing element's name, which is what
                        // the dispatch below matches on. For example, <Name>Audit</Name> sets
                        // sValue to "Audit" on the text node, and assigns it here on </Name>.
                        if ((reader.NodeType == XmlNodeType.EndElement))
                        {
                            depth = (depth - 1);
                            _assign = true;
                        }
                    }
                }

                if (_assign)
                {
                    // Depth 0 means this end tag belongs to the root itself, so there is nothing
                    // to assign and reading stops.
                    if ((depth == 0))
                    {
                        break;
                    }

                    if ((reader.Name == "Name"))
                    {
                        if ((sValue != null))
                        {
                            this.Name = sValue;
                        }
                    }
                    else if ((reader.Name == "CompanyName"))
                    {
                        if ((sValue != null))
                        {
                            this.CompanyName = sValue;
                        }
                    }
                    else if ((reader.Name == "YearEnd"))
                    {
                        if ((sValue != null))
                        {
                            // An unparseable date throws a FormatException, which the string and
                            // file overloads wrap with the line and position.
                            this.YearEnd = DateTime.Parse(sValue, ((IFormatProvider)(CultureInfo.InvariantCulture)));
                        }
                    }
                    else if ((reader.Name == "YearEndWild"))
                    {
                        if ((sValue != null))
                        {
                            // The text is parsed as a double and then truncated toward zero, so
                            // "2.9" becomes 2. A YearEndWild read without a YearEnd is stored but
                            // is not written out again, because HasYearEnd stays false.
                            this.YearEndWild = ((int)(XmlConvert.ToDouble(sValue)));
                        }
                    }
                    else if ((reader.Name == "MaterialityThreshold"))
                    {
                        if ((sValue != null))
                        {
                            this.MaterialityThreshold = XmlConvert.ToDouble(sValue);
                        }
                    }
                    else if ((reader.Name == "ReportingThreshold"))
                    {
                        if ((sValue != null))
                        {
                            this.ReportingThreshold = XmlConvert.ToDouble(sValue);
                        }
                    }
                    else if (((reader.Name == "PreparerName") 
                                && (sValue != null)))
                    {
                        this.PreparerName = sValue;
                    }
                }
            }

            // By this point every recognised field has already been assigned, so the object holds
            // the valid data even though the call fails.
            if ((s.Length > 0))
            {
                throw new Exception(("**** Found the following at the end of the document: " + s));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public  void DeserializeXmlFromFile(string filename, System.Text.Encoding encoding)
        {
            Exception _E;
            XmlTextReader _r = null;
            try
            {
                // Read in the ANSI code page that SerializeXmlToFile writes, as the file declares
                // no encoding.
                _r = new XmlTextReader(new StreamReader(filename, Encoding.Default));
                _r.XmlResolver = null;
                _r.WhitespaceHandling = WhitespaceHandling.None;
                this.DeserializeXml(((XmlReader)(_r)));
                return;
            }
            catch (Exception ex)
            {
                _E = ex;
                if ((_r != null))
                {
                    throw new Exception(string.Concat(string.Concat(string.Concat(string.Concat(string.Concat("**** Error on line ", _r.LineNumber.ToString()), " position "), _r.LinePosition.ToString()), ": "), _E.Message), _E);
                }

                throw;
            }
            finally
            {
                // The reader, and with it the file, is closed whether the read succeeded or threw.
                if ((_r != null))
                {
                    _r.Close();
                }
            }
        }

        public string Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Callers never get null from the getter. Storing "" does not make the field set,
                // because HasName also requires a non-empty string.
                if ((this.name == null))
                {
                    this.name = "";
                }

                return this.name;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.name = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public  void ClearName()
        {
            // Setting null is the unset marker; assigning null through the setter has the same
            // effect.
            this.name = null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public  bool HasName()
        {
            return ((this.name != null) 
                        && (this.name.Length > 0));
        }

        public string CompanyName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if ((this.companyName == null))
                {
                    this.companyName = "";
                }

                return this.companyName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.companyName = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public  void ClearCompanyName()
        {
            this.companyName = null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public  bool HasCompanyName()
        {
            return ((this.companyName != null) 
                        && (this.companyName.Length > 0));
        }

        public DateTime YearEnd
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.yearEnd;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.yearEnd = value;
            }
        }

        public int YearEndWild
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.yearEndWild;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.yearEndWild = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public  void ClearYearEnd()
        {
            this.yearEnd = DateTime.MinValue;
            this.yearEndWild = 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public  bool HasYearEnd()
        {
            // Only DateTime.MinValue counts as unset, so setting YearEnd to MinValue also unsets
            // it; YearEndWild plays no part in the check.
            return (this.yearEnd != DateTime.MinValue);
        }

        public double MaterialityThreshold
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Reading an unset threshold stores 0 in place of NaN. After that,
                // HasMaterialityThreshold returns true, and the threshold is serialized, copied
                // and hashed as 0.
                if (Double.IsNaN(this.materialityThreshold))
                {
                    this.materialityThreshold = 0;
                }

                return this.materialityThreshold;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.materialityThreshold = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public  void ClearMaterialityThreshold()
        {
            this.materialityThreshold = System.Double.NaN;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public  bool HasMaterialityThreshold()
        {
            return !Double.IsNaN(this.materialityThreshold);
        }

        public double ReportingThreshold
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Like MaterialityThreshold, reading this while unset stores 0, which turns it
                // into a set value.
                if (Double.IsNaN(this.reportingThreshold))
                {
                    this.reportingThreshold = 0;
                }

                return this.reportingThreshold;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.reportingThreshold = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public  void ClearReportingThreshold()
        {
            this.reportingThreshold = System.Double.NaN;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public  bool HasReportingThreshold()
        {
            return !Double.IsNaN(this.reportingThreshold);
        }

        public string PreparerName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if ((this.preparerName == null))
                {
                    this.preparerName = "";
                }

                return this.preparerName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.preparerName = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public  void ClearPreparerName()
        {
            this.preparerName = null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public  bool HasPreparerName()
        {
            return ((this.preparerName != null) 
                        && (this.preparerName.Length > 0));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public  void Clear()
        {
            this.ClearName();
            this.ClearCompanyName();
            this.ClearYearEnd();
            this.ClearMaterialityThreshold();
            this.ClearReportingThreshold();
            this.ClearPreparerName();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public  void Fill(object o)
        {
            IEngagementData _o;
            // Clearing first makes unset fields in the source end up unset here too. Because every
            // copy is guarded by a Has check, the source's threshold getters never run on NaN and
            // so never turn it into 0.
            this.Clear();
            _o = ((IEngagementData)(o));
            if (_o.HasName())
            {
                this.Name = _o.Name;
            }

            if (_o.HasCompanyName())
            {
                this.CompanyName = _o.CompanyName;
            }

            if (_o.HasYearEnd())
            {
                this.YearEnd = _o.YearEnd;
                // YearEndWild is copied only together with YearEnd, the same pairing the XML
                // methods use.
                this.YearEndWild = _o.YearEndWild;
            }

            if (_o.HasMaterialityThreshold())
            {
                this.MaterialityThreshold = _o.MaterialityThreshold;
            }

            if (_o.HasReportingThreshold())
            {
                this.ReportingThreshold = _o.ReportingThreshold;
            }

            if (_o.HasPreparerName())
            {
                this.PreparerName = _o.PreparerName;
            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        object ICloneable.Clone()
        {
            return this.Clone();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected  object Clone()
        {
            // Builds the copy through the EngagementData constructor that takes an
            // IEngagementData.
            return new EngagementData(((IEngagementData)(this)));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int GetHashCode()
        {
            // Sums the hash codes of the set fields only, so unset fields add nothing. YearEndWild
            // is left out, so instances that differ only in it hash alike.
            int f;
            f = 0;
            if (this.HasName())
            {
                f = (f + this.name.GetHashCode());
            }

            if (this.HasCompanyName())
            {
                f = (f + this.companyName.GetHashCode());
            }

            if (this.HasYearEnd())
            {
                f = (f + this.yearEnd.GetHashCode());
            }

            if (this.HasMaterialityThreshold())
            {
                f = (f + this.materialityThreshold.GetHashCode());
            }

            if (this.HasReportingThreshold())
            {
                f = (f + this.reportingThreshold.GetHashCode());
            }

            if (this.HasPreparerName())
            {
                f = (f + this.preparerName.GetHashCode());
            }

            return f;
        }
    }
}
