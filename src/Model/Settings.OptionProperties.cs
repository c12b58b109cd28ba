/*
 * Stores user option values on Settings in private backing fields and exposes each one through a
 * property, usually with a HasX presence check and a ClearX reset beside it. Three storage schemes
 * are used. Nullable ints use null for unset. Bytes use 255 for unset and 0 or 1 for false or
 * true. Strings and one list use null for unset. Getters fill in a default on first read and write
 * it back into the field, so merely reading a setting turns it from unset into present. Clear, at
 * the end, calls the reset methods one after another to return the listed settings to their unset
 * state.
 */
namespace TeamMateVSTO.Model {
    using System;

    public partial class Settings : System.ICloneable, ISettings {

#pragma warning disable 108, 114
        /// <summary>
        /// Backed by the nullable int hideTutorial: null means never set, and any stored int, 0
        /// included, means set. The setter takes any int with no range check, and Clear below makes
        /// no call named for this setting.
        /// </summary>
        public int HideTutorial {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            get {
                // The default 0 is written into the field, not just returned. So the first read of
                // an unset value makes HasHideTutorials return true from then on: a cleared
                // setting read once yields 0, and HasValue becomes true.
                if ((this.hideTutorial.HasValue == false)) {
                    this.hideTutorial = ((int)(0));
                }
                return this.hideTutorial.Value;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            set {
                this.hideTutorial = value;
            }
        }

        /// <summary>
        /// Sets the nullable field back to null, the unset state, so HasCheckUpdateInterval returns
        /// false until a value is stored again; Clear calls this as part of its reset.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public void ClearCheckUpdateInterval() {
            this.checkUpdateInterval = null;
        }

        /// <summary>
        /// Same reset for checkTMIntegration; afterwards HasCheckTMIntegration returns false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public void ClearCheckTMIntegration() {
            this.checkTMIntegration = null;
        }
        
        /// <summary>
        /// True only when the nullable field holds a value; a stored 0 counts as present, because
        /// only HasValue is tested and not the number itself.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public bool HasCheckUpdateInterval() {
            return (this.checkUpdateInterval.HasValue == true);
        }
        
        /// <summary>
        /// Reports whether checkTMIntegration holds a value, under the same rule that any stored
        /// number, including 0, is present.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public bool HasCheckTMIntegration() {
            return (this.checkTMIntegration.HasValue == true);
        }

        /// <summary>
        /// This check and the three after it (limitRows, pivotMaxRows, reportMaxRows) use the same
        /// HasValue test; Clear below makes no call named for any of these four fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public bool HasCheckDataConnectIntegration() {
            return (this.checkDataConnectIntegration.HasValue == true);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public bool HasLimitRows() {
            return (this.limitRows.HasValue == true);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public bool HasPivotMaxRows() {
            return (this.pivotMaxRows.HasValue == true);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public bool HasReportMaxRows() {
            return (this.reportMaxRows.HasValue == true);
        }
        
        /// <summary>
        /// Tests hideTutorial, the field behind HideTutorial; because that getter stores 0 when the
        /// field is unset, this returns true after any read of the property.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public bool HasHideTutorials() {
            return (this.hideTutorial.HasValue == true);
        }
        
        /// <summary>
        /// Uses the same lazy-default pattern as HideTutorial over the nullable lastCheckUpdate: an
        /// unset field reads as 0 and that read stores the 0. ClearLastCheckUpdate returns it to
        /// null, and Clear calls that.
        /// </summary>
        public int LastCheckUpdate {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            get {
                // Writing the 0 back means HasLastCheckUpdate is true after this getter runs once,
                // even if no caller ever assigned a value.
                if ((this.lastCheckUpdate.HasValue == false)) {
                    this.lastCheckUpdate = ((int)(0));
                }
                return this.lastCheckUpdate.Value;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            set {
                this.lastCheckUpdate = value;
            }
        }
        
        /// <summary>
        /// Backed by the nullable lastDomainCheck with the same read-stores-0 default; unlike
        /// LastCheckUpdate, Clear below makes no call named for it.
        /// </summary>
        public int LastDomainCheck {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            get {
                // As with the other nullable getters, the default is stored in the field here,
                // which flips HasLastDomainCheck to true.
                if ((this.lastDomainCheck.HasValue == false)) {
                    this.lastDomainCheck = ((int)(0));
                }
                return this.lastDomainCheck.Value;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            set {
                this.lastDomainCheck = value;
            }
        }
        
        /// <summary>
        /// Nulls lastCheckUpdate, so HasLastCheckUpdate returns false and the next read of
        /// LastCheckUpdate yields and stores 0 again.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public void ClearLastCheckUpdate() {
            this.lastCheckUpdate = null;
        }
        
        /// <summary>
        /// True when lastCheckUpdate holds any value, whether assigned by a caller or stored by the
        /// getter's default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public bool HasLastCheckUpdate() {
            return (this.lastCheckUpdate.HasValue == true);
        }
        
        /// <summary>
        /// Same HasValue test for lastDomainCheck.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public bool HasLastDomainCheck() {
            return (this.lastDomainCheck.HasValue == true);
        }
        
        /// <summary>
        /// The first of the byte-backed flags: the field holds 255 for unset, 0 for false and 1 for
        /// true, a three-state value in one byte. Trace: after ClearTurnOffSplashScreen the field
        /// is 255 and HasTurnOffSplashScreen is false. Reading the property stores 0 and returns
        /// false, and from then on HasTurnOffSplashScreen is true. Assigning true stores 1.
        /// </summary>
        public bool TurnOffSplashScreen {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            get {
                // 255 is the unset sentinel; the default 0 (false) is written back, so this read
                // itself marks the flag as present.
                if ((this.turnOffSplashScreen == 255)) {
                    this.turnOffSplashScreen = 0;
                }
                // Only a stored 1 reads as true; 0, or any other byte the field might hold, reads
                // as false.
                return (this.turnOffSplashScreen == 1);
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            set {
                // Convert.ToByte receives only 1 or 0 here, so the setter can never store the 255
                // sentinel; returning the flag to unset is possible only through
                // ClearTurnOffSplashScreen.
                this.turnOffSplashScreen = System.Convert.ToByte(value ? 1 : 0);
            }
        }
        
        /// <summary>
        /// Writes the 255 sentinel, after which the getter applies its default of false again on
        /// the next read.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public void ClearTurnOffSplashScreen() {
            this.turnOffSplashScreen = ((byte)(255));
        }
        
        /// <summary>
        /// Any byte other than 255 counts as present, so a stored 0 (false) is reported the same as
        /// a stored 1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public bool HasTurnOffSplashScreen() {
            return (this.turnOffSplashScreen != 255);
        }

        /// <summary>
        /// Byte flag with the same layout as TurnOffSplashScreen; an unset value reads as false,
        /// and that read stores the 0.
        /// </summary>
        public bool DisableSheetChecker
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            get
            {
                if ((this.disableSheetChecker == 255))
                {
                    this.disableSheetChecker = 0;
                }
                return (this.disableSheetChecker == 1);
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            set
            {
                this.disableSheetChecker = System.Convert.ToByte(value ? 1 : 0);
            }
        }

        /// <summary>
        /// Restores the 255 sentinel for disableSheetChecker; DisabledSheetCheckerTests has its own
        /// field and is reset by its own Clear method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public void ClearDisableSheetChecker()
        {
            this.disableSheetChecker = ((byte)(255));
        }

        /// <summary>
        /// True once disableSheetChecker is 0 or 1, whether set by assignment or by the getter's
        /// default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public bool HasDisableSheetChecker()
        {
            return (this.disableSheetChecker != 255);
        }

        /// <summary>
        /// Backed by the list field named fields. The getter returns the stored instance itself, so
        /// callers who add or remove entries change the list held by this Settings object. The
        /// setter stores whatever reference it is given, null included.
        /// </summary>
        public System.Collections.Generic.List<string> DisabledSheetCheckerTests
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            get
            {
                // Creating the empty list here makes HasDisabledSheetCheckerTests true after the
                // first read, even though the list has no entries.
                if ((this.fields == null))
                {
                    this.fields = new System.Collections.Generic.List<string>();
                }
                return this.fields;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            set
            {
                // Assigns the reference only, so the caller's list becomes the stored list;
                // assigning null puts the setting back in the unset state, the same as
                // ClearDisabledSheetCheckerTests.
                this.fields = value;
            }
        }

        /// <summary>
        /// Drops the list reference; the next read of DisabledSheetCheckerTests builds a fresh
        /// empty list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public void ClearDisabledSheetCheckerTests()
        {
            this.fields = null;
        }

        /// <summary>
        /// Tests only for a non-null reference, so an empty list still counts as present.
        /// HasUICulture and the separator checks differ: they also require a non-empty string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public bool HasDisabledSheetCheckerTests()
        {
            return (this.fields != null);
        }

        /// <summary>
        /// Byte flag like the others, but defaulting to true: an unset field (255) is stored as 1
        /// on first read. Trace: ClearSearchTMA sets 255 and HasSearchTMA is false. Reading
        /// SearchTMA stores 1 and returns true. Assigning false then stores 0, which still counts
        /// as present.
        /// </summary>
        public bool SearchTMA {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            get {
                // The default here is 1, not 0. SearchUser, SearchCompany, DefineColumns and
                // ShowValidation also default to true, and the remaining byte flags default to
                // false.
                if ((this.searchTMA == 255)) {
                    this.searchTMA = 1;
                }
                return (this.searchTMA == 1);
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            set {
                this.searchTMA = System.Convert.ToByte(value ? 1 : 0);
            }
        }
        
        /// <summary>
        /// Same true-by-default byte flag as SearchTMA, stored in searchUser.
        /// </summary>
        public bool SearchUser {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            get {
                if ((this.searchUser == 255)) {
                    this.searchUser = 1;
                }
                return (this.searchUser == 1);
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            set {
                this.searchUser = System.Convert.ToByte(value ? 1 : 0);
            }
        }
        
        /// <summary>
        /// Same true-by-default pattern, stored in searchCompany.
        /// </summary>
        public bool SearchCompany {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            get {
                if ((this.searchCompany == 255)) {
                    this.searchCompany = 1;
                }
                return (this.searchCompany == 1);
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            set {
                this.searchCompany = System.Convert.ToByte(value ? 1 : 0);
            }
        }
        
        /// <summary>
        /// Byte flag defaulting to false. It is kept in a different field from
        /// SortColumnOnDoubleClickConfirmed, so the two are read, set and cleared independently.
        /// </summary>
        public bool SortColumnOnDoubleClick {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            get {
                if ((this.sortColumnOnDoubleClick == 255)) {
                    this.sortColumnOnDoubleClick = 0;
                }
                return (this.sortColumnOnDoubleClick == 1);
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            set {
                this.sortColumnOnDoubleClick = System.Convert.ToByte(value ? 1 : 0);
            }
        }
        
        /// <summary>
        /// Byte flag defaulting to false; an unset addScreenshot becomes 0 on the first read.
        /// </summary>
        public bool AddScreenshot {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            get {
                if ((this.addScreenshot == 255)) {
                    this.addScreenshot = 0;
                }
                return (this.addScreenshot == 1);
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            set {
                this.addScreenshot = System.Convert.ToByte(value ? 1 : 0);
            }
        }

        /// <summary>
        /// Byte flag defaulting to false, stored in forceDb.
        /// </summary>
        public bool ForceDb
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            get
            {
                if ((this.forceDb == 255))
                {
                    this.forceDb = 0;
                }
                return (this.forceDb == 1);
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            set
            {
                this.forceDb = System.Convert.ToByte(value ? 1 : 0);
            }
        }

        /// <summary>
        /// Byte flag defaulting to true, like SearchTMA: an unset defineColumns becomes 1 on the
        /// first read.
        /// </summary>
        public bool DefineColumns
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            get
            {
                if ((this.defineColumns == 255))
                {
                    this.defineColumns = 1;
                }
                return (this.defineColumns == 1);
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            set
            {
                this.defineColumns = System.Convert.ToByte(value ? 1 : 0);
            }
        }
        
        /// <summary>
        /// Puts back the 255 sentinel, so SortColumnOnDoubleClick reads false again by default;
        /// sortColumnOnDoubleClickConfirmed keeps its value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public void ClearSortColumnOnDoubleClick() {
            this.sortColumnOnDoubleClick = ((byte)(255));
        }

        /// <summary>
        /// Present when the field holds 0 or 1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public bool HasSortColumnOnDoubleClick() {
            return (this.sortColumnOnDoubleClick != 255);
        }
        
        /// <summary>
        /// Restores the unset sentinel for addScreenshot, whose getter then defaults to false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public void ClearAddScreenshot() {
            this.addScreenshot = ((byte)(255));
        }

        /// <summary>
        /// Restores the unset sentinel for forceDb; its getter then defaults to false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public void ClearForceDb()
        {
            this.forceDb = ((byte)(255));
        }

        /// <summary>
        /// Restores the unset sentinel. Because DefineColumns defaults to true, a cleared value
        /// reads as true, not false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public void ClearDefineColumns()
        {
            this.defineColumns = ((byte)(255));
        }
        
        /// <summary>
        /// Same not-255 presence test as the other byte flags.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public bool HasAddScreenshot() {
            return (this.addScreenshot != 255);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public bool HasForceDb()
        {
            return (this.forceDb != 255);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public bool HasDefineColumns()
        {
            return (this.defineColumns != 255);
        }

        /// <summary>
        /// After this, SearchTMA reads as true again because its default is 1, so clearing is not
        /// the same as setting false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public void ClearSearchTMA() {
            this.searchTMA = ((byte)(255));
        }
        
        /// <summary>
        /// Reports false only while the 255 sentinel is stored.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public bool HasSearchTMA() {
            return (this.searchTMA != 255);
        }
        
        /// <summary>
        /// As with ClearSearchTMA, a cleared searchUser reads back as true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public void ClearSearchUser() {
            this.searchUser = ((byte)(255));
        }
        
        /// <summary>
        /// A cleared searchCompany also reads back as true on the next read.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public void ClearSearchCompany() {
            this.searchCompany = ((byte)(255));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public bool HasSearchUser() {
            return (this.searchUser != 255);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public bool HasSearchCompany() {
            return (this.searchCompany != 255);
        }

        /// <summary>
        /// Byte flag defaulting to false, separate from SortColumnOnDoubleClick. Nothing here links
        /// the two, so setting one leaves the other's stored value unchanged.
        /// </summary>
        public bool SortColumnOnDoubleClickConfirmed
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            get
            {
                if ((this.sortColumnOnDoubleClickConfirmed == 255))
                {
                    this.sortColumnOnDoubleClickConfirmed = 0;
                }
                return (this.sortColumnOnDoubleClickConfirmed == 1);
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            set
            {
                // The extra parentheses change nothing: the stored value is still 1 or 0, never
                // the 255 sentinel.
                this.sortColumnOnDoubleClickConfirmed = System.Convert.ToByte(((value) ? 1 : 0));
            }
        }

        /// <summary>
        /// Restores the sentinel, so the next read returns false and stores 0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public void ClearSortColumnOnDoubleClickConfirmed()
        {
            this.sortColumnOnDoubleClickConfirmed = ((byte)(255));
        }

        /// <summary>
        /// Present when the confirmation byte holds 0 or 1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public bool HasSortColumnOnDoubleClickConfirmed()
        {
            return (this.sortColumnOnDoubleClickConfirmed != 255);
        }

        /// <summary>
        /// Byte flag defaulting to false; ClearShowQuickStats and HasShowQuickStats, further down,
        /// manage its sentinel.
        /// </summary>
        public bool ShowQuickStats
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            get
            {
                if ((this.showQuickStats == 255))
                {
                    this.showQuickStats = 0;
                }
                return (this.showQuickStats == 1);
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            set
            {
                this.showQuickStats = System.Convert.ToByte(value ? 1 : 0);
            }
        }

		/// <summary>
		/// Byte flag over showAdvanced, defaulting to false. Its presence check and reset are the
		/// methods named HasShowAdvancedTables and ClearShowAdvancedTables. Those act on this
		/// showAdvanced byte, not on the showAdvancedTables bool behind ShowAdvancedTables.
		/// </summary>
		public bool ShowAdvanced
		{
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
			get
			{
				if ((this.showAdvanced == 255))
				{
					this.showAdvanced = 0;
				}
				return (this.showAdvanced == 1);
			}
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
			set
			{
				this.showAdvanced = System.Convert.ToByte(value ? 1 : 0);
			}
		}

		/// <summary>
		/// Byte flag defaulting to true, so a cleared or never-set showValidation reads as true,
		/// and that read stores 1.
		/// </summary>
		public bool ShowValidation
		{
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
			get
			{
				if ((this.showValidation == 255))
				{
					this.showValidation = 1;
				}
				return (this.showValidation == 1);
			}
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
			set
			{
				this.showValidation = System.Convert.ToByte(value ? 1 : 0);
			}
		}

		/// <summary>
		/// Byte flag over displayExcelTables, defaulting to false. This byte is tested and reset by
		/// HasShowDisplayExcelTables and ClearShowDisplayExcelTables. The ShowDisplayExcelTables
		/// property itself uses a different, plain bool field.
		/// </summary>
		public bool DisplayExcelTables
		{
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
			get
			{
				if ((this.displayExcelTables == 255))
				{
					this.displayExcelTables = 0;
				}
				return (this.displayExcelTables == 1);
			}
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
			set
			{
				this.displayExcelTables = System.Convert.ToByte(value ? 1 : 0);
			}
		}

		/// <summary>
		/// Tests the showAdvanced byte behind ShowAdvanced; !(x == 255) is the same test as the x
		/// != 255 used elsewhere.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
		public bool HasShowAdvancedTables()
		{
			return !(this.showAdvanced == 255);
		}

		/// <summary>
		/// Same test for showValidation. It is false only while the sentinel is stored, and then
		/// ShowValidation reads as true.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
		public bool HasShowValidation()
		{
			return !(this.showValidation == 255);
		}

		/// <summary>
		/// Writes 255 into showAdvanced, so ShowAdvanced reads false by default; ShowAdvancedTables
		/// keeps whatever its bool field holds.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
		public void ClearShowAdvancedTables()
		{
			this.showAdvanced = ((byte)(255));
		}
		
		/// <summary>
		/// Restores the sentinel; ShowValidation then reads as true on its next read, because its
		/// default is 1.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
		public void ClearShowValidation()
		{
			this.showValidation = ((byte)(255));
		}
		/// <summary>
		/// Restores the sentinel for showQuickStats, whose getter defaults to false.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
		public void ClearShowQuickStats() {
            this.showQuickStats = ((byte)(255));
        }

        /// <summary>
        /// A plain bool over showDisplayExcelTables with no unset state and no default logic. None
        /// of the Has or Clear methods here reads this field; HasShowDisplayExcelTables and
        /// ClearShowDisplayExcelTables work on displayExcelTables instead.
        /// </summary>
        public bool ShowDisplayExcelTables
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            get
            {
                return this.showDisplayExcelTables;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            set
            {
                this.showDisplayExcelTables = value;
            }
        }

        /// <summary>
        /// A plain bool over showAdvancedTables, likewise with no sentinel; HasShowAdvancedTables
        /// and ClearShowAdvancedTables act on showAdvanced instead.
        /// </summary>
        public bool ShowAdvancedTables
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            get
            {
                return this.showAdvancedTables;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            set
            {
                this.showAdvancedTables = value;
            }
        }

        /// <summary>
        /// Present once showQuickStats holds 0 or 1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
		public bool HasShowQuickStats() {
            return (this.showQuickStats != 255);
        }
        
        /// <summary>
        /// Reads displayExcelTables, the byte behind DisplayExcelTables, so the answer does not
        /// depend on the bool behind the ShowDisplayExcelTables property.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public bool HasShowDisplayExcelTables() {
            return (this.displayExcelTables != 255);
        }
        
        /// <summary>
        /// Resets displayExcelTables to 255, so DisplayExcelTables reads false by default;
        /// showDisplayExcelTables keeps its value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public void ClearShowDisplayExcelTables() {
            this.displayExcelTables = ((byte)(255));
        }

        /// <summary>
        /// String setting where null means unset. The getter turns null into an empty string and
        /// stores it. Unlike the byte and int settings, this does not make HasUICulture true,
        /// because that check also requires a non-zero length.
        /// </summary>
        public string UICulture {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            get {
                if ((this.uiCulture == null)) {
                    this.uiCulture = "";
                }
                return this.uiCulture;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            set {
                // Any string, null included, is stored as given; assigning null has the same
                // effect as ClearUICulture.
                this.uiCulture = value;
            }
        }
        
        /// <summary>
        /// Nulls the field; the next read returns and stores an empty string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public void ClearUICulture() {
            this.uiCulture = null;
        }
        
        /// <summary>
        /// Null and empty both count as unset, so a caller cannot tell a cleared culture from one
        /// assigned an empty string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public bool HasUICulture() {
            return ((this.uiCulture != null) 
                        && (this.uiCulture.Length > 0));
        }

        /// <summary>
        /// Byte flag over useAddinUndo, defaulting to false; its reset and presence check are named
        /// ClearUseUndo and HasAddinUndo.
        /// </summary>
        public bool UseAddinUndo {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            get {
                if ((this.useAddinUndo == 255)) {
                    this.useAddinUndo = 0;
                }
                return (this.useAddinUndo == 1);
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            set {
                this.useAddinUndo = System.Convert.ToByte(value ? 1 : 0);
            }
        }

        /// <summary>
        /// Byte flag defaulting to false, stored in showDatabaseConnectionGuideHelp.
        /// </summary>
        public bool ShowDatabaseConnectionGuideHelp {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            get {
                if ((this.showDatabaseConnectionGuideHelp == 255)) {
                    this.showDatabaseConnectionGuideHelp = 0;
                }
                return (this.showDatabaseConnectionGuideHelp == 1);
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            set {
                this.showDatabaseConnectionGuideHelp = System.Convert.ToByte(value ? 1 : 0);
            }
        }
        
        /// <summary>
        /// Restores the 255 sentinel for useAddinUndo, so UseAddinUndo reads false again; Clear
        /// calls it under this name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public void ClearUseUndo() {
            this.useAddinUndo = ((byte)(255));
        }
        
        /// <summary>
        /// Present when useAddinUndo holds 0 or 1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public bool HasAddinUndo() {
            return (this.useAddinUndo != 255);
        }

        /// <summary>
        /// Same presence test for showDatabaseConnectionGuideHelp.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public bool HasShowDatabaseConnectionGuideHelp() {
            return (this.showDatabaseConnectionGuideHelp != 255);
        }

        /// <summary>
        /// Resets the flag to unset; the property then reads false by default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public void ClearShowDatabaseConnectionGuideHelp() {
            this.showDatabaseConnectionGuideHelp = ((byte)(255));
        }
        
        /// <summary>
        /// String setting following the UICulture pattern: a null field reads as an empty string
        /// and that read stores it, while HasThousandSeparator needs a non-empty value. Clear below
        /// makes no call named for either separator.
        /// </summary>
        public string ThousandSeparator {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            get {
                if ((this.thousandSeparator == null)) {
                    this.thousandSeparator = "";
                }
                return this.thousandSeparator;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            set {
                // Stores the value as given, so assigning null or an empty string both leave
                // HasThousandSeparator false.
                this.thousandSeparator = value;
            }
        }
        
        /// <summary>
        /// Same pattern as ThousandSeparator, for the decimal separator. The two strings are stored
        /// independently, and nothing here checks that they differ.
        /// </summary>
        public string DecimalSeparator {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            get {
                if ((this.decimalSeparator == null)) {
                    this.decimalSeparator = "";
                }
                return this.decimalSeparator;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            set {
                this.decimalSeparator = value;
            }
        }
        
        /// <summary>
        /// Null and empty both report false, so an empty string set on purpose is treated the same
        /// as no separator stored.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public bool HasDecimalSeparator() {
            return ((this.decimalSeparator != null) 
                        && (this.decimalSeparator.Length > 0));
        }
        
        /// <summary>
        /// Same non-null, non-empty test for thousandSeparator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public bool HasThousandSeparator() {
            return ((this.thousandSeparator != null) 
                        && (this.thousandSeparator.Length > 0));
        }
        
        /// <summary>
        /// Returns settings to their unset state by calling each reset in turn. Afterwards every
        /// getter reapplies its default on its next read. SearchTMA, SearchUser, SearchCompany,
        /// DefineColumns and ShowValidation come back true, and the other byte flags false.
        /// LastCheckUpdate comes back 0, UICulture empty, and DisabledSheetCheckerTests a new empty
        /// list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public void Clear() {
            this.ClearActiveEngagementIndex();
            this.ClearEngagements();
            this.ClearNumberFormat();
            this.ClearDateFormat();
            this.ClearCurrencyFormat();
            this.ClearPreparerName();
            this.ClearHeaderCompanyName();
            this.ClearHeaderImagePath();
            this.ClearHeaderUseCompanyName();
            this.ClearDates();
            this.ClearComments();
            this.ClearRenameShowDetailsReport();
            this.ClearCurrencySymbol();
            this.ClearCheckUpdateInterval();
            this.ClearCheckTMIntegration();
            this.ClearLastCheckUpdate();
            // Byte flags are reset to 255 rather than 0, so the true-by-default ones among them
            // read as true afterwards, not false.
            this.ClearTurnOffSplashScreen();
            this.ClearDisableSheetChecker();
            // Nulls the list reference; a caller still holding the old list keeps it, but
            // DisabledSheetCheckerTests no longer returns that list.
            this.ClearDisabledSheetCheckerTests();
            this.ClearSortColumnOnDoubleClick();
            this.ClearAddScreenshot();
            this.ClearForceDb();
            this.ClearDefineColumns();
            this.ClearSearchTMA();
            this.ClearSearchUser();
            this.ClearSearchCompany();
            this.ClearSortColumnOnDoubleClickConfirmed();
            this.ClearShowQuickStats();
            // This call and the next reset the displayExcelTables and showAdvanced bytes; neither
            // touches the plain bool fields showDisplayExcelTables and showAdvancedTables.
            this.ClearShowDisplayExcelTables();
            this.ClearShowAdvancedTables();
            this.ClearShowValidation();
            this.ClearUICulture();
            // The reset for UseAddinUndo is the method named ClearUseUndo.
            this.ClearUseUndo();
            this.ClearShowDatabaseConnectionGuideHelp();
        }
    }
}
