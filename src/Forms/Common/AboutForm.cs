/*
 * Decides whether the add-in's license file allows it to run and shows a dialog when it does not.
 * OnInit picks the license file path. CheckValid reads that file, and IsValidLicenseFile parses it
 * into the shared model and verifies an RSA signature over its fields. CheckValid then picks a
 * RunTypes context for a missing file, a bad signature, expiry, wrong hardware or an old version.
 * When that context needs the dialog, ShowDialog keeps only the matching tab page and shows the
 * form modally. If an email is known, CheckForNewLicense first asks the activation web service for
 * a fresh license, rewrites the file and triggers one re-check. The hardware id is a hex hash of
 * WMI BIOS and processor properties, cached in a static field for the whole process.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Management;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.Win32;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.Common
{
    public partial class AboutForm : BaseForm
    {
        // stores caption and message information in different contexts
        private readonly Dictionary<RunTypes, AboutTabInfo> tabInfo_;

        /// <summary>
        /// Set by OnInit, so OnInit must run before CheckValid, the update button or
        /// CheckForNewLicense read or write the license.
        /// </summary>
        private string filePath_;             // path to the license file
        /// <summary>
        /// Created on first use in GetHexHashCode and shared by all instances, like sha256_.
        /// </summary>
        private static MD5CryptoServiceProvider md5_;           // used to calculate a hash of the hardware text
        private static SHA256CryptoServiceProvider sha256_;      // used to calculate a hash of the hardware text
        /// <summary>
        /// Wrapped by RSAPKCS1SignatureDeformatter in IsValidLicenseFile to verify license
        /// signatures; released in Dispose.
        /// </summary>
        private readonly RSACryptoServiceProvider rsa_ = new RSACryptoServiceProvider(); // used to check the license signature
        private readonly Regex emailAddressRegex_;
        private readonly Regex licenseFileRegex_;

        /// <summary>
        /// Layout written when a license is saved: {0} email, {1} hardware id, {2} license type,
        /// {3} end date, {5} version, and {4} the base64 signature between the separator lines. The
        /// Version line comes before the signature block, so {5} appears in the text before {4}.
        /// </summary>
        private const string SaveFileFormat =
           "==============================================\r\n" +
           "Please do not change this file to avoid problems with licensing\r\n" +
           "Email: {0}\r\n" +
           "Hardware ID: {1}\r\n" +
           "License: {2}\r\n" +
           "EndDate: {3}\r\n" +
           "Version: {5}\r\n" +
           "==============================================\r\n" +
           "{4}\r\n" +
           "==============================================";

        /// <summary>
        /// Rebuilt from the pattern on every old-format check in IsValidLicenseFile.
        /// </summary>
        private Regex oldLicenseRegex_;

        /// <summary>
        /// Same layout as SaveFileFormat without the Version line.
        /// </summary>
        private const string SaveFileFormatOld =
            "==============================================\r\n" +
            "Please do not change this file to avoid problems with licensing\r\n" +
            "Email: {0}\r\n" +
            "Hardware ID: {1}\r\n" +
            "License: {2}\r\n" +
            "EndDate: {3}\r\n" +
            "==============================================\r\n" +
            "{4}\r\n" +
            "==============================================";

        private const string PrivateKey_ = "<RSAKeyValue><Modulus>zsp664y9DdasK/6xZQNqIC2t1KIVKimHz6XUqvImN+DcpzUQ98XErKGV5u5jL/ip7HUSsjVIVBu0JAjFY2eWfF4BIlNGNtNb6UVQM1HWYKCn7jgiJv/gWrddEGfMida7Vhqv7iHCSOAVB1txdB9xmR7vaQhrflHJusqJGBEcQic=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";

        /// <summary>
        /// The first read calls GetHardwareId, which itself caches in the static hardware_id; later
        /// reads return the instance copy without querying WMI.
        /// </summary>
        private string computerHardwareId_ { get { if (string.IsNullOrEmpty(computerHardwareId_2)) { computerHardwareId_2 = GetHardwareId(); } return computerHardwareId_2; } }   // identification number based on the hardware of this computer
        private string computerHardwareId_2;
        /// <summary>
        /// Filled once by the static constructor. The order of classes and properties fixes the
        /// concatenated text, so changing it changes every computer's id and invalidates existing
        /// hardware-locked licenses.
        /// </summary>
        private static readonly List<HardwareInfo> hardwareInfos_;   // hardware classes and properties used for the hardware id
        private readonly int version_;
        private const string WebSiteLink = "http://www.vendor.example/support"; // web site for the support link
        private const string LicenseFileName = "LicenseFile.txt";  // the name of the license file once is saved
        private string licenseType_;            // license type read from the license file
        /// <summary>
        /// Static cache shared by all instances. Once it is non-empty, GetHardwareId returns it and
        /// WMI is never queried again in the process.
        /// </summary>
        private static string hardware_id;      // cached hardware id of this computer

        /// <summary>
        /// Makes sure the model folder exists, finds the license file, fills the running version
        /// into label texts and hides the tab headers. Always returns true.
        /// </summary>
        protected override bool OnInit()
        {
            var dir = new DirectoryInfo(model_.FolderPath);
            if (!dir.Exists)
            {
                dir.Create();
            }

            // Uses the first path that exists, searching in order the app data folder, the common
            // application data folder TeamMate-Analytics and the model folder.
            filePath_ = Path.Combine(AddInModel.GetAppDataPath(), LicenseFileName);
            if (!File.Exists(filePath_))
            {
                var commonAppDataPath = Path.Combine(
                    Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "TeamMate-Analytics");
                filePath_ = Path.Combine(commonAppDataPath, LicenseFileName);

                if (!File.Exists(filePath_))
                {
                    filePath_ = Path.Combine(model_.FolderPath, LicenseFileName);

                    if (!File.Exists(filePath_))
                    {
                        // No file exists anywhere, so the path falls back to app data, and a
                        // license saved later is written there.
                        filePath_ = Path.Combine(AddInModel.GetAppDataPath(), LicenseFileName);
                    }
                }
            }

            // The label texts from resources carry a {0} placeholder that is replaced with the
            // running version.
            topCompanyLabel_.Text = string.Format(topCompanyLabel_.Text, model_.CurrentVerison);
            topOldLicenseLabel_.Text = string.Format(topOldLicenseLabel_.Text, model_.CurrentVerison);
            bottomLabel_.Text = string.Format(bottomLabel_.Text, model_.CurrentVerison);
            topTrialLabel2_.Text = string.Format(topTrialLabel2_.Text, model_.CurrentVerison);
            topOldVersionLabel_2.Text = string.Format(topOldVersionLabel_2.Text, model_.CurrentVerison);
            label2.Text = string.Format(label2.Text, model_.CurrentVerison);

            // These labels copy topOldLicenseLabel_'s text, which has already been formatted
            // above, so they show the same sentence.
            label4.Text = string.Format(topOldLicenseLabel_.Text, model_.CurrentVerison);
            topOldVersionLabel_.Text = string.Format(topOldLicenseLabel_.Text, model_.CurrentVerison);
            thirdpartyLabel_3.Text = MessagesRes.AboutForm_TOPCAATS_OldVersion;
            label17.Text = string.Format(topOldLicenseLabel_.Text, model_.CurrentVerison);

            // Button appearance with a fixed 0 by 1 item size hides the tab strip, so the only way
            // to change pages is ShowDialog setting SelectedIndex.
            mainTabControl_.Appearance = TabAppearance.Buttons;
            mainTabControl_.SizeMode = TabSizeMode.Fixed;
            mainTabControl_.ItemSize = new Size(0, 1);

            Utils.DPIScaling(0, this, false);
            return true;
        }

        /// <summary>
        /// Returns true when the license's version is at or above the running version, and false
        /// when the license has no version. This is the case for every old-format license, whose
        /// version IsValidLicenseFile sets to an empty string.
        /// </summary>
        public bool CheckVersion()
        {
            if (model_.LicenseVersion_ == null) return false;
            if (model_.LicenseVersion_ == string.Empty) return false;
            var major = model_.CurrentVerison.Split('.');
            // Each version becomes major + minor/100. For example, running "6.2.1" gives 6.02 and
            // license "6.10" gives 6.10, so 6.02 < 6.10 passes. Despite the names, licenseVersion
            // holds the running version and builtVersion holds the license's version. A version
            // without a dot throws, and CheckValid's catch turns that into false.
            var licenseVersion = Convert.ToDouble(major[0]) + (Convert.ToDouble(major[1])) / 100;
            major = model_.LicenseVersion_.Split('.');
            var builtVersion = Convert.ToDouble(major[0]) + Convert.ToDouble(major[1]) / 100;
            if (licenseVersion < builtVersion) return true;
            // Equal versions are compared with a small tolerance because the values are doubles
            // built by division.
            return Math.Abs(licenseVersion - builtVersion) < 0.00001;
        }

        // check if the info in the license file is all correct
        public bool CheckValid(bool displayAlways, bool skipLicenseCheck = false)
        {
            // Returns true when the add-in may run without intervention, or when the user accepts
            // the dialog. Any exception, such as an unreadable file, returns false.
            try
            {
                var dialogResult = false;
                var runType = RunTypes.About;
                var runDialog = false;

                if (File.Exists(filePath_))
                {
                    // let's read the license file
                    var licenseContent = File.ReadAllText(filePath_);

                    // The new format is tried first. An old-format file that still has a valid
                    // signature gets OldLicense, and anything else gets InvalidLicense.
                    // IsValidLicenseFile fills the model and licenseType_ before verifying the
                    // signature, so the checks below still see the parsed values.
                    if (!IsValidLicenseFile(licenseContent, false))
                    {
                        if (IsValidLicenseFile(licenseContent, true))
                        {
                            runType = RunTypes.OldLicense;
                        }
                        else
                        {
                            runType = RunTypes.InvalidLicense;
                        }

                        runDialog = true;
                    }

                    // Whole days until the end date. For example, an end date three days after
                    // today gives 3, which is inside the five-day warning window below. Only
                    // Trial, Temporary and Subscription licenses set EndDate, so for other types
                    // span comes from whatever the model already held.
                    var span = (model_.EndDate.Date - DateTime.Today).TotalDays;

                    // Subscription licenses are bound to the Windows domain and cannot be updated
                    // from this form, so the update button is disabled. Expiry replaces any
                    // earlier context, while the version check runs only when nothing else has
                    // already flagged the dialog.
                    if (licenseType_ == "Subscription")
                    {
                        if (runType == RunTypes.OldLicense)
                        {
                            runType = RunTypes.OldLicenseDomain;
                        }

                        okButton_.Enabled = false;

                        if (model_.EndDate < DateTime.Now)
                        {
                            runType = RunTypes.DomainExpired;
                            runDialog = true;
                        }

                        if (!CheckVersion() && !runDialog)
                        {
                            runType = RunTypes.OldVersion;
                            // Shows "6.0" when the license carries no version.
                            thirdpartyLabel_2.Text =
                                string.Format(MessagesRes.AboutForm_TOPCAATS_OldVersionMessage,
                                    (model_.LicenseVersion_.Length > 0 ? model_.LicenseVersion_ : "6.0"),
                                    model_.CurrentVerison);
                            runDialog = true;
                        }
                    }
                    else
                    {
                        // Only trial-type licenses expire here. Trial maps to ExpiredTrial and
                        // Temporary to ExpiredSubscription; an earlier reason to show the dialog
                        // keeps its own context.
                        if (model_.TrialVersion && model_.EndDate < DateTime.Now && !runDialog)
                        {
                            if (licenseType_ == "Trial")
                            {
                                runType = RunTypes.ExpiredTrial;
                            }

                            if (licenseType_ == "Temporary")
                            {
                                runType = RunTypes.ExpiredSubscription;
                            }

                            runDialog = true;
                        }

                        // This check runs even after other failures, so a hardware mismatch
                        // overrides expiry or an invalid license.
                        if (computerHardwareId_ != model_.HardwareId)
                        {
                            runType = RunTypes.WrongHardware;
                            runDialog = true;
                        }

                        if (!CheckVersion() && !runDialog)
                        {
                            runType = RunTypes.OldVersion;
                            thirdpartyLabel_2.Text =
                                string.Format(MessagesRes.AboutForm_TOPCAATS_OldVersionMessage,
                                    (model_.LicenseVersion_.Length > 0 ? model_.LicenseVersion_ : "6.0"),
                                    model_.CurrentVerison);
                            runDialog = true;
                        }

                        // For a license that is otherwise fine, warns during its last five days.
                        // For example, span 3 shows the message with 3; OK opens the About page,
                        // and Cancel lets the method return true. A re-check started with
                        // skipLicenseCheck never warns.
                        if (!displayAlways && !runDialog && model_.TrialVersion)
                        {
                            if (span <= 5 && !skipLicenseCheck)
                            {
                                if (ViewsHelper.ShowMessage(string.Format(MessagesRes.AboutForm_Your_License_will_expire_please_update, FilesPath.ADD_IN_NAME, (int)span), MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                                {
                                    runType = RunTypes.About;
                                    runDialog = true;
                                }
                            }
                        }
                    }
                }
                else
                {
                    runType = RunTypes.NoFile;
                    runDialog = true;
                }

                if (runDialog)
                {
                    // Before showing a problem dialog, a known email triggers one attempt to fetch
                    // a fresh license from the web service. The recursive call passes
                    // skipLicenseCheck true, so it neither fetches again nor warns. Subscription
                    // licenses skip this.
                    if (model_.Email != null && model_.Email.Length > 0 && !skipLicenseCheck && licenseType_ != "Subscription")
                    {
                        CheckForNewLicense();
                        return CheckValid(false, true);
                    }

                    return ShowDialog(runType);
                }

                // A valid license and no request to display the form return true silently.
                if (!displayAlways)
                {
                    return true;
                }

                // With displayAlways set, a valid license still shows the About page.
                dialogResult = ShowDialog(RunTypes.About);

                return dialogResult;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// ******************
        /// Helper functions **
        /// ******************

        // check if the license contains the right information
        private bool IsValidLicenseFile(string licenseContent, bool oldLicense = false)
        {
            // Any exception returns false, including a date that fails to parse, an invalid base64
            // signature, or a missing licenseFileRegex_ match group.
            try
            {
                // regular expression for the old license in the file, to extract the email, hardware id, creation date and signature
                var licenseRegex = @"^(?s)(?:.*)^Email:\s*?([a-zA-Z0-9._%+-]+@[a-zA-Z0-9.-]+\.[a-zA-Z]{2,4})(?:.*)^Hardware ID:\s*?([a-fA-F0-9]+)(?:.*)^License:\s*?([a-zA-Z]+)\sLicense(?:.*)^End(?:Date|Update):\s*?(\d\d\/\d\d\/\d{4})(?:.*)^=+?\s*?([a-zA-Z0-9+\/]{30,})\s*?^=+.*";

                Match licenseMatches;
                // The old pattern captures the email, a hex hardware id, a word followed by "
                // License", an MM/dd/yyyy date after EndDate or EndUpdate, and a base64 signature
                // of at least 30 characters between separator lines. In the new format, group 5 is
                // the version and group 6 is the signature; in the old format, group 5 is the
                // signature.
                if (oldLicense)
                {
                    oldLicenseRegex_ = new Regex(licenseRegex);
                    licenseMatches = oldLicenseRegex_.Match(licenseContent);
                }
                else
                {
                    licenseMatches = licenseFileRegex_.Match(licenseContent);
                }

                // check if the regex expression passed or not
                if (!licenseMatches.Success)
                {
                    return false;
                }

                // set the data obtained from the license file
                model_.Email = licenseMatches.Groups[1].Value;
                // These values are stored in the shared model before the signature is checked, and
                // they stay there even when false is returned.
                model_.HardwareId = licenseMatches.Groups[2].Value;
                model_.LicenseVersion_ = oldLicense ? "" : licenseMatches.Groups[5].Value;
                licenseType_ = licenseMatches.Groups[3].Value;
                var endDateText = licenseMatches.Groups[4].Value;

                // hash of the data in the license file
                var licenseInfo = model_.Email + model_.HardwareId + licenseType_ + endDateText +
                                  (oldLicense ? "" : licenseMatches.Groups[5].Value);
                // The signed text is the fields joined with no separators, in the order email,
                // hardware id, type, end date text and then the version (new format only). Any
                // change to one of these characters makes the signature fail.
                var signature = oldLicense ? licenseMatches.Groups[5].Value : licenseMatches.Groups[6].Value;
                var hardwareLocked = false;
                model_.LicenseType = licenseType_;

                // Standard, Lite, Trial and Temporary licenses are locked to this computer's
                // hardware id. Subscription stores the user's domain name in the Hardware ID field
                // and must match Environment.UserDomainName. Any other type is rejected.
                switch (licenseType_)
                {
                    case "Standard":
                        hardwareLocked = true;
                        model_.TrialVersion = false;
                        model_.LiteVersion = false;
                        model_.HardwareIdComp = GetHardwareId();
                        break;
                    case "Lite":
                        hardwareLocked = true;
                        model_.TrialVersion = false;
                        model_.LiteVersion = true;
                        model_.HardwareIdComp = GetHardwareId();
                        break;
                    case "Trial":
                    case "Temporary":
                        hardwareLocked = true;
                        model_.TrialVersion = true;
                        model_.LiteVersion = false;
                        model_.EndDate = DateTime.ParseExact(endDateText, "MM/dd/yyyy", null);
                        model_.HardwareIdComp = GetHardwareId();
                        break;
                    case "Subscription":
                        if (Environment.UserDomainName != model_.HardwareId)
                        {
                            return false;
                        }

                        okButton_.Enabled = false;
                        model_.TrialVersion = true;
                        model_.LiteVersion = false;
                        model_.EndDate = DateTime.ParseExact(endDateText, "MM/dd/yyyy", null);
                        break;
                    default:
                        return false;
                }

                // the license must belong to this computer
                if (hardwareLocked && computerHardwareId_ != model_.HardwareId)
                {
                    return false;
                }

                // compare against the key to see if the license is correct
                var rsaPKey = new RSAPKCS1SignatureDeformatter(rsa_);
                rsaPKey.SetHashAlgorithm("SHA1");

                var sha1 = new SHA1CryptoServiceProvider();

                // Create a UnicodeEncoder to convert between byte array and string.
                var encoding = new UnicodeEncoding();

                var dataToEncrypt = encoding.GetBytes(licenseInfo);

                // computed hash
                var computedHash = sha1.ComputeHash(dataToEncrypt);

                var sigBytes = Convert.FromBase64String(signature);

                return rsaPKey.VerifySignature(computedHash, sigBytes);
            }
            catch (Exception)
            {
                return false;
            }
        }

        // compute the hardware id based on the computer's hardware info
        private static string GetHardwareId()
        {
            // The WMI queries run only while the static cache is empty.
            if (!string.IsNullOrEmpty(hardware_id))
                return hardware_id;

            var hardwareText = string.Empty;

            foreach (var hardwareClass in hardwareInfos_)
            {
                var searcher = new ManagementObjectSearcher("SELECT * FROM " + hardwareClass.ObjectPath);
                // Each property value of every returned instance is appended in order. A machine
                // with two processors therefore appends the processor properties twice, and a null
                // value adds an empty string.
                foreach (ManagementObject manObj in searcher.Get())
                {
                    foreach (string property in hardwareClass.Properties)
                    {
                        hardwareText += Convert.ToString(manObj[property]);
                    }
                }
            }

            // The result is cached for the rest of the process, so hardware changes are not seen
            // until the add-in restarts.
            hardware_id = GetHexHashCode(hardwareText);

            return hardware_id;
        }

        // get a hash of a string
        private static string GetHexHashCode(string s)
        {
            // ASCII encoding turns any non-ASCII character into '?' before hashing.
            var data = Encoding.ASCII.GetBytes(s);
            byte[] bytes;
            // A non-zero CurrentMajorVersionNumber in the registry selects SHA256 (64 hex
            // characters); otherwise MD5 is used (32 hex characters). The same hardware therefore
            // gets a different id under the two branches.
            if (Utils.ToDouble(Registry.GetValue(
                @"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion", "CurrentMajorVersionNumber", null),
                NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, null) != 0)
            { // Win 10 and later, use SHA256
                if (sha256_ == null)
                {
                    sha256_ = new SHA256CryptoServiceProvider();
                }

                bytes = sha256_.ComputeHash(data, 0, data.Length);
            }
            else
            {                           // Before Win 10, use MD5
                if (md5_ == null)
                {
                    md5_ = new MD5CryptoServiceProvider();
                }

                bytes = md5_.ComputeHash(data, 0, data.Length);
            }

            var sb = new StringBuilder();
            // Each byte becomes two lowercase hex digits; for example, 0x0A becomes "0a".
            for (var i = 0; i < bytes.Length; i++)
            {
                // return x2 for more characters on the serial number
                sb.Append(bytes[i].ToString("x2"));
            }

            return sb.ToString();
        }

        /// <summary>
        /// Returns true when the user closes the dialog with OK. Outside the About page, it also
        /// returns false when the form is already visible. A runType missing from tabInfo_ throws,
        /// shows the message and returns false.
        /// </summary>
        private bool ShowDialog(RunTypes runType)
        {
            try
            {
                // Get the message and caption for the given context
                var tabInfo = tabInfo_[runType];

                Text = tabInfo.Caption;
                okButton_.Text = tabInfo.OkButtonText;
                // Works only because the RunTypes values match the order of the pages added to
                // mainTabControl_.
                mainTabControl_.SelectedIndex = (int)runType;

                var tmpText = mainTabControl_.SelectedTab.Text;

                // keep only the tab page of the given context
                while (mainTabControl_.TabCount > 1)
                {
                    if (mainTabControl_.TabPages[0].Text.Equals(tmpText))
                    {
                        mainTabControl_.TabPages.RemoveAt(1);
                    }
                    else
                    {
                        mainTabControl_.TabPages.RemoveAt(0);
                    }
                }

                label_version.Text = emailAddressTextBox_.Text = model_.Email;

                // When CheckValid is re-run from the update button while the dialog is open, the
                // form is not shown a second time.
                if (Visible)
                {
                    return runType == RunTypes.About;
                }

                // show it as a modal dialog
                return ShowDialog() == DialogResult.OK;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return false;
            }
        }

        /// *********************
        /// Control Event Hooks *
        /// *********************

        #region Control Hooks

        private void OnLinkLabelClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(WebSiteLink);
        }

        private void OnUpdateLicenseButtonClick(object sender, EventArgs e)
        {
            // None keeps the modal dialog open until a saved license is validated.
            DialogResult = DialogResult.None;

            if (CheckMissedInput(new List<Control>())) return;

            using (progress_ = new ProgressFactory(model_, false, true))
            {
                try
                {
                    string content;
                    // radioButton2 is checked by default and selects online activation; the other
                    // option opens ManualLicenseForm for a pasted license text.
                    if (radioButton2.Checked)
                    {
                        SetStep(MessagesRes.AboutForm_Step_Checking_license, true);
                        var wsService = new activationserver.ActivateHttps();
                        var data = wsService.GetHttpsLicenseData(emailAddressTextBox_.Text, computerHardwareId_, model_.CurrentVerison);

                        // The progress display stops before the service's message box appears.
                        progress_.Stop();

                        ViewsHelper.ShowMessage(data.message);
                        switch (data.licenseType)
                        {
                            case "Standard":
                            case "Trial":
                            case "Temporary":
                            case "Lite":
                            case "Subscription":
                                content = string.Format(SaveFileFormat, emailAddressTextBox_.Text, computerHardwareId_, data.licenseType, data.trialdate, data.hash, data.version);
                                break;
                            default:
                                // An unknown license type from the service deletes the current
                                // file and leaves the dialog open.
                                File.Delete(filePath_);
                                return;
                        }
                    }
                    else
                    {
                        var manualLicenseForm = new ManualLicenseForm();
                        manualLicenseForm.Init(model_, false, false, null);
                        manualLicenseForm.Email = emailAddressTextBox_.Text;
                        manualLicenseForm.HardwareId = computerHardwareId_;

                        if (manualLicenseForm.ShowDialog() != DialogResult.OK)
                        {
                            return;
                        }

                        content = manualLicenseForm.LicenseText;
                    }

                    //save the content of the text box to the file
                    File.WriteAllText(filePath_, content);

                    // The saved file is re-validated with skipLicenseCheck set, so no second fetch
                    // happens. Only success sets OK, which closes the dialog.
                    if (CheckValid(false, true))
                    {
                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        DialogResult = DialogResult.None;
                    }
                }
                catch (Exception exception)
                {
                    progress_.Stop();
                    DialogResult = DialogResult.None;
                    ViewsHelper.ShowMessage(exception.Message, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        // simple validation for the email address
        private void OnEmailAddressTextBoxTextChanged(object sender, EventArgs e)
        {
            // Only colors the box; an invalid address does not block the update button.
            emailAddressTextBox_.BackColor = emailAddressRegex_.IsMatch(emailAddressTextBox_.Text) &&
                                   !emailAddressTextBox_.Text.Contains("&") && !emailAddressTextBox_.Text.Contains(";") && !emailAddressTextBox_.Text.Contains("\0")
                ? OwnColors.ValidValue
                : OwnColors.InvalidValue;
        }

        /// <summary>
        /// Replaces the license file with whatever the service returns for the stored email and
        /// this machine's hardware id. Subscription licenses are left untouched. Every exception is
        /// swallowed, including a null LicenseType, so the caller then re-reads whatever file
        /// exists.
        /// </summary>
        public void CheckForNewLicense()
        {
            try
            {
                if (model_.LicenseType.Equals("Subscription"))
                {
                    return;
                }

                var hw = GetHardwareId();

                var wsService = new activationserver.ActivateHttps();
                var data = wsService.GetHttpsLicenseData(model_.Email, hw, model_.CurrentVerison);

                var fileContent =
                    string.Format(SaveFileFormat,
                    model_.Email, hw, data.licenseType ?? string.Empty, data.trialdate ?? string.Empty, data.hash ?? string.Empty, data.version);

                // The service's answer is written only when it carries a version. Otherwise its
                // message is shown and the license file is deleted.
                if (data.version != null && data.version.Length > 0)
                {
                    File.WriteAllText(filePath_, fileContent);
                }
                else
                {
                    ViewsHelper.ShowMessage(data.message);
                    File.Delete(filePath_);
                }
            }
            catch (Exception)
            {
            }
        }

        private void thirdpartyLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ViewsHelper.ShowMessage(string.Format(MessagesRes.AboutForm_3rdPartyCopyrightLicenseMessage, FilesPath.ADD_IN_NAME), MessagesRes.AboutForm_3rdPartyCopyrightLicenseHeader);
        }

        private void topTrialLabel__Click(object sender, EventArgs e)
        {
        }

        #endregion

        /// ****************
        /// Disposed Steps *
        /// ****************

        // frees the memory sources
        protected override void Dispose(bool disposing)
        {
            if (disposing && (containerControl != null))
            {
                containerControl.Dispose();
            }
            // rsa_ is released whether or not disposing is true.
            rsa_.Dispose();
            base.Dispose(disposing);
        }

        /// ******************
        /// Code generated by Visual Studio Designer.
        /// ******************

        #region Windows Form Designer generated code

        private IContainer containerControl;             // disposed in the override Dispose method

        private PictureBox pictureBox_;
        /// <summary>
        /// Holds ten pages in the order that ShowDialog's (int)runType indexing depends on.
        /// </summary>
        private TabControl mainTabControl_;
        private TabPage aboutTabPage_;
        private TabPage oldLicenseTabPage_;
        private TabPage licenseTandCsTabPage_;
        private Label topCompanyLabel_;
        private Label TopCAATSVersionLabel;
        private Label topOldLicenseLabel_;
        private Label topLicenseTACsLabel_;
        private Label bottomLabel_;
        private TabPage oldPagesTabPage_;
        private Label topTrialLabel_;
        private Label topTrialLabel2_;
        private Label emailAddressLabel_;
        private OwnTextBox emailAddressTextBox_;
        private RadioButton radioButton2;
        private RadioButton radioButton1;
        private Label topProLabel_;
        private Label topOldVersionLabel;
        /// <summary>
        /// Runs OnUpdateLicenseButtonClick; CheckValid and IsValidLicenseFile disable it for
        /// Subscription licenses.
        /// </summary>
        private Button okButton_;
        /// <summary>
        /// Closes the dialog with Cancel, so the modal ShowDialog returns false.
        /// </summary>
        private Button applyButton_;
        private TabPage tabPage1;
        private Label topOldVersionLabel_3;
        private Label topOldVersionLabel_2;
        private TabPage tabPage5;
        private Label topOldVersionsLabel_;
        private Label label2;
        private Label label_version;
        private TabPage tabPage6;
        private Label topTrialLabel2_2;
        private Label label4;
        private Label emailAddressLabel_2;
        private Label topOldVersionLabel_;
        private LinkLabel thirdpartyLabel_;
        private TabPage tabPage4;
        private TabPage oldVersionTabPage_;
        private Label thirdpartyLabel_3;
        private Label thirdpartyLabel_2;
        private TabPage tabPage3;
        private Label label17;
        private Label label3;
        private Panel panel1;

        // custom function provided from the visual studio designer
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutForm));
            applyButton_ = new System.Windows.Forms.Button();
            okButton_ = new System.Windows.Forms.Button();
            radioButton1 = new System.Windows.Forms.RadioButton();
            radioButton2 = new System.Windows.Forms.RadioButton();
            emailAddressTextBox_ = new TeamMateVSTO.Controls.OwnTextBox();
            emailAddressLabel_ = new System.Windows.Forms.Label();
            mainTabControl_ = new System.Windows.Forms.TabControl();
            aboutTabPage_ = new System.Windows.Forms.TabPage();
            label_version = new System.Windows.Forms.Label();
            topCompanyLabel_ = new System.Windows.Forms.Label();
            topProLabel_ = new System.Windows.Forms.Label();
            oldLicenseTabPage_ = new System.Windows.Forms.TabPage();
            TopCAATSVersionLabel = new System.Windows.Forms.Label();
            topOldLicenseLabel_ = new System.Windows.Forms.Label();
            licenseTandCsTabPage_ = new System.Windows.Forms.TabPage();
            topLicenseTACsLabel_ = new System.Windows.Forms.Label();
            bottomLabel_ = new System.Windows.Forms.Label();
            oldPagesTabPage_ = new System.Windows.Forms.TabPage();
            topOldVersionLabel = new System.Windows.Forms.Label();
            topTrialLabel2_ = new System.Windows.Forms.Label();
            tabPage1 = new System.Windows.Forms.TabPage();
            topOldVersionLabel_3 = new System.Windows.Forms.Label();
            topOldVersionLabel_2 = new System.Windows.Forms.Label();
            tabPage5 = new System.Windows.Forms.TabPage();
            topOldVersionsLabel_ = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            tabPage6 = new System.Windows.Forms.TabPage();
            topTrialLabel2_2 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            tabPage4 = new System.Windows.Forms.TabPage();
            emailAddressLabel_2 = new System.Windows.Forms.Label();
            topOldVersionLabel_ = new System.Windows.Forms.Label();
            oldVersionTabPage_ = new System.Windows.Forms.TabPage();
            thirdpartyLabel_3 = new System.Windows.Forms.Label();
            thirdpartyLabel_2 = new System.Windows.Forms.Label();
            tabPage3 = new System.Windows.Forms.TabPage();
            label17 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            pictureBox_ = new System.Windows.Forms.PictureBox();
            topTrialLabel_ = new System.Windows.Forms.Label();
            thirdpartyLabel_ = new System.Windows.Forms.LinkLabel();
            panel1 = new System.Windows.Forms.Panel();
            mainTabControl_.SuspendLayout();
            aboutTabPage_.SuspendLayout();
            oldLicenseTabPage_.SuspendLayout();
            licenseTandCsTabPage_.SuspendLayout();
            oldPagesTabPage_.SuspendLayout();
            tabPage1.SuspendLayout();
            tabPage5.SuspendLayout();
            tabPage6.SuspendLayout();
            tabPage4.SuspendLayout();
            oldVersionTabPage_.SuspendLayout();
            tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox_).BeginInit();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // applyButton_
            // 
            resources.ApplyResources(applyButton_, "applyButton_");
            applyButton_.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            applyButton_.Name = "applyButton_";
            applyButton_.UseVisualStyleBackColor = true;
            // 
            // okButton_
            // 
            resources.ApplyResources(okButton_, "okButton_");
            okButton_.Name = "okButton_";
            okButton_.UseVisualStyleBackColor = true;
            okButton_.Click += OnUpdateLicenseButtonClick;
            // 
            // radioButton1
            // 
            resources.ApplyResources(radioButton1, "radioButton1");
            radioButton1.Name = "radioButton1";
            radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            radioButton2.Checked = true;
            resources.ApplyResources(radioButton2, "radioButton2");
            radioButton2.Name = "radioButton2";
            radioButton2.TabStop = true;
            radioButton2.UseVisualStyleBackColor = true;
            // 
            // emailAddressTextBox_
            // 
            resources.ApplyResources(emailAddressTextBox_, "emailAddressTextBox_");
            emailAddressTextBox_.EnableOnForm = true;
            emailAddressTextBox_.ForeColor = System.Drawing.SystemColors.WindowText;
            emailAddressTextBox_.Name = "emailAddressTextBox_";
            emailAddressTextBox_.Type = TeamMateVSTO.Model.DataType.Text;
            emailAddressTextBox_.UseErrorProvider = true;
            emailAddressTextBox_.VisibleOnForm = true;
            emailAddressTextBox_.TextChanged += OnEmailAddressTextBoxTextChanged;
            // 
            // emailAddressLabel_
            // 
            resources.ApplyResources(emailAddressLabel_, "emailAddressLabel_");
            emailAddressLabel_.Name = "emailAddressLabel_";
            // 
            // mainTabControl_
            // 
            resources.ApplyResources(mainTabControl_, "mainTabControl_");
            mainTabControl_.Controls.Add(aboutTabPage_);
            mainTabControl_.Controls.Add(oldLicenseTabPage_);
            mainTabControl_.Controls.Add(licenseTandCsTabPage_);
            mainTabControl_.Controls.Add(oldPagesTabPage_);
            mainTabControl_.Controls.Add(tabPage1);
            mainTabControl_.Controls.Add(tabPage5);
            mainTabControl_.Controls.Add(tabPage6);
            mainTabControl_.Controls.Add(tabPage4);
            mainTabControl_.Controls.Add(oldVersionTabPage_);
            mainTabControl_.Controls.Add(tabPage3);
            mainTabControl_.Name = "mainTabControl_";
            mainTabControl_.SelectedIndex = 0;
            mainTabControl_.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            // 
            // aboutTabPage_
            // 
            aboutTabPage_.Controls.Add(label_version);
            aboutTabPage_.Controls.Add(topCompanyLabel_);
            aboutTabPage_.Controls.Add(topProLabel_);
            resources.ApplyResources(aboutTabPage_, "aboutTabPage_");
            aboutTabPage_.Name = "aboutTabPage_";
            aboutTabPage_.UseVisualStyleBackColor = true;
            // 
            // label_version
            // 
            resources.ApplyResources(label_version, "label_version");
            label_version.Name = "label_version";
            // 
            // topCompanyLabel_
            // 
            resources.ApplyResources(topCompanyLabel_, "topCompanyLabel_");
            topCompanyLabel_.Name = "topCompanyLabel_";
            // 
            // topProLabel_
            // 
            resources.ApplyResources(topProLabel_, "topProLabel_");
            topProLabel_.Name = "topProLabel_";
            // 
            // oldLicenseTabPage_
            // 
            oldLicenseTabPage_.Controls.Add(TopCAATSVersionLabel);
            oldLicenseTabPage_.Controls.Add(topOldLicenseLabel_);
            resources.ApplyResources(oldLicenseTabPage_, "oldLicenseTabPage_");
            oldLicenseTabPage_.Name = "oldLicenseTabPage_";
            oldLicenseTabPage_.UseVisualStyleBackColor = true;
            // 
            // TopCAATSVersionLabel
            // 
            resources.ApplyResources(TopCAATSVersionLabel, "TopCAATSVersionLabel");
            TopCAATSVersionLabel.Name = "TopCAATSVersionLabel";
            TopCAATSVersionLabel.TabStop = true;
            TopCAATSVersionLabel.UseCompatibleTextRendering = true;
            // 
            // topOldLicenseLabel_
            // 
            resources.ApplyResources(topOldLicenseLabel_, "topOldLicenseLabel_");
            topOldLicenseLabel_.Name = "topOldLicenseLabel_";
            // 
            // licenseTandCsTabPage_
            // 
            licenseTandCsTabPage_.Controls.Add(topLicenseTACsLabel_);
            licenseTandCsTabPage_.Controls.Add(bottomLabel_);
            resources.ApplyResources(licenseTandCsTabPage_, "licenseTandCsTabPage_");
            licenseTandCsTabPage_.Name = "licenseTandCsTabPage_";
            licenseTandCsTabPage_.UseVisualStyleBackColor = true;
            // 
            // topLicenseTACsLabel_
            // 
            resources.ApplyResources(topLicenseTACsLabel_, "topLicenseTACsLabel_");
            topLicenseTACsLabel_.Name = "topLicenseTACsLabel_";
            topLicenseTACsLabel_.TabStop = true;
            topLicenseTACsLabel_.UseCompatibleTextRendering = true;
            // 
            // bottomLabel_
            // 
            resources.ApplyResources(bottomLabel_, "bottomLabel_");
            bottomLabel_.Name = "bottomLabel_";
            // 
            // oldPagesTabPage_
            // 
            oldPagesTabPage_.Controls.Add(topOldVersionLabel);
            oldPagesTabPage_.Controls.Add(topTrialLabel2_);
            resources.ApplyResources(oldPagesTabPage_, "oldPagesTabPage_");
            oldPagesTabPage_.Name = "oldPagesTabPage_";
            oldPagesTabPage_.UseVisualStyleBackColor = true;
            // 
            // topOldVersionLabel
            // 
            resources.ApplyResources(topOldVersionLabel, "topOldVersionLabel");
            topOldVersionLabel.Name = "topOldVersionLabel";
            // 
            // topTrialLabel2_
            // 
            resources.ApplyResources(topTrialLabel2_, "topTrialLabel2_");
            topTrialLabel2_.Name = "topTrialLabel2_";
            // 
            // tabPage1
            // 
            tabPage1.Controls.Add(topOldVersionLabel_3);
            tabPage1.Controls.Add(topOldVersionLabel_2);
            resources.ApplyResources(tabPage1, "tabPage1");
            tabPage1.Name = "tabPage1";
            tabPage1.UseVisualStyleBackColor = true;
            // 
            // topOldVersionLabel_3
            // 
            resources.ApplyResources(topOldVersionLabel_3, "topOldVersionLabel_3");
            topOldVersionLabel_3.Name = "topOldVersionLabel_3";
            topOldVersionLabel_3.TabStop = true;
            topOldVersionLabel_3.UseCompatibleTextRendering = true;
            // 
            // topOldVersionLabel_2
            // 
            resources.ApplyResources(topOldVersionLabel_2, "topOldVersionLabel_2");
            topOldVersionLabel_2.Name = "topOldVersionLabel_2";
            // 
            // tabPage5
            // 
            tabPage5.Controls.Add(topOldVersionsLabel_);
            tabPage5.Controls.Add(label2);
            resources.ApplyResources(tabPage5, "tabPage5");
            tabPage5.Name = "tabPage5";
            tabPage5.UseVisualStyleBackColor = true;
            // 
            // topOldVersionsLabel_
            // 
            resources.ApplyResources(topOldVersionsLabel_, "topOldVersionsLabel_");
            topOldVersionsLabel_.Name = "topOldVersionsLabel_";
            topOldVersionsLabel_.TabStop = true;
            topOldVersionsLabel_.UseCompatibleTextRendering = true;
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            label2.Click += topTrialLabel__Click;
            // 
            // tabPage6
            // 
            tabPage6.Controls.Add(topTrialLabel2_2);
            tabPage6.Controls.Add(label4);
            resources.ApplyResources(tabPage6, "tabPage6");
            tabPage6.Name = "tabPage6";
            tabPage6.UseVisualStyleBackColor = true;
            // 
            // topTrialLabel2_2
            // 
            resources.ApplyResources(topTrialLabel2_2, "topTrialLabel2_2");
            topTrialLabel2_2.Name = "topTrialLabel2_2";
            // 
            // label4
            // 
            resources.ApplyResources(label4, "label4");
            label4.Name = "label4";
            // 
            // tabPage4
            // 
            tabPage4.Controls.Add(emailAddressLabel_2);
            tabPage4.Controls.Add(topOldVersionLabel_);
            resources.ApplyResources(tabPage4, "tabPage4");
            tabPage4.Name = "tabPage4";
            tabPage4.UseVisualStyleBackColor = true;
            // 
            // emailAddressLabel_2
            // 
            resources.ApplyResources(emailAddressLabel_2, "emailAddressLabel_2");
            emailAddressLabel_2.Name = "emailAddressLabel_2";
            // 
            // topOldVersionLabel_
            // 
            resources.ApplyResources(topOldVersionLabel_, "topOldVersionLabel_");
            topOldVersionLabel_.Name = "topOldVersionLabel_";
            // 
            // oldVersionTabPage_
            // 
            oldVersionTabPage_.Controls.Add(thirdpartyLabel_3);
            oldVersionTabPage_.Controls.Add(thirdpartyLabel_2);
            resources.ApplyResources(oldVersionTabPage_, "oldVersionTabPage_");
            oldVersionTabPage_.Name = "oldVersionTabPage_";
            oldVersionTabPage_.UseVisualStyleBackColor = true;
            // 
            // thirdpartyLabel_3
            // 
            resources.ApplyResources(thirdpartyLabel_3, "thirdpartyLabel_3");
            thirdpartyLabel_3.Name = "thirdpartyLabel_3";
            // 
            // thirdpartyLabel_2
            // 
            resources.ApplyResources(thirdpartyLabel_2, "thirdpartyLabel_2");
            thirdpartyLabel_2.Name = "thirdpartyLabel_2";
            // 
            // tabPage3
            // 
            tabPage3.Controls.Add(label17);
            tabPage3.Controls.Add(label3);
            resources.ApplyResources(tabPage3, "tabPage3");
            tabPage3.Name = "tabPage3";
            tabPage3.UseVisualStyleBackColor = true;
            // 
            // label17
            // 
            resources.ApplyResources(label17, "label17");
            label17.Name = "label17";
            // 
            // label3
            // 
            resources.ApplyResources(label3, "label3");
            label3.Name = "label3";
            // 
            // pictureBox_
            // 
            resources.ApplyResources(pictureBox_, "pictureBox_");
            pictureBox_.Name = "pictureBox_";
            pictureBox_.TabStop = false;
            // 
            // topTrialLabel_
            // 
            resources.ApplyResources(topTrialLabel_, "topTrialLabel_");
            topTrialLabel_.Name = "topTrialLabel_";
            // 
            // thirdpartyLabel_
            // 
            resources.ApplyResources(thirdpartyLabel_, "thirdpartyLabel_");
            thirdpartyLabel_.Name = "thirdpartyLabel_";
            thirdpartyLabel_.TabStop = true;
            thirdpartyLabel_.LinkClicked += thirdpartyLabel_LinkClicked;
            // 
            // panel1
            // 
            panel1.Controls.Add(radioButton2);
            panel1.Controls.Add(radioButton1);
            resources.ApplyResources(panel1, "panel1");
            panel1.Name = "panel1";
            // 
            // AboutForm
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ControlBox = false;
            Controls.Add(thirdpartyLabel_);
            Controls.Add(applyButton_);
            Controls.Add(okButton_);
            Controls.Add(emailAddressTextBox_);
            Controls.Add(emailAddressLabel_);
            Controls.Add(mainTabControl_);
            Controls.Add(pictureBox_);
            Controls.Add(topTrialLabel_);
            Controls.Add(panel1);
            Name = "AboutForm";
            mainTabControl_.ResumeLayout(false);
            aboutTabPage_.ResumeLayout(false);
            oldLicenseTabPage_.ResumeLayout(false);
            licenseTandCsTabPage_.ResumeLayout(false);
            oldPagesTabPage_.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tabPage5.ResumeLayout(false);
            tabPage6.ResumeLayout(false);
            tabPage4.ResumeLayout(false);
            oldVersionTabPage_.ResumeLayout(false);
            tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox_).EndInit();
            panel1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        #region Static Methods

        /// <summary>
        /// Runs once before the form is first used. It defines the WMI classes Win32_BIOS and
        /// Win32_Processor, each with six properties, whose values feed the hardware id.
        /// </summary>
        static AboutForm()
        {
            hardwareInfos_ = new List<HardwareInfo>(new[]
            {
                new HardwareInfo
                    (
                "Win32_BIOS",
                new[] { "Manufacturer", "BIOSVersion", "IdentificationCode", "SerialNumber", "ReleaseDate", "Version" }
                ),
                new HardwareInfo
                    (
                "Win32_Processor",
                new[] { "Family", "Manufacturer", "ProcessorId", "Signature", "Caption", "Version" }
                )
            });

            // Starting empty makes the first GetHardwareId call query WMI.
            hardware_id = null;
        }

        #endregion
    }
}
