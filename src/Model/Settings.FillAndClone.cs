/*
 * Copies, clones and hashes a Settings object. Fill clears this object, then copies a member only
 * when the source's matching Has check reports it present, so absent members stay as Clear leaves
 * them. Engagement and date lists are rebuilt with each non-null element replaced by its Clone()
 * result, and the sheet-checker test list is rebuilt with the same strings. Clone hands this
 * object to the Settings constructor that takes an ISettings, and GetHashCode sums the hashes of
 * the present backing fields.
 */
using System;
using System.Collections.Generic;

namespace TeamMateVSTO.Model
{
    public partial class Settings : ICloneable, ISettings
    {
        /// <summary>
        /// The argument must implement ISettings: any other type makes the cast throw
        /// InvalidCastException, and a null argument passes the cast but fails on the first Has
        /// call with a NullReferenceException, both after Clear has already run.
        /// </summary>
        public void Fill(Object o)
        {
            // Clearing before copying means a member the source lacks does not keep this object's
            // earlier value.
            Clear();
            ISettings other = (ISettings)o;

            if (other.HasActiveEngagementIndex())
                ActiveEngagementIndex = other.ActiveEngagementIndex;
            
            if(other.HasEngagements())
            {
                // A new list is built instead of assigning the source's list, so adding or
                // removing entries here does not change the source's list; null entries are copied
                // as null, and a non-null entry that is not ICloneable makes the cast throw
                // InvalidCastException.
                Engagements = new List<IEngagementData>(other.Engagements.Count);
                for (int i = 0; i < other.Engagements.Count; i++)
                {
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
                    // Same rebuild as for engagements: each non-null date is cloned through
                    // ICloneable and nulls stay null.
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
                // Strings are immutable in .NET, so copying the references is enough to give this
                // object its own list.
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

            // Names differ between the two sides here and below: ShowDisplayExcelTables fills
            // DisplayExcelTables, ShowAdvancedTables fills ShowAdvanced, and HasAddinUndo guards
            // UseAddinUndo.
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
        /// The explicit ICloneable implementation only forwards to the protected Clone, so code
        /// outside the class hierarchy clones through an ICloneable reference.
        /// </summary>
        object ICloneable.Clone()
        {
            return Clone();
        }
        /// <summary>
        /// Builds a new Settings, not an instance of this object's runtime type, from this object
        /// viewed as ISettings.
        /// </summary>
        protected object Clone()
        {
            return new Settings((ISettings)this);
        }

        /// <summary>
        /// Sums the hash of each backing field whose Has check passes. Addition ignores order, so
        /// swapping the values of two flags, such as searchUser true with searchCompany false
        /// against the reverse, yields the same hash.
        /// </summary>
        public override int GetHashCode()
        {
            // Starts at 0, so an object with nothing present hashes to 0; the int sum wraps around
            // on overflow in C#'s default unchecked context rather than throwing.
            int hash = 0;
            
            if(HasActiveEngagementIndex())
                hash += activeEngagementIndex.GetHashCode();

            // The Has check and the hashed field do not always share a name: HasEngagements guards
            // companies, HasComments guards itemList, and HasDisabledSheetCheckerTests guards
            // fields.
            if(HasEngagements())
                hash += companies.GetHashCode();

            if(HasNumberFormat())
                hash += numberFormat.GetHashCode();

            if(HasDateFormat())
                hash += dateFormatText.GetHashCode();

            if(HasCurrencyFormat())
                hash += currencyFormat.GetHashCode();

            if(HasPreparerName())
                hash += preparerName.GetHashCode();

            if(HasHeaderCompanyName())
                hash += headerCompanyName.GetHashCode();

            if(HasHeaderImagePath())
                hash += headerImagePath.GetHashCode();

            if(HasHeaderUseCompanyName())
                hash += headerUseCompanyName.GetHashCode();

            if(HasDates())
                hash += dates.GetHashCode();

            // HasComments has no matching copy in Fill, so itemList can add to this hash even
            // though Fill never copies it from the source.
            if(HasComments())
                hash += itemList.GetHashCode();

            if(HasRenameShowDetailsReport())
                hash += renameShowDetailsReport.GetHashCode();

            if(HasCurrencySymbol())
                hash += currencySymbol.GetHashCode();

            if(HasCheckUpdateInterval())
                hash += checkUpdateInterval.GetHashCode();

            if(HasCheckTMIntegration())
                hash += checkTMIntegration.GetHashCode();

            if(HasLastCheckUpdate())
                hash += lastCheckUpdate.GetHashCode();

            if(HasTurnOffSplashScreen())
                hash += turnOffSplashScreen.GetHashCode();

            if(HasDisableSheetChecker())
                hash += disableSheetChecker.GetHashCode();

            if(HasDisabledSheetCheckerTests())
                hash += fields.GetHashCode();

            if(HasSearchTMA())
                hash += searchTMA.GetHashCode();

            if(HasSearchUser())
                hash += searchUser.GetHashCode();

            if(HasSearchCompany())
                hash += searchCompany.GetHashCode();

            if(HasSortColumnOnDoubleClick())
                hash += sortColumnOnDoubleClick.GetHashCode();

            if(HasAddScreenshot())
                hash += addScreenshot.GetHashCode();

            if(HasSortColumnOnDoubleClickConfirmed())
                hash += sortColumnOnDoubleClickConfirmed.GetHashCode();

            if(HasShowQuickStats())
                hash += showQuickStats.GetHashCode();

            if(HasShowValidation())
                hash += showValidation.GetHashCode();

            if(HasShowDisplayExcelTables())
                hash += displayExcelTables.GetHashCode();

            if(HasShowAdvancedTables())
                hash += showAdvanced.GetHashCode();

            if(HasUICulture())
                hash += uiCulture.GetHashCode();

            if(HasAddinUndo())
                hash += useAddinUndo.GetHashCode();

            if(HasShowDatabaseConnectionGuideHelp())
                hash += showDatabaseConnectionGuideHelp.GetHashCode();

            // Members that Fill copies but that add nothing here include ReportMaxRows,
            // PivotMaxRows, CheckDataConnectIntegration, LimitRows, LastDomainCheck, ForceDb,
            // DefineColumns and the two separators, so objects differing only in those hash alike.
            return hash;
        }
    }
}
