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
        }
    }
}
