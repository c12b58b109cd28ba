using System;

namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    /// <summary>
    /// One row of the mapping of the specific combinations test: the accounts (comma-separated)
    /// that make up a category. Saved as XML on the test.
    /// </summary>
    [Serializable]
    public class SpecCombinationsMapping
    {
        public string Category { get; set; }

        public string Account { get; set; }

        public bool IsActive { get; set; }
    }

    /// <summary>
    /// The side an account of a combination must be posted on: debit, credit or either.
    /// </summary>
    public enum SpecCombinationEnum
    {
        Dr,
        Cr,
        Either
    }
}
