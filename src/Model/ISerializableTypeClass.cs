namespace TeamMateVSTO.Model
{
    /// <summary>
    /// A class that is saved to and read from XML under a name of its own.
    /// </summary>
    public interface ISerializableTypeClass
    {
        string XmlName { get; set; }
    }
}
