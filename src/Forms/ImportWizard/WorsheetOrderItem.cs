/*
 * Carries five independent settable values with no validation or logic linking them; a new
 * instance starts with Order 0, NodeID 0, Name null, IsEnabled false and WokrsheetId 0.
 */
using System.Runtime.CompilerServices;

namespace TeamMateVSTO.Forms.ImportWizard
{
  public class WorsheetOrderItem
  {
    /// <summary>
    /// A double, so it can hold fractional positions such as 1.5.
    /// </summary>
    public double Order
    {
      // NoInlining stops the JIT from inlining each get and set, so every access remains a real
      // method call.
      [MethodImpl(MethodImplOptions.NoInlining)] get;
      [MethodImpl(MethodImplOptions.NoInlining)] set;
    }

    public int NodeID
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get;
      [MethodImpl(MethodImplOptions.NoInlining)] set;
    }

    public string Name
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get;
      [MethodImpl(MethodImplOptions.NoInlining)] set;
    }

    public bool IsEnabled
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get;
      [MethodImpl(MethodImplOptions.NoInlining)] set;
    }

    public int WokrsheetId
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get;
      [MethodImpl(MethodImplOptions.NoInlining)] set;
    }
  }
}
