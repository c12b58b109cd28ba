using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.CustomModules
{
    /// <summary>
    /// The standard database import step: a data source of the module.
    /// </summary>
    public static class TestStandartDbImportForm
    {
        public const TypeTestEnum CategoryTest = TypeTestEnum.DataSource;
    }
}
