using System.Collections.Generic;
using Microsoft.Office.Core;
using TeamMateVSTO.Localization;

namespace TeamMateVSTO.Model
{
    internal partial class QuickStats
    {
        /// <summary>
        /// Turns the quick statistics on or off as the settings say (ShowQuickStats): they follow the
        /// right-clicks on the sheets only while they are on.
        /// </summary>
        public void RefreshStatsState()
        {
            Utils.QuickStatsEnabled = _model.Settings.ShowQuickStats;
            _model.ExcelApplication.SheetBeforeRightClick -= OnExcelApplicationSheetBeforeRightClick;
            if (Utils.QuickStatsEnabled)
                _model.ExcelApplication.SheetBeforeRightClick += OnExcelApplicationSheetBeforeRightClick;
        }

        /// <summary>
        /// Adds to the statistics menu the button that shows the statistic of the selection; a click copies
        /// the value to the clipboard.
        /// </summary>
        private void AddMenuButton(CommandBarControls controls, StatType statType)
        {
            var button = (CommandBarButton)controls.Add(MsoControlType.msoControlButton, System.Type.Missing, System.Type.Missing, System.Type.Missing, true);
            button.Caption = Statistic(statType);
            button.Tag = string.Empty;
            button.Click += OnMenuButtonClick;
            if (!_statMenuButtons.ContainsKey(statType))
                _statMenuButtons[statType] = new List<CommandBarButton>();
            _statMenuButtons[statType].Add(button);
        }

        /// <summary>
        /// Adds the quick filter and quick extract buttons to the menu, at its top.
        /// </summary>
        private void AddAdditionalMenuButton(CommandBarControls controls)
        {
            int index = 0;
            foreach (string caption in new[] { ToolbarsRes.QuickFilter, ToolbarsRes.QuickExtract })
            {
                var button = (CommandBarButton)controls.Add(MsoControlType.msoControlButton, System.Type.Missing, System.Type.Missing, index + 1, true);
                button.Caption = caption;
                button.Tag = caption;
                button.Click += OnMenuAdditionalButtonClick;
                if (!_fonctionMenuButtons.ContainsKey(index))
                    _fonctionMenuButtons[index] = new List<CommandBarButton>();
                _fonctionMenuButtons[index].Add(button);
                index++;
            }
        }
    }
}
