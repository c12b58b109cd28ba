namespace TeamMateVSTO.Forms.Common
{
    /// <summary>
    /// Why the about form is shown. The values are the indexes of its tab pages, in the order
    /// InitializeComponent adds them.
    /// </summary>
    public enum RunTypes
    {
        About = 0,
        OldLicense,
        InvalidLicense,
        OldLicenseDomain,
        DomainExpired,
        ExpiredTrial,
        ExpiredSubscription,
        WrongHardware,
        OldVersion,
        NoFile,
    }

    /// <summary>
    /// Caption and OK button text of the about form for one RunTypes value.
    /// </summary>
    public class AboutTabInfo
    {
        public string Caption { get; set; }
        public string OkButtonText { get; set; }
    }

    /// <summary>
    /// A management class and the properties of it that go into the hardware id.
    /// </summary>
    public class HardwareInfo
    {
        public HardwareInfo(string objectPath, string[] properties)
        {
            ObjectPath = objectPath;
            Properties = properties;
        }

        public string ObjectPath { get; private set; }
        public string[] Properties { get; private set; }
    }
}
