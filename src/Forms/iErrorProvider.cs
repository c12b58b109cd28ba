using System.Windows.Forms;

namespace TeamMateVSTO.Forms
{
    /// <summary>
    /// A form or pane that shows the validation marks of its controls: ErrorProviderReq for a
    /// value that is required and missing, ErrorProviderExc for a value that is not correct.
    /// </summary>
    public interface iErrorProvider
    {
        ErrorProvider ErrorProviderReq { get; }

        ErrorProvider ErrorProviderExc { get; }
    }
}
