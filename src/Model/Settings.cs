using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using TeamMateVSTO;
using System.Xml;

namespace TeamMateVSTO.Model
{
    [System.Runtime.InteropServices.ClassInterface(
           System.Runtime.InteropServices.ClassInterfaceType.None)]
    public partial class Settings : System.ICloneable , ISettings
    {
        private DateFormats dateFormat;
        public static DateFormats InputPublicDateFormat;

        private int? optionalNumber1;
        private List<IEngagementData> engagementDataList;
        private string text1;
        private string text2;
        private string text3;
        private FormatText? inputFormatText;
        private FormatText? formatText2;
        private int number1;
        private string text4;
        private string text5;
        private int? optionalNumber2;
        public Config Config;
        private string text6;
        private string text7;
        private string text8;
        private byte flag1;
        private List<IDateData> dateDataList;
        public List<int> markedTaskPane;
        public List<PropertyGroupDate> groupDates;
        public List<FormulaItem> formulaItems;
        public List<int> taskPaneSearchDetails;
        public List<PropertyNomalisation> groupNormalisation;
        public List<PropertyNomalisation> groupMapping;
        public ListPropertyComments groupComments;
        public List<PropertyComments> groupComments2;
        public List<string> StaticscheckedItemsLists;
        public bool StaticsNewSheet;

        private List<string> stringList1;
        private byte flag2;
        private string text9;
        private int? optionalNumber3;
        private int? optionalNumber4;
        private int? optionalNumber5;
        private int? optionalNumber6;
        private int? optionalNumber7;
        private byte flag3;
        private byte flag4;
        private List<string> stringList2;
        private byte flag5;
        private byte flag6;
        private byte flag7;
        private byte flag8;
        private byte flag9;
        private byte flag10;
        private byte flag11;
        private byte flag12;
        private byte flag13;
        private byte flag14;
        private byte flag15;
        private byte flag16;
        private string text10;
        private int? optionalNumber8;
        private int? optionalNumber9;
        private int? optionalNumber10;
        private byte flag17;
        private byte flag18;
        private string text11;
        private string text12;
        private bool state1;
        private bool state2;

        /// <summary>
        /// Sets the first-use defaults: quick statistics, sort on double click, the add-in's undo
        /// and connection guide help switch on, and the interface language is taken from the
        /// current thread's UI culture name.
        /// </summary>
        private void OnInit()
        {
            SortColumnOnDoubleClick = true;
            ShowQuickStats = true;
            UICulture = Thread.CurrentThread.CurrentUICulture.Name;
            UseAddinUndo = true;
            ShowDatabaseConnectionGuideHelp = true;
        }

        public FormatText IntputFormatText
        {
            get
            {
                // An unset value reads as FormatText.None and is stored, so after the first get
                // the field is never null and later reads return the same value.
                if (!inputFormatText.HasValue)
                {
                    inputFormatText = FormatText.None;
                }
                return inputFormatText.Value;
            }
            set
            {
                inputFormatText = value;
            }
        }


        public void SerializeXmlToFile(string filename)
        {
            // Kept outside the try so the finally block can tell whether the writer was ever
            // created.
            System.Xml.XmlTextWriter xmlTextWriter = null;

            try
            {
                // Creating the writer creates or overwrites the file at filename; the file is
                // written as UTF-8.
                xmlTextWriter = new System.Xml.XmlTextWriter(
                    filename,
                    System.Text.Encoding.UTF8);
                xmlTextWriter.Formatting = System.Xml.Formatting.Indented;
                SerializeXml(xmlTextWriter, dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(15604));
                // Flushing before Close pushes buffered output to the file; Close in the finally
                // still releases the file handle if serialization throws.
                xmlTextWriter.Flush();
            }
            finally
            {
                if (xmlTextWriter != null)
                {
                    xmlTextWriter.Close();
                }
            }
        }

        /// <summary>
        /// This overload and the XmlWriter overload without a name use the same root element name
        /// as the file overload.
        /// </summary>
        public void SerializeXml(StringBuilder xmlString)
        {
            SerializeXml(xmlString, dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(15604));
        }

        /// <summary>
        /// Writes into a private buffer first and appends only after the writer is closed, so the
        /// caller's builder receives the whole indented document in one append, after any text it
        /// already held.
        /// </summary>
        public void SerializeXml(StringBuilder xmlString, string elementName)
        {
            StringBuilder sb = new StringBuilder();
            XmlTextWriter writer = new XmlTextWriter(new StringWriter(sb));
            writer.Formatting = System.Xml.Formatting.Indented;
            SerializeXml(writer, elementName);
            writer.Flush();
            writer.Close();
            xmlString.Append(sb.ToString());
        }

        public void SerializeXml(XmlWriter writer)
        {
            SerializeXml(writer, dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(15604));
        }

        /// <summary>
        /// Passes null for the last two arguments of the four-argument overload.
        /// </summary>
        public void SerializeXml(XmlWriter writer, string elementName)
        {
            SerializeXml(writer, elementName, null, null);
        }
    }
}
