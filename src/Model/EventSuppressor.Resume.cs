namespace TeamMateVSTO.Model
{
    public partial class EventSuppressor
    {
        /// <summary>
        /// Puts the control's handlers back now, before the suppressor is disposed; the later
        /// Dispose then has nothing left to do.
        /// </summary>
        public void Resume()
        {
            Dispose();
        }
    }
}
