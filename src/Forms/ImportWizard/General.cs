using System;
using Microsoft.CSharp.RuntimeBinder;

namespace TeamMateVSTO.Forms.ImportWizard
{
    /// <summary>
    /// Small helpers shared by the import wizard's classes.
    /// </summary>
    internal static class General
    {
        /// <summary>
        /// Runs the action; a late-bound call the Excel object cannot bind is skipped rather than
        /// thrown, so the value it would have set stays as it was.
        /// </summary>
        public static void runTimeBinderException(Action action)
        {
            try
            {
                action();
            }
            catch (RuntimeBinderException)
            {
            }
        }
    }
}
