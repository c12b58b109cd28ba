using System;

namespace TeamMateVSTO.SuperModules.ViewModels
{
    /// <summary>
    /// A diagram node that imports data into the module; the run form skips such nodes when it
    /// validates the sources.
    /// </summary>
    [Serializable]
    public class ImportNodeViewModel : TestNodeViewModelBase
    {
    }
}
