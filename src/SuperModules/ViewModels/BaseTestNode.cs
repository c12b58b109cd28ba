using System;

namespace TeamMateVSTO.SuperModules.ViewModels
{
    /// <summary>
    /// A diagram node that is a test step; the kinds of step below derive from it.
    /// </summary>
    [Serializable]
    public class BaseTestNode : TestNodeViewModelBase
    {
    }

    [Serializable]
    public class ButtonTestNode : BaseTestNode
    {
    }

    [Serializable]
    public class CommentTestNode : BaseTestNode
    {
    }

    [Serializable]
    public class CustomLabelTestNode : BaseTestNode
    {
    }

    [Serializable]
    public class LabelTestNode : BaseTestNode
    {
    }

    [Serializable]
    public class SheetFindTestNode : BaseTestNode
    {
    }

    [Serializable]
    public class StopwatchTestNode : BaseTestNode
    {
    }

    [Serializable]
    public class TimerTestNode : BaseTestNode
    {
    }

    [Serializable]
    public class ToggleTestNode : BaseTestNode
    {
    }
}
