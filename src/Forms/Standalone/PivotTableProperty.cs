/*
 * Holds pivot table settings (fields, comments, grand total flags) and can be copied through
 * ICloneable.
 */
using System;
using System.Collections.Generic;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.Standalone
{
	public class PivotTableProperty : ICloneable
	{
		public List<PivotCommonFieldDescr> Fields { get; set; } = new List<PivotCommonFieldDescr>();
		public string Comments { get; set; }
        public bool ColumnGrand { get; set; }
        public bool RowGrand { get; set; }
		public object Clone()
		{
			// The copy is shallow, so both objects share one Fields list.
			return this.MemberwiseClone();
		}
	}
}
