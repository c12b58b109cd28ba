/*
 * Holds transaction log settings; all three properties are value types, so a shallow clone is a
 * full copy.
 */
using System;
using System.Xml.Serialization;

namespace TeamMateVSTO.Forms.CustomModules;

public class LogTransactionProperty : ICloneable{
	public int NumberTransaction { get;
		set;
	}
	public int LogBasedOn { get; set; }

	/// <summary>
	/// XmlSerializer skips this value, so it is not saved and deserializes as zero.
	/// </summary>
	[XmlIgnore]
	public double NumberException { get; set; }

	#region ICloneable Members

	public object Clone() {
		return MemberwiseClone();
	}

	#endregion
}
