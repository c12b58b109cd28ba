/*
 * Keeps a set of add-in settings, each of which can be unset, and moves them to and from XML.
 * Nullable ints use null for unset, strings use null or empty, bools use a byte holding 255, and
 * lists use a null reference. SerializeXml writes only set values and list entries inside a
 * wrapper element, and the string, file and writer overloads all end in the four-argument form.
 * DeserializeXml calls Clear and then OnInit, reads the wrapper's children, holds each element's
 * text until its end tag, and throws once at the end for unknown elements. Getters of ints, bools
 * and lists store a default, so reading one can change what is saved.
 */
namespace TeamMateVSTO.Model {
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Xml;
    using System.Runtime.CompilerServices;
    using TeamMateVSTO.Model;
    public partial class Settings2 : ICloneable, TeamMateVSTO.Model.ISettings2 {
        /// <summary>
        /// Null means unset. The getter turns null into a stored 0, and DeserializeXml fills this
        /// field from element text through XmlConvert.ToInt32.
        /// </summary>
        private int? m_ActiveEngagementIndex;
        /// <summary>
        /// Null means unset. An empty list still counts as set but writes no elements, so after a
        /// save and reload it comes back unset. Entries may be null and keep their positions
        /// through a round trip.
        /// </summary>
        private List<TeamMateVSTO.Model.IEngagementData> m_Engagements;
        /// <summary>
        /// For this field and each string field below, null and an empty string both count as
        /// unset. Has returns false, SerializeXml skips the value, Fill does not copy it and
        /// GetHashCode leaves it out.
        /// </summary>
        private string m_NumberFormat;
        private string m_DateFormat;
        private string m_CurrencyFormat;
        private string m_PreparerName;
        private string m_HeaderCompanyName;
        private string m_HeaderImagePath;
        /// <summary>
        /// The setter stores only 0 or 1, and among the members here only the matching Clear method
        /// stores 255. The same holds for each byte flag declared below, so each of them holds one
        /// of those three values.
        /// </summary>
        private byte m_HeaderUseCompanyName;
        /// <summary>
        /// Set and serialized like m_Engagements. Fill clones each non-null entry instead of
        /// sharing it with the source.
        /// </summary>
        private List<TeamMateVSTO.Model.IDateData> m_Dates;
        private List<TeamMateVSTO.Model.IDateData> m_Norlmalisations;
        /// <summary>
        /// Null entries are allowed. Each one is written as an element carrying the marker
        /// attribute and is read back as null.
        /// </summary>
        private List<string> m_Comments;
        private byte m_RenameShowDetailsReport;
        private string m_CurrencySymbol;
        /// <summary>
        /// As with the other nullable ints below, null means unset and the getter replaces null
        /// with a stored 0.
        /// </summary>
        private int? m_CheckTMIntegration;
        private int? m_CheckDataConnectIntegration;
        private int? m_CheckUpdateInterval;
        private int? m_LastCheckUpdate;
        private int? m_LastDomainCheck;
        private byte m_TurnOffSplashScreen;
        private byte m_DisableSheetChecker;
        /// <summary>
        /// Handled like m_Comments: one element per entry, with null entries kept through the
        /// marker attribute.
        /// </summary>
        private List<string> m_DisabledSheetCheckerTests;
        private byte m_SortColumnOnDoubleClick;
        private byte m_SortColumnOnDoubleClickConfirmed;
        private byte m_ShowQuickStats;
        /// <summary>
        /// OnInit fills this from the current thread's UI culture. After a load it therefore holds
        /// that name unless the document supplies its own element.
        /// </summary>
        private string m_UICulture;
        /// <summary>
        /// Sets the three values that do not stay unset after Clear. Because they end up set,
        /// SortColumnOnDoubleClick and ShowQuickStats, and UICulture when its name is not empty,
        /// are written on the next save even when the loaded document did not contain them. The
        /// method clears nothing itself, so calling it alone only overwrites these three values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnInit() {
            SortColumnOnDoubleClick = true;
            ShowQuickStats = true;
            // Takes the culture name, for example "en-US". For the invariant culture the name is
            // empty, so HasUICulture stays false and no element is written for it.
            UICulture = System.Threading.Thread.CurrentThread.CurrentUICulture.Name;
        }
        /// <summary>
        /// Creates or overwrites the named file and writes the settings under the same default
        /// wrapper name that the overloads without an element name use.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SerializeXmlToFile(string filename) {
            // The file is written as UTF-16 with indentation. Closing in the finally block
            // releases the file handle even when serialization throws.
            XmlTextWriter writer = null;
            // The writer is created inside the try. If the constructor throws, for example for a
            // path that cannot be opened, writer stays null and the finally block skips Close.
            try {
                writer = new XmlTextWriter(filename, Encoding.Unicode);
                writer.Formatting = Formatting.Indented;
                // Uses the same default element name as the StringBuilder and XmlWriter overloads.
                // DeserializeXmlFromFile reads the result back without checking that name.
                SerializeXml(writer, dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(15604));
                writer.Flush();
            } finally {
                if (writer != null) {
                    writer.Close();
                }
            }
        }
        /// <summary>
        /// Appends the settings under the default wrapper name. Text already in the builder stays
        /// ahead of the new XML.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SerializeXml(StringBuilder xmlString) {
            this.SerializeXml(xmlString, dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(15604));
        }
        /// <summary>
        /// Output goes to a private buffer and is appended to the caller's builder only after the
        /// writer is closed, so a failure partway through leaves the caller's builder untouched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SerializeXml(StringBuilder xmlString, string elementName) {
            StringBuilder sb = default;
            XmlTextWriter writer = default;
            sb = new StringBuilder();
            // No XML declaration is produced, because nothing here calls WriteStartDocument. The
            // appended text starts directly with the first element.
            writer = new XmlTextWriter(new System.IO.StringWriter(sb));
            writer.Formatting = Formatting.Indented;
            SerializeXml(writer, elementName);
            writer.Flush();
            // Closing the writer also closes the StringWriter, but sb can still be read
            // afterwards.
            writer.Close();
            xmlString.Append(sb.ToString());
        }
        /// <summary>
        /// The caller keeps ownership of the writer. Nothing here flushes or closes it, so the
        /// caller must do that before relying on the output.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SerializeXml(XmlWriter writer) {
            SerializeXml(writer, dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(15604));
        }
        /// <summary>
        /// Writes the same content with no extra attributes on the wrapper element.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SerializeXml(XmlWriter writer, string elementName) {
            SerializeXml(writer, elementName, null, null);
        }
        /// <summary>
        /// Writes an optional wrapper, optional attributes on it, and then the settings in a fixed
        /// order, with scalars and lists interleaved. DeserializeXml matches scalars by name, so
        /// their order in a document does not affect loading.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SerializeXml(XmlWriter writer, string elementName, string[] attrs, string[] attrValues) {
            // With a null element name no wrapper is written. DeserializeXml treats the first
            // element it meets as the wrapper, so the caller must enclose such output before it
            // can be read back.
            if (elementName != null) {
                // The wrapper is opened before the attributes, because WriteAttributeString needs
                // an open start tag.
                writer.WriteStartElement(elementName);
            }
            // attrs and attrValues are paired by index. attrValues must be at least as long as
            // attrs or the indexing throws, and extra values are ignored. If either array is null,
            // no attributes are written.
            if (attrs != null && attrValues != null) {
                for (int k = 0; k < attrs.Length; ++k) {
                    writer.WriteAttributeString(attrs[k], attrValues[k]);
                }
            }
            // Every scalar is written only when its Has check is true. For strings, an empty
            // string counts as unset, so empty values are never written and come back unset after
            // loading.
            if (HasActiveEngagementIndex()) {
                writer.WriteStartElement(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18300));
                // XmlConvert produces culture-invariant text, so an index of 3 becomes "3"
                // whatever the thread culture is.
                writer.WriteString(XmlConvert.ToString(ActiveEngagementIndex));
                writer.WriteEndElement();
            }
            // A null entry is written as an empty element carrying the marker attribute, which
            // DeserializeXml turns back into null. The list order is kept.
            if (m_Engagements != null) {
                // m_Engagements was checked for null just above, so the getter used in the loop
                // returns the existing list and creates nothing.
                for (int s = 0; s < Engagements.Count; s++) {
                    if (Engagements[s] != null) {
                        // Each entry writes its own element, under the name passed here, through
                        // its own SerializeXml.
                        Engagements[s].SerializeXml(writer, dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18304));
                    }
                    else {
                        writer.WriteStartElement(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18304));
                        writer.WriteAttributeString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18308), dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18312));
                        writer.WriteEndElement();
                    }
                }
            }
            if (HasNumberFormat()) {
                writer.WriteStartElement(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18316));
                writer.WriteString(NumberFormat);
                writer.WriteEndElement();
            }
            if (HasDateFormat()) {
                writer.WriteStartElement(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18320));
                writer.WriteString(DateFormat);
                writer.WriteEndElement();
            }
            if (HasCurrencyFormat()) {
                writer.WriteStartElement(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18324));
                writer.WriteString(CurrencyFormat);
                writer.WriteEndElement();
            }
            if (HasPreparerName()) {
                writer.WriteStartElement(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18328));
                writer.WriteString(PreparerName);
                writer.WriteEndElement();
            }
            if (HasHeaderCompanyName()) {
                writer.WriteStartElement(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18332));
                writer.WriteString(HeaderCompanyName);
                writer.WriteEndElement();
            }
            if (HasHeaderImagePath()) {
                writer.WriteStartElement(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18336));
                writer.WriteString(HeaderImagePath);
                writer.WriteEndElement();
            }
            if (HasHeaderUseCompanyName()) {
                writer.WriteStartElement(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18340));
                // XmlConvert.ToString on a bool gives "true" or "false", and XmlConvert.ToBoolean
                // in DeserializeXml reads either back.
                writer.WriteString(XmlConvert.ToString(HeaderUseCompanyName));
                writer.WriteEndElement();
            }
            // Dates follow the same scheme as Engagements: the entry writes itself, or a marked
            // empty element stands in for null.
            if (m_Dates != null) {
                for (int f = 0; f < Dates.Count; f++) {
                    if (Dates[f] != null) {
                        Dates[f].SerializeXml(writer, dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18344));
                    }
                    else {
                        writer.WriteStartElement(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18344));
                        writer.WriteAttributeString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18308), dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18312));
                        writer.WriteEndElement();
                    }
                }
            }
            // A comment element is always written, even for a null entry, so the count of entries
            // survives a round trip. Only the content differs: text, or the marker attribute for
            // null.
            if (m_Comments != null) {
                for (int g = 0; g < Comments.Count; g++) {
                    writer.WriteStartElement(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18348));
                    if (Comments[g] != null) {
                        writer.WriteString(Comments[g]);
                    }
                    else {
                        writer.WriteAttributeString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18308), dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18312));
                    }
                    writer.WriteEndElement();
                }
            }
            if (HasRenameShowDetailsReport()) {
                writer.WriteStartElement(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18352));
                writer.WriteString(XmlConvert.ToString(RenameShowDetailsReport));
                writer.WriteEndElement();
            }
            if (HasCurrencySymbol()) {
                writer.WriteStartElement(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18356));
                writer.WriteString(CurrencySymbol);
                writer.WriteEndElement();
            }
            // This is written before CheckTMIntegration, unlike the field order. The reader
            // matches by name, so the swap has no effect on loading.
            if (HasCheckUpdateInterval()) {
                writer.WriteStartElement(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18360));
                writer.WriteString(XmlConvert.ToString(CheckUpdateInterval));
                writer.WriteEndElement();
            }
            if (HasCheckTMIntegration()) {
                writer.WriteStartElement(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18364));
                writer.WriteString(XmlConvert.ToString(CheckTMIntegration));
                writer.WriteEndElement();
            }
            if (HasLastCheckUpdate()) {
                writer.WriteStartElement(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18368));
                writer.WriteString(XmlConvert.ToString(LastCheckUpdate));
                writer.WriteEndElement();
            }
            if (HasTurnOffSplashScreen()) {
                writer.WriteStartElement(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18372));
                writer.WriteString(XmlConvert.ToString(TurnOffSplashScreen));
                writer.WriteEndElement();
            }
            if (HasDisableSheetChecker()) {
                writer.WriteStartElement(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18376));
                writer.WriteString(XmlConvert.ToString(DisableSheetChecker));
                writer.WriteEndElement();
            }
            // Each entry, null or not, produces one element, as for the comments above. An empty
            // list writes nothing.
            if (m_DisabledSheetCheckerTests != null) {
                for (int l = 0; l < DisabledSheetCheckerTests.Count; l++) {
                    writer.WriteStartElement(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18380));
                    if (DisabledSheetCheckerTests[l] != null) {
                        writer.WriteString(DisabledSheetCheckerTests[l]);
                    }
                    else {
                        writer.WriteAttributeString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18308), dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18312));
                    }
                    writer.WriteEndElement();
                }
            }
            if (HasSortColumnOnDoubleClick()) {
                writer.WriteStartElement(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18384));
                // Written whenever the flag is set, including when it still holds the true that
                // OnInit stored.
                writer.WriteString(XmlConvert.ToString(SortColumnOnDoubleClick));
                writer.WriteEndElement();
            }
            if (HasSortColumnOnDoubleClickConfirmed()) {
                writer.WriteStartElement(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18388));
                writer.WriteString(XmlConvert.ToString(SortColumnOnDoubleClickConfirmed));
                writer.WriteEndElement();
            }
            if (HasShowQuickStats()) {
                writer.WriteStartElement(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18392));
                writer.WriteString(XmlConvert.ToString(ShowQuickStats));
                writer.WriteEndElement();
            }
            if (HasUICulture()) {
                writer.WriteStartElement(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18396));
                writer.WriteString(UICulture);
                writer.WriteEndElement();
            }
            // Closes the wrapper only when one was opened, so the nesting the caller sees stays
            // balanced.
            if (elementName != null) {
                writer.WriteEndElement();
            }
        }
        /// <summary>
        /// Parses a complete XML document held in a string. Any exception during the read is
        /// rethrown wrapped with the reader's line and position at the moment of failure, with the
        /// original kept as the inner exception. This includes the one listing unknown elements.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DeserializeXml(string xmlString) {
            XmlTextReader reader = default(XmlTextReader);
            try {
                reader = new XmlTextReader(new System.IO.StringReader(xmlString));
                // Whitespace nodes are dropped, so indentation between elements never reaches the
                // Text branch or replaces a value.
                reader.WhitespaceHandling = WhitespaceHandling.None;
                // DTDs are rejected, so a document that declares one fails to load instead of
                // being expanded.
                reader.DtdProcessing = DtdProcessing.Prohibit;
                DeserializeXml(reader);
            }
            catch (Exception e) {
                // reader is null only when building it threw, for example ArgumentNullException
                // from the StringReader when xmlString is null. That exception is rethrown
                // unchanged.
                if (reader != null) {
                    // For the unknown-element exception, the reported line and position are where
                    // reading stopped, not where the unknown element stood, because that exception
                    // is raised only after the wrapper has been read.
                    throw new Exception(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18400) + reader.LineNumber + dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18404) + reader.LinePosition + dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(2496) + e.Message, e);
                }
                throw;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DeserializeXml(XmlReader reader) {
            // Collects the outer XML of each unknown element the loop meets, with a line prefix
            // when one is available. If it is not empty at the end, the method throws.
            string unknownXml = "";
            int depth;
            // Holds the text of the element currently open, from its text node until its end tag.
            // Null means no text has been seen since that element started.
            string value = null;
            // Set after ReadOuterXml, which has already moved the reader onto the next node.
            bool skipRead = false;
            TeamMateVSTO.Model.IEngagementData engagementData = null;
            TeamMateVSTO.Model.IDateData dateData = null;
            // Clear runs before OnInit so that every field starts unset. OnInit then sets its
            // three defaults. Any element found later overwrites them, and they stay in place when
            // the file omits them.
            Clear();
            OnInit();
            // Advances to the first element, which is taken as the wrapper whose children are the
            // settings. Its name is not checked, so any root element name is accepted.
            while (reader.ReadState == ReadState.Initial || reader.NodeType != XmlNodeType.Element) {
                if (!reader.Read()) {
                    break;
                }
            }
            // An empty wrapper such as <x/> has no children. The object keeps the state left by
            // Clear and OnInit: everything unset except the three defaults.
            if (reader.IsEmptyElement) {
                return;
            }
            // Depth counts the open elements, with the wrapper as 1. When it drops back to 0, the
            // wrapper's end tag has been read and the loop stops. Later content in the reader is
            // left unread.
            depth = 1;
            // After ReadOuterXml the reader already sits on the next node, so skipRead stops the
            // loop from calling Read again and skipping a sibling.
            while (skipRead || reader.Read()) {
                // This catches the case where depth reached 0 on the previous pass but the loop
                // was re-entered through skipRead.
                if (depth == 0) {
                    break;
                }
                // Reset at once, so that only the single node reached through ReadOuterXml skips
                // the Read call.
                skipRead = false;
                // A known element with content is not applied here. Its text is kept in value and
                // assigned when the matching end tag arrives further down.
                if (reader.NodeType == XmlNodeType.Element) {
                    // Every start tag adds one, including empty ones. An empty known element has
                    // no end tag, so its count is taken back at the shared decrement further down.
                    depth++;
                    // Resetting here keeps text from leaking between siblings. In <a>5</a><b></b>,
                    // the start tag of b clears value, so b's end tag sees null and b keeps its
                    // earlier value instead of taking "5".
                    value = null;
                    string name = reader.Name;
                    // Engagement entries are parsed by the entry itself, which consumes the whole
                    // element, so depth is lowered again at once. An empty element carrying the
                    // marker attribute stands for a null entry, mirroring what SerializeXml writes
                    // for a null item.
                    if (name == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18304)) {
                        // Only an empty element with the marker attribute becomes null. An empty
                        // element without the marker, or a marked element that has content, goes
                        // to a new EngagementData.
                        if (reader.IsEmptyElement && reader.GetAttribute(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18308)) == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18312)) {
                            // Entries are appended in document order, so the first engagement
                            // element becomes index 0.
                            Engagements.Add(null);
                        }
                        else {
                            // A new instance is made for each entry, so entries read from the
                            // document never share an object.
                            engagementData = new EngagementData();
                            engagementData.DeserializeXml(reader);
                            Engagements.Add(engagementData);
                        }
                        depth--;
                        continue;
                    }
                    // Date entries follow the same rules as engagement entries: a marked empty
                    // element becomes null, and anything else is read by a new DateData.
                    if (name == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18344)) {
                        if (reader.IsEmptyElement && reader.GetAttribute(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18308)) == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18312)) {
                            Dates.Add(null);
                        }
                        else {
                            dateData = new DateData();
                            dateData.DeserializeXml(reader);
                            Dates.Add(dateData);
                        }
                        depth--;
                        continue;
                    }
                    // The names at 18408 and 18412 are accepted here, so they raise no error, but
                    // no branch below assigns them and their values are dropped.
                    bool known = name == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18300)
                        || name == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18316)
                        || name == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18320)
                        || name == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18324)
                        || name == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18328)
                        || name == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18408)
                        || name == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18412)
                        || name == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18332)
                        || name == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18336)
                        || name == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18340)
                        || name == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18348)
                        || name == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18352)
                        || name == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18356)
                        || name == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18360)
                        || name == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18364)
                        || name == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18368)
                        || name == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18372)
                        || name == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18376)
                        || name == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18380)
                        || name == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18384)
                        || name == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18388)
                        || name == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18392)
                        || name == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18396);
                    // An unknown element is not fatal on the spot. Its outer XML, preceded by a
                    // line number when the reader can supply one, is collected. Reading goes on so
                    // that every unknown element is listed in the single exception thrown at the
                    // end.
                    if (!known) {
                        // Only XmlTextReader exposes a line number here. With any other XmlReader
                        // the list holds just the outer XML of each unknown element.
                        if (reader is XmlTextReader) {
                            unknownXml = unknownXml + dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18400) + ((XmlTextReader)reader).LineNumber + dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(2496);
                        }
                        // ReadOuterXml returns the element with all its content, for example
                        // "<x><y/></x>", and leaves the reader on the node after it.
                        unknownXml += reader.ReadOuterXml();
                        unknownXml += dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(2496);
                        skipRead = true;
                        // ReadOuterXml consumed the whole element including its end tag, so the
                        // depth added for it is taken back here.
                        depth--;
                        continue;
                    }
                    // For a non-empty known element, control returns to the loop and waits for its
                    // text and end tag. An empty known element has no end tag, so it falls through
                    // and is applied right away as if it had just closed.
                    if (!reader.IsEmptyElement) {
                        continue;
                    }
                }
                else if (reader.NodeType == XmlNodeType.Text || reader.NodeType == XmlNodeType.CDATA) {
                    // For a text or CDATA node GetAttribute finds no attribute, so value receives
                    // the node text. Only the last text node before the end tag is kept.
                    value = reader.GetAttribute(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18308)) == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18312) ? null : reader.Value;
                    // Text nodes are not elements, so depth stays as it is.
                    continue;
                }
                else if (reader.NodeType != XmlNodeType.EndElement) {
                    // Comments, processing instructions and any whitespace nodes that a
                    // caller-supplied reader reports end up here. They are skipped without
                    // changing depth or value.
                    continue;
                }
                // Reached for an end tag, or for an empty known element that fell through above.
                // Either way, one open element is closed.
                depth--;
                if (depth == 0) {
                    break;
                }
                // An empty known element yields an empty string, or null when it carries the
                // marker attribute. For string settings an empty string leaves the Has check
                // false, so nothing is written back on the next save.
                if (reader.NodeType == XmlNodeType.Element && reader.IsEmptyElement) {
                    // An unmarked <t/> gives "" here. A <t></t> has a real end tag, so it arrives
                    // with value still null from its start tag. In a list it then adds null, and
                    // for a scalar it changes nothing.
                    value = reader.GetAttribute(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18308)) == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18312) ? null : "";
                }
                // The name of the end tag, or of the empty element itself. Unknown elements do not
                // get here, because ReadOuterXml consumed them whole.
                string elementName = reader.Name;
                // A scalar that appears more than once takes the last value read, while each
                // repeated list element appends another entry.
                if (elementName == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18300)) {
                    // A null value means the element carried no text. In that case the default or
                    // earlier value stays unchanged.
                    if (value != null) {
                        // XmlConvert throws on text that is not an integer. That exception ends
                        // the read and is wrapped with a line and position by the string or file
                        // overload.
                        ActiveEngagementIndex = XmlConvert.ToInt32(value);
                    }
                }
                else if (elementName == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18316)) {
                    if (value != null) {
                        // Strings are stored exactly as read, without trimming or validation.
                        NumberFormat = value;
                    }
                }
                else if (elementName == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18320)) {
                    if (value != null) {
                        DateFormat = value;
                    }
                }
                else if (elementName == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18324)) {
                    if (value != null) {
                        CurrencyFormat = value;
                    }
                }
                else if (elementName == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18328)) {
                    if (value != null) {
                        PreparerName = value;
                    }
                }
                else if (elementName == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18332)) {
                    if (value != null) {
                        HeaderCompanyName = value;
                    }
                }
                else if (elementName == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18336)) {
                    if (value != null) {
                        HeaderImagePath = value;
                    }
                }
                else if (elementName == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18340)) {
                    if (value != null) {
                        // XmlConvert.ToBoolean accepts "true", "false", "1" and "0", with
                        // surrounding whitespace. Other text such as "yes" or "True" throws
                        // FormatException, which ends the read.
                        HeaderUseCompanyName = XmlConvert.ToBoolean(value);
                    }
                }
                else if (elementName == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18348)) {
                    // Comments keep a null entry when the element had the marker attribute, so the
                    // list round-trips with the same count and positions.
                    Comments.Add(value);
                }
                else if (elementName == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18352)) {
                    if (value != null) {
                        RenameShowDetailsReport = XmlConvert.ToBoolean(value);
                    }
                }
                else if (elementName == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18356)) {
                    if (value != null) {
                        CurrencySymbol = value;
                    }
                }
                else if (elementName == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18364)) {
                    if (value != null) {
                        // XmlConvert.ToInt32 allows surrounding whitespace and a sign, so " -1 "
                        // yields -1. "1.5" throws FormatException and "3000000000" throws
                        // OverflowException.
                        CheckTMIntegration = XmlConvert.ToInt32(value);
                    }
                }
                else if (elementName == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18360)) {
                    if (value != null) {
                        CheckUpdateInterval = XmlConvert.ToInt32(value);
                    }
                }
                else if (elementName == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18368)) {
                    if (value != null) {
                        LastCheckUpdate = XmlConvert.ToInt32(value);
                    }
                }
                else if (elementName == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18372)) {
                    if (value != null) {
                        TurnOffSplashScreen = XmlConvert.ToBoolean(value);
                    }
                }
                else if (elementName == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18376)) {
                    if (value != null) {
                        DisableSheetChecker = XmlConvert.ToBoolean(value);
                    }
                }
                else if (elementName == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18380)) {
                    // Like comments, a marked element is stored as a null entry rather than being
                    // skipped.
                    DisabledSheetCheckerTests.Add(value);
                }
                else if (elementName == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18384)) {
                    if (value != null) {
                        // A value read here replaces the true that OnInit set. A document without
                        // this element keeps true, and the same applies to ShowQuickStats below.
                        SortColumnOnDoubleClick = XmlConvert.ToBoolean(value);
                    }
                }
                else if (elementName == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18388)) {
                    if (value != null) {
                        SortColumnOnDoubleClickConfirmed = XmlConvert.ToBoolean(value);
                    }
                }
                else if (elementName == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18392)) {
                    if (value != null) {
                        ShowQuickStats = XmlConvert.ToBoolean(value);
                    }
                }
                else if (elementName == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18396)) {
                    if (value != null) {
                        // An empty element gives "", which replaces the culture name from OnInit
                        // and makes HasUICulture false, so the next save drops the element.
                        UICulture = value;
                    }
                }
            }
            // The exception is thrown only after the whole wrapper has been read, so the known
            // settings are already applied when it surfaces.
            if (unknownXml.Length > 0) {
                // When this method is called through the string or file overload, this exception
                // is wrapped once more with a line and position.
                throw new Exception(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18416) + unknownXml);
            }
        }
        /// <summary>
        /// Reads settings from a file path. The reader is closed in the finally block, which
        /// releases the file whether the read succeeds or fails.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DeserializeXmlFromFile(string filename, Encoding encoding) {
            XmlTextReader reader = default(XmlTextReader);
            try {
                reader = new XmlTextReader(filename);
                reader.WhitespaceHandling = WhitespaceHandling.None;
                reader.DtdProcessing = DtdProcessing.Prohibit;
                DeserializeXml(reader);
            }
            catch (Exception e) {
                if (reader != null) {
                    throw new Exception(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18400) + reader.LineNumber + dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18404) + reader.LinePosition + dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(2496) + e.Message, e);
                }
                // reader is null only when the XmlTextReader constructor itself threw, and that
                // exception passes through unwrapped.
                throw;
            }
            finally {
                if (reader != null) {
                    reader.Close();
                }
            }
        }
        /// <summary>
        /// Reading this while unset stores 0, and from then on HasActiveEngagementIndex is true and
        /// the value is serialized as 0.
        /// </summary>
        public int ActiveEngagementIndex {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                if (!m_ActiveEngagementIndex.HasValue) {
                    m_ActiveEngagementIndex = 0;
                }
                return m_ActiveEngagementIndex.Value;
            }
            // The setter takes any int. Nothing here checks it against the number of entries in
            // Engagements.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_ActiveEngagementIndex = value; }
        }
        /// <summary>
        /// Makes Has false, so the element is left out of the next save and out of the hash code.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ClearActiveEngagementIndex() {
            m_ActiveEngagementIndex = null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool HasActiveEngagementIndex() {
            return m_ActiveEngagementIndex != null;
        }
        /// <summary>
        /// The getter creates an empty list when none exists, so even a read makes HasEngagements
        /// true. An empty list then adds to the hash code, but it writes no elements.
        /// </summary>
        public List<TeamMateVSTO.Model.IEngagementData> Engagements {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                if (m_Engagements == null) {
                    m_Engagements = new List<TeamMateVSTO.Model.IEngagementData>(0);
                }
                return m_Engagements;
            }
            // The setter keeps the caller's list itself, not a copy, so later changes to that list
            // show up here. Assigning null makes HasEngagements false.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_Engagements = value; }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ClearEngagements() {
            // Only the reference is dropped. A list obtained earlier from the getter keeps its
            // entries but is no longer attached to this object.
            m_Engagements = null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool HasEngagements() {
            return m_Engagements != null;
        }
        /// <summary>
        /// As with each string property here, the getter does not return null: an unset field reads
        /// as an empty string.
        /// </summary>
        public string NumberFormat {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                // Storing "" does not make HasNumberFormat true, because Has also requires a
                // non-empty string. Reading the property therefore never changes what is saved.
                if (m_NumberFormat == null) {
                    m_NumberFormat = "";
                }
                return m_NumberFormat;
            }
            // Assigning null or "" makes HasNumberFormat false. In both cases the getter then
            // returns "".
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_NumberFormat = value; }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ClearNumberFormat() {
            m_NumberFormat = null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool HasNumberFormat() {
            return !(m_NumberFormat == null) && !(m_NumberFormat.Length == 0);
        }
        public string DateFormat {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                if (m_DateFormat == null) {
                    m_DateFormat = "";
                }
                return m_DateFormat;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_DateFormat = value; }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ClearDateFormat() {
            m_DateFormat = null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool HasDateFormat() {
            return !(m_DateFormat == null) && !(m_DateFormat.Length == 0);
        }
        public string CurrencyFormat {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                if (m_CurrencyFormat == null) {
                    m_CurrencyFormat = "";
                }
                return m_CurrencyFormat;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_CurrencyFormat = value; }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ClearCurrencyFormat() {
            m_CurrencyFormat = null;
        }
        /// <summary>
        /// Only length is tested, so a single space counts as set and is saved, hashed and copied
        /// by Fill.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool HasCurrencyFormat() {
            return !(m_CurrencyFormat == null) && !(m_CurrencyFormat.Length == 0);
        }
        public string PreparerName {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                if (m_PreparerName == null) {
                    m_PreparerName = "";
                }
                return m_PreparerName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_PreparerName = value; }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ClearPreparerName() {
            m_PreparerName = null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool HasPreparerName() {
            return !(m_PreparerName == null) && !(m_PreparerName.Length == 0);
        }
        public string HeaderCompanyName {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                if (m_HeaderCompanyName == null) {
                    m_HeaderCompanyName = "";
                }
                return m_HeaderCompanyName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_HeaderCompanyName = value; }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ClearHeaderCompanyName() {
            m_HeaderCompanyName = null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool HasHeaderCompanyName() {
            return !(m_HeaderCompanyName == null) && !(m_HeaderCompanyName.Length == 0);
        }
        public string HeaderImagePath {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                if (m_HeaderImagePath == null) {
                    m_HeaderImagePath = "";
                }
                return m_HeaderImagePath;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_HeaderImagePath = value; }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ClearHeaderImagePath() {
            m_HeaderImagePath = null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool HasHeaderImagePath() {
            return !(m_HeaderImagePath == null) && !(m_HeaderImagePath.Length == 0);
        }
        /// <summary>
        /// The byte holds three states: 255 means unset, 0 means false and 1 means true. Reading
        /// while unset stores 0, so Has turns true and false is saved from then on.
        /// </summary>
        public bool HeaderUseCompanyName {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                if (m_HeaderUseCompanyName == 255) {
                    m_HeaderUseCompanyName = 0;
                }
                return m_HeaderUseCompanyName == 1;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                // true maps to 1 and false to 0, so the getter's comparison with 1 returns exactly
                // what was set.
                m_HeaderUseCompanyName = value ? (byte)1 : (byte)0;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ClearHeaderUseCompanyName() {
            // 255 is the unset marker. After this call, the next read through the getter stores 0.
            m_HeaderUseCompanyName = 255;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool HasHeaderUseCompanyName() {
            return m_HeaderUseCompanyName != 255;
        }
        public List<TeamMateVSTO.Model.IDateData> Dates {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                if (m_Dates == null) {
                    m_Dates = new List<TeamMateVSTO.Model.IDateData>(0);
                }
                return m_Dates;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_Dates = value; }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ClearDates() {
            // As with ClearEngagements, only the reference is dropped and the old list object
            // keeps its entries.
            m_Dates = null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool HasDates() {
            return m_Dates != null;
        }
        /// <summary>
        /// This list is not touched by Clear, Fill, serialization or the hash code, so it keeps its
        /// contents across DeserializeXml and is not copied by Fill.
        /// </summary>
        public List<TeamMateVSTO.Model.IDateData> Norlmalisations {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                if (m_Norlmalisations == null) {
                    m_Norlmalisations = new List<TeamMateVSTO.Model.IDateData>(0);
                }
                return m_Norlmalisations;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_Norlmalisations = value; }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ClearNorlmalisations() {
            m_Norlmalisations = null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool HasNorlmalisations() {
            return m_Norlmalisations != null;
        }
        public List<string> Comments {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                if (m_Comments == null) {
                    m_Comments = new List<string>(0);
                }
                return m_Comments;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_Comments = value; }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ClearComments() {
            m_Comments = null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool HasComments() {
            // True even for an empty list, so Fill copies it as an empty list and GetHashCode
            // counts it.
            return m_Comments != null;
        }
        public bool RenameShowDetailsReport {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                if (m_RenameShowDetailsReport == 255) {
                    m_RenameShowDetailsReport = 0;
                }
                // Only 1 reads as true. Once the getter has replaced 255, the stored 0 reads as
                // false.
                return m_RenameShowDetailsReport == 1;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                m_RenameShowDetailsReport = value ? (byte)1 : (byte)0;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ClearRenameShowDetailsReport() {
            m_RenameShowDetailsReport = 255;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool HasRenameShowDetailsReport() {
            return m_RenameShowDetailsReport != 255;
        }
        public string CurrencySymbol {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                if (m_CurrencySymbol == null) {
                    m_CurrencySymbol = "";
                }
                return m_CurrencySymbol;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_CurrencySymbol = value; }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ClearCurrencySymbol() {
            m_CurrencySymbol = null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool HasCurrencySymbol() {
            return !(m_CurrencySymbol == null) && !(m_CurrencySymbol.Length == 0);
        }
        public int CheckTMIntegration {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                if (!m_CheckTMIntegration.HasValue) {
                    m_CheckTMIntegration = 0;
                }
                return m_CheckTMIntegration.Value;
            }
            // The setter accepts any int, including negative values and 0, and each of them makes
            // Has true.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_CheckTMIntegration = value; }
        }
        /// <summary>
        /// This value and LastDomainCheck below have no Clear or Has method and take no part in
        /// Clear, Fill, serialization or the hash code. They survive a reload and are not copied by
        /// Fill.
        /// </summary>
        public int CheckDataConnectIntegration {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                if (!m_CheckDataConnectIntegration.HasValue) {
                    m_CheckDataConnectIntegration = 0;
                }
                return m_CheckDataConnectIntegration.Value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_CheckDataConnectIntegration = value; }
        }
        /// <summary>
        /// Reading an unset interval returns 0 and stores it, so the next save writes an explicit 0
        /// for it.
        /// </summary>
        public int CheckUpdateInterval {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                if (!m_CheckUpdateInterval.HasValue) {
                    m_CheckUpdateInterval = 0;
                }
                return m_CheckUpdateInterval.Value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_CheckUpdateInterval = value; }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ClearCheckTMIntegration() {
            m_CheckTMIntegration = null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool HasCheckTMIntegration() {
            return m_CheckTMIntegration != null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ClearCheckUpdateInterval() {
            m_CheckUpdateInterval = null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool HasCheckUpdateInterval() {
            return m_CheckUpdateInterval != null;
        }
        public int LastCheckUpdate {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                if (!m_LastCheckUpdate.HasValue) {
                    m_LastCheckUpdate = 0;
                }
                return m_LastCheckUpdate.Value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_LastCheckUpdate = value; }
        }
        public int LastDomainCheck {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                if (!m_LastDomainCheck.HasValue) {
                    m_LastDomainCheck = 0;
                }
                return m_LastDomainCheck.Value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_LastDomainCheck = value; }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ClearLastCheckUpdate() {
            m_LastCheckUpdate = null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool HasLastCheckUpdate() {
            return m_LastCheckUpdate != null;
        }
        public bool TurnOffSplashScreen {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                if (m_TurnOffSplashScreen == 255) {
                    m_TurnOffSplashScreen = 0;
                }
                return m_TurnOffSplashScreen == 1;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                m_TurnOffSplashScreen = value ? (byte)1 : (byte)0;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ClearTurnOffSplashScreen() {
            m_TurnOffSplashScreen = 255;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool HasTurnOffSplashScreen() {
            return m_TurnOffSplashScreen != 255;
        }
        public bool DisableSheetChecker {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                if (m_DisableSheetChecker == 255) {
                    m_DisableSheetChecker = 0;
                }
                return m_DisableSheetChecker == 1;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                m_DisableSheetChecker = value ? (byte)1 : (byte)0;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ClearDisableSheetChecker() {
            m_DisableSheetChecker = 255;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool HasDisableSheetChecker() {
            return m_DisableSheetChecker != 255;
        }
        public List<string> DisabledSheetCheckerTests {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                if (m_DisabledSheetCheckerTests == null) {
                    // Created on first read, so code that only checks
                    // DisabledSheetCheckerTests.Count marks the list as set and changes the hash
                    // code, though the saved output stays the same.
                    m_DisabledSheetCheckerTests = new List<string>(0);
                }
                return m_DisabledSheetCheckerTests;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_DisabledSheetCheckerTests = value; }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ClearDisabledSheetCheckerTests() {
            m_DisabledSheetCheckerTests = null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool HasDisabledSheetCheckerTests() {
            return m_DisabledSheetCheckerTests != null;
        }
        public bool SortColumnOnDoubleClick {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                if (m_SortColumnOnDoubleClick == 255) {
                    // Read after Clear without OnInit, this returns false and stores 0, so from
                    // then on false is saved.
                    m_SortColumnOnDoubleClick = 0;
                }
                return m_SortColumnOnDoubleClick == 1;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                m_SortColumnOnDoubleClick = value ? (byte)1 : (byte)0;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ClearSortColumnOnDoubleClick() {
            m_SortColumnOnDoubleClick = 255;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool HasSortColumnOnDoubleClick() {
            return m_SortColumnOnDoubleClick != 255;
        }
        public bool SortColumnOnDoubleClickConfirmed {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                if (m_SortColumnOnDoubleClickConfirmed == 255) {
                    m_SortColumnOnDoubleClickConfirmed = 0;
                }
                return m_SortColumnOnDoubleClickConfirmed == 1;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                m_SortColumnOnDoubleClickConfirmed = value ? (byte)1 : (byte)0;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ClearSortColumnOnDoubleClickConfirmed() {
            m_SortColumnOnDoubleClickConfirmed = 255;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool HasSortColumnOnDoubleClickConfirmed() {
            return m_SortColumnOnDoubleClickConfirmed != 255;
        }
        public bool ShowQuickStats {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                if (m_ShowQuickStats == 255) {
                    m_ShowQuickStats = 0;
                }
                return m_ShowQuickStats == 1;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                m_ShowQuickStats = value ? (byte)1 : (byte)0;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ClearShowQuickStats() {
            m_ShowQuickStats = 255;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool HasShowQuickStats() {
            return m_ShowQuickStats != 255;
        }
        public string UICulture {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                if (m_UICulture == null) {
                    // After Clear alone this reads as "". OnInit is what gives it the thread's
                    // culture name.
                    m_UICulture = "";
                }
                return m_UICulture;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_UICulture = value; }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ClearUICulture() {
            m_UICulture = null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool HasUICulture() {
            return !(m_UICulture == null) && !(m_UICulture.Length == 0);
        }
        /// <summary>
        /// Resets each value that SerializeXml writes. After Clear alone, SerializeXml writes just
        /// the wrapper element and any attributes passed to it. The list fields lose their
        /// references, but their entries are not removed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Clear() {
            ClearActiveEngagementIndex();
            ClearEngagements();
            ClearNumberFormat();
            ClearDateFormat();
            ClearCurrencyFormat();
            ClearPreparerName();
            ClearHeaderCompanyName();
            ClearHeaderImagePath();
            ClearHeaderUseCompanyName();
            ClearDates();
            ClearComments();
            ClearRenameShowDetailsReport();
            ClearCurrencySymbol();
            ClearCheckTMIntegration();
            ClearCheckUpdateInterval();
            ClearLastCheckUpdate();
            ClearTurnOffSplashScreen();
            ClearDisableSheetChecker();
            ClearDisabledSheetCheckerTests();
            ClearSortColumnOnDoubleClick();
            ClearSortColumnOnDoubleClickConfirmed();
            ClearShowQuickStats();
            ClearUICulture();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Fill(object o) {
            // OnInit is not called, so values that are unset in the source stay unset here instead
            // of taking the three defaults.
            Clear();
            // Clear has already run, so a failing cast or a null o throws only after this object
            // has been emptied. A wrong type gives InvalidCastException, and a null o fails at the
            // first Has call. Passing this object itself leaves it cleared, because every Has
            // check then returns false.
            ISettings2 settings2 = (ISettings2)o;
            // The source is tested with Has before any getter is read. Reading a getter on an
            // unset value would store a default in the source and change its state.
            if (settings2.HasActiveEngagementIndex()) {
                ActiveEngagementIndex = settings2.ActiveEngagementIndex;
            }
            if (settings2.HasEngagements()) {
                // New lists are built so that the two objects never share a list. Each non-null
                // entry is cloned through ICloneable, so entries that do not implement it make the
                // cast throw. Null entries stay null.
                Engagements = new List<TeamMateVSTO.Model.IEngagementData>(settings2.Engagements.Count);
                for (int i = 0, c = settings2.Engagements.Count; i < c; ++i) {
                    Engagements.Add(settings2.Engagements[i] == null ? null : (TeamMateVSTO.Model.IEngagementData)((ICloneable)settings2.Engagements[i]).Clone());
                }
            }
            if (settings2.HasNumberFormat()) {
                // Only non-empty strings pass the Has check, so an empty source value leaves this
                // one unset instead of empty.
                NumberFormat = settings2.NumberFormat;
            }
            if (settings2.HasDateFormat()) {
                DateFormat = settings2.DateFormat;
            }
            if (settings2.HasCurrencyFormat()) {
                CurrencyFormat = settings2.CurrencyFormat;
            }
            if (settings2.HasPreparerName()) {
                PreparerName = settings2.PreparerName;
            }
            if (settings2.HasHeaderCompanyName()) {
                HeaderCompanyName = settings2.HeaderCompanyName;
            }
            if (settings2.HasHeaderImagePath()) {
                HeaderImagePath = settings2.HeaderImagePath;
            }
            if (settings2.HasHeaderUseCompanyName()) {
                // Has has already ruled out 255, so the getter only returns the stored flag, and a
                // set false is copied as a set false.
                HeaderUseCompanyName = settings2.HeaderUseCompanyName;
            }
            if (settings2.HasDates()) {
                Dates = new List<TeamMateVSTO.Model.IDateData>(settings2.Dates.Count);
                for (int e = 0, c = settings2.Dates.Count; e < c; ++e) {
                    Dates.Add(settings2.Dates[e] == null ? null : (TeamMateVSTO.Model.IDateData)((ICloneable)settings2.Dates[e]).Clone());
                }
            }
            if (settings2.HasComments()) {
                // Strings are immutable, so copying the references gives an independent list of
                // comments.
                Comments = new List<string>(settings2.Comments.Count);
                for (int b = 0, c = settings2.Comments.Count; b < c; ++b) {
                    Comments.Add(settings2.Comments[b]);
                }
            }
            if (settings2.HasRenameShowDetailsReport()) {
                RenameShowDetailsReport = settings2.RenameShowDetailsReport;
            }
            if (settings2.HasCurrencySymbol()) {
                CurrencySymbol = settings2.CurrencySymbol;
            }
            if (settings2.HasCheckTMIntegration()) {
                CheckTMIntegration = settings2.CheckTMIntegration;
            }
            if (settings2.HasCheckUpdateInterval()) {
                CheckUpdateInterval = settings2.CheckUpdateInterval;
            }
            if (settings2.HasLastCheckUpdate()) {
                LastCheckUpdate = settings2.LastCheckUpdate;
            }
            if (settings2.HasTurnOffSplashScreen()) {
                TurnOffSplashScreen = settings2.TurnOffSplashScreen;
            }
            if (settings2.HasDisableSheetChecker()) {
                DisableSheetChecker = settings2.DisableSheetChecker;
            }
            if (settings2.HasDisabledSheetCheckerTests()) {
                DisabledSheetCheckerTests = new List<string>(settings2.DisabledSheetCheckerTests.Count);
                for (int a = 0, c = settings2.DisabledSheetCheckerTests.Count; a < c; ++a) {
                    // Entries, including null ones, are copied one by one into a new list, as for
                    // the comments.
                    DisabledSheetCheckerTests.Add(settings2.DisabledSheetCheckerTests[a]);
                }
            }
            if (settings2.HasSortColumnOnDoubleClick()) {
                SortColumnOnDoubleClick = settings2.SortColumnOnDoubleClick;
            }
            if (settings2.HasSortColumnOnDoubleClickConfirmed()) {
                SortColumnOnDoubleClickConfirmed = settings2.SortColumnOnDoubleClickConfirmed;
            }
            if (settings2.HasShowQuickStats()) {
                ShowQuickStats = settings2.ShowQuickStats;
            }
            if (settings2.HasUICulture()) {
                // Copied only when the source has a non-empty name. Otherwise UICulture stays
                // unset here and does not take the thread culture.
                UICulture = settings2.UICulture;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        object ICloneable.Clone() {
            return Clone();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected object Clone() {
            // The copy comes from the Settings2 constructor that takes an existing instance. Fill
            // uses ICloneable only on list entries, not on this object.
            return new Settings2(this);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int GetHashCode() {
            // Starts at zero and adds the hash of each set value. Unset values add nothing, and
            // because the parts are summed, the order of the checks does not change the result.
            int hashCode = 0;
            if (HasActiveEngagementIndex()) {
                // A set int contributes its own value, so an index of 3 adds 3, and an index of 0
                // adds nothing, the same as unset.
                hashCode += m_ActiveEngagementIndex.GetHashCode();
            }
            // Lists contribute the hash of the list object itself plus a fixed string hash. Two
            // instances with equal contents but different lists therefore usually get different
            // hash codes. Creating a list through its getter also changes this object's hash.
            if (HasEngagements()) {
                hashCode += m_Engagements.GetHashCode();
                hashCode += dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18420).GetHashCode();
            }
            if (HasNumberFormat()) {
                hashCode += m_NumberFormat.GetHashCode();
            }
            if (HasDateFormat()) {
                hashCode += m_DateFormat.GetHashCode();
            }
            if (HasCurrencyFormat()) {
                hashCode += m_CurrencyFormat.GetHashCode();
            }
            if (HasPreparerName()) {
                hashCode += m_PreparerName.GetHashCode();
            }
            if (HasHeaderCompanyName()) {
                hashCode += m_HeaderCompanyName.GetHashCode();
            }
            if (HasHeaderImagePath()) {
                hashCode += m_HeaderImagePath.GetHashCode();
            }
            if (HasHeaderUseCompanyName()) {
                // A byte hashes to its own value, so true adds 1 while false adds 0. For the hash,
                // a set false and an unset flag therefore look alike.
                hashCode += m_HeaderUseCompanyName.GetHashCode();
            }
            if (HasDates()) {
                hashCode += m_Dates.GetHashCode();
                hashCode += dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18424).GetHashCode();
            }
            if (HasComments()) {
                hashCode += m_Comments.GetHashCode();
                hashCode += dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18428).GetHashCode();
            }
            if (HasRenameShowDetailsReport()) {
                hashCode += m_RenameShowDetailsReport.GetHashCode();
            }
            if (HasCurrencySymbol()) {
                hashCode += m_CurrencySymbol.GetHashCode();
            }
            if (HasCheckTMIntegration()) {
                hashCode += m_CheckTMIntegration.GetHashCode();
            }
            if (HasCheckUpdateInterval()) {
                hashCode += m_CheckUpdateInterval.GetHashCode();
            }
            if (HasLastCheckUpdate()) {
                hashCode += m_LastCheckUpdate.GetHashCode();
            }
            if (HasTurnOffSplashScreen()) {
                hashCode += m_TurnOffSplashScreen.GetHashCode();
            }
            if (HasDisableSheetChecker()) {
                hashCode += m_DisableSheetChecker.GetHashCode();
            }
            if (HasDisabledSheetCheckerTests()) {
                hashCode += m_DisabledSheetCheckerTests.GetHashCode();
                hashCode += dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18424).GetHashCode();
            }
            if (HasSortColumnOnDoubleClick()) {
                hashCode += m_SortColumnOnDoubleClick.GetHashCode();
            }
            if (HasSortColumnOnDoubleClickConfirmed()) {
                hashCode += m_SortColumnOnDoubleClickConfirmed.GetHashCode();
            }
            if (HasShowQuickStats()) {
                hashCode += m_ShowQuickStats.GetHashCode();
            }
            if (HasUICulture()) {
                hashCode += m_UICulture.GetHashCode();
            }
            return hashCode;
        }
    }
}
