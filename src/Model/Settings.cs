/*
 * Holds the add-in's user settings as fields, many kept as nullable ints or bytes, and writes them
 * out as XML. OnInit turns several options on and takes the UI culture from the current thread.
 * Every SerializeXml overload ends up, directly or through another overload, in the four-argument
 * SerializeXml with null for its last two arguments. The file and StringBuilder variants each
 * build their own indented XmlTextWriter first and flush it before the output is used.
 */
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
        /// <summary>
        /// Static, so one value is shared by every Settings instance, unlike the instance
        /// dateFormat field above.
        /// </summary>
        public static DateFormats InputPublicDateFormat;

        private int? activeEngagementIndex;
        private List<IEngagementData> companies;
        private string numberFormat;
        private string largeFileCellsOver;
        private string defaultDatabaseFolder;
        /// <summary>
        /// Null until it is set or the IntputFormatText getter first reads it, at which point it
        /// becomes FormatText.None.
        /// </summary>
        private FormatText? inputFormatText;
        private FormatText? inputDatesNameFormatText;
        private int largeFileEnabled;
        private string dateFormatText;
        private string currencyFormat;
        private int? reportMaxRows;
        public Config Config;
        private string preparerName;
        private string headerCompanyName;
        private string headerImagePath;
        private byte headerUseCompanyName;
        private List<IDateData> dates;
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

        private List<string> itemList;
        private byte renameShowDetailsReport;
        private string currencySymbol;
        private int? pivotMaxRows;
        private int? checkUpdateInterval;
        private int? checkTMIntegration;
        private int? checkDataConnectIntegration;
        private int? limitRows;
        private byte turnOffSplashScreen;
        private byte disableSheetChecker;
        private List<string> fields;
        private byte searchTMA;
        private byte searchUser;
        private byte searchCompany;
        private byte sortColumnOnDoubleClick;
        private byte addScreenshot;
        private byte forceDb;
        private byte defineColumns;
        private byte sortColumnOnDoubleClickConfirmed;
        private byte showQuickStats;
        private byte showAdvanced;
        private byte showValidation;
        private byte displayExcelTables;
        private string uiCulture;
        private int? hideTutorial;
        private int? lastCheckUpdate;
        private int? lastDomainCheck;
        private byte useAddinUndo;
        private byte showDatabaseConnectionGuideHelp;
        private string thousandSeparator;
        private string decimalSeparator;
        private bool showDisplayExcelTables;
        private bool showAdvancedTables;

        /// <summary>
        /// Sets its defaults through the property setters rather than the fields. UICulture gets
        /// the culture name of whichever thread calls this method, at the time of the call.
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
                // An unset value is replaced by FormatText.None and stored, so the getter never
                // returns null and later reads skip this branch.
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


        /// <summary>
        /// Creates or overwrites filename as indented UTF-8 XML. The finally block closes the
        /// writer even if serialization throws, which releases the file.
        /// </summary>
        public void SerializeXmlToFile(string filename)
        {
            System.Xml.XmlTextWriter xmlTextWriter = null;

            try
            {
                xmlTextWriter = new System.Xml.XmlTextWriter(
                    filename,
                    System.Text.Encoding.UTF8);
                xmlTextWriter.Formatting = System.Xml.Formatting.Indented;
                // Uses the same default element name as the other overloads that take no element
                // name.
                SerializeXml(xmlTextWriter, dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(15604));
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

        public void SerializeXml(StringBuilder xmlString)
        {
            SerializeXml(xmlString, dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(15604));
        }

        public void SerializeXml(StringBuilder xmlString, string elementName)
        {
            // Serializes into a separate buffer and appends only after the writer has been flushed
            // and closed. This way xmlString receives the whole output in one append and keeps
            // whatever it already held.
            StringBuilder sb = new StringBuilder();
            XmlTextWriter writer = new XmlTextWriter(new StringWriter(sb));
            writer.Formatting = System.Xml.Formatting.Indented;
            SerializeXml(writer, elementName);
            writer.Flush();
            writer.Close();
            xmlString.Append(sb.ToString());
        }

        /// <summary>
        /// Unlike the file and StringBuilder overloads, this leaves formatting, flushing and
        /// closing of writer to the caller.
        /// </summary>
        public void SerializeXml(XmlWriter writer)
        {
            SerializeXml(writer, dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(15604));
        }

        /// <summary>
        /// Passes null for the last two arguments of the four-argument overload, which all the
        /// other overloads reach.
        /// </summary>
        public void SerializeXml(XmlWriter writer, string elementName)
        {
            SerializeXml(writer, elementName, null, null);
        }
    }
}
