namespace TeamMateVSTO.Localization {
    
    /// <summary>
    ///   The images ThisAddIn reads under this name; they are those of TeamMateVSTO.Resources (Resources.resx).
    /// </summary>
    internal class Resources : global::TeamMateVSTO.Resources {
    }
}
