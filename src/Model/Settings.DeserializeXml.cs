/*
 * Loads the Settings object from XML in one forward pass over an XmlReader, after resetting it
 * with Clear and OnInit. Simple settings are leaf elements: their text is captured from the Text
 * node and applied when the element closes, through a name switch that also maps several
 * alternative element names onto one property. Engagement entries are handed to
 * EngagementData.DeserializeXml. List-valued groups are cut out with ReadInnerXml, deserialized
 * with XmlSerializer, and some have their strings Base64-decoded. A depth counter finds the root's
 * closing tag, and an exit flag stops the loop from reading past a node that a whole-subtree read
 * has already moved onto. The Base64 flags are ordinary leaf settings, so they only affect group
 * elements that come after them in the document.
 */
using System;
using System.Collections.Generic;

using System.Data;
using System.Text;
using System.IO;
using System.Xml.Serialization;
using System.Xml;
using System.Windows.Forms;


namespace TeamMateVSTO.Model
{
    public partial class Settings : System.ICloneable, ISettings
    {
        #region public
        /// <summary>
        /// Expects the reader to be before or on the root settings element, and stops at the root's
        /// end tag or at end of input. Failures inside group elements are shown with
        /// ViewsHelper.ShowMessage and loading continues. A malformed number or boolean in a leaf
        /// element is not caught, so the exception from XmlConvert or Parse leaves the method with
        /// the settings only partly loaded.
        /// </summary>
        public void DeserializeXml(XmlReader reader)
        {
            // Holds the pending error text for the groupComments fallback. An empty string means
            // there is no pending error.
            string data = "";
            // Counts open elements, with the root counted as 1. When it drops back to 0, the root
            // has closed and the loop ends.
            int level = 0;
            // Text of the leaf element being read. Null means there is nothing to apply when that
            // element closes.
            string element = null;
            // True when ReadInnerXml or ReadOuterXml has already left the reader on the next
            // unprocessed node. The next pass must then handle that node instead of calling Read,
            // which would skip it.
            bool exit = false;
            IEngagementData engagementData = null;
            // Elements with these names pass through to the leaf handling below. Any other name
            // that no group branch matches is skipped whole; for example, an unknown
            // <Foo><Bar>1</Bar></Foo> goes in a single ReadOuterXml. Containers such as
            // Engagements are listed so that their children are still visited.
            string[] knownElements = new string[]
            {
                "ActiveEngagementIndex", "NumberFormat", "LargeFileCellsOver", "DefaultDatabaseFolder",
                "LargeFileEnabled", "DateFormat", "Engagements", "InputDateFormat",
                "strInputFormatText", "strInputDatesNameFormatText", "StaticsNewSheet", "CurrencyFormat",
                "ActualBatchCode", "ActualUserProperties", "GroupPreparer", "PreparerName",
                "HeaderCompanyName", "HeaderImagePath", "HeaderUseCompanyName", "RenameShowDetailsReport",
                "CurrencySymbol", "CheckUpdateInterval", "CheckTMIntegration", "CheckDataConnectIntegration",
                "LimitRows", "PivotMaxRows", "ReportMaxRows", "ShowTutorial",
                "LastCheckUpdate", "LastDomainCheck", "TurnOffSplashScreen", "DisableSheetChecker",
                "DisabledSheetCheckerTests", "SortColumnOnDoubleClick", "AddScreenshot", "ForceDb",
                "DefineColumns", "SearchTMA", "SearchUser", "SearchCompany",
                "SortColumnOnDoubleClickConfirmed", "ShowQuickStats", "displayExcelTables", "ShowAdvanced",
                "ShowValidation", "UseAddinUndo", "ShowDatabaseConnectionGuideHelp", "UICulture",
                "ThousandSeparator", "DecimalSeparator", "HideTutorial", "ListOfField",
                "ShowDisplayExcelTables", "ShowAdvancedTables", "AddinUndo"
            };

            // The reset runs first, so any setting absent from the XML keeps the value Clear and
            // OnInit leave rather than one from an earlier load.
            Clear();
            OnInit();

            // Advances to the first element, which is taken as the settings root. If input ends
            // first, the main loop's first Read returns false and nothing beyond the reset is
            // loaded.
            while (reader.ReadState == ReadState.Initial || reader.NodeType != XmlNodeType.Element)
            {
                if (!reader.Read())
                    break;
            }

            // A self-closing root such as <Settings/> has no children, so the reset values stand.
            if (reader.IsEmptyElement)
                return;

            // The root is now open, so depth starts at 1.
            level = 1;
            element = null;
            exit = false;

            // Reads a new node only when the previous pass did not already land on one.
            while (exit || reader.Read())
            {
                exit = false;
                // Set when a leaf element closes, either by an end tag or by being self-closing.
                // Only then is a value applied.
                bool endElement = false;

                if (reader.NodeType == XmlNodeType.Element)
                {
                    // Every start tag is counted. Branches that consume the whole element take the
                    // count back, because no end tag will be seen for it.
                    level++;
                    // Clears text left over from a sibling. So <NumberFormat></NumberFormat>
                    // leaves the property unchanged, while <NumberFormat/> sets it to an empty
                    // string (see below).
                    element = null;

                    if (reader.Name == "engagement" || reader.Name == "CompanyTM10")
                    {
                        // A self-closing entry marked nil still adds a null slot, so later entries
                        // keep their positions in Engagements.
                        if (reader.IsEmptyElement && reader.GetAttribute("nil") == "true")
                            Engagements.Add(null);
                        else
                        {
                            engagementData = new EngagementData();
                            engagementData.DeserializeXml(reader);
                            Engagements.Add(engagementData);
                        }
                        // The engagement element was counted at its start, but its end tag is not
                        // counted here, so the depth is taken back now. Because exit stays false,
                        // the loop reads on from wherever EngagementData.DeserializeXml left the
                        // reader.
                        level--;
                    }
                    else if (reader.Name == "MarkedTaskPanes")
                    {
                        try
                        {
                            // The inner markup is expected to be a serialized List<int>, e.g.
                            // <ArrayOfInt><int>3</int><int>5</int></ArrayOfInt>. An empty wrapper
                            // gives an empty string, which the serializer rejects, so the catch
                            // shows a message instead.
                            string str = reader.ReadInnerXml();
                            MemoryStream memStream = new MemoryStream(System.Text.Encoding.Default.GetBytes(str));
                            // FromTypes returns one serializer per requested type, so index 0 is
                            // the List<int> serializer. The text is turned into bytes with
                            // Encoding.Default before parsing.
                            List<int> taskList = (List<int>)XmlSerializer.FromTypes(new System.Type[] { typeof(List<int>) })[0].Deserialize(memStream);
                            markedTaskPane = taskList;
                            // Set only on success, because ReadInnerXml has by then moved the
                            // reader past this element's end tag.
                            exit = true;
                        }
                        catch (System.Exception e)
                        {
                            // The message is shown and loading goes on with the next node.
                            // markedTaskPane keeps its earlier value.
                            ViewsHelper.ShowMessage(e.Message);
                        }
                        level--;
                    }
                    else if (reader.Name == "TaskPaneSearchDetails")
                    {
                        try
                        {
                            // Same pattern as MarkedTaskPanes, filling taskPaneSearchDetails from
                            // a serialized List<int>.
                            string str = reader.ReadInnerXml();
                            MemoryStream memStream = new MemoryStream(System.Text.Encoding.Default.GetBytes(str));
                            List<int> taskListSearch = (List<int>)XmlSerializer.FromTypes(new System.Type[] { typeof(List<int>) })[0].Deserialize(memStream);
                            taskPaneSearchDetails = taskListSearch;
                            exit = true;
                        }
                        catch (System.Exception e)
                        {
                            ViewsHelper.ShowMessage(e.Message);
                        }
                        level--;
                    }
                    else if (reader.Name == "groupDates" || reader.Name == "GroupDates")
                    {
                        try
                        {
                            string str = reader.ReadInnerXml();

                            MemoryStream memStream = new MemoryStream(System.Text.Encoding.Default.GetBytes(str));
                            // Replaces groupDates outright with the deserialized list of
                            // PropertyGroupDate.
                            List<PropertyGroupDate> groupDate = (List<PropertyGroupDate>)XmlSerializer.FromTypes(new System.Type[] { typeof(List<PropertyGroupDate>) })[0].Deserialize(memStream);
                            groupDates = groupDate;

                            bool encrypt = false;
                            // Decoding depends on IntputDatesNameFormatText, which is set only
                            // when a strInputDatesNameFormatText element has already closed
                            // earlier in the document. Otherwise the value left by Clear and
                            // OnInit decides.
                            if (IntputDatesNameFormatText == FormatText.Base64)
                                encrypt = true;

                            if (encrypt)
                            {
                                foreach (PropertyGroupDate m in groupDates)
                                {
                                    // Only the group name and each date's Name are decoded. Every
                                    // other field stays as deserialized.
                                    m.GroupName = Utils.Base64ToString(m.GroupName);
                                    for (int i = 0; i < m.LstDates.Count; i++)
                                    {
                                        m.LstDates[i].Name = Utils.Base64ToString(m.LstDates[i].Name);
                                    }
                                }
                            }
                            exit = true;
                        }
                        catch (System.Exception e)
                        {
                            ViewsHelper.ShowMessage(e.Message);
                        }
                        level--;
                    }
                    else if (reader.Name == "formulaItems" || reader.Name == "InputFormulaDetails")
                    {
                        String xmlEle = "";
                        try
                        {
                            xmlEle = reader.ReadInnerXml();

                            //El formulaItems lo serializo de nuevo en memoria y leo la información obteniendo una lista.
                            MemoryStream memStream = new MemoryStream(System.Text.Encoding.Default.GetBytes(xmlEle));
                            // Two wrapper names are accepted. Either way the content must be a
                            // serialized List<FormulaItem>.
                            List<FormulaItem> formula = (List<FormulaItem>)XmlSerializer.FromTypes(new System.Type[] { typeof(List<FormulaItem>) })[0].Deserialize(memStream);

                            formulaItems = formula;

                            bool encrypt = false;
                            // Uses the dates-name flag, not IntputFormatText, to decide whether
                            // formula strings are decoded.
                            if (IntputDatesNameFormatText == FormatText.Base64)
                                encrypt = true;

                            if (encrypt)
                            {
                                foreach (FormulaItem m in formulaItems)
                                {
                                    // Decodes the item Name, each field's Name and the Formula
                                    // text.
                                    m.Name = Utils.Base64ToString(m.Name);
                                    m.OutputType = m.OutputType;
                                    for (int o = 0; o < m.Fields.Count; o++)
                                    {
                                        m.Fields[o].Name = Utils.Base64ToString(m.Fields[o].Name);
                                    }
                                    m.Culture = m.Culture;
                                    m.Formula = Utils.Base64ToString(m.Formula);
                                }
                            }

                            exit = true;
                        }
                        catch (Exception e)
                        {
                            ViewsHelper.ShowMessage(e.Message);
                        }
                        level--;
                    }
                    else if (reader.Name == "groupNormalisation" || reader.Name == "InputDatesNameFormat")
                    {
                        try
                        {
                            string str = reader.ReadInnerXml();
                            MemoryStream memStream = new MemoryStream(System.Text.Encoding.Default.GetBytes(str));
                            // Accepts either wrapper name and replaces groupNormalisation with the
                            // deserialized list.
                            List<PropertyNomalisation> groupN = (List<PropertyNomalisation>)XmlSerializer.FromTypes(new System.Type[] { typeof(List<PropertyNomalisation>) })[0].Deserialize(memStream);
                            groupNormalisation = groupN;
                            foreach (PropertyNomalisation m in groupNormalisation)
                            {
                                // Unlike dates and formulas, these strings are decoded whatever
                                // the format flags say. The group name and every rule's Name and
                                // Value are decoded.
                                m.GroupName = Utils.Base64ToString(m.GroupName);
                                for (int i = 0; i < m.LstRules.Count; i++)
                                {
                                    m.LstRules[i].Name = Utils.Base64ToString(m.LstRules[i].Name);
                                    m.LstRules[i].Value = Utils.Base64ToString(m.LstRules[i].Value);
                                }
                            }
                            exit = true;
                        }
                        catch (System.Exception e)
                        {
                            ViewsHelper.ShowMessage(e.Message);
                        }
                        level--;
                    }
                    else if (reader.Name == "groupMapping" || reader.Name == "GroupMapping")
                    {
                        try
                        {
                            string str = reader.ReadInnerXml();

                            MemoryStream memStream = new MemoryStream(System.Text.Encoding.Default.GetBytes(str));
                            // Accepts either wrapper name. The result is kept in a local list
                            // first.
                            List<PropertyMapping> groupN = (List<PropertyMapping>)XmlSerializer.FromTypes(new System.Type[] { typeof(List<PropertyMapping>) })[0].Deserialize(memStream);

                            // The existing groupMapping collection is emptied and refilled, not
                            // replaced, so other holders of that same list object see the new
                            // entries.
                            groupMapping.Clear();
                            foreach (PropertyMapping m in groupN)
                            {
                                // Every mapping is decoded regardless of the format flags, then
                                // added in document order.
                                m.GroupName = Utils.Base64ToString(m.GroupName);
                                for (int i = 0; i < m.LstRules.Count; i++)
                                {
                                    m.LstRules[i].Name = Utils.Base64ToString(m.LstRules[i].Name);
                                    m.LstRules[i].Value = Utils.Base64ToString(m.LstRules[i].Value);
                                }
                                groupMapping.Add(m);
                            }

                            exit = true;
                        }
                        catch (System.Exception e)
                        {
                            ViewsHelper.ShowMessage(e.Message);
                        }

                        level--;
                    }
                    else if (reader.Name == "StaticscheckedItemsLists" || reader.Name == "StaticsCheckedItemsLists")
                    {
                        try
                        {
                            string str = reader.ReadInnerXml();

                            MemoryStream memStream = new MemoryStream(System.Text.Encoding.Default.GetBytes(str));
                            // Deserialized as a plain List<string> (root ArrayOfString), with no
                            // Base64 decoding.
                            List<string> pCs = (List<string>)XmlSerializer.FromTypes(new System.Type[] { typeof(List<string>) })[0].Deserialize(memStream);
                            StaticscheckedItemsLists = pCs;
                            exit = true;
                        }
                        catch (Exception e)
                        {
                            ViewsHelper.ShowMessage(e.Message);
                        }

                        level--;
                    }
                    else if (reader.Name == "groupComments" || reader.Name == "GroupComments")
                    {
                        // groupComments is read in two attempts. It is read first as a
                        // ListPropertyComments object and, if that fails, again as a bare
                        // List<PropertyComments>.
                        String xmlEle = "";
                        string allXML = "";
                        MemoryStream memStream = new MemoryStream();
                        // Cleared so that only an error from this element triggers the fallback
                        // below.
                        data = "";
                        try
                        {
                            //Le cargo en un string todo el groupcomments...
                            xmlEle = reader.ReadInnerXml();
                            // The markup is kept in allXML because the reader cannot be rewound
                            // for a second attempt.
                            allXML = xmlEle;

                            //El groupcomments lo serializo de nuevo en memoria y leo la información obteniendo una lista.
                            memStream = new MemoryStream(System.Text.Encoding.Default.GetBytes(xmlEle));
                            // First attempt: the inner markup must match the ListPropertyComments
                            // shape.
                            ListPropertyComments groupC = (ListPropertyComments)XmlSerializer.FromTypes(new System.Type[] { typeof(ListPropertyComments) })[0].Deserialize(memStream);
                            groupComments = groupC;

                            bool encrypt = false;
                            // Words are decoded when IntputFormatText is Base64. Because of the
                            // nesting, the group name is decoded only when both format flags are
                            // Base64.
                            if (IntputFormatText == FormatText.Base64)
                                encrypt = true;

                            if (encrypt)
                            {
                                foreach (PropertyComments ppp in groupComments.listComments)
                                {
                                    if (IntputDatesNameFormatText == FormatText.Base64)
                                        ppp.GroupName = Utils.Base64ToString(ppp.GroupName);
                                    for (int i = 0; i < ppp.LstWords.Count; i++)
                                        ppp.LstWords[i] = Utils.Base64ToString(ppp.LstWords[i]);
                                }
                            }
                            exit = true;
                        }
                        catch (Exception e)
                        {
                            // Keeps the message instead of showing it, so the fallback gets a
                            // chance first.
                            data = e.Message;
                        }

                        // Second attempt, using the same saved markup.
                        if (data.Length > 0)
                        {
                            //Para no perder esa información, se hace un deserialize del groupcomments de nuevo pero para una lista.
                            try
                            {
                                MemoryStream memStream2 = new MemoryStream(System.Text.Encoding.Default.GetBytes(allXML));
                                // Example: markup rooted at <ArrayOfPropertyComments> fails the
                                // first attempt but deserializes here.
                                groupComments2 = (List<PropertyComments>)XmlSerializer.FromTypes(new System.Type[] { typeof(List<PropertyComments>) })[0].Deserialize(memStream2);

                                bool encrypt = false;
                                if (IntputFormatText == FormatText.Base64)
                                    encrypt = true;

                                // Entries are copied into groupComments.listComments only in the
                                // Base64 case. Otherwise they remain only in groupComments2.
                                if (encrypt)
                                {
                                    foreach (PropertyComments ppp in groupComments2)
                                    {
                                        // A fresh object receives the decoded values. Its
                                        // GroupName keeps the PropertyComments default unless the
                                        // dates-name flag is Base64.
                                        PropertyComments m = new PropertyComments();
                                        if (IntputDatesNameFormatText == FormatText.Base64)
                                            m.GroupName = Utils.Base64ToString(ppp.GroupName);
                                        for (int i = 0; i < ppp.LstWords.Count; i++)
                                            m.LstWords.Add(Utils.Base64ToString(ppp.LstWords[i]));
                                        groupComments.listComments.Add(m);
                                    }
                                }
                                // Success clears the pending error, so no message is shown.
                                exit = true;
                                data = "";
                            }
                            catch (Exception e)
                            {
                                data = e.Message;
                            }
                        }

                        // Reached with text only when both attempts failed, and it shows the
                        // second attempt's message.
                        if (data.Length > 0)
                            ViewsHelper.ShowMessage(data);

                        level--;
                    }
                    else if (Array.IndexOf(knownElements, reader.Name) < 0)
                    {
                        // Skips the unknown element and all its descendants in one call, leaving
                        // the reader on the following node.
                        reader.ReadOuterXml();
                        exit = true;
                        level--;
                    }
                    else if (reader.IsEmptyElement)
                    {
                        // A self-closing known element produces no EndElement node, so it is
                        // closed right away.
                        endElement = true;
                    }
                }
                else if ((reader.NodeType == XmlNodeType.Text) || (reader.NodeType == XmlNodeType.CDATA))
                {
                    // Keeps the text of the current leaf until its closing tag is seen.
                    if (reader.GetAttribute("nil") != "true")
                        element = reader.Value;
                    else
                        element = null;
                }
                else if (reader.NodeType == XmlNodeType.EndElement)
                {
                    endElement = true;
                }

                // Values are applied only when an element closes. Start tags and other node types
                // just continue the loop.
                if (!endElement)
                    continue;

                // Worked example: the root gives 1, <NumberFormat> raises it to 2, its end tag
                // brings it back to 1, and the root's end tag brings it to 0 and stops the loop.
                level--;
                if (level == 0)
                    break;

                // A self-closing element has no text node: nil="true" gives null, which leaves the
                // setting unchanged, and anything else gives an empty string.
                if (reader.NodeType == XmlNodeType.Element)
                {
                    if (reader.GetAttribute("nil") == "true")
                        element = null;
                    else
                        element = "";
                }

                // Dispatches on the closing element's name. Container names such as Engagements
                // match no branch and only lower the depth.
                if (reader.Name == "ActiveEngagementIndex")
                {
                    // XmlConvert.ToInt32 throws on an empty or non-numeric string, and nothing
                    // here catches it.
                    if (element != null)
                        ActiveEngagementIndex = XmlConvert.ToInt32(element);
                }
                else if (reader.Name == "NumberFormat")
                {
                    if (element != null)
                        NumberFormat = element;
                }
                else if (reader.Name == "LargeFileEnabled")
                {
                    if (element != null)
                        LargeFileEnabled = XmlConvert.ToInt32(element);
                }
                else if (reader.Name == "LargeFileCellsOver")
                {
                    if (element != null)
                        LargeFileCellsOver = element;
                }
                else if (reader.Name == "DefaultDatabaseFolder")
                {
                    if (element != null)
                        DefaultDatabaseFolder = element;
                }
                else if (reader.Name == "DateFormat")
                {
                    if (element != null)
                        DateFormat = element;
                }
                else if (reader.Name == "InputDateFormat")
                {
                    if (element != null)
                    {
                        // Only the exact texts "DateFormat.DMY" and "DateFormat.MDY" are
                        // recognised. Any other text, including an empty string, selects
                        // DateFormats.Default.
                        if (element == "DateFormat.DMY")
                            InputDateFormat = DateFormats.DMY;
                        else if (element == "DateFormat.MDY")
                            InputDateFormat = DateFormats.MDY;
                        else
                            InputDateFormat = DateFormats.Default;
                    }
                }
                else if (reader.Name == "strInputFormatText")
                {
                    // The integer text is cast to FormatText as it is, with no range check. This
                    // flag controls the decoding of groupComments words.
                    if (element != null)
                        IntputFormatText = (FormatText)Int32.Parse(element);
                }
                else if (reader.Name == "strInputDatesNameFormatText")
                {
                    // This flag controls decoding of dates, formulas and comment group names, so
                    // it must appear before those groups.
                    if (element != null)
                        IntputDatesNameFormatText = (FormatText)Int32.Parse(element);
                }
                else if (reader.Name == "StaticsNewSheet")
                {
                    // bool.Parse accepts "True" or "false" in any case but rejects "1". The
                    // XmlConvert.ToBoolean calls elsewhere accept "1", "0", "true" and "false".
                    if (element != null)
                        StaticsNewSheet = bool.Parse(element);
                }
                else if (reader.Name == "CurrencyFormat")
                {
                    if (element != null)
                        CurrencyFormat = element;
                }
                else if (reader.Name == "ActualBatchCode" || reader.Name == "ActualUserProperties" || reader.Name == "PreparerName")
                {
                    // Three element names feed PreparerName, and the one that closes last wins.
                    if (element != null)
                        PreparerName = element;
                }
                else if (reader.Name == "HeaderCompanyName")
                {
                    if (element != null)
                        HeaderCompanyName = element;
                }
                else if (reader.Name == "HeaderImagePath")
                {
                    if (element != null)
                        HeaderImagePath = element;
                }
                else if (reader.Name == "HeaderUseCompanyName")
                {
                    // XmlConvert.ToBoolean accepts only lowercase "true"/"false" or "1"/"0".
                    if (element != null)
                        HeaderUseCompanyName = XmlConvert.ToBoolean(element);
                }
                else if (reader.Name == "RenameShowDetailsReport")
                {
                    if (element != null)
                        RenameShowDetailsReport = XmlConvert.ToBoolean(element);
                }
                else if (reader.Name == "CurrencySymbol")
                {
                    if (element != null)
                        CurrencySymbol = element;
                }
                else if (reader.Name == "CheckTMIntegration")
                {
                    if (element != null)
                        CheckTMIntegration = XmlConvert.ToInt32(element);
                }
                else if (reader.Name == "CheckDataConnectIntegration")
                {
                    if (element != null)
                        CheckDataConnectIntegration = XmlConvert.ToInt32(element);
                }
                else if (reader.Name == "CheckUpdateInterval")
                {
                    if (element != null)
                        CheckUpdateInterval = XmlConvert.ToInt32(element);
                }
                else if (reader.Name == "LimitRows")
                {
                    if (element != null)
                        LimitRows = XmlConvert.ToInt32(element);
                }
                else if (reader.Name == "PivotMaxRows")
                {
                    if (element != null)
                        PivotMaxRows = XmlConvert.ToInt32(element);
                }
                else if (reader.Name == "ReportMaxRows")
                {
                    if (element != null)
                        ReportMaxRows = XmlConvert.ToInt32(element);
                }
                else if (reader.Name == "ShowTutorial" || reader.Name == "HideTutorial")
                {
                    // Both ShowTutorial and HideTutorial write HideTutorial, as an integer.
                    if (element != null)
                        HideTutorial = XmlConvert.ToInt32(element);
                }
                else if (reader.Name == "LastCheckUpdate")
                {
                    // Stored as a plain integer, like LastDomainCheck below.
                    if (element != null)
                        LastCheckUpdate = XmlConvert.ToInt32(element);
                }
                else if (reader.Name == "LastDomainCheck")
                {
                    if (element != null)
                        LastDomainCheck = XmlConvert.ToInt32(element);
                }
                else if (reader.Name == "TurnOffSplashScreen")
                {
                    if (element != null)
                        TurnOffSplashScreen = XmlConvert.ToBoolean(element);
                }
                else if (reader.Name == "DisableSheetChecker")
                {
                    if (element != null)
                        DisableSheetChecker = XmlConvert.ToBoolean(element);
                }
                else if (reader.Name == "DisabledSheetCheckerTests" || reader.Name == "ListOfField")
                {
                    // Appends on every closing tag with either name, null included, with no null
                    // check. Repeated elements therefore accumulate entries.
                    DisabledSheetCheckerTests.Add(element);
                }
                else if (reader.Name == "SortColumnOnDoubleClick")
                {
                    if (element != null)
                        SortColumnOnDoubleClick = XmlConvert.ToBoolean(element);
                }
                else if (reader.Name == "AddScreenshot")
                {
                    if (element != null)
                        AddScreenshot = XmlConvert.ToBoolean(element);
                }
                else if (reader.Name == "DefineColumns")
                {
                    if (element != null)
                        DefineColumns = XmlConvert.ToBoolean(element);
                }
                else if (reader.Name == "ForceDb")
                {
                    if (element != null)
                        ForceDb = XmlConvert.ToBoolean(element);
                }
                else if (reader.Name == "SearchTMA")
                {
                    if (element != null)
                        SearchTMA = XmlConvert.ToBoolean(element);
                }
                else if (reader.Name == "SearchUser")
                {
                    if (element != null)
                        SearchUser = XmlConvert.ToBoolean(element);
                }
                else if (reader.Name == "SearchCompany")
                {
                    if (element != null)
                        SearchCompany = XmlConvert.ToBoolean(element);
                }
                else if (reader.Name == "SortColumnOnDoubleClickConfirmed")
                {
                    if (element != null)
                        SortColumnOnDoubleClickConfirmed = XmlConvert.ToBoolean(element);
                }
                else if (reader.Name == "ShowQuickStats")
                {
                    if (element != null)
                        ShowQuickStats = XmlConvert.ToBoolean(element);
                }
                else if (reader.Name == "displayExcelTables" || reader.Name == "ShowDisplayExcelTables")
                {
                    // Both element names set DisplayExcelTables.
                    if (element != null)
                        DisplayExcelTables = XmlConvert.ToBoolean(element);
                }
                else if (reader.Name == "ShowAdvanced" || reader.Name == "ShowAdvancedTables")
                {
                    // Both element names set ShowAdvanced.
                    if (element != null)
                        ShowAdvanced = XmlConvert.ToBoolean(element);
                }
                else if (reader.Name == "ShowValidation")
                {
                    if (element != null)
                        ShowValidation = XmlConvert.ToBoolean(element);
                }
                else if (reader.Name == "UseAddinUndo" || reader.Name == "AddinUndo")
                {
                    // Both element names set UseAddinUndo.
                    if (element != null)
                        UseAddinUndo = XmlConvert.ToBoolean(element);
                }
                else if (reader.Name == "ShowDatabaseConnectionGuideHelp")
                {
                    if (element != null)
                        ShowDatabaseConnectionGuideHelp = XmlConvert.ToBoolean(element);
                }
                else if (reader.Name == "UICulture")
                {
                    // The culture name is stored as text, without validation.
                    if (element != null)
                        UICulture = element;
                }
                else if (reader.Name == "DecimalSeparator")
                {
                    // The separator text is stored as read, like ThousandSeparator below.
                    if (element != null)
                        DecimalSeparator = element;
                }
                else if (reader.Name == "ThousandSeparator")
                {
                    if (element != null)
                        ThousandSeparator = element;
                }
            }
        }

        #endregion
    }
}
