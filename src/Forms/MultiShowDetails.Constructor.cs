namespace TeamMateVSTO.Forms
{
    internal partial class MultiShowDetails
    {
        /// <summary>
        /// multiShow: each expanded pivot value keeps its own detail sheet; otherwise all go onto one sheet.
        /// </summary>
        public MultiShowDetails(bool multiShow)
        {
            MultiShow = multiShow;
            // The sheet the expansions are merged onto when they are not kept apart.
            sheetNames_.Add(Localization.MessagesRes.MultiShowDetails_Sheet_MultiDrillDown);
        }
    }
}
