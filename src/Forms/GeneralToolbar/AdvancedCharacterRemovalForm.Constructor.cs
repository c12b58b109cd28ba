using System.Collections.Generic;
using System.Windows.Forms;

namespace TeamMateVSTO.Forms.GeneralToolbar
{
	/// <summary>
	/// The form's constructor.
	/// </summary>
	public partial class AdvancedCharacterRemovalForm
	{
		public AdvancedCharacterRemovalForm()
		{
			InitializeComponent();
			_charactersGroupCheckBoxMap = new Dictionary<int, CheckBox>();
			// No code is shown as another glyph, and the codes' descriptions are lost: each is empty.
			_htmlEntities = new Dictionary<int, int>();
			_entityDescription = new List<string>(System.Linq.Enumerable.Repeat(string.Empty, 256));
		}
	}
}
