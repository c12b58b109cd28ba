using System;
using System.Text;
using System.Xml;

namespace TeamMateVSTO.Model
{
    public partial class Settings : ICloneable, ISettings
    {
        #region Public methods

        /// <summary>
        /// Wraps any load failure with the reader's line and position; the original exception stays
        /// as the inner exception.
        /// </summary>
        public void DeserializeXmlFromFile(string filename, Encoding encoding)
        {
            XmlTextReader reader = null;
            try
            {

                // A null XmlResolver stops external entities and DTDs from being fetched while
                // reading.
                reader = new XmlTextReader(@filename)
                {
                    WhitespaceHandling = WhitespaceHandling.None,
                    XmlResolver = null
                };

                DeserializeXml(reader);
            }
            catch (Exception ex)
            {
                // The reader is null only if its constructor threw, so there is no position to
                // report and the exception is rethrown unchanged.
                if (reader != null)
                {
                    throw new Exception("Error in line " + reader.LineNumber + ", position " + reader.LinePosition + ". " + ex.Message, ex);
                }
                throw;
            }
            finally
            {
                // Runs on success and failure so the file handle is always released.
                reader?.Close();
            }
        }

        /// <summary>
        /// Convert string dates and multi dates from old formats to newFormat
        /// </summary>
        public static string ConvertDates(string workString, DateFormats oldFormats, DateFormats newFormat)
        {
            // Any slash in the input rejects the whole string, so slash-separated dates are never
            // converted and the stored value becomes empty.
            if (workString.Contains("/"))
            {
                return string.Empty;
            }

            // Commas separate independent entries; each entry is converted on its own and rejoined
            // with ", ". Example: "a, b-c" yields two entries, the second a range.
            string[] splits = workString.Split(',');

            string output = string.Empty;
            bool parsed = true;
            DateTime dt, dt2;

            for(int i = 0; i < splits.Length; i++)
            {
                string[] ss = splits[i].Split('-');
                // The separator is added before an entry only once output is non-empty, so the
                // first entry has no leading comma.
                if (!String.IsNullOrEmpty(output))
                {
                    output += ", ";
                }

                // The number of dash-separated pieces decides the shape: 1 is a single date, 2 a
                // from-to range, 3 one dash-delimited date, 6 a range of two dash-delimited dates.
                // Any other count returns empty for the whole string.
                switch (ss.GetLength(0))
                {
                    case 1:
                        parsed &= Utils.String2DateTime(ss[0], oldFormats, out dt);
                        output += String.Format("{0}", Utils.DateTime2String(dt, newFormat));
                        break;
                    case 2:    // from and to period (no time)
                        parsed &= Utils.String2DateTime(String.Format("{0}", ss[0]), oldFormats, out dt);
                        parsed &= Utils.String2DateTime(String.Format("{0}", ss[1]), oldFormats, out dt2);
                        output += String.Format("{0} - {1}", Utils.DateTime2String(dt, newFormat), Utils.DateTime2String(dt2, newFormat));
                        break;
                    case 3:
                        // The three pieces are rejoined with dashes so a date whose own format
                        // uses dashes parses as one value.
                        parsed &= Utils.String2DateTime(String.Format("{0}-{1}-{2}",
                            ss[0], ss[1], ss[2]), oldFormats, out dt);
                        output += String.Format("{0}", Utils.DateTime2String(dt, newFormat));
                        break;
                    case 6:   // from and to period with time
                        parsed &= Utils.String2DateTime(String.Format("{0}-{1}-{2}",
                            ss[0], ss[1], ss[2]), oldFormats, out dt);
                        parsed &= Utils.String2DateTime(String.Format("{0}-{1}-{2}",
                            ss[3], ss[4], ss[5]), oldFormats, out dt2);
                        output += String.Format("{0} - {1}", Utils.DateTime2String(dt, newFormat), Utils.DateTime2String(dt2, newFormat));
                        break;
                    default:
                        return string.Empty;
                }
            }
            // One failed parse anywhere empties the whole result, even if the other entries
            // converted; callers overwrite the stored value with it.
            return parsed ? output : string.Empty;
        }

        public void ConvertDatesToSTD()
        {
            foreach (PropertyGroupDate pgd in groupDates)
            {
                foreach (DateData dd in pgd.LstDates)
                {
                    // Converts from the default format regardless of the current input format.
                    dd.Value = ConvertDates(dd.Value, DateFormats.Default, DateFormats.STD);
                }
            }
            InputDateFormat = DateFormats.STD;
        }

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

        public void ChangeInputDateFormat(DateFormats oldFormats)
        {
            foreach (PropertyGroupDate pgd in groupDates)
            {
                foreach (DateData dd in pgd.LstDates)
                {
                    // The target is the current input format, so that must already be set to the
                    // new format before this is called.
                    dd.Value = ConvertDates(dd.Value, oldFormats, gjjE4y9qaL);
                }
            }
        }


        public int ActiveEngagementIndex
        {
            get
            {
                // A missing index reads as 0 and is stored, so after the first read
                // HasActiveEngagementIndex returns true.
                if (!PXtEaoaMap.HasValue)
                {
                    PXtEaoaMap = 0;
                }
                return PXtEaoaMap.Value;
            }
            set => PXtEaoaMap = value;
        }

        public void ClearActiveEngagementIndex()
        {
            PXtEaoaMap = null;
        }

        public bool HasActiveEngagementIndex()
        {
            return PXtEaoaMap.HasValue;
        }
        public System.Collections.Generic.List<IEngagementData> Engagements
        {
            // Reading creates and keeps an empty list, so HasEngagements becomes true after any
            // read even with no engagements.
            get => wsOETVHFPb ?? (wsOETVHFPb = new System.Collections.Generic.List<IEngagementData>(0));
            set => wsOETVHFPb = value;
        }

        public void ClearEngagements()
        {
            wsOETVHFPb = null;
        }

        public bool HasEngagements()
        {
            return wsOETVHFPb != null;
        }
        public string NumberFormat
        {
            get => cctEtH2hjd ?? (cctEtH2hjd = "");
            set => cctEtH2hjd = value;
        }

        public void ClearNumberFormat()
        {
            cctEtH2hjd = null;
        }

        public bool HasNumberFormat()
        {
            // Unlike the list members, an empty string counts as absent here.
            return cctEtH2hjd != null && cctEtH2hjd.Length > 0;
        }
        public string LargeFileCellsOver
        {
            get => IpsEcF48si ?? (IpsEcF48si = "");
            set => IpsEcF48si = value;
        }
        public string DefaultDatabaseFolder
        {
            get
            {
                if (string.IsNullOrEmpty(VLJEs7GMo7))
                {
                    // Defaults to a folder under the user's Documents folder, named by a localized
                    // resource. Once a value is stored it is kept.
                    VLJEs7GMo7 = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\" + Localization.MessagesRes.TMA;
                }
                return VLJEs7GMo7;
            }
            set => VLJEs7GMo7 = value;
        }
        public int LargeFileEnabled
        {
            get => dxWErHYUsp;
            set => dxWErHYUsp = value;
        }
        public FormatText IntputDatesNameFormatText
        {
            get
            {
                // An unset value reads as FormatText.None and is stored.
                if (!iDsERyJZMv.HasValue)
                {
                    iDsERyJZMv = FormatText.None;
                }
                return iDsERyJZMv.Value;
            }
            set => iDsERyJZMv = value;
        }
        public string DateFormat
        {
            get => bYXEmeenVx ?? (bYXEmeenVx = String.Empty);
            set => bYXEmeenVx = value;
        }

        public DateFormats InputDateFormat
        {
            get => gjjE4y9qaL;
            set
            {
                // The input format is mirrored into InputPublicDateFormat on every set, even when
                // the value is unchanged.
                if (gjjE4y9qaL != value)
                {
                    gjjE4y9qaL = value;
                }
                InputPublicDateFormat = value;
            }
        }

        public void ClearDateFormat()
        {
            bYXEmeenVx = null;
        }

        public bool HasDateFormat()
        {
            return bYXEmeenVx != null && bYXEmeenVx.Length > 0;
        }
        public string CurrencyFormat
        {
            get => bxTElZ9Jlr ?? (bxTElZ9Jlr = "");
            set => bxTElZ9Jlr = value;
        }

        public void ClearCurrencyFormat()
        {
            bxTElZ9Jlr = null;
        }

        public bool HasCurrencyFormat()
        {
            return bxTElZ9Jlr != null && bxTElZ9Jlr.Length > 0;
        }
        public string PreparerName
        {
            get => zVSECpInDx ?? (zVSECpInDx = "");
            set => zVSECpInDx = value;
        }

        public int ReportMaxRows
        {
            get
            {
                if (!nEd18M90sd.HasValue)
                {
                    // Defaults to 50000 rows when unset.
                    nEd18M90sd = 50000;
                }
                return nEd18M90sd.Value;
            }
            set => nEd18M90sd = value;
        }

        public int PivotMaxRows
        {
            get
            {
                if (!NkV1HhBjD8.HasValue)
                {
                    NkV1HhBjD8 = 50000;
                }
                return NkV1HhBjD8.Value;
            }
            set => NkV1HhBjD8 = value;
        }

        public void ClearPreparerName()
        {
            zVSECpInDx = null;
        }

        public bool HasPreparerName()
        {
            return zVSECpInDx != null && zVSECpInDx.Length > 0;
        }
        public string HeaderCompanyName
        {
            get => wPMEfPvvQV ?? (wPMEfPvvQV = "");
            set => wPMEfPvvQV = value;
        }

        public void ClearHeaderCompanyName()
        {
            wPMEfPvvQV = null;
        }

        public bool HasHeaderCompanyName()
        {
            return wPMEfPvvQV != null && wPMEfPvvQV.Length > 0;
        }
        public string HeaderImagePath
        {
            get => RblEOQwtiy ?? (RblEOQwtiy = "");
            set => RblEOQwtiy = value;
        }

        public void ClearHeaderImagePath()
        {
            RblEOQwtiy = null;
        }

        public bool HasHeaderImagePath()
        {
            return RblEOQwtiy != null && RblEOQwtiy.Length > 0;
        }
        public bool HeaderUseCompanyName
        {
            get
            {
                // byte.MaxValue marks "not set"; 1 is true and 0 false. A read of an unset value
                // stores 0, so it then counts as set.
                if (Rg2EMZGV2B == byte.MaxValue)
                {
                    Rg2EMZGV2B = 0;
                }
                return Rg2EMZGV2B == 1;
            }
            set => Rg2EMZGV2B = value ? (byte)1 : (byte)0;
        }

        public void ClearHeaderUseCompanyName()
        {
            // Resets to the unset marker rather than to false.
            Rg2EMZGV2B = byte.MaxValue;
        }

        public bool HasHeaderUseCompanyName()
        {
            return Rg2EMZGV2B != byte.MaxValue;
        }

        public System.Collections.Generic.List<IDateData> Dates
        {
            get => P6iEeJxdIU ?? (P6iEeJxdIU = new System.Collections.Generic.List<IDateData>(0));
            set => P6iEeJxdIU = value;
        }

        public void ClearDates()
        {
            P6iEeJxdIU = null;
        }

        public bool HasDates()
        {
            return P6iEeJxdIU != null;
        }

        public System.Collections.Generic.List<string> Comments1
        {
            get => Gj9EjDHwSZ ?? (Gj9EjDHwSZ = new System.Collections.Generic.List<string>(0));
            set => Gj9EjDHwSZ = value;
        }

        public void ClearComments()
        {
            Gj9EjDHwSZ = null;
        }

        public bool HasComments()
        {
            return Gj9EjDHwSZ != null;
        }

        public bool RenameShowDetailsReport
        {
            get
            {
                if (oelEQnOsT3 == byte.MaxValue)
                {
                    oelEQnOsT3 = 0;
                }
                return oelEQnOsT3 == 1;
            }
            set => oelEQnOsT3 = value ? (byte)1 : (byte)0;
        }

        public void ClearRenameShowDetailsReport()
        {
            oelEQnOsT3 = byte.MaxValue;
        }

        public bool HasRenameShowDetailsReport()
        {
            return oelEQnOsT3 != byte.MaxValue;
        }
        public string CurrencySymbol
        {
            get => WHOE5WokGv ?? (WHOE5WokGv = "");
            set => WHOE5WokGv = value;
        }

        public void ClearCurrencySymbol()
        {
            WHOE5WokGv = null;
        }

        public bool HasCurrencySymbol()
        {
            return WHOE5WokGv != null && WHOE5WokGv.Length > 0;
        }
        public int CheckUpdateInterval
        {
            get
            {
                if (!ifgEDwe2JV.HasValue)
                {
                    ifgEDwe2JV = 0;
                }
                return ifgEDwe2JV.Value;
            }
            set => ifgEDwe2JV = value;
        }

        public int CheckTMIntegration
        {
            get
            {
                if (!RD7Egoq1pP.HasValue)
                {
                    RD7Egoq1pP = 0;
                }
                return RD7Egoq1pP.Value;
            }
            set => RD7Egoq1pP = value;
        }

        public int CheckDataConnectIntegration
        {
            get
            {
                if (!s4jEdaVhkj.HasValue)
                {
                    // Unlike the other integration checks, this one defaults to 1.
                    s4jEdaVhkj = 1;
                }
                return s4jEdaVhkj.Value;
            }
            set => s4jEdaVhkj = value;
        }

        public int LimitRows
        {
            get
            {
                if (!U0U1ulnyuE.HasValue)
                {
                    // Defaults to 1000 rows when unset.
                    U0U1ulnyuE = 1000;
                }
                return U0U1ulnyuE.Value;
            }
            set => U0U1ulnyuE = value;
        }
        #endregion
    }
}
