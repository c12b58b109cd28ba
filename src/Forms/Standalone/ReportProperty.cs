/*
 * Holds report settings: the selected output values, column names, sort choices and a row limit.
 * Its methods answer whether particular names are among the selected outputs.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using TeamMateVSTO.Localization;

namespace TeamMateVSTO.Forms.Standalone
{
    public class ReportProperty
    {
        public List<string> OutputNames { get; set; } = new List<string>();

        public List<string> ColumnNames { get; set; }

        public bool SortOriginal { get; set; }

        public bool SortAsc { get; set; }

        public string Column { get; set; }

        public int MaxRow { get; set; }

        /// <summary>
        /// Exact, case-sensitive match, so an empty list returns false.
        /// </summary>
        public bool ContainOutputNames(string name)
        {
            return this.OutputNames.Count(x => x == name) > 0;
        }

        public bool ContainBlanksOutputNames()
        {
            // Either the localized blank label or its English form counts, so a selection made in
            // either language is found.
            return this.OutputNames.Count(x => x == MessagesRes.Cell_Blank || x == MessagesRes.Cell_Blank_EN) > 0;
        }

        public bool ContainNotBlanksOutputNames()
        {
            return this.OutputNames.Count(x => x == MessagesRes.Cell_NotBlank || x == MessagesRes.Cell_NotBlank_EN) > 0;
        }
    }
}
