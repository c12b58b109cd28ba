namespace TeamMateVSTO.Controls.ChartWizard
{
    /// <summary>
    /// Tags that mark controls of the chart wizard's panels for UpdatePanel.
    /// </summary>
    public static class TMAControlTag
    {
        /// <summary>The x-axis grouping panels' control that tells the user to pick the x axis again.</summary>
        public const string XAXIS_LEVELS_PANEL_MAIN_TAG = "XAxisLevelsPanelMain";
    }
}
