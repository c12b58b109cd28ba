/*
 * A plain holder for two enum values, with no logic beyond field access, used as the backing store
 * for OwnControlTest's forwarded properties.
 */
using System.ComponentModel;

namespace TeamMateVSTO.Controls
{
	class TestControl
	{
		private OwnControlTestVisible m_ownControlTestVisible;
		private OwnControlTestType ownControlTestType;

		[DefaultValue(OwnControlTestVisible.True)]
		[Browsable(true)]
		[TypeConverter(typeof(System.Enum))]
		public OwnControlTestVisible TestVisible
		{
			get
			{
				return this.m_ownControlTestVisible;
			}
			set
			{
				this.m_ownControlTestVisible = value;
			}
		}

		/// <summary>
		/// The attributes match those on OwnControlTest.TestTypeControl, so both carry the same
		/// designer metadata.
		/// </summary>
		[Browsable(true)]
		[TypeConverter(typeof(System.Enum))]
		[DefaultValue(OwnControlTestType.Normal)]
		public OwnControlTestType TestTypeControl
		{
			get
			{
				return this.ownControlTestType;
			}
			set
			{
				this.ownControlTestType = value;
			}
		}
	}
}
