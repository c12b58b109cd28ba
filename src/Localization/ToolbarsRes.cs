/*
 * Exposes toolbar-related localized strings as static read-only properties of the partial
 * ToolbarsRes class, and each getter works out its resource key at run time instead of holding it
 * as a literal. A getter passes an integer index to Protection.StringTable.Get, gives the returned
 * key to the shared ResourceManager along with the shared resourceCulture field, and returns
 * whatever GetString yields. ResourceManager and resourceCulture are declared in another part of
 * the partial class, and every property here depends on both. Indices rise by four per property,
 * from 16644 to 16980, with one exception at NumberChecker_Help. Nothing is cached, so every read
 * repeats both lookups.
 */
namespace TeamMateVSTO.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class ToolbarsRes {
        
        /// <summary>
        /// Read-only and stateless: each read repeats the index-to-key step and the resource
        /// lookup, so two reads can differ if resourceCulture changes between them.
        /// </summary>
        internal static string Join2Sheets_Supertip {
            // NoInlining keeps this getter a separate call in JIT-compiled code, so it is never
            // folded into its callers and shows up as its own frame in stack traces.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // GetString returns null when no resource under the resolved key exists for
                // resourceCulture or any fallback culture, and callers receive that null
                // unchanged.
                return ResourceManager.GetString(Protection.StringTable.Get(16644), resourceCulture);
            }
        }
        
        /// <summary>
        /// Index 16648 is four above the Supertip entry before it; the resolved key, not the
        /// property name, decides which resource string comes back.
        /// </summary>
        internal static string Join2Sheets_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16648), resourceCulture);
            }
        }
        
        /// <summary>
        /// Renaming this property leaves its lookup unchanged, because the resource key comes from
        /// StringTable.Get(16652) and not from the name.
        /// </summary>
        internal static string KillPivotTable_Supertip {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16652), resourceCulture);
            }
        }
        
        /// <summary>
        /// When resourceCulture is null, ResourceManager uses the current thread's UI culture for
        /// this lookup.
        /// </summary>
        internal static string KillPivotTable_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16656), resourceCulture);
            }
        }
        
        /// <summary>
        /// StringTable.Get first turns 16660 into a key, then ResourceManager resolves that key for
        /// resourceCulture; both steps run on every read.
        /// </summary>
        internal static string Knowledge_Supertip {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16660), resourceCulture);
            }
        }
        
        /// <summary>
        /// Knowledge's Text entry sits four indices after its Supertip entry, 16660 to 16664, the
        /// same Supertip-then-Text order used by most pairs here.
        /// </summary>
        internal static string Knowledge_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16664), resourceCulture);
            }
        }
        
        /// <summary>
        /// Index 16668 selects the LargeMode_Help key; a resource that is absent gives null, while
        /// a resource set that cannot be found at all makes GetString throw
        /// MissingManifestResourceException.
        /// </summary>
        internal static string LargeMode_Help {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16668), resourceCulture);
            }
        }
        
        /// <summary>
        /// First of four LeadScheduler entries, Help, Supertip, Text and Tooltip, at consecutive
        /// indices 16672, 16676, 16680 and 16684.
        /// </summary>
        internal static string LeadScheduler_Help {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16672), resourceCulture);
            }
        }
        
        /// <summary>
        /// Each LeadScheduler property calls StringTable.Get on its own, so changing one index
        /// affects only that property.
        /// </summary>
        internal static string LeadScheduler_Supertip {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16676), resourceCulture);
            }
        }
        
        /// <summary>
        /// Text entry for LeadScheduler; it comes third in its group, so its index is 16672 + 2 × 4
        /// = 16680.
        /// </summary>
        internal static string LeadScheduler_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16680), resourceCulture);
            }
        }
        
        /// <summary>
        /// The only Tooltip-suffixed property in this class part; it is fetched exactly like the
        /// Help, Supertip and Text entries.
        /// </summary>
        internal static string LeadScheduler_Tooltip {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16684), resourceCulture);
            }
        }
        
        /// <summary>
        /// LedgerSplit's three entries use 16688, 16692 and 16696, each reached through its own
        /// call to StringTable.Get.
        /// </summary>
        internal static string LedgerSplit_Help {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16688), resourceCulture);
            }
        }
        
        /// <summary>
        /// If StringTable.Get returned a null key here, GetString would throw ArgumentNullException
        /// instead of returning a string.
        /// </summary>
        internal static string LedgerSplit_Supertip {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16692), resourceCulture);
            }
        }
        
        /// <summary>
        /// Completes the LedgerSplit group; the next group, LinearRegression, continues the run at
        /// 16700.
        /// </summary>
        internal static string LedgerSplit_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16696), resourceCulture);
            }
        }
        
        /// <summary>
        /// LinearRegression_Help uses 16700; Help entries come before Supertip and Text wherever a
        /// group has all three.
        /// </summary>
        internal static string LinearRegression_Help {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16700), resourceCulture);
            }
        }
        
        /// <summary>
        /// Same lookup as its neighbours, with index 16704 and the culture taken from the shared
        /// resourceCulture field.
        /// </summary>
        internal static string LinearRegression_Supertip {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16704), resourceCulture);
            }
        }
        
        /// <summary>
        /// Last LinearRegression entry at 16708; its value depends only on that index and
        /// resourceCulture.
        /// </summary>
        internal static string LinearRegression_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16708), resourceCulture);
            }
        }
        
        /// <summary>
        /// ManipulateDate has a Supertip and a Text entry here, at 16712 and 16716, and no Help
        /// entry in this run.
        /// </summary>
        internal static string ManipulateDate_Supertip {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16712), resourceCulture);
            }
        }
        
        /// <summary>
        /// The returned string is whatever the resource set holds for the resolved key, with no
        /// trimming or formatting applied here.
        /// </summary>
        internal static string ManipulateDate_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16716), resourceCulture);
            }
        }
        
        /// <summary>
        /// ManipulateFields repeats the Supertip-then-Text pattern at 16720 and 16724.
        /// </summary>
        internal static string ManipulateFields_Supertip {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16720), resourceCulture);
            }
        }
        
        /// <summary>
        /// Index 16724, four above ManipulateFields_Supertip; there is no other link between the
        /// two properties.
        /// </summary>
        internal static string ManipulateFields_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16724), resourceCulture);
            }
        }
        
        /// <summary>
        /// ManipulateNumeric_Supertip uses 16728; the culture argument comes from the shared field
        /// and never from the caller.
        /// </summary>
        internal static string ManipulateNumeric_Supertip {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16728), resourceCulture);
            }
        }
        
        /// <summary>
        /// Text entry for ManipulateNumeric at 16732, resolved exactly like the Supertip entry
        /// above it.
        /// </summary>
        internal static string ManipulateNumeric_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16732), resourceCulture);
            }
        }
        
        /// <summary>
        /// ManipulateText has Help, Supertip and Text entries, at 16736, 16740 and 16744.
        /// </summary>
        internal static string ManipulateText_Help {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16736), resourceCulture);
            }
        }
        
        /// <summary>
        /// Index 16740; each read goes back through StringTable.Get before the resource lookup.
        /// </summary>
        internal static string ManipulateText_Supertip {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16740), resourceCulture);
            }
        }
        
        /// <summary>
        /// The third ManipulateText entry; its index is 16736 + 8 = 16744.
        /// </summary>
        internal static string ManipulateText_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16744), resourceCulture);
            }
        }
        
        /// <summary>
        /// ManipulateWorksheets_Supertip uses 16748 and is read through the same ResourceManager
        /// instance as every other property here.
        /// </summary>
        internal static string ManipulateWorksheets_Supertip {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16748), resourceCulture);
            }
        }
        
        /// <summary>
        /// Text entry at 16752; a null resourceCulture here means the lookup uses the thread's
        /// current UI culture.
        /// </summary>
        internal static string ManipulateWorksheets_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16752), resourceCulture);
            }
        }
        
        /// <summary>
        /// MarkerSettingsForm has only this Help entry in the run, at index 16756.
        /// </summary>
        internal static string MarkerSettingsForm_Help {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16756), resourceCulture);
            }
        }
        
        /// <summary>
        /// MergeWrapAutofit's Help, Supertip and Text entries take 16760, 16764 and 16768.
        /// </summary>
        internal static string MergeWrapAutofit_Help {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16760), resourceCulture);
            }
        }
        
        /// <summary>
        /// Supertip for MergeWrapAutofit; like the others, it returns null when the resolved key
        /// has no value for the culture.
        /// </summary>
        internal static string MergeWrapAutofit_Supertip {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16764), resourceCulture);
            }
        }
        
        /// <summary>
        /// Index 16768 closes the MergeWrapAutofit group before MonetaryUnit starts at 16772.
        /// </summary>
        internal static string MergeWrapAutofit_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16768), resourceCulture);
            }
        }
        
        /// <summary>
        /// MonetaryUnit_Help uses 16772, the first of three MonetaryUnit entries.
        /// </summary>
        internal static string MonetaryUnit_Help {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16772), resourceCulture);
            }
        }
        
        /// <summary>
        /// Index 16776; no shared state is changed here, the getter only reads ResourceManager and
        /// resourceCulture.
        /// </summary>
        internal static string MonetaryUnit_Supertip {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16776), resourceCulture);
            }
        }
        
        /// <summary>
        /// Text entry for MonetaryUnit at 16780.
        /// </summary>
        internal static string MonetaryUnit_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16780), resourceCulture);
            }
        }
        
        /// <summary>
        /// MonetaryUnitSampling is a separate name from MonetaryUnit and has its own index, 16784,
        /// so the two never share a key through this code.
        /// </summary>
        internal static string MonetaryUnitSampling_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16784), resourceCulture);
            }
        }
        
        /// <summary>
        /// MoreTools_Supertip at 16788, fetched by the same two-call chain.
        /// </summary>
        internal static string MoreTools_Supertip {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16788), resourceCulture);
            }
        }
        
        /// <summary>
        /// MoreTools_Text at 16792; each call to StringTable.Get here is independent of the one for
        /// the Supertip entry above.
        /// </summary>
        internal static string MoreTools_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16792), resourceCulture);
            }
        }
        
        /// <summary>
        /// MultiSDDifferentSheet has Help and Text entries at 16796 and 16800, with no Supertip
        /// between them.
        /// </summary>
        internal static string MultiSDDifferentSheet_Help {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16796), resourceCulture);
            }
        }
        
        /// <summary>
        /// Text entry at 16800, four above the Help entry because no Supertip sits in between.
        /// </summary>
        internal static string MultiSDDifferentSheet_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16800), resourceCulture);
            }
        }
        
        /// <summary>
        /// MultiSDSameSheet follows the same Help-then-Text pairing at 16804 and 16808.
        /// </summary>
        internal static string MultiSDSameSheet_Help {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16804), resourceCulture);
            }
        }
        
        /// <summary>
        /// Index 16808; changing it would make this property return whatever resource the new
        /// index's key names.
        /// </summary>
        internal static string MultiSDSameSheet_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16808), resourceCulture);
            }
        }
        
        /// <summary>
        /// MultiShowDetail has only a Help entry in the run, at 16812.
        /// </summary>
        internal static string MultiShowDetail_Help {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16812), resourceCulture);
            }
        }
        
        /// <summary>
        /// NegativetoFront's Help, Supertip and Text entries take 16816, 16820 and 16824.
        /// </summary>
        internal static string NegativetoFront_Help {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16816), resourceCulture);
            }
        }
        
        /// <summary>
        /// Supertip at 16820; the result can be null when the resource set has no entry for the
        /// resolved key.
        /// </summary>
        internal static string NegativetoFront_Supertip {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16820), resourceCulture);
            }
        }
        
        /// <summary>
        /// Text entry closing the NegativetoFront group at 16824.
        /// </summary>
        internal static string NegativetoFront_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16824), resourceCulture);
            }
        }
        
        /// <summary>
        /// Normalisation's three entries use 16828, 16832 and 16836, in Help, Supertip, Text order.
        /// </summary>
        internal static string Normalisation_Help {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16828), resourceCulture);
            }
        }
        
        /// <summary>
        /// Index 16832; the shared resourceCulture decides which localized variant is returned.
        /// </summary>
        internal static string Normalisation_Supertip {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16832), resourceCulture);
            }
        }
        
        /// <summary>
        /// Last Normalisation entry at 16836.
        /// </summary>
        internal static string Normalisation_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16836), resourceCulture);
            }
        }
        
        /// <summary>
        /// NumberAnalysis has Help and Text entries at 16840 and 16844, with no Supertip in
        /// between.
        /// </summary>
        internal static string NumberAnalysis_Help {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16840), resourceCulture);
            }
        }
        
        /// <summary>
        /// Index 16844; NumberChecker_Supertip picks up the rising run next at 16848.
        /// </summary>
        internal static string NumberAnalysis_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16844), resourceCulture);
            }
        }
        
        /// <summary>
        /// Unlike its neighbours, NumberChecker_Help takes index 48, outside the rising run that
        /// its Supertip and Text entries continue.
        /// </summary>
        internal static string NumberChecker_Help {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // The lookup path is identical to every other getter; only the index passed to
                // StringTable.Get differs.
                return ResourceManager.GetString(Protection.StringTable.Get(48), resourceCulture);
            }
        }
        
        /// <summary>
        /// Resumes the run at 16848, four above NumberAnalysis_Text's 16844, because
        /// NumberChecker_Help does not use the run.
        /// </summary>
        internal static string NumberChecker_Supertip {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16848), resourceCulture);
            }
        }
        
        /// <summary>
        /// NumberChecker_Text at 16852, resolved independently of the Help entry's index 48.
        /// </summary>
        internal static string NumberChecker_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16852), resourceCulture);
            }
        }
        
        /// <summary>
        /// NumberstoText's Help, Supertip and Text entries use 16856, 16860 and 16864.
        /// </summary>
        internal static string NumberstoText_Help {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16856), resourceCulture);
            }
        }
        
        /// <summary>
        /// Index 16860; each read repeats the key resolution, so nothing here has to be reset when
        /// resourceCulture changes.
        /// </summary>
        internal static string NumberstoText_Supertip {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16860), resourceCulture);
            }
        }
        
        /// <summary>
        /// Text entry closing the NumberstoText group at 16864.
        /// </summary>
        internal static string NumberstoText_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16864), resourceCulture);
            }
        }
        
        /// <summary>
        /// NumericalIdentification has a Supertip and a Text entry at 16868 and 16872.
        /// </summary>
        internal static string NumericalIdentification_Supertip {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16868), resourceCulture);
            }
        }
        
        /// <summary>
        /// Index 16872, fetched through the shared ResourceManager with resourceCulture.
        /// </summary>
        internal static string NumericalIdentification_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16872), resourceCulture);
            }
        }
        
        /// <summary>
        /// OpenWorkbooks' Help, Supertip and Text entries take 16876, 16880 and 16884.
        /// </summary>
        internal static string OpenWorkbooks_Help {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16876), resourceCulture);
            }
        }
        
        /// <summary>
        /// Supertip for OpenWorkbooks at 16880; a missing resource gives null and not an empty
        /// string.
        /// </summary>
        internal static string OpenWorkbooks_Supertip {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16880), resourceCulture);
            }
        }
        
        /// <summary>
        /// Last OpenWorkbooks entry at 16884.
        /// </summary>
        internal static string OpenWorkbooks_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16884), resourceCulture);
            }
        }
        
        /// <summary>
        /// Options has Help, Supertip and Text entries at 16888, 16892 and 16896.
        /// </summary>
        internal static string Options_Help {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16888), resourceCulture);
            }
        }
        
        /// <summary>
        /// Index 16892, resolved the same way as the Options Help entry above it.
        /// </summary>
        internal static string Options_Supertip {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16892), resourceCulture);
            }
        }
        
        /// <summary>
        /// Options_Text at 16896; OptionsComments and OptionsDates below are separate properties
        /// with their own indices.
        /// </summary>
        internal static string Options_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16896), resourceCulture);
            }
        }
        
        /// <summary>
        /// OptionsComments_Help uses 16900 and has no Supertip or Text entry in this run.
        /// </summary>
        internal static string OptionsComments_Help {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16900), resourceCulture);
            }
        }
        
        /// <summary>
        /// OptionsDates_Help at 16904, the second single Help entry under Options.
        /// </summary>
        internal static string OptionsDates_Help {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16904), resourceCulture);
            }
        }
        
        /// <summary>
        /// Other has Help and Text entries at 16908 and 16912.
        /// </summary>
        internal static string Other_Help {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16908), resourceCulture);
            }
        }
        
        /// <summary>
        /// Index 16912; OtherTools below is a separate name with its own index.
        /// </summary>
        internal static string Other_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16912), resourceCulture);
            }
        }
        
        /// <summary>
        /// OtherTools_Help at 16916, the only OtherTools entry in the run.
        /// </summary>
        internal static string OtherTools_Help {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16916), resourceCulture);
            }
        }
        
        /// <summary>
        /// Outliers' Help, Supertip and Text entries use 16920, 16924 and 16928.
        /// </summary>
        internal static string Outliers_Help {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16920), resourceCulture);
            }
        }
        
        /// <summary>
        /// Supertip for Outliers at 16924, read through the same two calls.
        /// </summary>
        internal static string Outliers_Supertip {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16924), resourceCulture);
            }
        }
        
        /// <summary>
        /// Text entry closing the Outliers group at 16928.
        /// </summary>
        internal static string Outliers_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16928), resourceCulture);
            }
        }
        
        /// <summary>
        /// OutofMask's three entries take 16932, 16936 and 16940.
        /// </summary>
        internal static string OutofMask_Help {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16932), resourceCulture);
            }
        }
        
        /// <summary>
        /// Index 16936; the property has no setter, so callers cannot override the looked-up value.
        /// </summary>
        internal static string OutofMask_Supertip {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16936), resourceCulture);
            }
        }
        
        /// <summary>
        /// Last OutofMask entry at 16940.
        /// </summary>
        internal static string OutofMask_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16940), resourceCulture);
            }
        }
        
        /// <summary>
        /// Payables_Help at 16944 is the only Payables entry in the run.
        /// </summary>
        internal static string Payables_Help {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16944), resourceCulture);
            }
        }
        
        /// <summary>
        /// PivotTablePropertyCM2Form_Help uses 16948; its name is used as it stands and has no
        /// effect on the lookup.
        /// </summary>
        internal static string PivotTablePropertyCM2Form_Help {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16948), resourceCulture);
            }
        }
        
        /// <summary>
        /// PlanningToolbar_Text at 16952 is a lone Text entry without a Help or Supertip partner
        /// here.
        /// </summary>
        internal static string PlanningToolbar_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16952), resourceCulture);
            }
        }
        
        /// <summary>
        /// PrepareSheets_Help at 16956, followed by four form-specific Help entries with their own
        /// indices.
        /// </summary>
        internal static string PrepareSheets_Help {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16956), resourceCulture);
            }
        }
        
        /// <summary>
        /// PrepareSheetsCSVDesignerForm_Help uses 16960; each PrepareSheets entry resolves its own
        /// key and shares nothing with the others.
        /// </summary>
        internal static string PrepareSheetsCSVDesignerForm_Help {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16960), resourceCulture);
            }
        }
        
        /// <summary>
        /// PrepareSheetsCSVRunForm_Help at 16964.
        /// </summary>
        internal static string PrepareSheetsCSVRunForm_Help {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16964), resourceCulture);
            }
        }
        
        /// <summary>
        /// PrepareSheetsDesignerForm_Help at 16968, four below the range-form entry that follows.
        /// </summary>
        internal static string PrepareSheetsDesignerForm_Help {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16968), resourceCulture);
            }
        }
        
        /// <summary>
        /// PrepareSheetsRangeForm_Help at 16972, the last of the PrepareSheets group.
        /// </summary>
        internal static string PrepareSheetsRangeForm_Help {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16972), resourceCulture);
            }
        }
        
        /// <summary>
        /// protectAddNotes_Text keeps its lower-case initial as it stands and uses index 16976.
        /// </summary>
        internal static string protectAddNotes_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16976), resourceCulture);
            }
        }
        
        /// <summary>
        /// Final property, at index 16980, the top of the rising run that began at 16644 with
        /// Join2Sheets_Supertip.
        /// </summary>
        internal static string protectCheckHash_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringTable.Get(16980), resourceCulture);
            }
        }
    }
}
