/*
 * Fills this settings object either from an XML string or from a Settings2 instance. The string
 * overload wraps the text in a reader that skips whitespace and hands it to the reader overload.
 * It adds the reader's line and column to any failure. The Settings2 path first resets state, then
 * rebuilds the date, normalisation and comment groups. It then copies matching values across and
 * sets fixed defaults for the rest.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.IO;
using System.Xml.Serialization;

namespace TeamMateVSTO.Model {
    public partial class Settings : ICloneable, ISettings {

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DeserializeXml(string xmlString) {
            // Declared outside the try so the catch can still read the reader's position.
            XmlTextReader rdr = null;
            try {
                rdr = new XmlTextReader(new StringReader(xmlString));
                // Whitespace nodes are not returned, so the reader overload sees only content
                // nodes.
                rdr.WhitespaceHandling = WhitespaceHandling.None;
                DeserializeXml(rdr);
            }
            catch (Exception ex) {
                if (rdr != null) {
                    throw new Exception("line number: " + rdr.LineNumber + ", line position: " + rdr.LinePosition + ". " + ex.Message, ex);
                }
                else throw;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void LoadFromSetting2(Settings2 set) {
            // Existing state is reset before anything is copied in.
            Clear();
            OnInit();
            Engagements = set.Engagements;
            groupDates = new List<PropertyGroupDate>();
            formulaItems = new List<FormulaItem>();
            markedTaskPane = new List<int>();
            taskPaneSearchDetails = new List<int>();
            // All dates from the source go into one group named with the localized default name,
            // each copied as a new DateData.
            PropertyGroupDate p = new PropertyGroupDate();
            p.GroupName = Localization.MessagesRes.Forms_Default;
            p.LstDates = new System.ComponentModel.BindingList<DateData>();
            foreach (IDateData dat in set.Dates) {
                p.LstDates.Add(new DateData { Name = dat.Name, Value = dat.Value });
            }
            groupDates.Add(p);
            {
                // Normalisation rules are copied into one default-named group, appended to
                // groupNormalisation, which is not recreated here.
                PropertyNomalisation p2 = new PropertyNomalisation();
                p2.GroupName = Localization.MessagesRes.Forms_Default;
                p2.LstRules = new System.ComponentModel.BindingList<DateData>();
                foreach (IDateData date in set.Norlmalisations) {
                    p2.LstRules.Add(new DateData { Name = date.Name, Value = date.Value });
                }
                groupNormalisation.Add(p2);
            }
            groupComments = new ListPropertyComments();
            {
                groupComments.listComments = new List<PropertyComments>();
                // Comment words from the source become one default-named comment group.
                PropertyComments p4 = new PropertyComments();
                p4.GroupName = Localization.MessagesRes.Forms_Default;
                foreach (string str in set.Comments) {
                    p4.LstWords.Add(str);
                }
                groupComments.listComments.Add(p4);
            }
            ActiveEngagementIndex = set.ActiveEngagementIndex;
            PreparerName = set.PreparerName;
            HeaderCompanyName = set.HeaderCompanyName;
            HeaderImagePath = set.HeaderImagePath;
            HeaderUseCompanyName = set.HeaderUseCompanyName;
            RenameShowDetailsReport = set.RenameShowDetailsReport;
            NumberFormat = set.NumberFormat;
            // Values that are not read from the source get fixed defaults.
            LargeFileEnabled = 3;
            LargeFileCellsOver = "50000";
            ReportMaxRows = 50000;
            InputDateFormat = DateFormats.STD;
            // The user's Personal folder plus the localized TMA name, joined with a backslash.
            DefaultDatabaseFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + Localization.MessagesRes.TMA;
            CurrencyFormat = set.CurrencyFormat;
            StaticsNewSheet = true;
            CurrencySymbol = set.CurrencySymbol;
            DateFormat = set.DateFormat;
            CheckUpdateInterval = set.CheckUpdateInterval;
            CheckTMIntegration = set.CheckTMIntegration;
            CheckDataConnectIntegration = set.CheckDataConnectIntegration;
            LimitRows = 1000;
            PivotMaxRows = 50000;
            AddScreenshot = true;
            ForceDb = false;
            DefineColumns = true;
            LastCheckUpdate = set.LastCheckUpdate;
            LastDomainCheck = set.LastDomainCheck;
            TurnOffSplashScreen = set.TurnOffSplashScreen;
            DisableSheetChecker = set.DisableSheetChecker;
            DisabledSheetCheckerTests = set.DisabledSheetCheckerTests;
            SortColumnOnDoubleClick = set.SortColumnOnDoubleClick;
            SortColumnOnDoubleClickConfirmed = set.SortColumnOnDoubleClickConfirmed;
            ShowQuickStats = set.ShowQuickStats;
            ShowValidation = true;
            DisplayExcelTables = true;
            ShowAdvanced = false;
            // The UI culture is set to en-US whatever the source holds.
            UICulture = "en-US";
        }
    }
}
