namespace TeamMateVSTO.Model {
    using System;

    public partial class Settings : System.ICloneable, ISettings {

#pragma warning disable 108, 114
        /// <summary>
        /// Reading an unset int option stores its default 0 in the nullable field. After any read
        /// the matching Has method returns true. Call the Has method before the getter when you
        /// need to know whether a value was ever set.
        /// </summary>
        public int HideTutorial {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            get {
                // Example: on a fresh instance the field is null. HideTutorial returns 0, and
                // HasHideTutorials changes from false to true.
                if ((this.uwvEPiq4nr.HasValue == false)) {
                    this.uwvEPiq4nr = ((int)(0));
                }
                return this.uwvEPiq4nr.Value;
            }
            // Assigning any value, including 0, makes the option present.
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            set {
                this.uwvEPiq4nr = value;
            }
        }

        /// <summary>
        /// Setting the field back to null makes HasCheckUpdateInterval return false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public void ClearCheckUpdateInterval() {
            this.ifgEDwe2JV = null;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public void ClearCheckTMIntegration() {
            this.RD7Egoq1pP = null;
        }
        
        /// <summary>
        /// Presence means the nullable holds a value. A stored 0 counts as present.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public bool HasCheckUpdateInterval() {
            return (this.ifgEDwe2JV.HasValue == true);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public bool HasCheckTMIntegration() {
            return (this.RD7Egoq1pP.HasValue == true);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public bool HasCheckDataConnectIntegration() {
            return (this.s4jEdaVhkj.HasValue == true);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public bool HasLimitRows() {
            return (this.U0U1ulnyuE.HasValue == true);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public bool HasPivotMaxRows() {
            return (this.NkV1HhBjD8.HasValue == true);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public bool HasReportMaxRows() {
            return (this.nEd18M90sd.HasValue == true);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public bool HasHideTutorials() {
            return (this.uwvEPiq4nr.HasValue == true);
        }
        
        /// <summary>
        /// Same lazy-default rule as HideTutorial. A default 0 looks the same as a stored 0 unless
        /// HasLastCheckUpdate is checked first.
        /// </summary>
        public int LastCheckUpdate {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            get {
                if ((this.TtqEUF73oL.HasValue == false)) {
                    this.TtqEUF73oL = ((int)(0));
                }
                return this.TtqEUF73oL.Value;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            set {
                this.TtqEUF73oL = value;
            }
        }
        
        /// <summary>
        /// Same lazy-default rule: an unset field becomes 0 on the first read.
        /// </summary>
        public int LastDomainCheck {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            get {
                if ((this.by0EiZDRxQ.HasValue == false)) {
                    this.by0EiZDRxQ = ((int)(0));
                }
                return this.by0EiZDRxQ.Value;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            set {
                this.by0EiZDRxQ = value;
            }
        }
        
        /// <summary>
        /// After clearing, the next read of LastCheckUpdate stores and returns 0 again.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public void ClearLastCheckUpdate() {
            this.TtqEUF73oL = null;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public bool HasLastCheckUpdate() {
            return (this.TtqEUF73oL.HasValue == true);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public bool HasLastDomainCheck() {
            return (this.by0EiZDRxQ.HasValue == true);
        }
        
        /// <summary>
        /// Each boolean option is stored as a byte with three states: 255 means unset, 0 means
        /// false and 1 means true. A bool field cannot express "never set", so the byte carries
        /// that extra state for the Has and Clear methods.
        /// </summary>
        public bool TurnOffSplashScreen {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            get {
                // An unset byte reads as false, and the getter writes 0 back into the field. After
                // the first read HasTurnOffSplashScreen returns true even though nothing assigned
                // the option.
                if ((this.bSLEk3ueDf == 255)) {
                    this.bSLEk3ueDf = 0;
                }
                // Any byte other than 1 reads as false. The shown code only ever stores 0, 1 or
                // 255.
                return (this.bSLEk3ueDf == 1);
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            set {
                // The setter only ever writes 0 or 1, never 255, so assigning always makes the
                // option present. Convert.ToByte on 0 or 1 cannot overflow.
                this.bSLEk3ueDf = System.Convert.ToByte(value ? 1 : 0);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public void ClearTurnOffSplashScreen() {
            this.bSLEk3ueDf = ((byte)(255));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public bool HasTurnOffSplashScreen() {
            // Compare against the 255 sentinel rather than 0, because 0 is a stored false and
            // still counts as present.
            return (this.bSLEk3ueDf != 255);
        }

        public bool DisableSheetChecker
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            get
            {
                if ((this.w12E9TlXZn == 255))
                {
                    this.w12E9TlXZn = 0;
                }
                return (this.w12E9TlXZn == 1);
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            set
            {
                this.w12E9TlXZn = System.Convert.ToByte(value ? 1 : 0);
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public void ClearDisableSheetChecker()
        {
            this.w12E9TlXZn = ((byte)(255));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public bool HasDisableSheetChecker()
        {
            return (this.w12E9TlXZn != 255);
        }

        /// <summary>
        /// List option where null means unset. The getter creates an empty list and stores it, so
        /// HasDisabledSheetCheckerTests returns true after any read, even with no entries. The
        /// getter returns the stored list itself, so adding to or removing from it changes the
        /// setting directly.
        /// </summary>
        public System.Collections.Generic.List<string> DisabledSheetCheckerTests
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            get
            {
                // Callers never get null back, even after the option is cleared or null is
                // assigned.
                if ((this.NPXEJfq8Gv == null))
                {
                    this.NPXEJfq8Gv = new System.Collections.Generic.List<string>();
                }
                return this.NPXEJfq8Gv;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            set
            {
                // Assigning null leaves the option unset. The next read replaces it with a new
                // empty list.
                this.NPXEJfq8Gv = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public void ClearDisabledSheetCheckerTests()
        {
            this.NPXEJfq8Gv = null;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public bool HasDisabledSheetCheckerTests()
        {
            // Presence is non-null, not non-empty. Example: after one read of
            // DisabledSheetCheckerTests with no entries added, this returns true. The string
            // options below treat empty as absent.
            return (this.NPXEJfq8Gv != null);
        }

        /// <summary>
        /// The three search flags default to true: an unset byte becomes 1 on read. Example: after
        /// ClearSearchTMA the byte is 255. SearchTMA then stores 1 and returns true, and
        /// HasSearchTMA returns true.
        /// </summary>
        public bool SearchTMA {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            get {
                // Default for an unset byte is 1 here, not 0.
                if ((this.Hu212jppIE == 255)) {
                    this.Hu212jppIE = 1;
                }
                return (this.Hu212jppIE == 1);
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            set {
                this.Hu212jppIE = System.Convert.ToByte(value ? 1 : 0);
            }
        }
        
        public bool SearchUser {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            get {
                // Unset reads as true and is stored as 1.
                if ((this.hYuEz0Yqwy == 255)) {
                    this.hYuEz0Yqwy = 1;
                }
                return (this.hYuEz0Yqwy == 1);
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            set {
                this.hYuEz0Yqwy = System.Convert.ToByte(value ? 1 : 0);
            }
        }
        
        public bool SearchCompany {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            get {
                // Unset reads as true and is stored as 1.
                if ((this.kZXEbRlLh1 == 255)) {
                    this.kZXEbRlLh1 = 1;
                }
                return (this.kZXEbRlLh1 == 1);
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            set {
                this.kZXEbRlLh1 = System.Convert.ToByte(value ? 1 : 0);
            }
        }
        
        /// <summary>
        /// Defaults to false when unset. The value is stored separately from
        /// SortColumnOnDoubleClickConfirmed, so setting or clearing one leaves the other unchanged.
        /// </summary>
        public bool SortColumnOnDoubleClick {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            get {
                if ((this.S1TEXZDcB3 == 255)) {
                    this.S1TEXZDcB3 = 0;
                }
                return (this.S1TEXZDcB3 == 1);
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            set {
                this.S1TEXZDcB3 = System.Convert.ToByte(value ? 1 : 0);
            }
        }
        
        /// <summary>
        /// Defaults to false when unset, and the read stores 0.
        /// </summary>
        public bool AddScreenshot {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            get {
                if ((this.KFG1Z05UWp == 255)) {
                    this.KFG1Z05UWp = 0;
                }
                return (this.KFG1Z05UWp == 1);
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            set {
                this.KFG1Z05UWp = System.Convert.ToByte(value ? 1 : 0);
            }
        }

        /// <summary>
        /// Defaults to false when unset, and the read stores 0.
        /// </summary>
        public bool ForceDb
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            get
            {
                if ((this.t9u1N7Lo8C == 255))
                {
                    this.t9u1N7Lo8C = 0;
                }
                return (this.t9u1N7Lo8C == 1);
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            set
            {
                this.t9u1N7Lo8C = System.Convert.ToByte(value ? 1 : 0);
            }
        }

        /// <summary>
        /// Unlike most flags, DefineColumns defaults to true when unset.
        /// </summary>
        public bool DefineColumns
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            get
            {
                if ((this.nRm1hVMx1F == 255))
                {
                    // Unset reads as true and is stored as 1.
                    this.nRm1hVMx1F = 1;
                }
                return (this.nRm1hVMx1F == 1);
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            set
            {
                this.nRm1hVMx1F = System.Convert.ToByte(value ? 1 : 0);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public void ClearSortColumnOnDoubleClick() {
            // Back to 255, so the next read applies the false default again.
            this.S1TEXZDcB3 = ((byte)(255));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public bool HasSortColumnOnDoubleClick() {
            return (this.S1TEXZDcB3 != 255);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public void ClearAddScreenshot() {
            this.KFG1Z05UWp = ((byte)(255));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public void ClearForceDb()
        {
            this.t9u1N7Lo8C = ((byte)(255));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public void ClearDefineColumns()
        {
            this.nRm1hVMx1F = ((byte)(255));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public bool HasAddScreenshot() {
            return (this.KFG1Z05UWp != 255);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public bool HasForceDb()
        {
            return (this.t9u1N7Lo8C != 255);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public bool HasDefineColumns()
        {
            return (this.nRm1hVMx1F != 255);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public void ClearSearchTMA() {
            // Back to 255, so the next read of SearchTMA stores and returns true.
            this.Hu212jppIE = ((byte)(255));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public bool HasSearchTMA() {
            return (this.Hu212jppIE != 255);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public void ClearSearchUser() {
            this.hYuEz0Yqwy = ((byte)(255));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public void ClearSearchCompany() {
            this.kZXEbRlLh1 = ((byte)(255));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public bool HasSearchUser() {
            return (this.hYuEz0Yqwy != 255);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public bool HasSearchCompany() {
            return (this.kZXEbRlLh1 != 255);
        }

        /// <summary>
        /// Defaults to false when unset. Reading it marks the option present through the stored 0.
        /// </summary>
        public bool SortColumnOnDoubleClickConfirmed
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            get
            {
                if ((this.Ict13YsCKy == 255))
                {
                    this.Ict13YsCKy = 0;
                }
                return (this.Ict13YsCKy == 1);
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            set
            {
                this.Ict13YsCKy = System.Convert.ToByte(((value) ? 1 : 0));
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public void ClearSortColumnOnDoubleClickConfirmed()
        {
            this.Ict13YsCKy = ((byte)(255));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public bool HasSortColumnOnDoubleClickConfirmed()
        {
            return (this.Ict13YsCKy != 255);
        }

        /// <summary>
        /// Defaults to false when unset.
        /// </summary>
        public bool ShowQuickStats
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            get
            {
                if ((this.JCZ1ohHlH9 == 255))
                {
                    this.JCZ1ohHlH9 = 0;
                }
                return (this.JCZ1ohHlH9 == 1);
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            set
            {
                this.JCZ1ohHlH9 = System.Convert.ToByte(value ? 1 : 0);
            }
        }

		/// <summary>
		/// Defaults to false when unset.
		/// </summary>
		public bool ShowAdvanced
		{
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
			get
			{
				if ((this.oMN1095NB0 == 255))
				{
					this.oMN1095NB0 = 0;
				}
				return (this.oMN1095NB0 == 1);
			}
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
			set
			{
				this.oMN1095NB0 = System.Convert.ToByte(value ? 1 : 0);
			}
		}

		/// <summary>
		/// ShowValidation defaults to true when unset, unlike the other display flags.
		/// </summary>
		public bool ShowValidation
		{
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
			get
			{
				if ((this.N4k1Vtm97i == 255))
				{
					// Unset reads as true and is stored as 1.
					this.N4k1Vtm97i = 1;
				}
				return (this.N4k1Vtm97i == 1);
			}
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
			set
			{
				this.N4k1Vtm97i = System.Convert.ToByte(value ? 1 : 0);
			}
		}

		/// <summary>
		/// Defaults to false when unset.
		/// </summary>
		public bool DisplayExcelTables
		{
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
			get
			{
				if ((this.hHK1x5CHCG == 255))
				{
					this.hHK1x5CHCG = 0;
				}
				return (this.hHK1x5CHCG == 1);
			}
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
			set
			{
				this.hHK1x5CHCG = System.Convert.ToByte(value ? 1 : 0);
			}
		}

		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
		public bool HasShowAdvancedTables()
		{
			return !(this.oMN1095NB0 == 255);
		}

		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
		public bool HasShowValidation()
		{
			return !(this.N4k1Vtm97i == 255);
		}

		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
		public void ClearShowAdvancedTables()
		{
			this.oMN1095NB0 = ((byte)(255));
		}
		
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
		public void ClearShowValidation()
		{
			this.N4k1Vtm97i = ((byte)(255));
		}
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
		public void ClearShowQuickStats() {
            this.JCZ1ohHlH9 = ((byte)(255));
        }

        public bool ShowDisplayExcelTables
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            get
            {
                return this.veW1n9eQlG;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            set
            {
                this.veW1n9eQlG = value;
            }
        }

        public bool ShowAdvancedTables
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            get
            {
                return this.Udm1L3PIOt;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            set
            {
                this.Udm1L3PIOt = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
		public bool HasShowQuickStats() {
            return (this.JCZ1ohHlH9 != 255);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public bool HasShowDisplayExcelTables() {
            return (this.hHK1x5CHCG != 255);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public void ClearShowDisplayExcelTables() {
            this.hHK1x5CHCG = ((byte)(255));
        }

        /// <summary>
        /// String options use null for unset. The getter stores "" in place of null and never
        /// returns null. This read does not make the option present, because HasUICulture also
        /// treats an empty string as absent.
        /// </summary>
        public string UICulture {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            get {
                if ((this.l6l1YRAASo == null)) {
                    this.l6l1YRAASo = "";
                }
                return this.l6l1YRAASo;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            set {
                // Assigning "" gives the same Has result as clearing. Only a non-empty string
                // counts as present.
                this.l6l1YRAASo = value;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public void ClearUICulture() {
            // After clearing, UICulture still returns "" rather than null.
            this.l6l1YRAASo = null;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public bool HasUICulture() {
            // Example: after UICulture = "", this returns false and the getter returns "". After
            // UICulture is set to any non-empty string, this returns true.
            return ((this.l6l1YRAASo != null) 
                        && (this.l6l1YRAASo.Length > 0));
        }

        /// <summary>
        /// Defaults to false when unset. Cleared by ClearUseUndo and tested by HasAddinUndo, whose
        /// names differ from the property name.
        /// </summary>
        public bool UseAddinUndo {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            get {
                if ((this.aI31IXhCZd == 255)) {
                    this.aI31IXhCZd = 0;
                }
                return (this.aI31IXhCZd == 1);
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            set {
                this.aI31IXhCZd = System.Convert.ToByte(value ? 1 : 0);
            }
        }

        /// <summary>
        /// Defaults to false when unset.
        /// </summary>
        public bool ShowDatabaseConnectionGuideHelp {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            get {
                if ((this.QsG1EnKxrh == 255)) {
                    this.QsG1EnKxrh = 0;
                }
                return (this.QsG1EnKxrh == 1);
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            set {
                this.QsG1EnKxrh = System.Convert.ToByte(value ? 1 : 0);
            }
        }
        
        /// <summary>
        /// Resets UseAddinUndo to the 255 sentinel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public void ClearUseUndo() {
            this.aI31IXhCZd = ((byte)(255));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public bool HasAddinUndo() {
            return (this.aI31IXhCZd != 255);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public bool HasShowDatabaseConnectionGuideHelp() {
            return (this.QsG1EnKxrh != 255);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public void ClearShowDatabaseConnectionGuideHelp() {
            this.QsG1EnKxrh = ((byte)(255));
        }
        
        /// <summary>
        /// Same string rule as UICulture: null reads as "" and is stored as "", and an empty value
        /// is reported as absent.
        /// </summary>
        public string ThousandSeparator {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            get {
                if ((this.fjI11ohPkm == null)) {
                    this.fjI11ohPkm = "";
                }
                return this.fjI11ohPkm;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            set {
                this.fjI11ohPkm = value;
            }
        }
        
        /// <summary>
        /// Same string rule: the getter never returns null, and an empty value counts as absent.
        /// </summary>
        public string DecimalSeparator {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            get {
                if ((this.BZ91KYpr9e == null)) {
                    this.BZ91KYpr9e = "";
                }
                return this.BZ91KYpr9e;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
            set {
                this.BZ91KYpr9e = value;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public bool HasDecimalSeparator() {
            // Both null and "" count as no separator. Callers that need a fallback should test
            // this first, not the getter, which returns "" in both cases.
            return ((this.BZ91KYpr9e != null) 
                        && (this.BZ91KYpr9e.Length > 0));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1081:AvoidExplicitNullDelegateArguments")]
        public bool HasThousandSeparator() {
            return ((this.fjI11ohPkm != null) 
                        && (this.fjI11ohPkm.Length > 0));
        }
        
        /// <summary>
        /// Resets every option listed below to its unset state. After this, the getters return
        /// their defaults: false for most flags; true for SearchTMA, SearchUser, SearchCompany,
        /// DefineColumns and ShowValidation; 0 for the int options; "" for strings; and a new empty
        /// list for the sheet checker tests. An option is reset here only if its own Clear method
        /// is called below, so a new option needs its own line.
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
            // The int options return to null, so their Has methods return false until the next
            // read or assignment.
            this.ClearCheckUpdateInterval();
            this.ClearCheckTMIntegration();
            this.ClearLastCheckUpdate();
            // The byte-backed flags from here on go back to 255. Each Has method then returns
            // false until the next read or assignment.
            this.ClearTurnOffSplashScreen();
            this.ClearDisableSheetChecker();
            // Drops the stored list reference. Any list a caller got earlier keeps its contents
            // but is no longer the setting.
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
            this.ClearShowDisplayExcelTables();
            this.ClearShowAdvancedTables();
            this.ClearShowValidation();
            // UICulture goes back to null. The getter then returns "", and HasUICulture returns
            // false.
            this.ClearUICulture();
            this.ClearUseUndo();
            this.ClearShowDatabaseConnectionGuideHelp();
        }
    }
}
