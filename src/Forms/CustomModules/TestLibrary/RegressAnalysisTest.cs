using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    /// <summary>
    /// The test that scores rows by a regression. This program's test library offers no form of
    /// this kind, so the class holds nothing; transaction scoring names its type to tell its
    /// results apart.
    /// </summary>
    public class RegressAnalysisTest : TestForm
    {
    }
}
