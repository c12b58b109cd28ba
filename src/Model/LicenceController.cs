using TeamMateVSTO.Forms;

namespace TeamMateVSTO.Security
{
    /// <summary>
    /// Whether the licence in force allows a feature pack. It follows the licence check that
    /// ThisAddIn.InitExcelApp makes (AddInModel.isLicenceVersion) and grants nothing by itself.
    /// </summary>
    public static class LicenceController
    {
        /// <summary>The feature packs a licence can allow.</summary>
        public enum ProductFeaturePack
        {
            basic
        }

        /// <summary>True only when a licence checked at start-up is in force; every licence allows the basic pack.</summary>
        public static bool VerifyPermissions(ProductFeaturePack pack)
        {
            return BaseForm.model_ != null && BaseForm.model_.isLicenceVersion;
        }
    }
}
