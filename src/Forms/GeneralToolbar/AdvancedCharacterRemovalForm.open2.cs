using System.Collections.Generic;
using System.Windows.Forms;

namespace TeamMateVSTO.Forms.GeneralToolbar
{
	/// <summary>
	/// The form's start: the constructor the first commit lacks.
	/// </summary>
	public partial class AdvancedCharacterRemovalForm
	{
		public AdvancedCharacterRemovalForm()
		{
			InitializeComponent();
			_charactersGroupCheckBoxMap = new Dictionary<int, CheckBox>();
		}
	}
}
