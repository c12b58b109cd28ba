/*
 * Adds a constructor that runs the parameterless one first, keeps the test items, and passes each
 * text that may hold wildcards to UpdateWildcards. The data requirement texts are passed on every
 * call; the titles, categories and details are passed only when export is true.
 */
using System.Collections.Generic;

namespace TeamMateVSTO.Forms.GeneralToolbar.InputForms
{
    public partial class ReplaceWildcardsForm
    {
        /// <summary>
        /// Collects the wildcards of the tests' data requirements and, for an export, of their
        /// titles, categories and details: the texts the test library pane writes out.
        /// </summary>
        public ReplaceWildcardsForm(List<Model.TestLibraryItem> testLibraryItems, bool export) : this()
        {
            // Keeps the caller's list object itself rather than a copy, so later changes the
            // caller makes to the list are seen through lstTestLibraryItems.
            lstTestLibraryItems = testLibraryItems;
            foreach (Model.TestLibraryItem item in testLibraryItems)
            {
                if (export)
                {
                    UpdateWildcards(item.Title);
                    if (item.Category != null)
                        UpdateWildcards(string.Join(string.Empty, item.Category));
                    if (item.Details != null)
                    {
                        UpdateWildcards(item.Details.Description);
                        UpdateWildcards(item.Details.Example);
                        UpdateWildcards(item.Details.WhenandWhy);
                        UpdateWildcards(item.Details.HowToStandalone);
                        UpdateWildcards(item.Details.HowToCustomModule);
                        UpdateWildcards(item.Details.Interpreting);
                        UpdateWildcards(item.Details.Assertion);
                        UpdateWildcards(item.Details.Tips);
                    }
                }
                // An item without data requirements skips only the inner loop. Its export texts
                // were already passed above.
                if (item.DataRequirements == null)
                    continue;
                foreach (Model.TestDataRequirementsItem requirement in item.DataRequirements)
                {
                    UpdateWildcards(requirement.ReportName);
                    UpdateWildcards(requirement.ReportDescription);
                    UpdateWildcards(requirement.RequiredField2);
                    UpdateWildcards(requirement.DesiredFields2);
                    UpdateWildcards(requirement.PeriodCovered);
                }
            }
        }
    }
}
