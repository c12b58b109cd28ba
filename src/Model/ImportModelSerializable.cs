/*
 * Defines the saved import wizard template: parse settings for delimited, sheet and PDF sources,
 * plus lists of markers and fields. Markers and fields get sequential numbers from lastMarkerNo
 * and lastFieldsNo, which are serialized with the lists, so numbering continues after a template
 * is reloaded. Fields point to their marker by number, and GetMarkerByNo resolves that link.
 * Setting sourceType runs the overridable CreateParse hook.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Drawing.Design;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Model
{
    [Serializable()]
    [Description("Import Wizard Template")]
    [System.Xml.Serialization.SoapType(Namespace = "license.vendor.example")]
    public class ImportModelSerializable : ISerializableTypeClass
    {
        public string XmlName { get; set; }
        public string Delimiter { get; set; }
        public string textQualifer { get; set; }
        public int rowField { get; set; }
        public PdfLayout pdfLayout { get; set; }       
        public double pdfCharacterWidth { get; set; }       
        public double pdfTolerance { get; set; }       
        public double pdfMultiFactor { get; set; }        
        public double pdfPagesScan { get; set; }
        public bool pdfIncludeCommonFontSize { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Highest marker number issued so far; AddMarker pre-increments it, so a template at 0
        /// produces marker 1, then 2.
        /// </summary>
        public int lastMarkerNo { get; set; }
        public int lastFieldsNo { get; set; }
        [XmlAttribute("xml:space")]
        public string SpacePreserve;

        /// <summary>
        /// None of these lists is created here, so markerList must be set before AddMarker or
        /// GetMarkerByNo, and fieldList before AddFields.
        /// </summary>
        public List<Marker> markerList;
        public List<Fields> fieldList;
        public List<FieldsCol> fieldColList;

        /// <summary>
        /// Overridable hook called from the sourceType setter; the base version does nothing.
        /// </summary>
        public virtual void CreateParse() { }

        [TypeConverter(typeof(EnumTypeConverter))]
        public SourceFileType sourceType
        {
            get { return sourceTypeLocal; }
            set
            {
                // The value is stored before CreateParse runs so an override sees the new type;
                // XmlSerializer also uses this setter on load, so the hook fires during
                // deserialization too.
                this.sourceTypeLocal = value;
                this.CreateParse();
            }
        }

        public string sourceFile;
        public string sourceSheetName;

        public EncodingEnum Encoding;

        private SourceFileType sourceTypeLocal;

        /// <summary>
        /// Appends a marker numbered one past lastMarkerNo and named from the localized marker text
        /// plus that number, e.g. lastMarkerNo 2 gives No 3 and a name ending in " 3".
        /// </summary>
        public Marker AddMarker(int start = 0)
        {
            Marker marker;
            marker = new Marker();

            marker.No = ++lastMarkerNo;
            marker.start = start;
            marker.Name = String.Format(MessagesRes.ImportModel_Marker + " {0}", marker.No);
            markerList.Add(marker);
            return marker;
        }

        /// <summary>
        /// marker must be non-null, since its No is read; the new field joins fieldList with
        /// orderNumber equal to its freshly issued No.
        /// </summary>
        public Fields AddFields(Marker marker, int line, int start, int length)
        {
            Fields fields;
            fields = new Fields();

            fields.start = start;
            fields.length = length;
            fields.line = line;
            fields.markerNo = marker.No;
            fields.No = ++lastFieldsNo;
            fields.orderNumber = fields.No;
            fields.trimSpace = true;
            fields.repeatEmpty = false;

            // The default follows Utils.CultureInfo: a "," separator gives Comma, and any other
            // separator, such as ".", gives Dot.
            if (Utils.CultureInfo.NumberFormat.NumberDecimalSeparator.Equals(","))
            {
                fields.decimalSeparator = DecimalSeparatorEnum.Comma;
            }
            else
            {
                fields.decimalSeparator = DecimalSeparatorEnum.Dot;
            }

            fields.dateFormat = String.Empty;
            fields.multLineMarker = MultiLineEndEnum.Any;
            fields.importCont = false;
                     
            fields.Name = String.Format(MessagesRes.ImportModel_Fields + " {0}", fields.No);

            fieldList.Add(fields);
            return fields;
        }

        public Marker GetMarkerByNo(int No)
        {
            // Returns null when no marker has that number, and the first match if several share
            // it.
            return markerList.FirstOrDefault(x => x.No == No);
        }
    }

    public class SelectedLine
    {
        public int Row;
        public int Start;
        public int End;
        public int Column;
        public int CountRows;
        public bool importCont;
    }
 
    public class ExtentionTempFile {
        public string hash;

    }

}
