namespace TeamMateVSTO.Forms.Common
{
    /// <summary>
    /// The hot spot of the tutorial picture under the pointer: close, previous, next or the link.
    /// </summary>
    public enum StateMouse
    {
        NoState,
        TopRight,
        BottomLeft,
        BottomRight,
        BottomCenter
    }
}
