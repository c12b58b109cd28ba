/*
 * Narrows the tests shown in the pane to those whose fields match the search box text. FilterTests
 * passes each field of each TestLibraryItem to SearchDetail and collects matches in the shared
 * selectedTests list, which it then hands to panelList. An empty search box restores the full
 * library instead. The taskPaneSearchDetails setting controls which fields take part.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Tools.Excel;
using System.Data.SQLite;
using TeamMateVSTO.Properties;
using TeamMateVSTO.Model;
using TeamMateVSTO.Forms;

namespace TeamMateVSTO.Controls.Panel
{
    public partial class TestLibraryPane : System.Windows.Forms.UserControl
    {
        private void FilterTests()
        {
            // Only the query is uppercased here; how the field text is compared is up to
            // SearchDetail.
            string searchText = searchTextBox.Text.ToUpper();

            if (!string.IsNullOrEmpty(searchText))
            {
                // selectedTests persists between calls, so it is emptied first to drop the
                // previous search's matches.
                selectedTests.Clear();

                // A null or empty field list in settings means every field is searched; this flag
                // goes to each SearchDetail call with that field's enum.
                bool searchAllFields = BaseForm.model_.Settings.taskPaneSearchDetails == null
                    || BaseForm.model_.Settings.taskPaneSearchDetails.Count == 0;

                foreach (TestLibraryItem item in testLibrary.TestLibraryItems)
                {
                    // Fields are checked in a fixed order, and checking stops at the first hit, so
                    // each item is added at most once.
                    bool found = SearchDetail(item.Title, searchText, searchAllFields, FieldsTestEnums.Title);
                    if (!found)
                        found = SearchDetail(item.Details.Description, searchText, searchAllFields, FieldsTestEnums.Description);
                    if (!found)
                        found = SearchDetail(item.Details.Assertion, searchText, searchAllFields, FieldsTestEnums.Assertion);
                    if (!found)
                        found = SearchDetail(item.Details.Example, searchText, searchAllFields, FieldsTestEnums.Example);
                    if (!found)
                        found = SearchDetail(item.Details.WhenandWhy, searchText, searchAllFields, FieldsTestEnums.When_why_to_perform_the_test);

                    string requirements = string.Empty;
                    // All data requirement values are joined into one string with no separator and
                    // searched as the single Required_fields field; an item with no requirements
                    // gives an empty string.
                    foreach (TestDataRequirementsItem requirement in item.DataRequirements)
                    {
                        requirements = requirements + requirement.RequiredField2 + requirement.DesiredFields2 + requirement.ReportDescription + requirement.ReportName + requirement.PeriodCovered;
                    }

                    if (!found)
                        found = SearchDetail(requirements, searchText, searchAllFields, FieldsTestEnums.Required_fields);
                    if (!found)
                        found = SearchDetail(item.Details.HowToStandalone, searchText, searchAllFields, FieldsTestEnums.Standalone_tools);
                    if (!found)
                        found = SearchDetail(item.Details.HowToCustomModule, searchText, searchAllFields, FieldsTestEnums.CustomModule);
                    if (!found)
                        found = SearchDetail(item.Details.Interpreting, searchText, searchAllFields, FieldsTestEnums.Interpreting_the_results);
                    if (!found)
                        found = SearchDetail(item.Details.Tips, searchText, searchAllFields, FieldsTestEnums.Tips_and_tricks);
                    if (!found)
                        found = SearchDetail(item.Details.Keywords, searchText, searchAllFields, FieldsTestEnums.Keywords);

                    if (found)
                        selectedTests.Add(item);
                }

                panelList.SetItems(selectedTests);
            }
            else if (panelList.TaskPanelList.Count != testLibrary.TestLibraryItems.Count)
            {
                // With an empty query, the list is reset only when the shown count differs from
                // the library count: 12 of 40 triggers a reset, 40 of 40 does not.
                panelList.SetItems(testLibrary.TestLibraryItems);
            }
        }
    }
}
