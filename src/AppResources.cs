namespace TeamMateVSTO {
    
    /// <summary>
    ///   The add-in's own strings (Key_Escape: the key SendKeys sends to leave cell edit mode); they stand in Resources.resx.
    /// </summary>
    internal class AppResources : global::TeamMateVSTO.Resources {
    }
}
