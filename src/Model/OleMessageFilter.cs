using System;
using System.Threading;
using System.Runtime.InteropServices;

namespace TeamMateVSTO.Model
{

    /// <summary>
    /// OleMessageFilter provides access to the Win32 COM IMessageFilter interface. 
    /// </summary>
    /// 

    [ComImport(), Guid("00000016-0000-0000-C000-000000000046"),
    InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    interface IOleMessageFilter
    {
        [PreserveSig]
        int HandleInComingCall(
            int dwCallType,
            IntPtr hTaskCaller,
            int dwTickCount,
            IntPtr
            lpInterfaceInfo);

        [PreserveSig]
        int RetryRejectedCall(IntPtr hTaskCallee, int
            dwTickCount, int dwRejectType);

        [PreserveSig]
        int MessagePending(IntPtr hTaskCallee, int dwTickCount,
            int dwPendingType);
    }



    internal class OleMessageFilter : IOleMessageFilter
    {

        [DllImport("Ole32.dll")]
        private static extern int
            CoRegisterMessageFilter(IOleMessageFilter newFilter, out
            IOleMessageFilter oldFilter);

        /// <summary>
        /// Registers our message filter.
        /// </summary>
        public static void Register()
        {
            IOleMessageFilter newFilter = new OleMessageFilter();
            IOleMessageFilter oldFilter = null;

            // COM message filters apply per apartment, so callers off an STA thread are refused.
            if (Thread.CurrentThread.GetApartmentState() !=
                ApartmentState.STA)
            {
                throw new COMException();
            }

            // Register the filter on the calling Single Thread Apartment (STA) thread.
            // The previous filter is returned here but never restored.
            CoRegisterMessageFilter(newFilter, out oldFilter);

            return;
        }

        /// <summary>
        /// Unregisters our message filter.
        /// </summary>
        public static void Revoke()
        {

            IOleMessageFilter lastFilter = null;
            // Passing null removes whichever filter is registered for the calling thread's
            // apartment.
            CoRegisterMessageFilter(null, out lastFilter);

        }


        int IOleMessageFilter.HandleInComingCall(int dwCallType, IntPtr
            hTaskCaller, int dwTickCount, IntPtr lpInterfaceInfo)
        {
            //Return the flag SERVERCALL_ISHANDLED.
            return 0;
        }

        int IOleMessageFilter.RetryRejectedCall(IntPtr hTaskCallee, int
            dwTickCount, int dwRejectType)
        {
            // Thread call was rejected, so try again.
            if (dwRejectType == 2)
            {
                // retry thread call immediately
                return 99;
            }
            // Too busy; cancel call.
            return -1;
        }

        int IOleMessageFilter.MessagePending(IntPtr hTaskCallee, int
            dwTickCount, int dwPendingType)
        {
            //Return the flag PENDINGMSG_WAITDEFPROCESS.
            return 2;
        }

    }


}
