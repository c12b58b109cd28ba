/*
 * Holds a double value alongside an integer count, with no logic of its own.
 */
using System.Windows.Controls;
using System.Windows.Forms;


namespace TeamMateVSTO.Forms.Standalone
{
    public class ResultTop
    {
        public double value;

        public int count;

        /// <summary>
        /// The runtime must never inline this empty constructor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ResultTop()
        {
        }
    }
}
