namespace TeamMateVSTO.Model
{
    /// <summary>Names the add-in's options use.</summary>
    public static class UtilsModelAnalytics
    {
        public static class LOptionsNames
        {
            /// <summary>File-dialog filter patterns.</summary>
            public static class Extensions
            {
                /// <summary>The pattern part of a file-dialog filter for Excel workbooks.</summary>
                public const string EXT_ANALYTICS_XLS = "|*.xls;*.xlsx;*.xlsm";
            }
        }
    }
}
