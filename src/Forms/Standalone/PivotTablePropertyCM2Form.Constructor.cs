/*
 * Gathers the form's combo boxes into three lists after InitializeComponent has created them.
 */
using System.Collections.Generic;
using TeamMateVSTO.Controls;

namespace TeamMateVSTO.Forms.Standalone
{
    public partial class PivotTablePropertyCM2Form
    {
        public PivotTablePropertyCM2Form()
        {
            InitializeComponent();
            // The field combos (filters, rows, columns), the value columns and their functions, row by row.
            comboBoxes_ = new List<OwnComboBox> { filter1ComboBox, filter2ComboBox, rowGroup1ComboBox, rowGroup2ComboBox, rowGroup3ComboBox, columnGroup1ComboBox, columnGroup2ComboBox };
            // These two lists are parallel: index i pairs value column i with calculation function
            // i.
            comboBoxesValues_ = new List<OwnComboBox> { calcColumn1ComboBox, calcColumn2ComboBox, calcColumn3ComboBox, calcColumn4ComboBox, calcColumn5ComboBox, calcColumn6ComboBox };
            calculationComboBoxes = new List<OwnComboBox> { calcFunc1ComboBox, calcFunc2ComboBox, calcFunc3ComboBox, calcFunc4ComboBox, calcFunc5ComboBox, calcFunc6ComboBox };
        }
    }
}
