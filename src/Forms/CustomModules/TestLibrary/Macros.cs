namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    /// <summary>
    /// Fixed texts of the specific dates test, each named after its text.
    /// </summary>
    internal static class Macros
    {
        /// <summary>Character 44 (0x2C), the comma between two dates.</summary>
        internal const string S_097_Char_44_2C = ",";

        /// <summary>Name of the sheet of the record count pivot table.</summary>
        internal const string S_125_RecordQty = "RecordQty";

        /// <summary>One line of the audit log: a date set's name and its dates.</summary>
        internal const string S_303_BatchTest_MakeDateField_Date__1_is__2 = "\r\nDate {0} is {1}";
    }
}
