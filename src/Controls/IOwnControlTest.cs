namespace TeamMateVSTO.Controls
{
    /// <summary>
    /// Settings a control on a test form carries for the custom-module editor: whether its caption
    /// shows in the test editor, what kind of value it holds, and its enabled and visible state
    /// recorded when the form was set up.
    /// </summary>
    public interface IOwnControlTest
    {
        OwnControlTestVisible TestVisibleCaption { get; set; }

        OwnControlTestType TestTypeControl { get; set; }

        bool EnableOnForm { get; set; }

        bool VisibleOnForm { get; set; }
    }

    public enum OwnControlTestVisible
    {
        True,
        False
    }

    /// <summary>
    /// OutputSheet and CalculatedField controls name a sheet or a column that a module creates;
    /// HaveDependedValues controls keep their change events on while a test is loaded.
    /// </summary>
    public enum OwnControlTestType
    {
        Normal,
        NormalCaptionNotRequired,
        OutputSheet,
        CalculatedField,
        HaveDependedValues
    }
}
