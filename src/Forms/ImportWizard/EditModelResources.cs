namespace TeamMateVSTO.Forms.ImportWizard {
    
    /// <summary>
    ///   EditModelForm's images and node texts; they stand in Resources.resx.
    /// </summary>
    internal class EditModelResources : global::TeamMateVSTO.Resources {
    }
}
