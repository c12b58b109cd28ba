namespace TeamMateVSTO.Controls.Panel
{
    /// <summary>
    /// Values of TestLibraryItem.Star.
    /// </summary>
    public static class StarEnum
    {
        public const int NotStarred = 0;
    }
}
