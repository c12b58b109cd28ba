namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    public partial class GapsTest
    {
        /// <summary>Line break between the notes of the audit log.</summary>
        private const string CR = "\r\n";

        /// <summary>
        /// The notes the audit log gives when no value of the column matches the mask. Their text is
        /// lost; each is a plain label made from its key name.
        /// </summary>
        private static class TestRes
        {
            internal const string TwoColumnMatch = "Two column match";
            internal const string GapsExcludes = "Gaps excludes";
        }
    }
}
