using System.Runtime.CompilerServices;
using Microsoft.Office.Core;

namespace TeamMateVSTO
{
    public sealed partial class ThisAddIn
    {
        /// <summary>
        /// Adds a temporary button to a command bar; a click runs the tool named by its tag
        /// (OnMenuButtonClick). The button is kept in menuButtons_ for SetButtonEnable and
        /// ClearButtons.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AddMenuButton(CommandBarControls controls, string caption, string tag, stdole.IPictureDisp picture, bool beginGroup, int before)
        {
            var button = (CommandBarButton)controls.Add(MsoControlType.msoControlButton, System.Type.Missing, System.Type.Missing, before, true);
            button.Caption = caption;
            button.Tag = tag;
            button.Picture = picture;
            button.BeginGroup = beginGroup;
            button.Click += OnMenuButtonClick;
            menuButtons_.Add(button);
        }

        /// <summary>
        /// Removes the buttons AddMenuButton added.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ClearButtons()
        {
            foreach (var button in menuButtons_)
            {
                button.Delete();
            }

            menuButtons_.Clear();
        }
    }
}
