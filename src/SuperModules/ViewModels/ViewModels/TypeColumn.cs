/*
 * Pairs a three-value column kind enum with a column record holding a name and an ADO.NET DbType.
 */
using System.Data;

namespace TeamMateVSTO.SuperModules.ViewModels.ViewModels
{
    public enum TypeColumn
    {
        Text, DateTime, Interger
    }

    public struct SQLColumn
    {
        public string name;
        public DbType dbType;
    }

}
