using System;

namespace TeamMateVSTO.XERO
{
    /// <summary>
    /// Raised when a Xero sign-in succeeds, so that open forms enable their report controls.
    /// </summary>
    public static class XeroEvents
    {
        public static event EventHandler SuccessXeroLoginCallback;
    }
}
