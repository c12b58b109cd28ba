/*
 * Supplies display text as 83 read-only static string properties of the partial MessagesRes class,
 * and every getter follows the same two-step path. It passes a fixed integer to
 * dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja to obtain a resource name. It then hands that
 * name, together with the resourceCulture member, to the ResourceManager member's GetString. Those
 * two members are the only state the properties share, and no getter writes to them. Nothing is
 * cached, so each read repeats both calls and reflects whatever resourceCulture holds at that
 * moment. No property depends on another, so no order of reads is required.
 */
namespace TeamMateVSTO.Localization {
    internal partial class MessagesRes {
        
        /// <summary>
        /// This getter opens a run of 21 ManipulationEnum_ properties whose arguments go from 9164
        /// to 9244 in steps of four. Like every property in the file, it has a getter and no
        /// setter, so callers can read it but never assign it.
        /// </summary>
        internal static string ManipulationEnum_ConvertUPPERCASE {
            // MethodImplOptions.NoInlining tells the JIT compiler to keep this getter as a real
            // call instead of copying its body into the caller. It has no effect on which string
            // comes back. The same attribute sits on every getter in the file.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // The lookup runs in two steps: HlXZRyMja(9164) produces the resource name, then
                // GetString searches the resources of resourceCulture and falls back through
                // parent cultures to the neutral set. For example, with resourceCulture set to
                // fr-CA, it tries fr-CA, then fr, then the neutral resources. If none of them
                // holds the name, GetString returns null instead of throwing.
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9164), resourceCulture);
            }
        }
        
        /// <summary>
        /// Each property in this file passes a different integer. Here 9168 is exactly four above
        /// the 9164 of the property before it, and that four-step spacing holds between every
        /// neighbouring pair down to the end.
        /// </summary>
        internal static string ManipulationEnum_Fixdates {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // Reading this property twice calls HlXZRyMja and GetString twice, because no
                // result is stored. A loop that reads it on every pass pays for both calls each
                // time. Reading it once into a local before the loop avoids that.
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9168), resourceCulture);
            }
        }
        
        /// <summary>
        /// The property names appear in alphabetical order when case is ignored. For example,
        /// RemovemMltiplespaces comes before RemovenNmericcharacters because m sorts before n. The
        /// integer arguments rise along that same order.
        /// </summary>
        internal static string ManipulationEnum_Minusfront {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // If resourceCulture is null, ResourceManager.GetString uses the CurrentUICulture
                // of the calling thread. In that case the text returned here follows the UI
                // culture of whichever thread reads the property.
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9172), resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter's body is a single return statement, with no branching, trimming or
        /// formatting. The caller receives the stored text exactly as GetString produced it.
        /// </summary>
        internal static string ManipulationEnum_Negativepositive {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // GetString throws MissingManifestResourceException when it finds no usable
                // resource set for the requested culture or for the neutral fallback. Nothing here
                // catches that exception, so it passes straight out of this property to the
                // caller.
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9176), resourceCulture);
            }
        }
        
        /// <summary>
        /// A property cannot take arguments, so this getter cannot vary its text from one call to
        /// the next. Any value a caller wants inserted has to be applied to the returned string
        /// afterwards.
        /// </summary>
        internal static string ManipulationEnum_RemoveallafterXcharacters {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // The property's own name takes no part in the lookup. The resource name comes
                // only from HlXZRyMja(9180), so the identifier and the stored key are connected by
                // this integer, not by spelling.
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9180), resourceCulture);
            }
        }
        
        internal static string ManipulationEnum_RemoveAllspaces {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // Changing the integer here would make this property fetch a different resource
                // under the same C# name. Every caller would then silently show that other text.
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9184), resourceCulture);
            }
        }
        
        internal static string ManipulationEnum_RemoveAlphabeticcharacters {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // By default ResourceManager.IgnoreCase is false. Under that default, the name
                // returned by HlXZRyMja(9188) must match the stored key exactly, including letter
                // case, or GetString returns null.
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9188), resourceCulture);
            }
        }
        
        internal static string ManipulationEnum_Removeleadingandtrailingspaces {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // Because the property is static, no MessagesRes instance is needed; callers write
                // MessagesRes.ManipulationEnum_Removeleadingandtrailingspaces. Because it is
                // internal, it can be reached only from inside the same assembly.
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9192), resourceCulture);
            }
        }
        
        internal static string ManipulationEnum_Removeleadingcharacters {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // Two properties that passed the same integer would always return identical text.
                // The arguments in this file are all different, running from 9164 up to 9492.
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9196), resourceCulture);
            }
        }
        
        internal static string ManipulationEnum_Removeleadingspaces {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // Each read depends only on HlXZRyMja(9200), the ResourceManager member and
                // resourceCulture. Reading other properties first or afterwards has no effect on
                // the result.
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9200), resourceCulture);
            }
        }
        
        internal static string ManipulationEnum_RemovemMltiplespaces {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // The property name is used here exactly as declared. Callers compile against this
                // identifier, and the text it returns is chosen by argument 9204 alone.
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9204), resourceCulture);
            }
        }
        
        internal static string ManipulationEnum_RemovenNmericcharacters {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // GetString returns a string. A caller that expects non-null text has to handle
                // the null that GetString returns when the name HlXZRyMja(9208) gives is absent
                // from every culture searched.
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9208), resourceCulture);
            }
        }
        
        internal static string ManipulationEnum_RemovenonAlphabeticcharacters {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // The getter writes no field and takes no lock. Concurrent reads from several
                // threads each make their own pair of calls, and this code shares no mutable state
                // between them.
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9212), resourceCulture);
            }
        }
        
        internal static string ManipulationEnum_RemovenonAlphanumericcharacters {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // Nothing in this getter catches exceptions. Any exception from HlXZRyMja or from
                // GetString reaches whoever read the property.
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9216), resourceCulture);
            }
        }
        
        internal static string ManipulationEnum_RemovenonNumericcharacters {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // This property and the next one differ only by the Symbol suffix. They use
                // arguments 9220 and 9224, which are separate lookups, and neither string is
                // derived from the other.
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9220), resourceCulture);
            }
        }
        
        internal static string ManipulationEnum_RemovenonNumericcharactersSymbol {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // This lookup is done independently of the one just above. A culture can therefore
                // supply a translation for one of the pair and fall back to the neutral text for
                // the other.
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9224), resourceCulture);
            }
        }
        
        internal static string ManipulationEnum_Removetrailingcharacters {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // Fallback works one property at a time. A culture with only some strings
                // translated still returns its own text where it has an entry, and neutral text
                // everywhere else.
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9228), resourceCulture);
            }
        }
        
        internal static string ManipulationEnum_Removetrailingspaces {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // The four-step spacing means 9232 sits between 9228 for Removetrailingcharacters
                // and 9236 for Removeunprintablecharacters. That keeps the alphabetical order of
                // the names matched to the order of the arguments.
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9232), resourceCulture);
            }
        }
        
        internal static string ManipulationEnum_Removeunprintablecharacters {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // The text is fetched at the moment of the read, not when the class is first used.
                // A change to resourceCulture made between two reads shows up on the second read.
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9236), resourceCulture);
            }
        }
        
        internal static string ManipulationEnum_Replaceaccentedcharacters {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // Although its name mentions replacement, this getter alters nothing itself. It
                // only fetches the text for argument 9240 and returns it unchanged.
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9240), resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the last of the 21 ManipulationEnum_ properties. Its argument of 9244 closes
        /// that run at the value 9164 + 4 × 20.
        /// </summary>
        internal static string ManipulationEnum_Replacedelimiters {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9244), resourceCulture);
            }
        }

        /// <summary>
        /// This is the only Map_ property, and it sits between the ManipulationEnum_ run and the
        /// MarkerType_ group. Its argument of 9248 follows directly after 9244.
        /// </summary>
        internal static string Map_NotCorrect_Range {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // As with every getter here, a missing name yields null, not an exception. A
                // caller that uses the result without checking would fail at that point, not
                // inside this getter.
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9248), resourceCulture);
            }
        }
        
        /// <summary>
        /// This getter starts a group of four MarkerType_ properties: Exclude, Footer, Header and
        /// Record. They take arguments 9252, 9256, 9260 and 9264.
        /// </summary>
        internal static string MarkerType_Exclude {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9252), resourceCulture);
            }
        }
        
        internal static string MarkerType_Footer {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9256), resourceCulture);
            }
        }
        
        internal static string MarkerType_Header {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9260), resourceCulture);
            }
        }
        
        /// <summary>
        /// Record is the last MarkerType_ property, at 9264. The next property,
        /// ModuleBaseForm_Data_Analysis, carries on at 9268.
        /// </summary>
        internal static string MarkerType_Record {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9264), resourceCulture);
            }
        }
        
        /// <summary>
        /// This getter starts 11 ModuleBaseForm_ properties, with arguments from 9268 to 9308. The
        /// group ends with Report_Settings: 9268 + 4 × 10 = 9308.
        /// </summary>
        internal static string ModuleBaseForm_Data_Analysis {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9268), resourceCulture);
            }
        }
        
        internal static string ModuleBaseForm_Data_manipulation {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9272), resourceCulture);
            }
        }
        
        /// <summary>
        /// Data_Source comes before Database_Settings because, with case ignored, the underscore
        /// sorts before the letter b.
        /// </summary>
        internal static string ModuleBaseForm_Data_Source {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9276), resourceCulture);
            }
        }
        
        internal static string ModuleBaseForm_Database_Settings {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9280), resourceCulture);
            }
        }
        
        /// <summary>
        /// Like the rest, this property just returns text, and reading it triggers no action of its
        /// own. Whatever the name suggests, the only calls made are HlXZRyMja and GetString.
        /// </summary>
        internal static string ModuleBaseForm_DeleteTest {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9284), resourceCulture);
            }
        }
        
        internal static string ModuleBaseForm_EditCaption {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9288), resourceCulture);
            }
        }
        
        internal static string ModuleBaseForm_EnableTest {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9292), resourceCulture);
            }
        }
        
        internal static string ModuleBaseForm_MoveDown {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9296), resourceCulture);
            }
        }
        
        internal static string ModuleBaseForm_MoveTest {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9300), resourceCulture);
            }
        }
        
        /// <summary>
        /// PivotTable_Settings, at 9304, is the second-to-last ModuleBaseForm_ property.
        /// Report_Settings follows it at 9308.
        /// </summary>
        internal static string ModuleBaseForm_PivotTable_Settings {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9304), resourceCulture);
            }
        }
        
        internal static string ModuleBaseForm_Report_Settings {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9308), resourceCulture);
            }
        }
        
        /// <summary>
        /// This getter starts five ModuleManagerForm_ properties, with arguments 9312 to 9328. The
        /// field_is_used_by_multiple_tests member keeps its lower-case name and still sorts between
        /// ErrorXml and Merging_custom_modules.
        /// </summary>
        internal static string ModuleManagerForm_Auto_Group {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9312), resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter does no formatting or escaping. Markup or placeholders stored in the resource
        /// reach the caller as they are.
        /// </summary>
        internal static string ModuleManagerForm_ErrorXml {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9316), resourceCulture);
            }
        }
        
        internal static string ModuleManagerForm_field_is_used_by_multiple_tests {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9320), resourceCulture);
            }
        }
        
        internal static string ModuleManagerForm_Merging_custom_modules {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9324), resourceCulture);
            }
        }
        
        internal static string ModuleManagerForm_SelectTheGroup {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9328), resourceCulture);
            }
        }
        
        /// <summary>
        /// This getter starts eight ModuleRunForm_ properties, with arguments 9332 to 9360. Sorry,
        /// at 9356, comes before Source, at 9360, because r sorts before u.
        /// </summary>
        internal static string ModuleRunForm_Author {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9332), resourceCulture);
            }
        }
        
        internal static string ModuleRunForm_Database {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9336), resourceCulture);
            }
        }
        
        internal static string ModuleRunForm_Description {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9340), resourceCulture);
            }
        }
        
        /// <summary>
        /// LastEdited returns only the stored label text. Any date or name shown next to it has to
        /// come from the caller, since the getter has no input.
        /// </summary>
        internal static string ModuleRunForm_LastEdited {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9344), resourceCulture);
            }
        }
        
        internal static string ModuleRunForm_ModuleName {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9348), resourceCulture);
            }
        }
        
        internal static string ModuleRunForm_Records {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9352), resourceCulture);
            }
        }
        
        internal static string ModuleRunForm_Sorry {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9356), resourceCulture);
            }
        }
        
        internal static string ModuleRunForm_Source {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9360), resourceCulture);
            }
        }
        
        /// <summary>
        /// ModuleSelectForm_Modules and ModuleSelectForm_Selected take 9364 and 9368. With case
        /// ignored, ModuleSelectForm sorts ahead of ModuleSMBaseForm because e comes before m.
        /// </summary>
        internal static string ModuleSelectForm_Modules {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9364), resourceCulture);
            }
        }
        
        internal static string ModuleSelectForm_Selected {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9368), resourceCulture);
            }
        }
        
        /// <summary>
        /// ModuleSMBaseForm_ has two properties, at 9372 and 9376. The ModuleSMManagerForm_ trio
        /// follows them at 9380 to 9388.
        /// </summary>
        internal static string ModuleSMBaseForm_ConvertToCM3_TwasCreated {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9372), resourceCulture);
            }
        }
        
        internal static string ModuleSMBaseForm_UpdatePT {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9376), resourceCulture);
            }
        }
        
        internal static string ModuleSMManagerForm_DupSheet {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9380), resourceCulture);
            }
        }
        
        internal static string ModuleSMManagerForm_DupTable {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9384), resourceCulture);
            }
        }
        
        internal static string ModuleSMManagerForm_LoadTests {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9388), resourceCulture);
            }
        }
        
        /// <summary>
        /// This getter starts four ModuleSMRun_ properties, with arguments 9392 to 9404. They come
        /// before ModuleSMRunForm_ because, with case ignored, the underscore after Run sorts ahead
        /// of the letter f.
        /// </summary>
        internal static string ModuleSMRun_Converting {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9392), resourceCulture);
            }
        }
        
        internal static string ModuleSMRun_CreatingVT {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9396), resourceCulture);
            }
        }
        
        internal static string ModuleSMRun_Preparing {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9400), resourceCulture);
            }
        }
        
        internal static string ModuleSMRun_Run {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9404), resourceCulture);
            }
        }
        
        /// <summary>
        /// This getter starts 14 ModuleSMRunForm_AddSummary_ properties, with arguments 9408 to
        /// 9460. The count checks out as (9460 − 9408) / 4 + 1 = 14.
        /// </summary>
        internal static string ModuleSMRunForm_AddSummary_Audit_log {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9408), resourceCulture);
            }
        }
        
        internal static string ModuleSMRunForm_AddSummary_Block_parameters {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9412), resourceCulture);
            }
        }
        
        internal static string ModuleSMRunForm_AddSummary_Company_name {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9416), resourceCulture);
            }
        }
        
        internal static string ModuleSMRunForm_AddSummary_Data_sources {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9420), resourceCulture);
            }
        }
        
        internal static string ModuleSMRunForm_AddSummary_Data_tables {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9424), resourceCulture);
            }
        }
        
        /// <summary>
        /// Database_ follows Data_tables because, comparing Data_t with Datab, the underscore sorts
        /// before b. Its argument of 9428 continues the sequence.
        /// </summary>
        internal static string ModuleSMRunForm_AddSummary_Database_ {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9428), resourceCulture);
            }
        }
        
        internal static string ModuleSMRunForm_AddSummary_Parameter_screenshot {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9432), resourceCulture);
            }
        }
        
        internal static string ModuleSMRunForm_AddSummary_Period_end {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9436), resourceCulture);
            }
        }
        
        internal static string ModuleSMRunForm_AddSummary_Prepared_date {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9440), resourceCulture);
            }
        }
        
        /// <summary>
        /// Preparer follows Prepared_date because d sorts before r. The two are separate lookups,
        /// at 9440 and 9444.
        /// </summary>
        internal static string ModuleSMRunForm_AddSummary_Preparer {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9444), resourceCulture);
            }
        }
        
        internal static string ModuleSMRunForm_AddSummary_Project_information {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9448), resourceCulture);
            }
        }
        
        internal static string ModuleSMRunForm_AddSummary_Project_name {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9452), resourceCulture);
            }
        }
        
        internal static string ModuleSMRunForm_AddSummary_Workflow_diagram {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9456), resourceCulture);
            }
        }
        
        internal static string ModuleSMRunForm_AddSummary_Workflow_information {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9460), resourceCulture);
            }
        }
        
        /// <summary>
        /// After the AddSummary_ run come three more ModuleSMRunForm_ properties: Blank,
        /// could_not_be_refreshed and NotRun. They take 9464, 9468 and 9472.
        /// </summary>
        internal static string ModuleSMRunForm_Blank {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9464), resourceCulture);
            }
        }
        
        /// <summary>
        /// The lower-case could_not_be_refreshed name is used as declared. It sits between Blank
        /// and NotRun, and the lookup for argument 9468 works like every other one here.
        /// </summary>
        internal static string ModuleSMRunForm_could_not_be_refreshed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9468), resourceCulture);
            }
        }
        
        internal static string ModuleSMRunForm_NotRun {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9472), resourceCulture);
            }
        }
        
        /// <summary>
        /// This getter starts the final group of five MonthCalendar_ properties, with arguments
        /// 9476 to 9492.
        /// </summary>
        internal static string MonthCalendar_CurrentData {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9476), resourceCulture);
            }
        }
        
        internal static string MonthCalendar_CurrentMonthEnd {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9480), resourceCulture);
            }
        }
        
        internal static string MonthCalendar_CurrentMonthStart {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // CurrentMonthStart follows CurrentMonthEnd because, in the alphabetical order
                // used here, E comes before S. Their arguments are 9480 and 9484.
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9484), resourceCulture);
            }
        }
        
        internal static string MonthCalendar_CurrentYearEnd {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9488), resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the last property and carries the highest argument, 9492. From 9164 to 9492
        /// there are (9492 − 9164) / 4 + 1 = 83 values, one for each property in the class.
        /// </summary>
        internal static string MonthCalendar_CurrentYearStart {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // Like every getter in the class, this one returns whatever GetString finds for
                // the HlXZRyMja(9492) name under resourceCulture. That is either the
                // culture-specific text, the neutral fallback, or null.
                return ResourceManager.GetString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(9492), resourceCulture);
            }
        }
    }
}
