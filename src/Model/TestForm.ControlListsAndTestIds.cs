using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.SuperModules.ViewModels;

namespace TeamMateVSTO.Model
{
    public partial class TestForm
    {
        /// <summary>The text AddAuditLog builds up for the audit log of the run.</summary>
        private string auditLog_ = string.Empty;

        /// <summary>The column lists bound to each combo box, by combo box.</summary>
        internal readonly Dictionary<OwnComboBox, BindingList<CustomColumn>> bindSource = new Dictionary<OwnComboBox, BindingList<CustomColumn>>();
        internal readonly Dictionary<OwnComboBox, BindingList<CustomColumn>> bindSourceOutpupSheets = new Dictionary<OwnComboBox, BindingList<CustomColumn>>();

        /// <summary>The test's controls as ModuleSMBaseForm moves them into its group boxes.</summary>
        public List<Control> Controls2 = new List<Control>();

        /// <summary>The controls placed directly on the test form.</summary>
        public List<Control> ControlsOnForm => Controls.Cast<Control>().ToList();

        /// <summary>The library entry of a test id.</summary>
        public static TestStructItem GetTestStruct(int testID)
        {
            return ToolbarTestLibrary.LibraryTest_.FirstOrDefault(p => p.testID == testID);
        }

        /// <summary>The library id of a test form type.</summary>
        public static int GetTestID(Type testFormType)
        {
            return ToolbarTestLibrary.LibraryTest_.FirstOrDefault(p => p.type == testFormType).testID;
        }
    }
}
