using System;
using System.Collections.Generic;

namespace TeamMateVSTO.Model
{
    public partial class Settings : ICloneable, ISettings
    {
        /// <summary>
        /// Replaces this object's state with the values of another ISettings. Clear runs first, so
        /// any field the source lacks stays cleared here rather than keeping its old value. A
        /// source that is not an ISettings throws InvalidCastException at the cast.
        /// </summary>
        public void Fill(Object o)
        {
            Clear();
            ISettings other = (ISettings)o;

            // Each field is copied only when the source reports it as set, so "unset" carries over
            // as unset instead of becoming a default value.
            if (other.HasActiveEngagementIndex())
                ActiveEngagementIndex = other.ActiveEngagementIndex;
            
            if(other.HasEngagements())
            {
                // Builds a new list sized to the source, so later edits to either list do not
                // reach the other.
                Engagements = new List<IEngagementData>(other.Engagements.Count);
                for (int i = 0; i < other.Engagements.Count; i++)
                {
                    // Each engagement is cloned, not shared, and null entries stay null so
                    // positions keep matching. An entry that is not ICloneable throws
                    // InvalidCastException.
                    Engagements.Add(other.Engagements[i] == null ? null : (IEngagementData)((ICloneable)other.Engagements[i]).Clone());
                }
            }
            if(other.HasNumberFormat())
                NumberFormat = other.NumberFormat;

            if(other.HasDateFormat())
                DateFormat = other.DateFormat;

            if(other.HasCurrencyFormat())
                CurrencyFormat = other.CurrencyFormat;

            if(other.HasPreparerName())
                PreparerName = other.PreparerName;

            if(other.HasReportMaxRows())
                ReportMaxRows = other.ReportMaxRows;

            if(other.HasPivotMaxRows())
                PivotMaxRows = other.PivotMaxRows;

            if(other.HasHeaderCompanyName())
                HeaderCompanyName = other.HeaderCompanyName;

            if(other.HasHeaderImagePath())
                HeaderImagePath = other.HeaderImagePath;

            if(other.HasHeaderUseCompanyName())
                HeaderUseCompanyName = other.HeaderUseCompanyName;

            if(other.HasDates())
            {
                Dates = new List<IDateData>(other.Dates.Count);
                for (int i = 0; i < other.Dates.Count; i++)
                {
                    // Same rule as engagements: dates are cloned one by one and null slots are
                    // kept.
                    Dates.Add(other.Dates[i] == null ? null : (IDateData)((ICloneable)other.Dates[i]).Clone());
                }
            }

            if (other.HasRenameShowDetailsReport())
                RenameShowDetailsReport = other.RenameShowDetailsReport;

            if(other.HasCurrencySymbol())
                CurrencySymbol = other.CurrencySymbol;

            if(other.HasCheckUpdateInterval())
                CheckUpdateInterval = other.CheckUpdateInterval;

            if(other.HasCheckTMIntegration())
                CheckTMIntegration = other.CheckTMIntegration;

            if(other.HasCheckDataConnectIntegration())
                CheckDataConnectIntegration = other.CheckDataConnectIntegration;

            if(other.HasLimitRows())
                LimitRows = other.LimitRows;

            if(other.HasLastCheckUpdate())
                LastCheckUpdate = other.LastCheckUpdate;

            if(other.HasLastDomainCheck())
                LastDomainCheck = other.LastDomainCheck;

            if(other.HasTurnOffSplashScreen())
                TurnOffSplashScreen = other.TurnOffSplashScreen;

            if (other.HasDisableSheetChecker())
                DisableSheetChecker = other.DisableSheetChecker;

            if(other.HasDisabledSheetCheckerTests())
            {
                // Strings are immutable, so copying the references into a new list is enough to
                // separate the two lists.
                DisabledSheetCheckerTests = new List<string>(other.DisabledSheetCheckerTests.Count);
                for (int i = 0; i < other.DisabledSheetCheckerTests.Count; i++)
                {
                    DisabledSheetCheckerTests.Add(other.DisabledSheetCheckerTests[i]);
                }
            }

            if (other.HasSearchTMA())
                SearchTMA = other.SearchTMA;

            if(other.HasSearchUser())
                SearchUser = other.SearchUser;

            if(other.HasSearchCompany())
                SearchCompany = other.SearchCompany;

            if(other.HasSortColumnOnDoubleClick())
                SortColumnOnDoubleClick = other.SortColumnOnDoubleClick;

            if(other.HasAddScreenshot())
                AddScreenshot = other.AddScreenshot;

            if (other.HasForceDb())
                ForceDb = other.ForceDb;

            if (other.HasDefineColumns())
                DefineColumns = other.DefineColumns;

            if(other.HasSortColumnOnDoubleClickConfirmed())
                SortColumnOnDoubleClickConfirmed = other.SortColumnOnDoubleClickConfirmed;

            if (other.HasShowQuickStats())
                ShowQuickStats = other.ShowQuickStats;

            if (other.HasShowValidation())
                ShowValidation = other.ShowValidation;

            // The source and target property names differ here, so this copy must be kept in step
            // by hand when either name changes.
            if(other.HasShowDisplayExcelTables())
                DisplayExcelTables = other.ShowDisplayExcelTables;

            if(other.HasShowAdvancedTables())
                ShowAdvanced= other.ShowAdvancedTables;

            if(other.HasUICulture())
                UICulture = other.UICulture;

            if(other.HasAddinUndo())
                UseAddinUndo = other.UseAddinUndo;

            if (other.HasShowDatabaseConnectionGuideHelp())
                ShowDatabaseConnectionGuideHelp = other.ShowDatabaseConnectionGuideHelp;

            if(other.HasThousandSeparator())
                ThousandSeparator = other.ThousandSeparator;

            if(other.HasDecimalSeparator())
                DecimalSeparator = other.DecimalSeparator;
        }
        /// <summary>
        /// The explicit interface member passes to the protected Clone, so outside code can clone
        /// only through ICloneable.
        /// </summary>
        object ICloneable.Clone()
        {
            return Clone();
        }
        protected object Clone()
        {
            // Goes through the ISettings constructor, so a clone follows the same copy rules as
            // Fill.
            return new Settings((ISettings)this);
        }

        /// <summary>
        /// Only fields that report as set add to the hash. An empty settings object hashes to 0.
        /// Addition does not depend on order, and int overflow wraps silently because the code runs
        /// unchecked by default.
        /// </summary>
        public override int GetHashCode()
        {
            int hash = 0;
            
            if(HasActiveEngagementIndex())
                hash += PXtEaoaMap.GetHashCode();

            // For list fields this adds the list object's own hash, which depends on the list
            // reference, not on its items.
            if(HasEngagements())
                hash += wsOETVHFPb.GetHashCode();

            if(HasNumberFormat())
                hash += cctEtH2hjd.GetHashCode();

            if(HasDateFormat())
                hash += bYXEmeenVx.GetHashCode();

            if(HasCurrencyFormat())
                hash += bxTElZ9Jlr.GetHashCode();

            if(HasPreparerName())
                hash += zVSECpInDx.GetHashCode();

            if(HasHeaderCompanyName())
                hash += wPMEfPvvQV.GetHashCode();

            if(HasHeaderImagePath())
                hash += RblEOQwtiy.GetHashCode();

            if(HasHeaderUseCompanyName())
                hash += Rg2EMZGV2B.GetHashCode();

            if(HasDates())
                hash += P6iEeJxdIU.GetHashCode();

            if(HasComments())
                hash += Gj9EjDHwSZ.GetHashCode();

            if(HasRenameShowDetailsReport())
                hash += oelEQnOsT3.GetHashCode();

            if(HasCurrencySymbol())
                hash += WHOE5WokGv.GetHashCode();

            if(HasCheckUpdateInterval())
                hash += ifgEDwe2JV.GetHashCode();

            if(HasCheckTMIntegration())
                hash += RD7Egoq1pP.GetHashCode();

            if(HasLastCheckUpdate())
                hash += TtqEUF73oL.GetHashCode();

            if(HasTurnOffSplashScreen())
                hash += bSLEk3ueDf.GetHashCode();

            if(HasDisableSheetChecker())
                hash += w12E9TlXZn.GetHashCode();

            if(HasDisabledSheetCheckerTests())
                hash += NPXEJfq8Gv.GetHashCode();

            if(HasSearchTMA())
                hash += Hu212jppIE.GetHashCode();

            if(HasSearchUser())
                hash += hYuEz0Yqwy.GetHashCode();

            if(HasSearchCompany())
                hash += kZXEbRlLh1.GetHashCode();

            if(HasSortColumnOnDoubleClick())
                hash += S1TEXZDcB3.GetHashCode();

            if(HasAddScreenshot())
                hash += KFG1Z05UWp.GetHashCode();

            if(HasSortColumnOnDoubleClickConfirmed())
                hash += Ict13YsCKy.GetHashCode();

            if(HasShowQuickStats())
                hash += JCZ1ohHlH9.GetHashCode();

            if(HasShowValidation())
                hash += N4k1Vtm97i.GetHashCode();

            if(HasShowDisplayExcelTables())
                hash += hHK1x5CHCG.GetHashCode();

            if(HasShowAdvancedTables())
                hash += oMN1095NB0.GetHashCode();

            if(HasUICulture())
                hash += l6l1YRAASo.GetHashCode();

            if(HasAddinUndo())
                hash += aI31IXhCZd.GetHashCode();

            if(HasShowDatabaseConnectionGuideHelp())
                hash += QsG1EnKxrh.GetHashCode();

            return hash;
        }
    }
}
