/*
 * Declares an internal settings contract with the same property, Has and Clear layout as ISettings
 * but a narrower set of members. It adds a Comments string list. It lacks the data-connect and
 * row-limit ints, HideTutorial, the last domain check, the screenshot, database, column and search
 * switches, the table display and validation flags, the undo and connection-guide flags, and the
 * number separators.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace TeamMateVSTO.Model
{
    /// <summary>
    /// Being internal, it is reachable only inside this assembly. A class implementing both this
    /// and ISettings can satisfy each same-named member with one public member, since the
    /// signatures match.
    /// </summary>
    internal interface ISettings2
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

        /// <summary>
        /// Comments is the one property here with no counterpart property in ISettings, which
        /// declares only its Has and Clear methods.
        /// </summary>
        List<string> Comments { get; set; }
        bool HasComments();
        void ClearComments();

        bool RenameShowDetailsReport { get; set; }
        bool HasRenameShowDetailsReport();
        void ClearRenameShowDetailsReport();

        string CurrencySymbol { get; set; }
        bool HasCurrencySymbol();
        void ClearCurrencySymbol();

        /// <summary>
        /// Only CheckUpdateInterval and CheckTMIntegration remain of the int options, and unlike
        /// several in ISettings, both have Has and Clear methods.
        /// </summary>
        int CheckUpdateInterval { get; set; }
        int CheckTMIntegration { get; set; }

        bool HasCheckTMIntegration();
        bool HasCheckUpdateInterval();
        void ClearCheckUpdateInterval();
        void ClearCheckTMIntegration();

        int LastCheckUpdate { get; set; }
        bool HasLastCheckUpdate();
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
        void ClearSortColumnOnDoubleClick();

        bool SortColumnOnDoubleClickConfirmed { get; set; }
        bool HasSortColumnOnDoubleClickConfirmed();
        void ClearSortColumnOnDoubleClickConfirmed();

        bool ShowQuickStats { get; set; }
        bool HasShowQuickStats();
        void ClearShowQuickStats();
        string UICulture { get; set; }
        bool HasUICulture();
        void ClearUICulture();

        /// <summary>
        /// The serialization overloads are identical to those of ISettings, so one implementation
        /// of them serves both interfaces.
        /// </summary>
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
