/*
 * Describes one report's data needs; required and desired field name strings are derived from
 * Fields by each entry's Required flag, separately from the stored RequiredField and
 * DesiredFields.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TeamMateVSTO.Model
{
    [Serializable]
    public class TestDataRequirementsItem
    {
        public string ReportName { get; set; }
        public string ReportDescription { get; set; }
        public string RequiredField { get; set; }
        /// <summary>
        /// Keeps Fields order: with A and C required and B not, this lists A and C, and
        /// DesiredFields2 lists B; a null Fields throws.
        /// </summary>
        public string RequiredField2 { get { return Utils.ListToString<string>(this.Fields.Where(x => x.Required).Select(x => x.Name).ToList()); } }
        public string DesiredFields2 { get { return Utils.ListToString<string>(this.Fields.Where(x => !x.Required).Select(x => x.Name).ToList()); } }
        public string DesiredFields { get; set; }
        public List<TestField> Fields { get; set; }
        public string PeriodCovered { get; set; }

        public override string ToString()
        {
            return this.ReportName;
        }
    }
}
