/*
 * Holds the add-in's shared state and start-up logic. It locates the install and per-user data
 * folders, reads settings and the list of language folders, loads and merges custom module
 * libraries, detects and enables the helper add-in used for undo, and checks for new versions and
 * domain license renewal over HTTPS. ReadSettings must run before LoadSettings, because it fills
 * the file paths, FolderPath and AvailableLang that LoadSettings relies on. InitWB then does
 * one-time initialization once a license is present. Settings is the shared store: the update and
 * domain checks read their intervals and last-check day counts from it and write them back through
 * SaveSettings.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Win32;
using TeamMateVSTO.Properties;
using TeamMateVSTO.activationserver;
using TeamMateVSTO.Forms;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Forms.Common;
using TeamMateVSTO.Forms.GeneralToolbar;
using TeamMateVSTO.Forms.CustomModules;
using TeamMateVSTO.Forms.Scheduler;

namespace TeamMateVSTO.Model
{
    public partial class AddInModel
    {
        /// <summary>
        /// Per-user settings file under GetAppDataPath; read by LoadSettings and rewritten by
        /// SaveSettings.
        /// </summary>
        private const string SETTINGS_FILE_NAME = "Settings.xml";
        /// <summary>
        /// Older settings file. LoadSettings converts it into Settings when present and then
        /// deletes it, so the conversion happens once.
        /// </summary>
        private const string SETTINGS2_FILE_NAME = "settings2.xml";

        internal string FolderPath { get; private set; }

        /// <summary>
        /// Name of the user's own module library in the app-data folder. It is the first of the
        /// three files that OpenSectionModule merges.
        /// </summary>
        public static string CustomModuleFileName = "modules.xml";
        public static string CustomModuleFileNameCM3 = "modules.xml";

        public static string UpdateModuleFileName = "upmodule.xml";

        public static string CustomModuleUnEncryptedFileName = "modulesdec.xml";

        public static string FontName = "Courier New";

        public static string SecretKey = "YOUR_SECRET_KEY";

        public static string ExampleDataFile = @"https://resources.sample.example/Excel_Analytic_SampleData.xlsm";


        public static int MaxRows = 10000;

        /// <summary>
        /// Key passed to DecryptAndDeserialize when OpenSectionModule reads the encrypted module
        /// libraries.
        /// </summary>
        public static string Key = "YOUR_MODULE_KEY";

        /// <summary>
        /// Merged module groups from the user, company and standard libraries, rebuilt from scratch
        /// by each OpenSectionModule call.
        /// </summary>
        public SectionModules2 SectionModules; 

        public IRibbonUI ribbonUi_;

        public Microsoft.Office.Interop.Excel.Workbook CurrentActiveWorkbook { get; set; }

        private Settings settings_;

        public bool MSI;

        private const string CONFIG_FILE_NAME = "config.xml";

		internal string Email { get; set; }
		internal string HardwareId { get; set; }
		internal string HardwareIdComp { get; set; }

        private string currentVerison;
        /// <summary>
        /// Same backing field as CurrentVersion. Both return the assembly version that ReadSettings
        /// set, with " x64" appended in a 64-bit process.
        /// </summary>
        internal string CurrentVerison
        {
            get
            {
                return currentVerison;
            }
        }

        public string CurrentVersion
        {
            get
            {
                return currentVerison;
            }
        }

        private string liceseVersion;
		internal string LicenseVersion_
		{
			get { return liceseVersion; }
			set { liceseVersion = value; }
		}

        private string configFilePath;
        private string settingsFilePath;
        private string settings2FilePath;
        /// <summary>
        /// Origin of the day counter. LastCheckUpdate and LastDomainCheck are stored as whole days
        /// since this day, so interval checks are plain integer subtraction.
        /// </summary>
        private readonly DateTime BASE_DAY = new DateTime(2001, 1, 1);
        public static Microsoft.Office.Interop.Excel.Shape temporyShape { get; set; }
        public static string R;
        public static string C;
        public static string R_Cult;
        public static string C_Cult;
        public static string LB;
        public static string RB;
        /// <summary>
        /// 1048576 is 2^20, the row limit of the current worksheet grid. maxRowExcel95 below is
        /// 2^16 = 65536, the older grid's limit.
        /// </summary>
        public static long maxRowExcel2 = 1048576;
        /// <summary>
        /// 50 * 600000 = 30,000,000 cells.
        /// </summary>
        public static int MaxCountCells = 50 * 600000;
        public static int maxRowExcel95 = 65536;

        public Microsoft.Office.Interop.Excel.Window mainActiveWindow;
        internal string OriginalCultureName { get; private set; }
        public bool isLicenceVersion { get; set; }

        public bool IsModeSchedule;
        public string ScheduleTaskID;

        private string currentUiCulture;
        public List<string> AvailableLang = new List<string>();
        private bool isInited;
        internal VBAHelper vbaHelper;

        internal bool HelperAddinDetected { get; set; }
        internal Microsoft.Office.Interop.Excel.AddIn HelperAddin { get; set; }

        /// <summary>
        /// True only when all five gates pass: an undo history instance exists, the user setting
        /// allows it, the helper add-in was detected, the history is enabled, and the helper is
        /// still installed. HelperAddin is read last, and only after HelperAddinDetected is true,
        /// which is set only together with HelperAddin.
        /// </summary>
        public bool UseAddinUndo
        {
            get
            {
                if (UndoHistory<Microsoft.Office.Interop.Excel.Range>.Inst == null)
                {
                    return false;
                }
                if (!Settings.UseAddinUndo)
                {
                    return false;
                }
                if (!HelperAddinDetected)
                {
                    return false;
                }
                if (!UndoHistory<Microsoft.Office.Interop.Excel.Range>.Inst.Enabled)
                {
                    return false;
                }
                return HelperAddin.Installed;
            }
        }

        internal Microsoft.Office.Interop.Excel.Application ExcelApplication { get; private set; }

        internal UndoHistory<Microsoft.Office.Interop.Excel.Range> History { get; set; }

        /// <summary>
        /// Closes a group opened with BeginCompoundDo, so the grouped edits can be treated as one
        /// step in History. Calls should be paired.
        /// </summary>
        public void EndCompoundDo()
        {
            History.EndCompoundDo();
        }

        public void RunVBA4P(Microsoft.Office.Interop.Excel.Workbook wb, string text, string arg1, string arg2, string arg3, string arg4, bool arg5)
        {
            // Scrolls the active window to the top and activates the window and the workbook
            // before the macro runs, so the macro acts on this workbook and not on whichever one
            // had focus.
            wb.Application.ActiveWindow.ScrollRow = 1;
            wb.Application.ActiveWindow.Activate();
            wb.Activate();
            vbaHelper.RunVBA4P(wb, text, arg1, arg2, arg3, arg4, arg5);
        }

        public void RunVBA1(string text)
        {
            vbaHelper.RunVBA1(text);
        }

        public void RunVBA(string text, string action, string toolname)
        {
            vbaHelper.RunVBA(text, action, toolname, "");
        }

        public void BeginCompoundDo(string text)
        {
            History.BeginCompoundDo(text);
        }

        public void ClearCache()
        {
            History.ClearCache();
        }

        internal GeneralButtonsHelper GeneralButtonsHelper { get; private set; }

        internal ManipulateTextHelper ManipulateTextHelper { get; private set; }

        internal QuickStats QuickStats { get; private set; }

        internal HelpFactory HelpFactory { get; private set; }

        internal SheetRenameForm SheetRenameForm { get; private set; }

        internal Settings Settings { get; set; }

        internal SchedulerTask SchedulerTask { get; set; }

        internal List<IEngagementData> Engagements
        {
            get
            {
                return this.Settings.Engagements;
            }
        }

        internal int ActiveEngagementIndex
        {
            get
            {
                return this.Settings.ActiveEngagementIndex;
            }
            set
            {
                this.Settings.ActiveEngagementIndex = value;
            }
        }

        internal IEngagementData ActiveEngagement
        {
            get
            {
                // Out-of-range indexes give null instead of throwing. With 3 engagements, index -1
                // or 3 returns null and index 2 returns the last one.
                if (ActiveEngagementIndex < 0 || Engagements.Count <= ActiveEngagementIndex)
                {
                    return null;
                }
                return Engagements[ActiveEngagementIndex];
            }
        }

        internal bool TrialVersion { get; set; }

        internal bool LiteVersion { get; set; }

        internal string LicenseType { get; set; }

        internal DateTime EndDate { get; set; }

        /// <summary>
        /// IntPtr is 8 bytes in a 64-bit process and 4 bytes in a 32-bit one. The result therefore
        /// reflects the bitness of the hosting Excel process, not of Windows.
        /// </summary>
        bool Is64Bit()
        {
            int size = Marshal.SizeOf(typeof(IntPtr));

            return size == 8;
        }

        internal EventsHyperLink EventsHyperLink { get; private set; }

        /// <summary>
        /// Does nothing until a license is known. The first call does the one-time setup in a fixed
        /// order (model, quick stats, base forms, helper add-in with auto-enable) and only then
        /// sets isInited. Later calls just refresh the quick-stats status. Any failure is logged
        /// rather than raised to Excel.
        /// </summary>
        internal void InitWB()
        {
            try
            {
                if (isLicenceVersion == false)
                {
                    return;
                }

                if (!isInited)
                {
                    InitAddInModel();
                    QuickStats.Init(this);
                    InitBaseFormControl();
                    HelperAddinDetect(true);
                    isInited = true;
                    QuickStats.UpdateStatus(true);
                }
                else QuickStats.UpdateStatus(false);

                // Brings back the workbook remembered in CurrentActiveWorkbook, then forgets it so
                // it is restored only once. Activation errors, such as a workbook closed in the
                // meantime, are ignored.
                if (CurrentActiveWorkbook != null)
                {
                    try
                    {
                        CurrentActiveWorkbook.Activate();
                    }
                    catch { }
                    this.CurrentActiveWorkbook = null;
                }
            }
            catch (Exception ex)
            {
                EventLogHelper.LogException(ex, ExcelApplication.ActiveWorkbook != null ? ExcelApplication.ActiveWorkbook.Title : "InitWB", null);
            }
        }

        /// <summary>
        /// Merges up to three module libraries in this order: the user's file in app data, the
        /// company file and the standard file for the UI culture. Groups from later files are
        /// appended to the list built from earlier ones.
        /// </summary>
        public void OpenSectionModule()
        {

            string resultFilePath = Path.Combine(GetAppDataPath(), CustomModuleFileName);
            string standardModulesFilePath = Utils.GetCulturePath(this.Settings.UICulture, ModuleSMManagerForm.StandardModulesFileName);
            string companyModulesFilePath = Utils.GetCulturePath(this.Settings.UICulture, ModuleSMManagerForm.CompanyModuleFileName);

            string[] files = new string[] { resultFilePath, companyModulesFilePath, standardModulesFilePath };

            // Reset so a repeated call does not append the same groups twice.
            SectionModules = null;

            for (int i = 0; i < files.Length; i++)
            {
                string filename = files[i];
                bool moduleError = false;

                // Skipped for the first file, because SectionModules is still null. Later files
                // are first tried as plain XML. A list-less current result is replaced outright by
                // what was read.
                if (SectionModules != null)
                {
                    SectionModules2 oldModule = Utils.Deserialize<SectionModules2>(filename, out moduleError);
                    if (oldModule != null)
                    {
                        if (SectionModules.lstGroupModule != null && oldModule.lstGroupModule != null)
                        {
                            SectionModules.lstGroupModule.AddRange(oldModule.lstGroupModule);
                        }
                        else
                        {
                            SectionModules = oldModule;
                        }
                    }
                }

                // The encrypted read is tried only if the plain read reported no error. If nothing
                // is loaded and no error occurred, an empty container is created so later files
                // have a list to append to.
                if (!moduleError)
                {
                    SectionModules2 newModule = Utils.DecryptAndDeserialize<SectionModules2>(filename, Key, out moduleError);
                    if (newModule != null)
                    {
                        if (SectionModules != null && SectionModules.lstGroupModule != null && newModule.lstGroupModule != null)
                        {
                            SectionModules.lstGroupModule.AddRange(newModule.lstGroupModule);
                        }
                        else
                        {
                            SectionModules = newModule;
                        }
                    }

                    if (!moduleError && SectionModules == null)
                    {
                        SectionModules = new SectionModules2();
                    }
                }

                // Only groups still tagged NONE are retagged, and those are the ones just appended
                // from the current file. Each group therefore keeps the origin of its own file,
                // e.g. after the user file's groups become USER, the company file's new groups
                // become COMPANY.
                if (SectionModules != null && SectionModules.lstGroupModule != null)
                {
                    if (filename.Contains(ModuleSMManagerForm.CompanyModuleFileName))
                    {
                        SectionModules.lstGroupModule.Where(x => x.GroupModuleType == TestLibraryType.NONE).ToList().ForEach(s => s.GroupModuleType = TestLibraryType.COMPANY);
                    }
                    else if (filename.Contains(ModuleSMManagerForm.StandardModulesFileName))
                    {
                        SectionModules.lstGroupModule.Where(x => x.GroupModuleType == TestLibraryType.NONE).ToList().ForEach(s => s.GroupModuleType = TestLibraryType.TMA);
                    }
                    else
                    {
                        SectionModules.lstGroupModule.Where(x => x.GroupModuleType == TestLibraryType.NONE).ToList().ForEach(s => s.GroupModuleType = TestLibraryType.USER);
                    }
                }
            }
        }
        public void InitBaseFormControl()
        {
        }

        //Check does Helper Addin exists and enabled
        internal bool HelperAddinDetect(bool enable)
        {
            // Reset first, so a helper that was removed or closed since the last call reads as not
            // detected.
            HelperAddinDetected = false;
            foreach (Microsoft.Office.Interop.Excel.AddIn addin in ExcelApplication.AddIns)
            {
                try
                {
                    // A match on name stores the add-in even when it is not installed, so
                    // HelperAddinEnable can switch it on. Counting it as detected also needs it to
                    // be both installed and open.
                    if (addin.Name == "TeamMateHelperAddin")
                    {
                        HelperAddin = addin;

                        if (addin.Installed)
                        {
                            if (addin.IsOpen)
                            {
                                //Addin detected
                                HelperAddinDetected = true;
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            // With enable true this may call HelperAddinEnable, which calls back here with false.
            // That guard stops the mutual recursion after one round.
            if (!HelperAddinDetected == true && enable == true)
            {
                HelperAddinEnable();
            }

            return HelperAddinDetected;
        }

        //Set Helper Addin enable property
        internal void HelperAddinEnable()
        {
            try
            {
                if (HelperAddin != null && !HelperAddin.Installed)
                {
                    HelperAddin.Installed = true;
                    UndoHistory<Microsoft.Office.Interop.Excel.Range>.Inst.GetHiddenWorkbook();
                }
                else if (!HelperAddinDetected && File.Exists(GetInstallPath() + @"\TeamMateHelperAddin.xlam"))
                {
                    HelperAddin = ExcelApplication.AddIns.Add(GetInstallPath() + @"\TeamMateHelperAddin.xlam", System.Type.Missing);
                    HelperAddin.Installed = true;
                    UndoHistory<Microsoft.Office.Interop.Excel.Range>.Inst.GetHiddenWorkbook();
                }
            }
            catch (Exception)
            {
            }
            HelperAddinDetect(false);
        }

        private void excelApplication_SheetFollowHyperlink(object Sh, Microsoft.Office.Interop.Excel.Hyperlink Target)
        {
            string screenTip = Target.ScreenTip;

            // Only hyperlinks whose screen tip carries the statistics marker are handled.
            // ParseStaticsHyperLink returns the six fields encoded in the tip, or null, in which
            // case the click is ignored.
            if (screenTip.Contains(Resources.HyperLinkEventInfoSheet))
            {
                string[] arr = Utils.ParseStaticsHyperLink(screenTip);

				if (arr == null) return;

                string columnName = arr[0];
                string analyticName = arr[1];
                string totalExpression = arr[2];
                string formatedCellText = arr[3];
                string cellValue = arr[4];
                string sample = arr[5];

                // Argument order differs from the parsed order: sample (arr[5]) is passed before
                // cellValue (arr[4]).
                EventsHyperLink.StaticsColumn(ExcelApplication.ActiveWorkbook, columnName, analyticName, totalExpression, formatedCellText, sample, cellValue);
            }
        }

        internal static string GetInstallPath()
        {
            // Uses CodeBase, a file URI, and turns it into a local path with Uri.LocalPath. The
            // result is the directory of that path, with no trailing separator.
            Assembly execAssembly = Assembly.GetExecutingAssembly();
            string fullName = execAssembly.Location;
            Uri uri = new Uri(execAssembly.CodeBase);
            return Path.GetDirectoryName(uri.LocalPath.ToString());
        }

        /// <summary>
        /// Must run before LoadSettings. It sets the version text, FolderPath, the three file paths
        /// and AvailableLang, all of which LoadSettings reads.
        /// </summary>
        public void ReadSettings()
        {
            RegistryKey x86Key;

            currentVerison = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            if (Is64Bit())
            {
                currentVerison += " x64";
            }

            // The per-user key wins over the machine-wide one. With neither present, the
            // assembly's folder stands in as FolderPath.
            x86Key = (Registry.CurrentUser.OpenSubKey(@"Software\TeamMate Analytics") ?? Registry.LocalMachine.OpenSubKey(@"Software\TeamMate Analytics"));

            if (x86Key == null)
            {
                FolderPath = GetInstallPath();
            }
            else
            {
                FolderPath = x86Key.GetValue("InstallPath") as string;
            }

            settingsFilePath = Path.Combine(GetAppDataPath(), SETTINGS_FILE_NAME);
            configFilePath = Path.Combine(GetInstallPath(), CONFIG_FILE_NAME);
            settings2FilePath = Path.Combine(GetAppDataPath(), SETTINGS2_FILE_NAME);

            // Each subfolder of the install directory is taken as a culture name, using the last
            // path segment, e.g. "...\de-DE" gives "de-DE". One folder name is excluded by the
            // check below.
            string[] directories = Directory.GetDirectories(GetInstallPath());
            AvailableLang.Add(MessagesRes.Base_Auto);

            for (int i = 0; i < directories.Length; i++)
            {
                string[] parts = directories[i].Split(new char[] { '\\' });
                string culture = parts[parts.GetLength(0) - 1];

                if (!culture.Equals(@"Excel_Analytic_fr-CA.resx"))
                {
                    AvailableLang.Add(culture);
                }
            }

            // en-US is always offered even without a folder of that name. The auto entry is added
            // first, but Sort may move it among the culture names.
            if (!AvailableLang.Contains("en-US"))
            {
                AvailableLang.Add("en-US");
            }
            AvailableLang.Sort();
        }

        /// <summary>
        /// Reads settings from the older settings2 file when it exists, converting and then
        /// deleting it. Otherwise it reads Settings.xml and converts its dates to local form. Any
        /// failure in either path falls back to a fixed set of defaults and sets the message
        /// culture from them.
        /// </summary>
        public void LoadSettings()
        {
                try
                {
                    Settings = new Settings();
                    if (File.Exists(settings2FilePath))
                    {
                        Settings2 settings2 = new Settings2();
                        settings2.DeserializeXmlFromFile(settings2FilePath, Encoding.UTF8);
                        Settings.LoadFromSetting2(settings2);
                        File.Delete(settings2FilePath);
                    }
                    else
                    {
                        Settings.DeserializeXmlFromFile(settingsFilePath, Encoding.UTF8);
                        Settings.ConvertDatesToLocal();
                    }

                    // A saved UI culture without a matching language folder falls back to
                    // automatic, so SetCurrentUiCulture never gets a culture missing from
                    // AvailableLang.
                    if (!AvailableLang.Contains(Settings.UICulture))
                    {
                        Settings.UICulture = MessagesRes.Base_Auto;
                    }
                }
                catch (Exception)
                {
                    Settings = new Settings()
                    {
                        NumberFormat = "",
                        DateFormat = "",
                        CurrencyFormat = "",
                        HeaderUseCompanyName = false,
                        HeaderImagePath = Path.Combine(FolderPath, @"Resources\TMA_2011_header.gif"),
                        RenameShowDetailsReport = true,
                        UICulture = MessagesRes.Base_Auto,
                        DisableSheetChecker = false,
                        LargeFileEnabled = 3,
                        LargeFileCellsOver = "150,000",
                        InputDateFormat = DateFormats.STD,
                        StaticsNewSheet = true,
                        AddScreenshot = true,
                        SearchTMA = true,
                        SearchUser = true,
                        SearchCompany = true,
                        DisplayExcelTables = true,
                        LimitRows = 1000
                    };
                    MessagesRes.Culture = Utils.GetCultureInfo(this.Settings.UICulture);
                }

            if (string.IsNullOrEmpty(Settings.CurrencySymbol)) // Fix for blank currency symbol from existing TMA customers
            {
                Settings.CurrencySymbol = "USD ($)";
            }

            // Zero, e.g. a value absent from an older file, becomes 14 days. Negative values are
            // kept, and CheckForUpdate treats them as "never check automatically".
            if (Settings.CheckUpdateInterval == 0)
            {
                Settings.CheckUpdateInterval = 14;
            }

            try
            {
                // Starts from an empty Config, so a missing or unreadable config.xml in the
                // install folder leaves defaults rather than null.
                Settings.Config = new Config();
                if (File.Exists(configFilePath))
                {
                    var serializer = System.Xml.Serialization.XmlSerializer.FromTypes(new[] { typeof(Config) })[0];
                    using (System.IO.TextReader reader = new System.IO.StreamReader(configFilePath))
                    {
                        Settings.Config = (Config)serializer.Deserialize(reader);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns true and records the new value when Settings.UICulture differs from the value
        /// seen last time, so a caller can rebuild localized UI only after a change.
        /// </summary>
        internal bool IsCurrentUiCultureChanged()
        {
            if (currentUiCulture.Equals(this.Settings.UICulture) & !string.IsNullOrEmpty(currentUiCulture))
            {
                return false;
            }
            currentUiCulture = this.Settings.UICulture;
            return true;
        }
        /// <summary>
        /// Sets both the UI culture and the formatting culture of the calling thread. "Auto" uses
        /// Utils.CultureInfo, and any other value is resolved by name through Utils.GetCultureInfo.
        /// </summary>
        internal void SetCurrentUiCulture()
        {
            CultureInfo currentCultureInfo;
            if (this.Settings.UICulture.Equals(MessagesRes.Base_Auto))
            {
                currentCultureInfo = Utils.CultureInfo;
                Thread.CurrentThread.CurrentUICulture = currentCultureInfo;
            }
            else
            {
                Thread.CurrentThread.CurrentUICulture = Utils.GetCultureInfo(this.Settings.UICulture);
                currentCultureInfo = Thread.CurrentThread.CurrentUICulture;
            }
            Thread.CurrentThread.CurrentCulture = currentCultureInfo;
        }

		/// <summary>
		/// With checkIsNeed true, the check is skipped when the interval is zero or negative, or
		/// when too few days have passed. For example, nowDays 8000, LastCheckUpdate 7990 and
		/// interval 14 give 10 &lt; 14, so it returns. A failed license refresh before the version
		/// query is reported but does not stop the query.
		/// </summary>
		internal void CheckForUpdate(bool checkIsNeed, bool showMessages)
        {
            TimeSpan installedDays = DateTime.Today - BASE_DAY;
            int nowDays = Convert.ToInt32(installedDays.TotalDays);

            if (checkIsNeed == true)
            {
                if (Settings.CheckUpdateInterval <= 0)
                {
                    return;
                }
                if (nowDays - Settings.LastCheckUpdate < Settings.CheckUpdateInterval)
                {
                    return;
                }
            }

            try
            {
                AboutForm about = new AboutForm();
                about.Init(this, true, true, null);
                about.CheckValid(false, true);
                about.CheckForNewLicense();
            }
            catch (Exception ex)
            {
                if (showMessages == true)
                {
                    ViewsHelper.ShowMessage(ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            string email = Encoder.HttpEncode(Email);
            string currentVersion = Encoder.HttpEncode(currentVerison);
            string hardwareId = Encoder.HttpEncode(HardwareId);
            string hardwareIdComp = Encoder.HttpEncode(HardwareIdComp);
            string formattedUri = string.Format(Properties.Settings.Default.HttpsURL + "GetApplicationInfo.aspx?email={0}&VersionField={1}&HardwareIdField={2}&HardwareIdField1={3}&MappingApplication=TMA&MappingCountry=US&MappingLanguage=en&reportpath=Test&exportFormat=None&isAutomatic=True", email, currentVersion, hardwareId, hardwareIdComp);

            try
            {
                // The reply must have at least three CRLF-separated lines: a message, a "TRUE"
                // flag for a newer version, and a download address.
                string response = new StreamReader(WebRequest.Create(formattedUri).GetResponse().GetResponseStream()).ReadToEnd();
                response = Utils.CheckCommandInjection(response);

                string[] split = response.Split(
                    new[] { "\r\n" },
                    StringSplitOptions.None
                );

                if (split.Length < 3)
                {
                    throw new Exception(string.Format(MessagesRes.Invalid_response, response));
                }

                if (split[1].ToUpper() == "TRUE")
                {
                    // The address from the reply is opened only if it parses as an absolute http
                    // or https URI and the user confirms with OK.
                    Uri updateUri;
                    if (!Uri.TryCreate(split[2], UriKind.Absolute, out updateUri) ||
                        (updateUri.Scheme != Uri.UriSchemeHttps && updateUri.Scheme != Uri.UriSchemeHttp))
                    {
                        throw new Exception(string.Format(MessagesRes.Invalid_response, response));
                    }

                    if (ViewsHelper.ShowMessage(split[0], MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                    {
                        Process.Start(updateUri.AbsoluteUri);
                    }
                }
                else if (showMessages == true)
                {
                    if (!string.IsNullOrEmpty(split[0]))
                    {
                        ViewsHelper.ShowMessage(split[0], MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        ViewsHelper.ShowMessage(MessagesRes.New_version_not_available, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                }
            }
            catch (Exception ex)
            {
                if (showMessages == true)
                {
                    ViewsHelper.ShowMessage(ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // Returning here leaves LastCheckUpdate unchanged, so a failed query is retried at
                // the next automatic check.
                return;
            }

            Settings.LastCheckUpdate = nowDays;
            SaveSettings();
        }

        /// <summary>
        /// Runs only for the "Standard" license type, read through the static BaseForm.model_.
        /// Intervals outside 1..365 become 14 days. Both the elapsed-interval test and the disable
        /// flag can end the call before any request is sent.
        /// </summary>
        internal void CheckForDomainLicenseUpdate(bool checkIsNeed, bool showMessages)
        {
            if (TeamMateVSTO.Forms.BaseForm.model_.LicenseType != "Standard")
            {
                return;
            }
            settings_ = TeamMateVSTO.Forms.BaseForm.model_.Settings;

            TimeSpan installedDays = DateTime.Today - BASE_DAY;
            int nowDays = Convert.ToInt32(installedDays.TotalDays);

            int checkInterval = settings_.Config.DomainCheckInterval;
            if (checkInterval <= 0 || checkInterval > 365)
            {
                checkInterval = 14;
            }

            try
            {
                bool disableDomainCheck = settings_.Config.DisableDomainCheck;
                int lastDomainCheck = Settings.LastDomainCheck;

                if (checkIsNeed == true && nowDays - lastDomainCheck < checkInterval)
                {
                    return;
                }

                string version = string.Empty;
                if (disableDomainCheck)
                {
                    return;
                }

                // This test applies even when checkIsNeed is false, so a forced call still waits
                // out the interval, unless no check has ever been recorded (0).
                if (nowDays <= lastDomainCheck + checkInterval && lastDomainCheck != 0)
                {
                    return;
                }

                string userName = Environment.UserName;
                // The user id joins the Windows user name with the domain part of Email. An Email
                // without '@' makes the index throw, and the catch path below then applies.
                string domain = Email.Split(new char[] { '@' })[1];
                string userId = userName + "@" + domain;
                string hardwareId = HardwareId;
                version = currentVerison;

                ActivateHttps activateHttps = new ActivateHttps();
                activateHttps.GetHttpsLicenseData(userId, hardwareId, version);

                Settings.LastDomainCheck = nowDays;
                SaveSettings();
            }
            catch (Exception ex)
            {
                Settings.LastDomainCheck = nowDays - checkInterval + 3;
                SaveSettings();
                if (showMessages == true)
                {
                    ViewsHelper.ShowMessage(ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Copies in 256-byte chunks until Read returns 0, then closes both streams. Callers must
        /// not use either stream afterwards.
        /// </summary>
        private static void ReadWriteStream(Stream readStream, Stream writeStream)
        {
            int Length = 256;
            Byte[] buffer = new Byte[Length];
            int bytesRead = readStream.Read(buffer, 0, Length);
            // write the required bytes
            while (bytesRead > 0)
            {
                writeStream.Write(buffer, 0, bytesRead);
                bytesRead = readStream.Read(buffer, 0, Length);
            }
            readStream.Close();
            writeStream.Close();
        }

        /// <summary>
        /// Dates are converted to the standard form only for writing and switched back to local
        /// afterwards, so the in-memory Settings stays local. The text format flags are set to
        /// Base64 on every save.
        /// </summary>
        internal void SaveSettings()
        {
            Settings.ConvertDatesToSTD();
            Settings.IntputFormatText = FormatText.Base64;
            Settings.IntputDatesNameFormatText = FormatText.Base64;
            Settings.SerializeXmlToFile(settingsFilePath);
            Settings.ConvertDatesToLocal();
            Utils.Clear();
        }

        /// <summary>
        /// Stores name as InstallPath and key as CMSPath under the machine-wide key. Creating keys
        /// under LocalMachine usually needs elevated rights, and any error is shown to the user.
        /// </summary>
        internal static void WriteRegistry(string name, string key)
        {
            try
            {
                RegistryKey registryKey = Registry.LocalMachine.CreateSubKey(@"Software\TeamMate Analytics");
                if (registryKey != null)
                {
                    registryKey.SetValue("InstallPath", name);
                    if (registryKey != null)
                    {
                        registryKey.SetValue("CMSPath", key);
                    }
                }
            }
            catch (Exception ex)
            {
                ViewsHelper.ShowMessage(ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        internal static string GetTempPath()
        {
            string homeForTempFiles = string.Empty;

            // Plain string concatenation with no separator, so Resources.TempFolder must begin
            // with one. The folder is created on first use.
            homeForTempFiles = GetAppDataPath() + Resources.TempFolder;
            if (!Directory.Exists(homeForTempFiles))
                Directory.CreateDirectory(homeForTempFiles);
            return homeForTempFiles;
        }

        /// <summary>
        /// Per-user local app data folder for the add-in, created if missing, so callers can write
        /// into it at once.
        /// </summary>
        internal static string GetAppDataPath()
        {
            string userAppDataPath =
               Path.Combine(
                  Environment.GetFolderPath(
                     Environment.SpecialFolder.LocalApplicationData), @"TeamMateAnalytics");
            if (!Directory.Exists(userAppDataPath))
                Directory.CreateDirectory(userAppDataPath);
            return userAppDataPath;
        }

        /// <summary>
        /// For the lite version, shows the upgrade prompt and returns false whatever the user
        /// picks; OK also opens the upgrade page. Callers use false to stop the feature.
        /// </summary>
        internal bool CheckNotLite()
        {
            if (this.LiteVersion == true)
            {
                UpgradeLiteVersionForm upgradeLiteVersion = new UpgradeLiteVersionForm();
                if (upgradeLiteVersion.ShowDialog() == DialogResult.OK)
                {
                    GoToUpgradePage();
                }
                return false;
            }
            return true;
        }

        internal void GoToUpgradePage()
        {
			Process.Start(@"https://www.upgrade.example/excel-upgrade-paths/");
		}


        /// <summary>
        /// Reads CurrentCulture on a new thread, which does not inherit the culture
        /// SetCurrentUiCulture placed on this thread. The result is the user's regional setting,
        /// refreshed by ClearCachedData first. Join makes the call wait until state.Result is
        /// filled.
        /// </summary>
        public CultureInfo GetCurrentCultureInfo()
        {
            Thread.CurrentThread.CurrentCulture.ClearCachedData();
            State state = new State();
            Thread thread = new Thread(new ParameterizedThreadStart(m => { ((State)m).Result = Thread.CurrentThread.CurrentCulture; }));
            thread.Start(state);
            thread.Join();
            return state.Result;
        }

        /// <summary>
        /// Finds the first cell whose formula or value matches the caption exactly, row by row, and
        /// returns its 1-based column. The caption must exist on the sheet. ResetSearch then
        /// restores Excel's find options.
        /// </summary>
        internal static int GetColumnIndexByCaption(Worksheet sheet, object caption)
        {
            int index =
                sheet.Cells.Find(
                       caption,
                    Type.Missing,
                    XlFindLookIn.xlFormulas,
                    XlLookAt.xlWhole,
                    XlSearchOrder.xlByRows,
                    XlSearchDirection.xlNext,
                    false,
                    Type.Missing,
                    Type.Missing).Column;
            ResetSearch(sheet);
            return index;
        }

        /// <summary>
        /// Null lookAt or after becomes Type.Missing, so Excel uses its remembered find setting or
        /// starts after the range's first cell. With the default xlPrevious, a search from that
        /// start wraps round and returns the last match in the range.
        /// </summary>
        internal static Microsoft.Office.Interop.Excel.Range GetRangeFromFindRange(
           _Worksheet sheet,
           Microsoft.Office.Interop.Excel.Range range,
           string find,
           bool matchCase,
           object lookAt = null,
           XlFindLookIn lookIn = XlFindLookIn.xlFormulas,
           XlSearchDirection searchDirection = XlSearchDirection.xlPrevious,
           XlSearchOrder searchOrder = XlSearchOrder.xlByColumns, object after = null)
        {
            if (after == null)
            {
                after = Type.Missing;
            }
            if (lookAt == null)
            {
                lookAt = Type.Missing;
            }
            return
               range.Find(
                  find,
                  after,
                  lookIn,
                  lookAt,
                  searchOrder,
                  searchDirection,
                  matchCase,
                  Type.Missing,
                  Type.Missing);
        }

        /// <summary>
        /// Excel remembers the LookAt, SearchOrder and MatchCase of the last Find for later finds,
        /// including the user's dialog. A partial, by-column, case-insensitive search on one cell
        /// puts those options back. Nothing is done when the active sheet is not a worksheet, e.g.
        /// a chart sheet.
        /// </summary>
        internal static void ResetSearch(Microsoft.Office.Interop.Excel._Worksheet worksheet = null)
        {
            if (worksheet == null)
            {
                worksheet = (Microsoft.Office.Interop.Excel.Worksheet)Activator.CreateInstance(System.Runtime.InteropServices.Marshal.GetTypeFromCLSID(new Guid(Resources.TypeKey)));
            }

            if (!(TeamMateVSTO.Forms.BaseForm.model_.ExcelApplication.ActiveSheet is Microsoft.Office.Interop.Excel.Worksheet))
            {
                return;
            }

            ((Microsoft.Office.Interop.Excel.Range)worksheet.Range[worksheet.Cells[1, 2], worksheet.Cells[1, 2]]).Find(Resources.ResetText, Type.Missing, XlFindLookIn.xlFormulas, XlLookAt.xlPart, XlSearchOrder.xlByColumns, XlSearchDirection.xlPrevious, false, Type.Missing, Type.Missing);
        }

        public bool IsExcel2013
        {
            get
            {
                if (ExcelApplication.Version.Contains("15.0"))
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// True for version strings containing "15.0" or "16.0". Any other version returns false.
        /// </summary>
        public bool IsHigherExcel2013
        {
            get
            {
                if (ExcelApplication.Version.Contains("15.0"))
                {
                    return true;
                }
                else if (ExcelApplication.Version.Contains("16.0"))
                {
                    return true;
                }

                    return false;
            }
        }

        /// <summary>
        /// True for versions 12.0, 14.0, 15.0 and 16.0. Any other version string, older or newer,
        /// returns false.
        /// </summary>
        public bool IsHigherExcel2007
        {
            get
            {
                if (ExcelApplication.Version.Contains("12.0"))
                {
                    return true;
                }
                if (ExcelApplication.Version.Contains("14.0"))
                {
                    return true;
                }
                if (ExcelApplication.Version.Contains("15.0"))
                {
                    return true;
                }
                if (ExcelApplication.Version.Contains("16.0"))
                {
                    return true;
                }
                return false;
            }
        }

        public bool IsHigherExcel2016
        {
            get
            {
                if (ExcelApplication.Version.Contains("16.0"))
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Reads another add-in's registry entry, first per-user and then machine-wide, and takes
        /// its Description value. Two fixed phrases are stripped from it, and the rest is returned
        /// as the path. The result is an empty string when the key or value is missing.
        /// </summary>
        internal static string GetAppInstalledPath()
        {
            string installPath = "";
            string path = @"SOFTWARE\Microsoft\Office\Excel\Addins\SafeLinkSetup.Connect";
            RegistryKey registryKey;

            registryKey = (
               Registry.CurrentUser.OpenSubKey(path) ??
               Registry.LocalMachine.OpenSubKey(path));

            if (registryKey == null)
            {
                path = @"Software\Microsoft\Office\Excel\Addins\SafeLinkSetup.Connect";

                registryKey = (Registry.CurrentUser.OpenSubKey(path) ??
                           Registry.LocalMachine.OpenSubKey(path));
            }

            if (registryKey != null)
            {
                installPath = registryKey.GetValue("Description") as string ?? "";
                installPath = installPath.Replace("Adds ", "").Replace(" data security and easy sign-off capabilities.", "");
            }

            return installPath;
        }
    }
}
