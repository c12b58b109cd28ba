using System.IO;
using System.Windows.Forms;

namespace TeamMateVSTO.Model
{
    /// <summary>
    /// Opens the add-in's help file beside the installed add-in: at the given topic, or at its
    /// start when the topic is empty.
    /// </summary>
    internal class HelpFactory
    {
        internal string HelpFilePath
        {
            get { return Path.Combine(AddInModel.GetInstallPath(), StringLiterals.HelpFile); }
        }

        internal void SetTopic(string topic, Control parent = null)
        {
            if (string.IsNullOrEmpty(topic))
            {
                Help.ShowHelp(parent, HelpFilePath);
            }
            else
            {
                Help.ShowHelp(parent, HelpFilePath, HelpNavigator.KeywordIndex, topic);
            }
        }
    }
}
