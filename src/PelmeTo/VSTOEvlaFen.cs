/*
 * COM-visible add-in class that exposes only its IAddinVSTO interface and no generated class
 * interface; its constructor and SayHello both do nothing.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PelmeTo
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class VSTOEvlaFen : IAddinVSTO
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SayHello()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public VSTOEvlaFen()
        {
        }
    }
}
