/*
 * Part of the Settings model. It loads settings from an XML file through DeserializeXml, rewrites
 * the date strings held in groupDates from one date format to another, and exposes each setting as
 * a property. Most properties store a default in their backing field on first read, so a null
 * reference, an empty nullable or a byte.MaxValue flag marks a value that was never set. The
 * matching Clear method restores that marker and the Has method tests for it. The three date
 * conversion methods pass every DateData value through ConvertDates.
 */
using System;
using System.Text;
using System.Xml;

namespace TeamMateVSTO.Model
{
    public partial class Settings : ICloneable, ISettings
    {
        #region Public methods

        /// <summary>
        /// The reader is always closed in the finally block, whether DeserializeXml succeeds or
        /// throws.
        /// </summary>
        public void DeserializeXmlFromFile(string filename, Encoding encoding)
        {
            XmlTextReader reader = null;
            try
            {

                // Whitespace-only nodes are skipped so DeserializeXml sees only content nodes, and
                // a null XmlResolver stops the reader from fetching external resources the file
                // refers to.
                reader = new XmlTextReader(@filename)
                {
                    WhitespaceHandling = WhitespaceHandling.None,
                    XmlResolver = null
                };

                DeserializeXml(reader);
            }
            catch (Exception ex)
            {
                if (reader != null)
                {
                    // Once the reader exists, the error is wrapped with the reader's current line
                    // and position so the bad spot in the file can be found; the original
                    // exception stays as InnerException.
                    throw new Exception("Error in line " + reader.LineNumber + ", position " + reader.LinePosition + ". " + ex.Message, ex);
                }
                // If the constructor itself threw, reader is still null, so the exception is
                // rethrown unchanged with its stack trace intact.
                throw;
            }
            finally
            {
                reader?.Close();
            }
        }

        /// <summary>
        /// Convert string dates and multi dates from old formats to newFormat
        /// </summary>
        public static string ConvertDates(string workString, DateFormats oldFormats, DateFormats newFormat)
        {
            // Any input containing a slash yields an empty result and is never parsed.
            if (workString.Contains("/"))
            {
                return string.Empty;
            }

            // Commas separate several dates or periods. Each piece is then split on '-', and the
            // number of parts decides how it is read: "a-b-c, d-e-f-g-h-i" gives one piece with 3
            // parts (a single date) and one with 6 (a period).
            string[] splits = workString.Split(',');

            string output = string.Empty;
            // Every parse result is combined with &=, so a single failed piece empties the whole
            // result at the end, even though the loop still formats the remaining pieces.
            bool parsed = true;
            DateTime dt, dt2;

            for(int i = 0; i < splits.Length; i++)
            {
                string[] ss = splits[i].Split('-');
                // The ", " separator goes before every piece except the first, so two pieces
                // become "A, B".
                if (!String.IsNullOrEmpty(output))
                {
                    output += ", ";
                }

                switch (ss.GetLength(0))
                {
                    // One part means a single date written without dashes.
                    case 1:
                        parsed &= Utils.String2DateTime(ss[0], oldFormats, out dt);
                        output += String.Format("{0}", Utils.DateTime2String(dt, newFormat));
                        break;
                    // Two parts are read as two dates forming a period and are written back as
                    // "from - to".
                    case 2:    // from and to period (no time)
                        parsed &= Utils.String2DateTime(String.Format("{0}", ss[0]), oldFormats, out dt);
                        parsed &= Utils.String2DateTime(String.Format("{0}", ss[1]), oldFormats, out dt2);
                        output += String.Format("{0} - {1}", Utils.DateTime2String(dt, newFormat), Utils.DateTime2String(dt2, newFormat));
                        break;
                    case 3:
                        // Three parts form one date whose own separators are dashes, so they are
                        // rejoined with '-' before parsing.
                        parsed &= Utils.String2DateTime(String.Format("{0}-{1}-{2}",
                            ss[0], ss[1], ss[2]), oldFormats, out dt);
                        output += String.Format("{0}", Utils.DateTime2String(dt, newFormat));
                        break;
                    case 6:   // from and to period with time
                        // The first three parts are the start date and the last three the end
                        // date, each rejoined with '-'.
                        parsed &= Utils.String2DateTime(String.Format("{0}-{1}-{2}",
                            ss[0], ss[1], ss[2]), oldFormats, out dt);
                        parsed &= Utils.String2DateTime(String.Format("{0}-{1}-{2}",
                            ss[3], ss[4], ss[5]), oldFormats, out dt2);
                        output += String.Format("{0} - {1}", Utils.DateTime2String(dt, newFormat), Utils.DateTime2String(dt2, newFormat));
                        break;
                    default:
                        // Four, five or more than six parts cannot be split into dates, so the
                        // whole input is rejected.
                        return string.Empty;
                }
            }
            // If any parse failed, the partly built output is discarded.
            return parsed ? output : string.Empty;
        }

        /// <summary>
        /// The source format is always DateFormats.Default, not the current InputDateFormat. A
        /// value that cannot be read is replaced by an empty string, so its old text is lost.
        /// </summary>
        public void ConvertDatesToSTD()
        {
            foreach (PropertyGroupDate pgd in groupDates)
            {
                foreach (DateData dd in pgd.LstDates)
                {
                    dd.Value = ConvertDates(dd.Value, DateFormats.Default, DateFormats.STD);
                }
            }
            InputDateFormat = DateFormats.STD;
        }

        /// <summary>
        /// Converts from whatever InputDateFormat currently holds. As with the other conversions,
        /// unreadable values become empty strings.
        /// </summary>
        public void ConvertDatesToLocal()
        {
            foreach (PropertyGroupDate pgd in groupDates)
            {
                foreach (DateData dd in pgd.LstDates)
                {
                    dd.Value = ConvertDates(dd.Value, InputDateFormat, DateFormats.Default);
                }
            }
            // Records that the values are now in the default format.
            InputDateFormat = DateFormats.Default;
        }

        /// <summary>
        /// Values are rewritten into the format already held in dateFormat, so InputDateFormat must
        /// be set to the new format before this call; the method leaves it unchanged.
        /// </summary>
        public void ChangeInputDateFormat(DateFormats oldFormats)
        {
            foreach (PropertyGroupDate pgd in groupDates)
            {
                foreach (DateData dd in pgd.LstDates)
                {
                    dd.Value = ConvertDates(dd.Value, oldFormats, dateFormat);
                }
            }
        }


        /// <summary>
        /// Reading an unset index stores 0, so HasActiveEngagementIndex returns true after the
        /// first read.
        /// </summary>
        public int ActiveEngagementIndex
        {
            get
            {
                if (!activeEngagementIndex.HasValue)
                {
                    activeEngagementIndex = 0;
                }
                return activeEngagementIndex.Value;
            }
            set => activeEngagementIndex = value;
        }

        public void ClearActiveEngagementIndex()
        {
            activeEngagementIndex = null;
        }

        public bool HasActiveEngagementIndex()
        {
            return activeEngagementIndex.HasValue;
        }
        public System.Collections.Generic.List<IEngagementData> Engagements
        {
            // The getter creates an empty list when none exists, so HasEngagements turns true
            // after any read, even if nothing is added.
            get => companies ?? (companies = new System.Collections.Generic.List<IEngagementData>(0));
            set => companies = value;
        }

        public void ClearEngagements()
        {
            companies = null;
        }

        public bool HasEngagements()
        {
            return companies != null;
        }
        public string NumberFormat
        {
            get => numberFormat ?? (numberFormat = "");
            set => numberFormat = value;
        }

        public void ClearNumberFormat()
        {
            numberFormat = null;
        }

        public bool HasNumberFormat()
        {
            // Unlike the list checks, this requires a non-empty string, so the getter's "" default
            // does not count as set. The other string Has methods follow the same rule.
            return numberFormat != null && numberFormat.Length > 0;
        }
        public string LargeFileCellsOver
        {
            get => largeFileCellsOver ?? (largeFileCellsOver = "");
            set => largeFileCellsOver = value;
        }
        /// <summary>
        /// A null or empty value falls back to the localized folder name under the user's Personal
        /// folder, so setting "" restores the default on the next read.
        /// </summary>
        public string DefaultDatabaseFolder
        {
            get
            {
                if (string.IsNullOrEmpty(defaultDatabaseFolder))
                {
                    defaultDatabaseFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\" + Localization.MessagesRes.TMA;
                }
                return defaultDatabaseFolder;
            }
            set => defaultDatabaseFolder = value;
        }
        public int LargeFileEnabled
        {
            get => largeFileEnabled;
            set => largeFileEnabled = value;
        }
        /// <summary>
        /// An unset value reads as FormatText.None, and that value is then stored.
        /// </summary>
        public FormatText IntputDatesNameFormatText
        {
            get
            {
                if (!inputDatesNameFormatText.HasValue)
                {
                    inputDatesNameFormatText = FormatText.None;
                }
                return inputDatesNameFormatText.Value;
            }
            set => inputDatesNameFormatText = value;
        }
        /// <summary>
        /// Backed by dateFormatText, which is separate from the dateFormat enum behind
        /// InputDateFormat. ClearDateFormat and HasDateFormat touch only this text.
        /// </summary>
        public string DateFormat
        {
            get => dateFormatText ?? (dateFormatText = String.Empty);
            set => dateFormatText = value;
        }

        public DateFormats InputDateFormat
        {
            get => dateFormat;
            // InputPublicDateFormat is updated on every assignment, even when the format does not
            // change.
            set
            {
                if (dateFormat != value)
                {
                    dateFormat = value;
                }
                InputPublicDateFormat = value;
            }
        }

        public void ClearDateFormat()
        {
            dateFormatText = null;
        }

        public bool HasDateFormat()
        {
            return dateFormatText != null && dateFormatText.Length > 0;
        }
        public string CurrencyFormat
        {
            get => currencyFormat ?? (currencyFormat = "");
            set => currencyFormat = value;
        }

        public void ClearCurrencyFormat()
        {
            currencyFormat = null;
        }

        public bool HasCurrencyFormat()
        {
            return currencyFormat != null && currencyFormat.Length > 0;
        }
        public string PreparerName
        {
            get => preparerName ?? (preparerName = "");
            set => preparerName = value;
        }

        /// <summary>
        /// Defaults to 50000 rows on first read, as PivotMaxRows does.
        /// </summary>
        public int ReportMaxRows
        {
            get
            {
                if (!reportMaxRows.HasValue)
                {
                    reportMaxRows = 50000;
                }
                return reportMaxRows.Value;
            }
            set => reportMaxRows = value;
        }

        public int PivotMaxRows
        {
            get
            {
                if (!pivotMaxRows.HasValue)
                {
                    pivotMaxRows = 50000;
                }
                return pivotMaxRows.Value;
            }
            set => pivotMaxRows = value;
        }

        public void ClearPreparerName()
        {
            preparerName = null;
        }

        public bool HasPreparerName()
        {
            return preparerName != null && preparerName.Length > 0;
        }
        public string HeaderCompanyName
        {
            get => headerCompanyName ?? (headerCompanyName = "");
            set => headerCompanyName = value;
        }

        public void ClearHeaderCompanyName()
        {
            headerCompanyName = null;
        }

        public bool HasHeaderCompanyName()
        {
            return headerCompanyName != null && headerCompanyName.Length > 0;
        }
        public string HeaderImagePath
        {
            get => headerImagePath ?? (headerImagePath = "");
            set => headerImagePath = value;
        }

        public void ClearHeaderImagePath()
        {
            headerImagePath = null;
        }

        public bool HasHeaderImagePath()
        {
            return headerImagePath != null && headerImagePath.Length > 0;
        }
        /// <summary>
        /// The byte holds three states: byte.MaxValue is unset, 1 is true and 0 is false. The first
        /// read of an unset value stores 0, and any other stored value reads as false.
        /// </summary>
        public bool HeaderUseCompanyName
        {
            get
            {
                if (headerUseCompanyName == byte.MaxValue)
                {
                    headerUseCompanyName = 0;
                }
                return headerUseCompanyName == 1;
            }
            set => headerUseCompanyName = value ? (byte)1 : (byte)0;
        }

        public void ClearHeaderUseCompanyName()
        {
            headerUseCompanyName = byte.MaxValue;
        }

        public bool HasHeaderUseCompanyName()
        {
            return headerUseCompanyName != byte.MaxValue;
        }

        /// <summary>
        /// As with Engagements, reading Dates creates the list and makes HasDates return true.
        /// </summary>
        public System.Collections.Generic.List<IDateData> Dates
        {
            get => dates ?? (dates = new System.Collections.Generic.List<IDateData>(0));
            set => dates = value;
        }

        public void ClearDates()
        {
            dates = null;
        }

        public bool HasDates()
        {
            return dates != null;
        }

        /// <summary>
        /// Backed by itemList, which ClearComments resets and HasComments checks.
        /// </summary>
        public System.Collections.Generic.List<string> Comments1
        {
            get => itemList ?? (itemList = new System.Collections.Generic.List<string>(0));
            set => itemList = value;
        }

        public void ClearComments()
        {
            itemList = null;
        }

        public bool HasComments()
        {
            return itemList != null;
        }

        /// <summary>
        /// Uses the same three-state byte scheme as HeaderUseCompanyName.
        /// </summary>
        public bool RenameShowDetailsReport
        {
            get
            {
                if (renameShowDetailsReport == byte.MaxValue)
                {
                    renameShowDetailsReport = 0;
                }
                return renameShowDetailsReport == 1;
            }
            set => renameShowDetailsReport = value ? (byte)1 : (byte)0;
        }

        public void ClearRenameShowDetailsReport()
        {
            renameShowDetailsReport = byte.MaxValue;
        }

        public bool HasRenameShowDetailsReport()
        {
            return renameShowDetailsReport != byte.MaxValue;
        }
        public string CurrencySymbol
        {
            get => currencySymbol ?? (currencySymbol = "");
            set => currencySymbol = value;
        }

        public void ClearCurrencySymbol()
        {
            currencySymbol = null;
        }

        public bool HasCurrencySymbol()
        {
            return currencySymbol != null && currencySymbol.Length > 0;
        }
        /// <summary>
        /// Defaults to 0 on first read, as CheckTMIntegration does.
        /// </summary>
        public int CheckUpdateInterval
        {
            get
            {
                if (!checkUpdateInterval.HasValue)
                {
                    checkUpdateInterval = 0;
                }
                return checkUpdateInterval.Value;
            }
            set => checkUpdateInterval = value;
        }

        public int CheckTMIntegration
        {
            get
            {
                if (!checkTMIntegration.HasValue)
                {
                    checkTMIntegration = 0;
                }
                return checkTMIntegration.Value;
            }
            set => checkTMIntegration = value;
        }

        /// <summary>
        /// Unlike the other integration checks, this one defaults to 1.
        /// </summary>
        public int CheckDataConnectIntegration
        {
            get
            {
                if (!checkDataConnectIntegration.HasValue)
                {
                    checkDataConnectIntegration = 1;
                }
                return checkDataConnectIntegration.Value;
            }
            set => checkDataConnectIntegration = value;
        }

        /// <summary>
        /// Defaults to 1000 on first read, and that value is stored so the Has state changes with
        /// it.
        /// </summary>
        public int LimitRows
        {
            get
            {
                if (!limitRows.HasValue)
                {
                    limitRows = 1000;
                }
                return limitRows.Value;
            }
            set => limitRows = value;
        }
        #endregion
    }
}
