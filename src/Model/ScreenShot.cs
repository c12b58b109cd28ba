using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using TeamMateVSTO.Dialog.Native;

namespace TeamMateVSTO.Model
{
    public static class ScreenShot
    {

        /// <summary>
        /// Uses Win API call PrintWindow to print the specified window handle.
        /// </summary>
        /// <param name="handle">handle of window to print</param>
        /// <returns>Bitmap of printed window</returns>
        /// <remarks>Usage: ScreenShots can fail on MS Office due to hardware GPU being so fast that GDI and GDI+ do not redraw the window on the fly. it continues to rely on the buffer
        ///   which does not contain the NEW highlighting because that is done by Microsoft code that Telerik has no control of. As a workaround, we could invoke the PrintWindow
        ///   Win API call which is more invasive into the Windows to retrieve the window bitmap as is shown below. 
        ///   
        ///   There exists, of course a second problem - as we invoking PrintWindow on the root winhandle. When this method is applied to Microsoft Office Ribbon only the ribbon is returned which
        ///   does not contain the highlighting, ie. even PrintWindow does not represent what the user would see on the monitor. We may have to modify our approach/procedure and instead invoke
        ///   the code on the Run, Issues and Diary ribbons instead, which would likely work but would also mean that the user would have to switch between ribbons to get the screenshots.
        /// </remarks>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Bitmap PrintWindowToBitmap(IntPtr handle)
        {
            try
            {
                int width = 0;
                int height = 0;
                User32ApiHelper.Rect r = new User32ApiHelper.Rect();
                if (NativeMethods.GetWindowRect(handle, ref r))
                {
                    IntPtr hdc = NativeMethods.GetWindowDC(handle);
                    try
                    {
                        // Window rect is in screen coordinates, so size is the difference of
                        // edges, e.g. left 100, right 900 gives width 800; it includes the
                        // non-client frame.
                        width = r.right - r.left;
                        height = r.bottom - r.top;
                    }
                    finally
                    {
                        // The window DC is only borrowed here and must go back even if the size
                        // arithmetic throws, or the system DC leaks.
                        NativeMethods.ReleaseDC(handle, hdc);
                    }
                }
                // A zero or negative size means GetWindowRect failed or the window is minimized or
                // collapsed; a Bitmap of that size would throw, so nothing is returned instead.
                if (width <= 0 || height <= 0)
                {
                    return null;
                }

                Bitmap bitmap = new Bitmap(width, height);
                Graphics graphics = Graphics.FromImage(bitmap);
                // PrintWindow needs a raw GDI handle; while it is held, the Graphics object must
                // not be used for drawing.
                IntPtr dc = graphics.GetHdc();
                try
                {
                    // Flag 0 draws the whole window including its frame, matching the window rect
                    // size above.
                    uint flags = 0x00000000;
                    //PrintWindow - set flag to 0x00000002 for Windows 8.1 and higher
                    NativeMethods.PrintWindow(handle, dc, flags);
                }
                finally
                {
                    // Releasing the HDC flushes the GDI drawing into the bitmap, so it must happen
                    // before the bitmap is returned.
                    graphics.ReleaseHdc(dc);
                }
                return bitmap;
            }
            catch (Exception e)
            {
                // Any failure is only traced, and the caller receives null just as for an empty
                // window.
                Trace.Write(e);
            }
            return null;
        }

        /// <summary>
        /// Rect mirrors the Win API RECT struct (left, top, right, bottom).
        /// </summary>
        public static class User32ApiHelper
        {
            public struct Rect
            {
                public int left;
                public int top;
                public int right;
                public int bottom;
            }
        }

    }
}
