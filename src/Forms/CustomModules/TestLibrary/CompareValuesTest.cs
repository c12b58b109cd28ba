using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    /// <summary>
    /// The test that compares the values of two fields. This program's test library offers no form
    /// of this kind, so the class holds nothing; transaction scoring names its type to tell its
    /// results apart.
    /// </summary>
    public class CompareValuesTest : TestForm
    {
    }
}
