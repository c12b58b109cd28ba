/*
 * Wraps a mutex so that disposing releases it and then frees the handle.
 */
using System;

namespace TeamMateVSTO.Model
{
    public partial class CustomMutex : IDisposable
    {
        System.Threading.Mutex _mutexHelper;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Dispose()
        {
            // The mutex is released before it is disposed, because a disposed mutex can no longer
            // be released.
            _mutexHelper.ReleaseMutex();
            _mutexHelper?.Dispose();
        }
    }
}
