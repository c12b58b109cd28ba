namespace TeamMateVSTO.Model
{
    /// <summary>
    /// A marker of an import template: what it marks, its name, where it starts and its number.
    /// </summary>
    public interface IMarker
    {
        MarkerType markerType { get; set; }
        string Name { get; set; }
        int start { get; set; }
        int No { get; set; }
    }
}
