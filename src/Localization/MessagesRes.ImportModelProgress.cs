namespace TeamMateVSTO.Localization {
    internal partial class MessagesRes {
        
        /// <summary>
        /// Progress text of the missed-character check: {0} is the row, {1} the rows of the marker.
        /// </summary>
        internal static string ImportModel_CheckingRowOf {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ImportModel_CheckingRowOf", resourceCulture);
            }
        }
    }
}
