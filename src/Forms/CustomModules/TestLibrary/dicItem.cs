/*
 * Pairs a string with an integer index in mutable public fields.
 */
using System.Web;

namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    public class dicItem
    {
        public string CalcName;
        public int idxControl;

        public dicItem()
        {
        }
    }
}
