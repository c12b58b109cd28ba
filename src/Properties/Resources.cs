namespace TeamMateVSTO.Properties {
    
    /// <summary>
    ///   The designer code reads its images here; they are those of TeamMateVSTO.Resources (Resources.resx).
    /// </summary>
    internal class Resources : global::TeamMateVSTO.Resources {
    }
}

namespace Analytics.Properties {
    
    /// <summary>
    ///   The same images under the name SimpleAppendTest's designer code reads.
    /// </summary>
    internal class Resources : global::TeamMateVSTO.Resources {
    }
}
