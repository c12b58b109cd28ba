using System.Collections.Generic;

namespace TeamMateVSTO.Model
{
    public partial class Settings
    {
        // The lists start empty (as LoadFromSetting2 makes them): the pane's favourites and search
        // fields, the option groups and formulas are added to, saved and read into as they are.
        public Settings()
        {
            Clear(); OnInit();
            markedTaskPane = new List<int>(); taskPaneSearchDetails = new List<int>();
            groupDates = new List<PropertyGroupDate>(); formulaItems = new List<FormulaItem>();
            groupMapping = new List<PropertyNomalisation>(); groupNormalisation = new List<PropertyNomalisation>();
            StaticscheckedItemsLists = new List<string>();
            groupComments = new ListPropertyComments { listComments = new List<PropertyComments>() };
        }
        public Settings(ISettings other) { groupNormalisation = new List<PropertyNomalisation>(); StaticscheckedItemsLists = new List<string>(); Fill(other); }
        // DrawingChanges and the date conversion run their work only when this holds.
        internal static bool CheckStatus() => true;
    }
}
