/*
 * Declares the contract for the program's stored user settings: engagements, number, date and
 * currency formats, report header, update and integration checks, sheet checker options, display
 * switches and UI culture. Most values come as a property paired with a Has method and, for many,
 * a Clear method. Clear and Fill take no per-value argument, so they act on the whole set. The
 * full set is written to XML and read back from XML through strings, XmlWriter and XmlReader
 * objects, or files.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace TeamMateVSTO.Model
{
    /// <summary>
    /// ComVisible(false) keeps this interface out of the COM type library even when the assembly is
    /// COM-visible, so COM clients cannot bind to it.
    /// </summary>
    [ComVisible(false)]
    public interface ISettings
    {
        int ActiveEngagementIndex { get; set; }
        bool HasActiveEngagementIndex();
        void ClearActiveEngagementIndex();

        List<IEngagementData> Engagements { get; set; }
        bool HasEngagements();
        void ClearEngagements();

        string NumberFormat { get; set; }
        bool HasNumberFormat();
        void ClearNumberFormat();

        
        string DateFormat { get; set; }
        bool HasDateFormat();
        void ClearDateFormat();

        string CurrencyFormat { get; set; }
        bool HasCurrencyFormat();
        void ClearCurrencyFormat();

        string PreparerName { get; set; }
        bool HasPreparerName();
        void ClearPreparerName();

        string HeaderCompanyName { get; set; }
        bool HasHeaderCompanyName();
        void ClearHeaderCompanyName();

        string HeaderImagePath { get; set; }
        bool HasHeaderImagePath();
        void ClearHeaderImagePath();

        bool HeaderUseCompanyName { get; set; }
        bool HasHeaderUseCompanyName();
        void ClearHeaderUseCompanyName();

        List<IDateData> Dates { get; set; }
        bool HasDates();
        void ClearDates();

        bool HasComments();
        void ClearComments();

        bool RenameShowDetailsReport { get; set; }
        bool HasRenameShowDetailsReport();
        void ClearRenameShowDetailsReport();

        string CurrencySymbol { get; set; }
        bool HasCurrencySymbol();
        void ClearCurrencySymbol();

        /// <summary>
        /// These options are plain ints. Only some of them have Has or Clear counterparts below, so
        /// not each can be queried or unset through this interface.
        /// </summary>
        int CheckUpdateInterval { get; set; }
        int CheckTMIntegration { get; set; }
        int CheckDataConnectIntegration { get; set; }
        int LimitRows { get; set; }
        int PivotMaxRows { get; set; }
        int ReportMaxRows { get; set; }
        int HideTutorial { get; set; }
        bool HasCheckUpdateInterval();
        bool HasCheckTMIntegration();
        bool HasCheckDataConnectIntegration();
        bool HasLimitRows();
        bool HasReportMaxRows();
        bool HasPivotMaxRows();
        void ClearCheckUpdateInterval();
        void ClearCheckTMIntegration();
        
        int LastCheckUpdate { get; set; }
        int LastDomainCheck { get; set; }
        bool HasLastCheckUpdate();
        bool HasLastDomainCheck();
        void ClearLastCheckUpdate();

        bool TurnOffSplashScreen { get; set; }
        bool HasTurnOffSplashScreen();
        void ClearTurnOffSplashScreen();

        bool DisableSheetChecker { get; set; }
        bool HasDisableSheetChecker();
        void ClearDisableSheetChecker();

        List<string> DisabledSheetCheckerTests { get; set; }
        bool HasDisabledSheetCheckerTests();
        void ClearDisabledSheetCheckerTests();

        bool SortColumnOnDoubleClick { get; set; }
        bool HasSortColumnOnDoubleClick();

        bool HasAddScreenshot();
        bool HasForceDb();

        bool HasDefineColumns();

        bool HasSearchTMA();
        bool HasSearchUser();
        bool HasSearchCompany();

        bool AddScreenshot { get; set; }
        bool ForceDb { get; set; }
        bool DefineColumns { get; set; }

        bool SearchTMA { get; set; }
        bool SearchUser { get; set; }
        bool SearchCompany { get; set; }
        void ClearSortColumnOnDoubleClick();

        bool SortColumnOnDoubleClickConfirmed { get; set; }
        bool HasSortColumnOnDoubleClickConfirmed();
        void ClearSortColumnOnDoubleClickConfirmed();

        bool ShowQuickStats { get; set; }
        bool HasShowQuickStats();
        void ClearShowQuickStats();

        bool ShowDisplayExcelTables { get; set; }
        bool ShowAdvancedTables { get; set; }
        bool ShowValidation { get; set; } 

        bool HasShowAdvancedTables();
        bool HasShowValidation();
        bool HasShowDisplayExcelTables();
        void ClearShowDisplayExcelTables();
        string UICulture { get; set; }
        bool HasUICulture();
        bool HasAddinUndo();
        bool UseAddinUndo { get; set; }
        bool HasShowDatabaseConnectionGuideHelp();
        bool ShowDatabaseConnectionGuideHelp { get; set; }
        void ClearUseUndo();
        void ClearUICulture();

        void Clear();
        void Fill(object o);

        /// <summary>
        /// Six overloads write the settings to a StringBuilder, an XmlWriter or a named file. Some
        /// take a chosen element name, and the last also takes parallel attrs and attrValues
        /// arrays.
        /// </summary>
        void SerializeXml(StringBuilder xmlString);
        void SerializeXml(XmlWriter writer);
        void SerializeXmlToFile(String filename);
        void SerializeXml(StringBuilder xmlString, String elementName);
        void SerializeXml(XmlWriter writer, String elementName);
        void SerializeXml(XmlWriter writer, String elementName, String[] attrs, String[] attrValues);

        /// <summary>
        /// Reading mirrors writing: from a string, an XmlReader, or a file decoded with the given
        /// Encoding. No read overload takes an element name.
        /// </summary>
        void DeserializeXml(String xmlString);
        void DeserializeXml(XmlReader reader);
        void DeserializeXmlFromFile(String filename, Encoding encoding);
        /// <summary>
        /// The separators are strings rather than chars, so the type itself does not limit them to
        /// one character.
        /// </summary>
        bool HasDecimalSeparator();
        bool HasThousandSeparator();
        string DecimalSeparator { get; set; }
        string ThousandSeparator { get; set; }
    }
}
