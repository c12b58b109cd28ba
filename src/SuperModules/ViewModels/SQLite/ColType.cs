/*
 * Lists eleven column type names, numbered from Text at 0 to BLOB at 10.
 */
namespace TeamMateVSTO.SuperModules.ViewModels.SQLite
{
    public enum ColType
    {
        Text,
        DateTime,
        Integer,
        Bool,
        Decimal,
        Double,
        Float,
        Real,
        Varchar,
        Numeric,
        BLOB
    }
}
