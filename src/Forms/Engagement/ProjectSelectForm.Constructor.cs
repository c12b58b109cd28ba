/*
 * Builds the form's controls first, then starts it with an empty copy of the engagement list.
 */
using System.Collections.Generic;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.Engagement
{
	/// <summary>
	/// The form's constructor.
	/// </summary>
	public partial class ProjectSelectForm
	{
		public ProjectSelectForm()
		{
			InitializeComponent();
			mEngagementsListCopy = new List<IEngagementData>();
		}
	}
}
