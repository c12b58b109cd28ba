/*
 * Converts a module from an older layout into the diagram-based one. ImportPrevVersion makes sure
 * the module has a step with test ID 40 at its head: it creates one from the sheets designer's
 * field list, retags a step with ID 41, or refreshes an existing one. It then builds an
 * SMDiagramData with one node per step, chained by links in list order, and stores it on the
 * module. Each step is passed with its test form to ImportPrevTest, which walks the controls
 * recursively and copies on-screen values into empty step properties. Finally the designer items
 * and the module's Tests list are cleared.
 */
using System;
using System.Windows.Forms;
using TeamMateVSTO;
using TeamMateVSTO.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Model;
using TeamMateVSTO.SuperModules.Model;
using TeamMateVSTO.SuperModules.ViewModels;
using TeamMateVSTO.Localization;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Collections.Generic;
using System.Windows;
using SQLite = TeamMateVSTO.SuperModules.ViewModels.SQLite;

namespace TeamMateVSTO.Forms.CustomModules
{
    /// <summary>
    /// Holds only static conversion helpers and keeps no state of its own.
    /// </summary>
    public class ImportModule
    {

        /// <summary>
        /// Copies values from the controls of frm into test, recursing through panels; combo box
        /// values stored as column names are turned into column IDs.
        /// </summary>
        public static void ImportPrevTest(CustomTestItem test, Control frm, List<CustomColumn> fieldsColumns, CModule module_)
        {
            // Fetched again on every call, including each recursive call for a nested panel.
            List<CustomColumn> visualFieldsSM = module_.GetVisualFieldsSM(test, null, 0);
            foreach (Control control in frm.Controls)
            {
                if (control is Panel)
                {
                    // Recursion covers controls inside panels; the panel itself still goes through
                    // the type checks below.
                    ImportPrevTest(test, control, fieldsColumns, module_);
                }
                if (control is OwnTextBox)
                {
                    OwnTextBox box = control as OwnTextBox;
                    // Fills the property only when it exists, the step holds no value yet and the
                    // box has text, so a value already stored is never overwritten.
                    if (test.IsExistProperty(ModuleSMBaseForm.GetBaseName(control)) && string.IsNullOrEmpty(test.GetValue(control)) && !string.IsNullOrEmpty(box.Text))
                    {
                        test.SetValue(control, box.Text);
                    }
                }
                if (control is OwnComboBox && test.IsExistProperty(ModuleSMBaseForm.GetBaseName(control)))
                {
                    // The stored value is matched against column names; on a match it is replaced
                    // by that column's ID, otherwise it is left as it is.
                    string value = test.GetValue(control);
                    // For test ID 0x1d the module's visual fields are searched; every other step
                    // uses the branch columns passed in.
                    if (test.TestID == 0x1d)
                    {
                        CustomColumn column = visualFieldsSM.FirstOrDefault(x => (x.Name == value));
                        if (column != null)
                        {
                            test.SetValue(control, column.ID);
                        }
                    }
                    else
                    {
                        CustomColumn column2 = fieldsColumns.FirstOrDefault(x => (x.Name == value));
                        if (column2 != null)
                        {
                            test.SetValue(control, column2.ID);
                        }
                    }
                }
                if (control is OwnCheckBox)
                {
                    OwnCheckBox box2 = control as OwnCheckBox;
                    if (test.IsExistProperty(ModuleSMBaseForm.GetBaseName(control)) && string.IsNullOrEmpty(test.GetValue(control)))
                    {
                        // Stores 1 for checked and 0 for unchecked, again only when the step has
                        // no value yet.
                        test.SetValue(control, box2.Checked ? 1 : 0);
                    }
                }
                if (control is OwnRadioButton)
                {
                    OwnRadioButton button = control as OwnRadioButton;
                    if (test.IsExistProperty(ModuleSMBaseForm.GetBaseName(control)) && string.IsNullOrEmpty(test.GetValue(control)))
                    {
                        test.SetValue(control, button.Checked ? 1 : 0);
                    }
                }
            }
        }

        public static void ImportPrevVersion(CModule module)
        {
            // Both steps are looked up before module.Init runs.
            CustomTestItem sourceTest = module.Tests.FirstOrDefault(x => x.TestID == 40);
            CustomTestItem oldSourceTest = module.Tests.FirstOrDefault(x => x.TestID == 41);
            module.Init(BaseForm.model_);

            // If neither step exists a new one is built. If a 41 step exists, the middle branch
            // runs even when a 40 step also exists, and that 40 step is left untouched.
            if (sourceTest == null && oldSourceTest == null)
            {
                int maxIdx = 0;
                if (module.Tests.Count > 0)
                {
                    maxIdx = module.Tests.Max(x => x.idxControl);
                }
                // The new step takes the next free idxControl, e.g. existing 3 and 7 give 8; with
                // no tests it gets 1.
                CustomTestItem test = new CustomTestItem() { TestID = 40, idxControl = maxIdx + 1 };
                test.InitProperties();
                test.SetValue("PropertyKey1", "1028");
                test.SetValue(SQLite.config.TestName, ToolbarTestLibrary.GetDescriptionTestElementByTestID(test.TestID).Header);
                test.SetValue("PropertyKey2", "2296");
                test.SetValue("PropertyKey3", "1028");
                test.SetValue("PropertyKey4", "1028");
                test.TableName = MessagesRes.Mus_Sheet_Source_data;
                test.IsIncludeTable = true;
                // One column per designer item, each pointing back to the new step through
                // column.test.
                foreach (SheetsDesignerItem data in module.sheetsDesigner.designerItems)
                {
                    CustomColumn column = new CustomColumn();
                    column.Name = data.FieldName;
                    column.ColumnName = data.ColumnName;
                    column.Required = data.Required;
                    column.Type2 = data.Type;
                    column.test = test;
                    test.FieldItems2.Add(column);
                }
                // Formats idxControl as eight hex digits, e.g. 8 becomes "0x00000008".
                test.RECORD_ID = string.Format("0x{0:X8}", test.idxControl);
                // Inserted at position 0, so it becomes the first node of the diagram built below.
                module.Tests.Insert(0, test);
            }
            else if (oldSourceTest != null)
            {
                int maxIdx = 0;
                if (module.Tests.Count > 0)
                {
                    maxIdx = module.Tests.Max(x => x.idxControl);
                }
                // Retagged before GetTestForm so that the form for ID 40 is used.
                oldSourceTest.TestID = 40;
                TestForm form = TestForm.GetTestForm(oldSourceTest.TestID, false);
                oldSourceTest.InitPropertiesControls(form, form);
                oldSourceTest.SetValue("PropertyKey1", "1028");
                oldSourceTest.SetValue("PropertyKey2", "2296");
                oldSourceTest.SetValue("PropertyKey3", "1028");
                oldSourceTest.TableName = MessagesRes.Mus_Sheet_Source_data;
                oldSourceTest.IsIncludeTable = true;
                oldSourceTest.FieldItems2 = (List<CustomColumn>)Utils.Clone<CustomColumn>(oldSourceTest.FieldItems2);
                oldSourceTest.SetValue(SQLite.config.DELIMSET, oldSourceTest.GetValue(SQLite.config.DELIMSET));
                // Here RECORD_ID uses this step's own idxControl, as the other branches do.
                oldSourceTest.RECORD_ID = string.Format("0x{0:X8}", oldSourceTest.idxControl);
                oldSourceTest.FieldItems2 = oldSourceTest.GetObjectValue<List<CustomColumn>>("FieldItems2");
            }
            else
            {
                // sourceTest is non-null here because the first test failed and oldSourceTest is
                // null.
                TestForm form = TestForm.GetTestForm(sourceTest.TestID, false);
                sourceTest.InitPropertiesControls(form, form);
                sourceTest.SetValue("PropertyKey1", "1028");
                sourceTest.SetValue("PropertyKey2", "2296");
                sourceTest.SetValue("PropertyKey3", "1028");
                sourceTest.TableName = MessagesRes.Mus_Sheet_Source_data;
                sourceTest.IsIncludeTable = true;
                sourceTest.RECORD_ID = string.Format("0x{0:X8}", sourceTest.idxControl);
                sourceTest.FieldItems2 = sourceTest.GetObjectValue<List<CustomColumn>>("FieldItems2");
            }

            SMDiagramData dia = new SMDiagramData();
            int index = 1;
            TestNodeViewModelBase prevNode = null;
            // Node IDs and order start at 1 and follow the order of module.Tests.
            foreach (CustomTestItem item in module.Tests)
            {
                TestNodeViewModelBase node = new TestNodeViewModelBase();
                node.NodeID = index;
                node.TestID = item.TestID;
                node.Test = item;
                node.OrderNode = index;
                TestStructItem tp = ToolbarTestLibrary.LibraryTest_.FirstOrDefault(x => x.testID == item.TestID);
                // Nodes sit 90 units apart on one row, e.g. node 1 at (90, 50) and node 3 at (270,
                // 50).
                node.Position = new Point(index * 90, 50);
                DescriptionTestElement desc = ToolbarTestLibrary.TestElements.FirstOrDefault(x => x.TestFormType == tp.type);
                node.DescID = desc.DescID;
                dia.NodeViews.Add(node);
                // Each node after the first is linked from the one before it, giving a single
                // chain.
                if (prevNode != null)
                {
                    dia.Links.Add(new SMNodeLink()
                    {
                        SourceNodeID = prevNode.NodeID,
                        TargetNodeID = node.NodeID,
                        SourceConnectorName = "SourceConnector",
                        TargetConnectName = "TargetConnector"
                    });
                }
                prevNode = node;
                index++;
            }

            module.Update();
            module.dataDiagram = dia;
            // The designer items are cleared only after the creation branch above has read them.
            module.sheetsDesigner.designerItems.Clear();
            using (CModuleProperty property = new CModuleProperty())
            {
                property.module_ = module;
                foreach (CustomTestItem item in module.Tests)
                {
                    TestForm formControl = TestForm.GetTestForm(item.TestID, false);
                    // Values are copied from the form into the step before InitPropertiesControls
                    // is called with that same form.
                    ImportPrevTest(item, formControl, module.GetFieldItemsOfBranch(item), module);
                    item.InitPropertiesControls(formControl, formControl);
                }
                // The steps stay reachable through the diagram nodes' Test references after this
                // list is emptied.
                module.Tests.Clear();
            }
        }
    }
}
