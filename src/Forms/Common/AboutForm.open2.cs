/*
 * Sets up the about form. InitializeComponent builds the controls first, then the constructor
 * compiles the e-mail and licence-file patterns and fills the table that gives each RunTypes value
 * its caption and OK button text. The licence pattern is built with Multiline, so each ^ matches
 * at a line start. Its fields must therefore each begin their own line and appear in the order
 * Email, Hardware ID, License, End date, Version. The signature follows after a line of "="
 * characters.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using TeamMateVSTO.Localization;

namespace TeamMateVSTO.Forms.Common
{
    /// <summary>
    /// The form's start: the constructor the first commit lacks. It creates the caption of each
    /// context and the patterns of the e-mail address and of the licence file (SaveFileFormat);
    /// the licence checks themselves are CheckValid's and IsValidLicenseFile's.
    /// </summary>
    public partial class AboutForm
    {
        public AboutForm()
        {
            // This runs before the table is built because every entry reads okButton_.Text, so the
            // button must already exist.
            InitializeComponent();

            emailAddressRegex_ = new Regex(@"^[a-zA-Z0-9._%+-]+@[a-zA-Z0-9.-]+\.[a-zA-Z]{2,4}$");
            // Groups: 1 email, 2 hardware id, 3 licence type, 4 end date, 5 version, 6 signature.
            licenseFileRegex_ = new Regex(@"^(?s)(?:.*)^Email:\s*?([a-zA-Z0-9._%+-]+@[a-zA-Z0-9.-]+\.[a-zA-Z]{2,4})(?:.*)^Hardware ID:\s*?([a-fA-F0-9]+)(?:.*)^License:\s*?([a-zA-Z]+)\sLicense(?:.*)^End(?:Date|Update):\s*?(\d\d\/\d\d\/\d{4})(?:.*)^Version:\s*?(\d+\.\d+)(?:.*)^=+?\s*?([a-zA-Z0-9+\/]{30,})\s*?^=+.*", RegexOptions.Multiline);

            // Each of the ten RunTypes values has an entry, and all entries share the same OK
            // text. Only the captions differ, and some are shared: About and OldLicense use one,
            // DomainExpired and ExpiredTrial another.
            tabInfo_ = new Dictionary<RunTypes, AboutTabInfo>
            {
                { RunTypes.About, new AboutTabInfo { Caption = MessagesRes.AboutForm_TopCAATs_About, OkButtonText = okButton_.Text } },
                { RunTypes.OldLicense, new AboutTabInfo { Caption = MessagesRes.AboutForm_TopCAATs_About, OkButtonText = okButton_.Text } },
                { RunTypes.InvalidLicense, new AboutTabInfo { Caption = MessagesRes.AboutForm_TopCAATs_License_File_Not_Valid, OkButtonText = okButton_.Text } },
                { RunTypes.OldLicenseDomain, new AboutTabInfo { Caption = MessagesRes.AboutForm_TOPCAATS_OldLicense_Domain, OkButtonText = okButton_.Text } },
                { RunTypes.DomainExpired, new AboutTabInfo { Caption = MessagesRes.AboutForm_TopCAATs_LicenseExpired, OkButtonText = okButton_.Text } },
                { RunTypes.ExpiredTrial, new AboutTabInfo { Caption = MessagesRes.AboutForm_TopCAATs_LicenseExpired, OkButtonText = okButton_.Text } },
                { RunTypes.ExpiredSubscription, new AboutTabInfo { Caption = MessagesRes.AboutForm_TopCAATs_SubLicenseExpired, OkButtonText = okButton_.Text } },
                { RunTypes.WrongHardware, new AboutTabInfo { Caption = MessagesRes.AboutForm_TopCAATs_Wrong_Hardware_ID, OkButtonText = okButton_.Text } },
                { RunTypes.OldVersion, new AboutTabInfo { Caption = MessagesRes.AboutForm_TOPCAATS_OldVersion, OkButtonText = okButton_.Text } },
                { RunTypes.NoFile, new AboutTabInfo { Caption = MessagesRes.AboutForm_TopCAATs_License_Not_Found, OkButtonText = okButton_.Text } },
            };
        }
    }
}
