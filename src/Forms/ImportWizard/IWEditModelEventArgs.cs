using System;
using System.Runtime.CompilerServices;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.ImportWizard
{
	/// <summary>
	/// Event data for an import-wizard edit. No constructor sets Marker or Fields and their setters
	/// are private, so outside this class both stay null; only Row can be assigned.
	/// </summary>
	public class IWEditModelEventArgs : EventArgs
	{
		private Marker marker;

		private Fields fields;

		private int row;

		public Marker Marker
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return marker;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			private set
			{
				marker = value;
			}
		}

		public Fields Fields
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return fields;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			private set
			{
				fields = value;
			}
		}

		public int Row
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return row;
			}
			// Public setter, unlike Marker and Fields, so handlers can change Row after the event
			// is raised.
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				row = value;
			}
		}
	}
}
