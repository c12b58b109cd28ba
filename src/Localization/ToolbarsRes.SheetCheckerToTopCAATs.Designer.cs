namespace TeamMateVSTO.Localization {
    internal partial class ToolbarsRes {
        
        internal static string SheetChecker_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SheetChecker_Text", resourceCulture);
            }
        }
        
        internal static string SplitTextColumnForm_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SplitTextColumnForm_Text", resourceCulture);
            }
        }
        
        internal static string TopCAATs_Cell {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("TopCAATs_Cell", resourceCulture);
            }
        }
        
        internal static string TopCAATs_Column {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("TopCAATs_Column", resourceCulture);
            }
        }
        
        internal static string TopCAATs_Row {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("TopCAATs_Row", resourceCulture);
            }
        }
        
    }
}
