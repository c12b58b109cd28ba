/*
 * Writes a settings object as XML through a caller-supplied XmlWriter, optionally wrapped in a
 * named element that carries caller-supplied attributes. Simple settings become one child element
 * each, most written only when their matching Has... check passes and a few always. Grouped
 * collections such as comments, dates, formulas, normalisation rules and mappings go through
 * XmlSerializer inside wrapper elements, in several cases after their strings are copied and
 * converted with Utils.StringToBase64. Companies write themselves through their own SerializeXml,
 * while the item and field string lists become repeated elements. The element order in the output
 * follows the order of the writes in this method.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace TeamMateVSTO.Model
{
    public partial class Settings : ICloneable, ISettings
    {
        /// <summary>
        /// Writes every setting as child elements of the current writer position. When elementName
        /// is null no wrapping element is opened or closed, so the output lands inside whatever
        /// element the caller has open. Attributes are paired by index: the loop runs over
        /// attrs.Length, so attrValues must have at least as many entries or an
        /// IndexOutOfRangeException is thrown. Attributes are written only when both arrays are
        /// non-null.
        /// </summary>
        public void SerializeXml(XmlWriter writer, string elementName, string[] attrs, string[] attrValues)
        {
            XmlSerializer xser = null;
            List<PropertyMapping> groupMappingToSerialize;
            List<PropertyNomalisation> normalisationToSerialize;
            int attrCount;
            ListPropertyComments objListPropertyComments;
            List<PropertyGroupDate> listToSerialize;
            DateData dateDataItem;
            InputFieldFormulaItem objInputFieldFormulaItem;
            PropertyNomalisation nomalisationItem;
            PropertyMapping mappingItem;
            DateData itemToSerialize, valueToSerialize;
            // Loop counters for three loops: CntCnt01 walks companies, CntCnt02 walks fields and
            // CntCnt03 walks itemList.
            int CntCnt01, CntCnt02, CntCnt03;


            // Opening here and closing at the very end both test elementName, so the two checks
            // must stay in step to keep the start and end tags balanced.
            if (elementName != null)
                writer.WriteStartElement(elementName);

            attrCount = 0;
            if (attrs != null && attrValues != null)
            {
                // Attributes must come before any child element is written, which is why they are
                // emitted right after the optional start tag.
                while (attrCount < attrs.Length)
                {
                    writer.WriteAttributeString(attrs[attrCount], attrValues[attrCount]);
                    attrCount++;
                }
            }

            // XmlConvert gives a culture-invariant text form, so the value does not depend on the
            // machine's regional settings.
            if (HasActiveEngagementIndex()) {
                writer.WriteStartElement("ActiveEngagementIndex");
                writer.WriteString(XmlConvert.ToString(ActiveEngagementIndex));
                writer.WriteEndElement();
            }

            // Each company entry produces exactly one CompanyTM10 element, so the number of
            // elements matches companies.Count.
            if (companies != null)
            {
                CntCnt01 = 0;

                while (CntCnt01 < companies.Count)
                {
                    // A non-null company writes its own element and content through its
                    // SerializeXml, named by the string passed here.
                    if (companies[CntCnt01] != null)
                    {
                        companies[CntCnt01].SerializeXml(writer, "CompanyTM10");
                    }
                    else
                    {
                        // A null entry still yields a CompanyTM10 element, with companyID set to
                        // "0" and no content, so later entries keep their positions.
                        writer.WriteStartElement("CompanyTM10");
                        writer.WriteAttributeString("companyID", "0");
                        writer.WriteEndElement();
                    }
                    CntCnt01++;
                }
            }

            if (HasNumberFormat()) {
                writer.WriteStartElement("NumberFormat");
                writer.WriteString(numberFormat);
                writer.WriteEndElement();
            }

            if (HasDateFormat())
            {
                writer.WriteStartElement("DateFormat");
                writer.WriteString(DateFormat);
                writer.WriteEndElement();
            }

            // The next seven settings are written unconditionally and formatted with ToString
            // rather than XmlConvert, so their text follows each type's own ToString. Any
            // reference-typed value among them must be non-null when this runs.
            writer.WriteStartElement("StaticsNewSheet");
            writer.WriteString(StaticsNewSheet.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("InputDateFormat");
            writer.WriteString(InputDateFormat.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("InputFormatText");
            writer.WriteString(IntputFormatText.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("InputDatesNameFormatText");
            writer.WriteString(IntputDatesNameFormatText.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("LargeFileEnabled");
            writer.WriteString(LargeFileEnabled.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("LargeFileCellsOver");
            writer.WriteString(LargeFileCellsOver.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("DefaultDatabaseFolder");
            writer.WriteString(DefaultDatabaseFolder.ToString());
            writer.WriteEndElement();

            if (HasCurrencyFormat()) {
                writer.WriteStartElement("CurrencyFormat");
                writer.WriteString(currencyFormat);
                writer.WriteEndElement();
            }

            if (HasPreparerName())
            {
                writer.WriteStartElement("PreparerName");
                writer.WriteString(preparerName);
                writer.WriteEndElement();
            }

            if (HasHeaderCompanyName())
            {
                writer.WriteStartElement("HeaderCompanyName");
                writer.WriteString(headerCompanyName);
                writer.WriteEndElement();
            }

            if (HasHeaderImagePath())
            {
                writer.WriteStartElement("HeaderImagePath");
                writer.WriteString(headerImagePath);
                writer.WriteEndElement();
            }

            if (HasHeaderUseCompanyName())
            {
                writer.WriteStartElement("HeaderUseCompanyName");
                writer.WriteString(XmlConvert.ToString(HeaderUseCompanyName));
                writer.WriteEndElement();
            }

            writer.WriteStartElement("GroupComments");
            // FromTypes returns one serializer per type passed, so index 0 is the serializer for
            // the single type requested. The same pattern repeats for each collection below.
            xser = XmlSerializer.FromTypes(new[] { typeof(ListPropertyComments) })[0];
            // The text-format setting decides the encoding of this block. When IntputFormatText
            // differs from its default value, groupComments is written as it is. When it equals
            // the default, the else branch writes a Base64-encoded copy.
            if (IntputFormatText != default(FormatText))
            {
                xser.Serialize(writer, groupComments);
            }
            else
            {
                // Builds a separate copy so groupComments itself is left unchanged. The group name
                // and every word are encoded, and the copy keeps the same group and word counts in
                // the same order.
                objListPropertyComments = new ListPropertyComments();
                foreach (PropertyComments g in groupComments.listComments)
                {
                    PropertyComments PropertyCommentsToSer = new PropertyComments();
                    PropertyCommentsToSer.GroupName = Utils.StringToBase64(g.GroupName);
                    foreach (string str in g.LstWords)
                    {
                        PropertyCommentsToSer.LstWords.Add(Utils.StringToBase64(str));
                    }
                    objListPropertyComments.listComments.Add(PropertyCommentsToSer);
                }
                xser.Serialize(writer, objListPropertyComments);
            }
            writer.WriteEndElement();

            writer.WriteStartElement("GroupDates");
            xser = XmlSerializer.FromTypes(new[] { typeof(List<PropertyGroupDate>) })[0];
            // Same rule as for comments, but gated by IntputDatesNameFormatText. At the default
            // value, group and date names are Base64-encoded in a copy.
            if (IntputDatesNameFormatText != default(FormatText))
            {
                xser.Serialize(writer, groupDates);
            }
            else
            {
                listToSerialize = new List<PropertyGroupDate>();

                foreach (PropertyGroupDate g in groupDates)
                {
                    PropertyGroupDate itemToAdd = new PropertyGroupDate();
                    itemToAdd.GroupName = Utils.StringToBase64(g.GroupName);
                    foreach (DateData d in g.LstDates)
                    {
                        dateDataItem = new DateData();
                        dateDataItem.Name = Utils.StringToBase64(d.Name);
                        // Only the name is encoded here and the date value is copied unchanged. In
                        // the normalisation block below, both name and value are encoded.
                        dateDataItem.Value = d.Value;
                        itemToAdd.LstDates.Add(dateDataItem);
                    }
                    listToSerialize.Add(itemToAdd);
                }
                xser.Serialize(writer, listToSerialize);
            }
            writer.WriteEndElement();

            writer.WriteStartElement("InputFormulaDetails");
            xser = XmlSerializer.FromTypes(new[] { typeof(List<FormulaItem>) })[0];
            // Whether formulas are encoded is also decided by IntputDatesNameFormatText, the same
            // setting used for GroupDates, so both blocks switch together.
            if (IntputDatesNameFormatText != default(FormatText))
            {
                xser.Serialize(writer, formulaItems);
            }
            else
            {
                List<FormulaItem> formulaItemsToserialize = new List<FormulaItem>();
                foreach (FormulaItem item in formulaItems)
                {
                    FormulaItem toAdd = new FormulaItem();
                    // Name and Formula text are encoded. Culture and OutputType are copied as they
                    // are, so only free text is transformed.
                    toAdd.Name = Utils.StringToBase64(item.Name);
                    toAdd.Formula = Utils.StringToBase64(item.Formula);
                    toAdd.Culture = item.Culture;
                    toAdd.OutputType = item.OutputType;
                    // Each input field is copied with its name encoded and its InputType kept,
                    // preserving the field order of the formula.
                    foreach (InputFieldFormulaItem itemField in item.Fields)
                    {
                        objInputFieldFormulaItem = new InputFieldFormulaItem();
                        objInputFieldFormulaItem.Name = Utils.StringToBase64(itemField.Name);
                        objInputFieldFormulaItem.InputType = itemField.InputType;
                        toAdd.Fields.Add(objInputFieldFormulaItem);
                    }
                    formulaItemsToserialize.Add(toAdd);
                }
                xser.Serialize(writer, formulaItemsToserialize);
            }
            writer.WriteEndElement();

            writer.WriteStartElement("MarkedTaskPanes");
            // Integer lists need no text encoding and are serialized directly.
            xser = XmlSerializer.FromTypes(new[] { typeof(List<int>) })[0];
            xser.Serialize(writer, markedTaskPane);
            writer.WriteEndElement();

            writer.WriteStartElement("TaskPaneSearchDetails");
            xser = XmlSerializer.FromTypes(new[] { typeof(List<int>) })[0];
            xser.Serialize(writer, taskPaneSearchDetails);
            writer.WriteEndElement();

            // Normalisation rules are always Base64-encoded regardless of the format settings, and
            // both the rule name and the rule value are encoded. The element name is
            // InputDatesNameFormat even though its content comes from groupNormalisation.
            writer.WriteStartElement("InputDatesNameFormat");
            xser = XmlSerializer.FromTypes(new[] { typeof(List<PropertyNomalisation>) })[0];
            normalisationToSerialize = new List<PropertyNomalisation>();
            foreach (PropertyNomalisation g in groupNormalisation)
            {
                nomalisationItem = new PropertyNomalisation();
                nomalisationItem.GroupName = Utils.StringToBase64(g.GroupName);
                foreach (DateData f in g.LstRules)
                {
                    itemToSerialize = new DateData();
                    itemToSerialize.Name = Utils.StringToBase64(f.Name);
                    itemToSerialize.Value = Utils.StringToBase64(f.Value);
                    nomalisationItem.LstRules.Add(itemToSerialize);
                }
                normalisationToSerialize.Add(nomalisationItem);
            }
            xser.Serialize(writer, normalisationToSerialize);
            writer.WriteEndElement();

            writer.WriteStartElement("GroupMapping");
            xser = XmlSerializer.FromTypes(new[] { typeof(List<PropertyMapping>) })[0];
            groupMappingToSerialize = new List<PropertyMapping>();
            // groupMapping is enumerated as PropertyNomalisation items but copied into
            // PropertyMapping objects, so the written XML follows the PropertyMapping shape. Group
            // names and each rule's name and value are encoded, as in the normalisation block.
            foreach (PropertyNomalisation g in groupMapping)
            {
                mappingItem = new PropertyMapping();
                mappingItem.GroupName = Utils.StringToBase64(g.GroupName);
                foreach (DateData f in g.LstRules)
                {
                    valueToSerialize = new DateData();
                    valueToSerialize.Name = Utils.StringToBase64(f.Name);
                    valueToSerialize.Value = Utils.StringToBase64(f.Value);
                    mappingItem.LstRules.Add(valueToSerialize);
                }
                groupMappingToSerialize.Add(mappingItem);
            }
            // Only the encoded copy is written. groupMapping itself keeps its unencoded strings.
            xser.Serialize(writer, groupMappingToSerialize);
            writer.WriteEndElement();

            writer.WriteStartElement("StaticsCheckedItemsLists");
            // The checked-item strings are written as they are, without Base64 encoding.
            xser = XmlSerializer.FromTypes(new[] { typeof(List<string>) })[0];
            xser.Serialize(writer, StaticscheckedItemsLists);
            writer.WriteEndElement();

            // One Item element is written per entry. A string entry becomes the element's text.
            if (itemList != null)
            {
                CntCnt03 = 0;
                while (CntCnt03 < itemList.Count)
                {
                    writer.WriteStartElement("Item");
                    if (itemList[CntCnt03] == null)
                    {
                        // A null entry becomes an empty Item carrying companyID="0", so the
                        // element count still equals itemList.Count.
                        writer.WriteAttributeString("companyID", "0");
                    }
                    else
                    {
                        writer.WriteString(itemList[CntCnt03]);
                    }
                    writer.WriteEndElement();
                    CntCnt03++;
                }
            }

            // From here on, each optional setting is written only when its Has... check passes.
            // Values go through XmlConvert, so booleans, numbers and dates get culture-invariant
            // text.
            if (HasRenameShowDetailsReport())
            {
                writer.WriteStartElement("RenameShowDetailsReport");
                writer.WriteString(XmlConvert.ToString(RenameShowDetailsReport));
                writer.WriteEndElement();
            }

            // String settings such as the currency symbol are written raw with WriteString, which
            // escapes XML special characters but applies no Base64 encoding.
            if (HasCurrencySymbol())
            {
                writer.WriteStartElement("CurrencySymbol");
                writer.WriteString(currencySymbol);
                writer.WriteEndElement();
            }

            if (HasCheckUpdateInterval())
            {
                writer.WriteStartElement("CheckUpdateInterval");
                writer.WriteString(XmlConvert.ToString(CheckUpdateInterval));
                writer.WriteEndElement();
            }

            if (HasCheckTMIntegration())
            {
                writer.WriteStartElement("CheckTMIntegration");
                writer.WriteString(XmlConvert.ToString(CheckTMIntegration));
                writer.WriteEndElement();
            }

            if (HasCheckDataConnectIntegration())
            {
                writer.WriteStartElement("CheckDataConnectIntegration");
                writer.WriteString(XmlConvert.ToString(CheckDataConnectIntegration));
                writer.WriteEndElement();
            }

            if (HasLimitRows())
            {
                writer.WriteStartElement("LimitRows");
                writer.WriteString(XmlConvert.ToString(LimitRows));
                writer.WriteEndElement();
            }

            if (HasReportMaxRows())
            {
                writer.WriteStartElement("ReportMaxRows");
                writer.WriteString(XmlConvert.ToString(ReportMaxRows));
                writer.WriteEndElement();
            }

            if (HasPivotMaxRows())
            {
                writer.WriteStartElement("PivotMaxRows");
                writer.WriteString(XmlConvert.ToString(PivotMaxRows));
                writer.WriteEndElement();
            }

            // The check is named HasHideTutorials but the element is written as HideTutorial, so
            // any reader of this XML must match the element name, not the method name.
            if (HasHideTutorials())
            {
                writer.WriteStartElement("HideTutorial");
                writer.WriteString(XmlConvert.ToString(HideTutorial));
                writer.WriteEndElement();
            }

            // Both the last update check and the last domain check are written through XmlConvert
            // like the other optional scalars, so their text form does not depend on culture.
            if (HasLastCheckUpdate())
            {
                writer.WriteStartElement("LastCheckUpdate");
                writer.WriteString(XmlConvert.ToString(LastCheckUpdate));
                writer.WriteEndElement();
            }

            if (HasLastDomainCheck()) {
                writer.WriteStartElement("LastDomainCheck");
                writer.WriteString(XmlConvert.ToString(LastDomainCheck));
                writer.WriteEndElement();
            }

            if (HasTurnOffSplashScreen())
            {
                writer.WriteStartElement("TurnOffSplashScreen");
                writer.WriteString(XmlConvert.ToString(TurnOffSplashScreen));
                writer.WriteEndElement();
            }

            if (HasDisableSheetChecker())
            {
                writer.WriteStartElement("DisableSheetChecker");
                writer.WriteString(XmlConvert.ToString(DisableSheetChecker));
                writer.WriteEndElement();
            }

            // Each field becomes one ListOfField element, using the same null-placeholder scheme
            // as Item: a null entry writes companyID="0" instead of text.
            if (fields != null)
            {
                CntCnt02 = 0;
                while (CntCnt02 < fields.Count)
                {
                    writer.WriteStartElement("ListOfField");
                    if (fields[CntCnt02] != null)
                    {
                        writer.WriteString(fields[CntCnt02]);
                    }
                    else
                    {
                        writer.WriteAttributeString("companyID", "0");
                    }
                    writer.WriteEndElement();
                    CntCnt02++;
                }
            }

            // The sort and search preferences that follow are likewise omitted when their Has...
            // check fails, so absent elements mean "not set" rather than a default value.
            if (HasSortColumnOnDoubleClick())
            {
                writer.WriteStartElement("SortColumnOnDoubleClick");
                writer.WriteString(XmlConvert.ToString(SortColumnOnDoubleClick));
                writer.WriteEndElement();
            }

            if (HasAddScreenshot()) {
                writer.WriteStartElement("AddScreenshot");
                writer.WriteString(XmlConvert.ToString(AddScreenshot));
                writer.WriteEndElement();
            }

            if (HasDefineColumns())
            {
                writer.WriteStartElement("DefineColumns");
                writer.WriteString(XmlConvert.ToString(DefineColumns));
                writer.WriteEndElement();
            }

            if (HasForceDb())
            {
                writer.WriteStartElement("ForceDb");
                writer.WriteString(XmlConvert.ToString(ForceDb));
                writer.WriteEndElement();
            }

            if (HasSearchTMA())
            {
                writer.WriteStartElement("SearchTMA");
                writer.WriteString(XmlConvert.ToString(SearchTMA));
                writer.WriteEndElement();
            }

            if (HasSearchUser())
            {
                writer.WriteStartElement("SearchUser");
                writer.WriteString(XmlConvert.ToString(SearchUser));
                writer.WriteEndElement();
            }

            if (HasSearchCompany())
            {
                writer.WriteStartElement("SearchCompany");
                writer.WriteString(XmlConvert.ToString(SearchCompany));
                writer.WriteEndElement();
            }

            if (HasSortColumnOnDoubleClickConfirmed())
            {
                writer.WriteStartElement("SortColumnOnDoubleClickConfirmed");
                writer.WriteString(XmlConvert.ToString(SortColumnOnDoubleClickConfirmed));
                writer.WriteEndElement();
            }

            if (HasShowQuickStats())
            {
                writer.WriteStartElement("ShowQuickStats");
                writer.WriteString(XmlConvert.ToString(ShowQuickStats));
                writer.WriteEndElement();
            }

            // The element names here differ from the property names. ShowDisplayExcelTables holds
            // DisplayExcelTables, ShowAdvancedTables holds ShowAdvanced, and AddinUndo holds
            // UseAddinUndo. Renaming either side changes or breaks the XML format.
            if (HasShowDisplayExcelTables())
            {
                writer.WriteStartElement("ShowDisplayExcelTables");
                writer.WriteString(XmlConvert.ToString(DisplayExcelTables));
                writer.WriteEndElement();
            }

            if (HasShowAdvancedTables())
            {
                writer.WriteStartElement("ShowAdvancedTables");
                writer.WriteString(XmlConvert.ToString(ShowAdvanced));
                writer.WriteEndElement();
            }

            if (HasShowValidation())
            {
                writer.WriteStartElement("ShowValidation");
                writer.WriteString(XmlConvert.ToString(ShowValidation));
                writer.WriteEndElement();
            }

            if (HasAddinUndo())
            {
                writer.WriteStartElement("AddinUndo");
                writer.WriteString(XmlConvert.ToString(UseAddinUndo));
                writer.WriteEndElement();
            }

            if (HasShowDatabaseConnectionGuideHelp())
            {
                writer.WriteStartElement("ShowDatabaseConnectionGuideHelp");
                writer.WriteString(XmlConvert.ToString(ShowDatabaseConnectionGuideHelp));
                writer.WriteEndElement();
            }

            // The culture name and the two separators are plain strings written unencoded, each
            // only when its Has... check passes.
            if (HasUICulture())
            {
                writer.WriteStartElement("UICulture");
                writer.WriteString(uiCulture);
                writer.WriteEndElement();
            }

            if (HasThousandSeparator()) {
                writer.WriteStartElement("ThousandSeparator");
                writer.WriteString(thousandSeparator);
                writer.WriteEndElement();
            }

            if (HasDecimalSeparator()) {
                writer.WriteStartElement("DecimalSeparator");
                writer.WriteString(decimalSeparator);
                writer.WriteEndElement();
            }

            // Closes the wrapping element opened at the start. The optional scalars above are all
            // closed individually, so this end tag matches that start tag.
            if (elementName != null)
                writer.WriteEndElement();
        }
    }
}
