namespace TeamMateVSTO.Model
{
    public partial class CustomMutex
    {
        /// <summary>
        /// Waits until no other holder of the named mutex (in any process) holds it, then holds it
        /// until Dispose.
        /// </summary>
        public CustomMutex(string name)
        {
            _mutexHelper = new System.Threading.Mutex(false, name);
            _mutexHelper.WaitOne();
        }
    }
}
