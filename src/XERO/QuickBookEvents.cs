using System;

namespace TeamMateVSTO.XERO
{
    /// <summary>
    /// Raised when a QuickBooks sign-in succeeds, so that open forms enable their report controls.
    /// </summary>
    public static class QuickBookEvents
    {
        public static event EventHandler SuccessQBLoginCallback;
    }
}
