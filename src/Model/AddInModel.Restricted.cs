namespace TeamMateVSTO.Model
{
    public partial class AddInModel
    {
        /// <summary>
        /// True in a restricted (clean room) session, where the toolbar's tools that change the
        /// data stay off; nothing turns it on in this build.
        /// </summary>
        public bool IsRestricted;
    }
}
