/*
 * Extends CompareItem with public numeric totals, a risk value and two string fields, holding
 * plain data with no behavior.
 */
using TeamMateVSTO.Forms.CustomModules;
using TeamMateVSTO.Model;
using TeamMateVSTO.Localization;

namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    class MUSItem : CompareItem
    {
        public double SumDebitExposure;
        public double Risk;
        public double SumSignificance;
        public double SumPolicyLimit;
        public string FACP;
        public string Monetary;
    }
}
