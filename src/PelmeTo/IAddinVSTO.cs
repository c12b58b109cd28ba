using System.Runtime.InteropServices;

namespace PelmeTo
{
    /// <summary>
    /// COM face of VSTOEvlaFen: the one call that other Office code can make on the add-in.
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IAddinVSTO
    {
        void SayHello();
    }
}
