/*
 * Names three source kinds, numbered 0 to 2: Excel, Database and CVS.
 */
namespace TeamMateVSTO.SuperModules.Model
{
    public enum TypeSourceEnum { Excel, Database, CVS };
}
