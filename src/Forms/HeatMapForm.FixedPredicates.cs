namespace TeamMateVSTO.Forms
{
    public partial class HeatMapForm : BaseForm
    {
        /// <summary>
        ///     Always returns true.
        /// </summary>
        internal static bool AlwaysTrue()
        {
            return true;
        }

        /// <summary>
        ///     Always returns false.
        /// </summary>
        internal static bool AlwaysFalse()
        {
            return false;
        }
    }
}
