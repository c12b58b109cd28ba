/*
 * Holds a count with an amount, where Sum is an alias that reads and writes the same Amount field.
 */
using System.Runtime.CompilerServices;
namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
  internal class SplitCount
  {
    public int Count;
    public double Amount;
    public double Sum { get => Amount; set => Amount = value; }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public SplitCount()
    {
    }
    internal static bool AlwaysTrue() => true;
    internal static bool AlwaysFalse() => false;
  }
}
