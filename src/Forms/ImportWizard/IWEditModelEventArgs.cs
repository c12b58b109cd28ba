using System;
using System.Runtime.CompilerServices;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.ImportWizard
{
	/// <summary>
	/// Event data for an import-wizard edit. Marker and Fields are set only by the constructor;
	/// Row can also be assigned later.
	/// </summary>
	public class IWEditModelEventArgs : EventArgs
	{
		private Marker marker;

		private Fields fields;

		private int row;

		public IWEditModelEventArgs(Fields fields, Marker marker, int row)
		{
			this.fields = fields;
			this.marker = marker;
			this.row = row;
		}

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
