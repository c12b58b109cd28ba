/*
 * A TextBox that keeps two boolean flags in its own fields and forwards two designer-visible enum
 * properties to a private TestControl instance. Reading or writing TestVisibleCaption or
 * TestTypeControl goes straight through to that inner object, which holds the only copy of those
 * values.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace TeamMateVSTO.Controls
{
	class OwnControlTest : TextBox, IOwnControlTest
	{
		private bool m_enableOnForm;
		private bool m_visibleOnForm;
		/// <summary>
		/// Created with the control and readonly, so every forwarded property always reaches the
		/// same backing object.
		/// </summary>
		private readonly TestControl _testControl = new TestControl();

		[DefaultValue(OwnControlTestVisible.True)]
		[Browsable(true)]
		[TypeConverter(typeof(System.Enum))]
		public OwnControlTestVisible TestVisibleCaption
		{
			get
			{
				return this._testControl.TestVisible;
			}
			set
			{
				this._testControl.TestVisible = value;
			}
		}

		/// <summary>
		/// The class only stores this flag and never sets Enabled from it.
		/// </summary>
		public bool EnableOnForm
		{
			get { return m_enableOnForm; }
			set { m_enableOnForm = value; }
		}

		public bool VisibleOnForm
		{
			get { return m_visibleOnForm; }
			set { m_visibleOnForm = value; }
		}

		[Browsable(true)]
		[DefaultValue(OwnControlTestType.Normal)]
		[TypeConverter(typeof(System.Enum))]
		public OwnControlTestType TestTypeControl
		{
			get
			{
				return this._testControl.TestTypeControl;
			}
			set
			{
				this._testControl.TestTypeControl = value;
			}
		}
	}
}
