/*
 * A two-value direction flag: drIn is 0 and drOut is 1.
 */
namespace TeamMateVSTO.SuperModules.ViewModels
{
    public enum eDirection
    {
        drIn,
        drOut
    }

}
