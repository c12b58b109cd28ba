/*
 * Pairs an Excel consolidation function with display text; formatting the object as a string
 * yields only that text.
 */
#pragma warning disable

using Microsoft.Office.Interop.Excel;

namespace TeamMateVSTO.Forms.Standalone
{
    public class ConsolidationFunctionData
    {
        public XlConsolidationFunction @Function { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Read-only alias that always returns the current Function value.
        /// </summary>
        public XlConsolidationFunction xlConsolidationFunction => Function;

        public ConsolidationFunctionData(XlConsolidationFunction function, string description)
        {
            Function = function;
            Description = description;
        }

        public override string ToString()
        {
            // Returns null if the description passed in was null.
            return this.Description;
        }
    }
}
