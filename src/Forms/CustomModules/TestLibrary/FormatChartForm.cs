/*
 * Edits a chart's formatting in a dialog, keeping all settings in one shared FormatChartSerialize
 * object, fcs. Load copies fcs into the controls, and Save copies the controls back into fcs when
 * OK is clicked. Seriazable turns fcs into XML text, and Deseriazable rebuilds fcs from XML and
 * then calls Load. Update and the chart-type handler keep each control's enabled and visible state
 * in step with the check boxes and the chosen chart type. OnInit must fill the drop-downs before
 * Load can select values in them.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Serialization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
	public partial class FormatChartForm : BaseForm
	{
        /// <summary>
        /// The current settings; it is replaced entirely on deserialization, so hold no reference
        /// to an older instance.
        /// </summary>
        public FormatChartSerialize fcs = new FormatChartSerialize();

		protected override bool OnInit()
		{
            // Fills each drop-down from its enum; Load later picks entries by their int value.
            Utils.SetEnumValues(YAxisOwnComboBox, typeof(OrientationEnum), null);
            Utils.SetEnumValues(XAxisOwnComboBox, typeof(OrientationEnum), null);
            Utils.SetEnumValues(LegendOwnComboBox, typeof(LegendEnum), null);
            Utils.SetEnumValues(DataLabelsOwnComboBox, typeof(DateLabelsEnum), null);
            ColumnOwnRadioButton.Image = Resources.Column;
            PieOwnRadioButton.Image = Resources.Pie;
            BarOwnRadioButton.Image = Resources.Bar;
            LineOwnRadioButton.Image = Resources.Line;
            // The designer checks Column by default, so this hides the X orientation box and shows
            // the Y one before the user acts.
            ChartType3RadioButton_CheckedChanged(null, null);
            return true;
        }

        public void Load()
        {
            ShowChartCheckBox.Checked = fcs.ShowChart;
            ShowYAxisGridCheckBox.Checked = fcs.ShowYGrid;
            ShowXAxisGridCheckBox.Checked = fcs.ShowXGrid;
            ShowDataLabelsCheckBox.Checked = fcs.ShowDataLabels;
            ChartTitleOwnTextBox.Text = fcs.TitleChart;
            ShowLegendCheckBox.Checked = fcs.ShowLegend;
            ShowYAxisCheckBox.Checked = fcs.ShowYAxis;
            YAxisTitleOwnTextBox.Text = fcs.TitleYAxis;
            ShowXAxisCheckBox.Checked = fcs.ShowXAxis;
            XAxisTitleOwnTextBox.Text = fcs.TitleXAxis;
            ShowBlankCheckBox.Checked = fcs.ShowBlank;
            // A null orientation, which Save stores for a hidden box, comes back as value 0.
            YAxisOwnComboBox.SelectedValue = fcs.YOrientation.HasValue ? (int)fcs.YOrientation.Value : 0;
            LegendOwnComboBox.SelectedValue = (int)fcs.Legend;
            DataLabelsOwnComboBox.SelectedValue = (int)fcs.DataLabels;
            XAxisOwnComboBox.SelectedValue = fcs.XOrientation.HasValue ? (int)fcs.XOrientation.Value : 0;
            // Chart codes are 1 Column, 2 Pie, 3 Bar, 4 Line; zero or negative also gives Column,
            // and a code above 4 leaves the current radio button unchanged.
            if (fcs.ChartType == 1)
            {
                ColumnOwnRadioButton.Checked = true;
            }
            else
            {
                if (fcs.ChartType <= 1)
                    ColumnOwnRadioButton.Checked = true;
                else if (fcs.ChartType == 2)
                    PieOwnRadioButton.Checked = true;
                else if (fcs.ChartType == 3)
                    BarOwnRadioButton.Checked = true;
                else if (fcs.ChartType == 4)
                    LineOwnRadioButton.Checked = true;
            }
            // Setting a property to its existing value raises no change event, so this call
            // applies enabled and visible states even when nothing changed.
            Update();
        }

        public void Save()
        {
            fcs.ShowChart = ShowChartCheckBox.Checked;
            fcs.ShowYGrid = ShowYAxisGridCheckBox.Checked;
            fcs.ShowXGrid = ShowXAxisGridCheckBox.Checked;
            fcs.ShowDataLabels = ShowDataLabelsCheckBox.Checked;
            fcs.TitleChart = ChartTitleOwnTextBox.Text;
            fcs.ShowLegend = ShowLegendCheckBox.Checked;
            fcs.ShowYAxis = ShowYAxisCheckBox.Checked;
            fcs.TitleYAxis = YAxisTitleOwnTextBox.Text;
            fcs.ShowXAxis = ShowXAxisCheckBox.Checked;
            fcs.TitleXAxis = XAxisTitleOwnTextBox.Text;
            fcs.ShowBlank = ShowBlankCheckBox.Checked;
            // Reads positions, not values, so the round trip with Load holds only while each
            // enum's values equal their list positions.
            fcs.Legend = (LegendEnum)LegendOwnComboBox.SelectedIndex;
            fcs.DataLabels = (DateLabelsEnum)DataLabelsOwnComboBox.SelectedIndex;
            // Only the visible orientation box is kept: with Bar chosen, XOrientation gets the
            // index and YOrientation becomes null, and the reverse for other types.
            if(XAxisOwnComboBox.Visible)
                fcs.XOrientation = (OrientationEnum)XAxisOwnComboBox.SelectedIndex;
            else
                fcs.XOrientation = null;
            if(YAxisOwnComboBox.Visible)
                fcs.YOrientation = (OrientationEnum)YAxisOwnComboBox.SelectedIndex;
            else
                fcs.YOrientation = null;
            // The radio buttons share one panel, so at most one is checked and at most one branch
            // assigns a code.
            if (ColumnOwnRadioButton.Checked)
            {
                fcs.ChartType = 1;
            }
            else
            {
                if (PieOwnRadioButton.Checked)
                {
                    fcs.ChartType = 2;
                }
                if (BarOwnRadioButton.Checked)
                {
                    fcs.ChartType = 3;
                }
                if (LineOwnRadioButton.Checked)
                {
                    fcs.ChartType = 4;
                }
            }
        }

        public void Update()
        {
            // Each titled or listed setting is editable only while its show box is checked; the
            // grid boxes control nothing here.
            ChartTitleOwnTextBox.Enabled = ShowChartCheckBox.Checked;
            LegendOwnComboBox.Enabled = ShowLegendCheckBox.Checked;
            XAxisTitleOwnTextBox.Enabled = ShowXAxisCheckBox.Checked;
            YAxisTitleOwnTextBox.Enabled = ShowYAxisCheckBox.Checked;
            YAxisOwnComboBox.Enabled = ShowYAxisCheckBox.Checked;
            DataLabelsOwnComboBox.Enabled = ShowDataLabelsCheckBox.Checked;
            ChartType3RadioButton_CheckedChanged(null, null);
        }

        private void FormatChartForm_Load(object sender, EventArgs e)
		{
		} 

        public string Seriazable()
        {
            using (StringWriter writer = new StringWriter())
            {
                // Uses the runtime type of fcs, which must be XML-serializable with public
                // members.
                XmlSerializer serializer = new XmlSerializer(fcs.GetType());
                serializer.Serialize(writer, fcs);
                return writer.ToString();
            }
        }

        public void Deseriazable(string str)
        {
            try
            {
                // If the XML does not parse, the exception is swallowed and fcs keeps its previous
                // value.
                XmlSerializer serializer = new XmlSerializer(typeof(FormatChartSerialize));
                TextReader reader = new StringReader(str);
                fcs = (FormatChartSerialize)serializer.Deserialize(reader);
                Load();
            }
            catch { }
        }

        /// <summary>
        /// Shared by all seven show check boxes except ShowBlankCheckBox.
        /// </summary>
        private void ShowChartCheckBox__CheckedChanged(object sender, EventArgs e)
        {
            Update();
        }

        /// <summary>
        /// The OK button also has DialogResult.OK, so the dialog closes after this handler stores
        /// the values.
        /// </summary>
        private void okButton__Click(object sender, EventArgs e)
        {
            Save();
        }

        /// <summary>
        /// Bar charts get an X orientation choice, and every other type gets a Y orientation
        /// choice.
        /// </summary>
        private void ChartType3RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (BarOwnRadioButton.Checked)
            {
                XAxisOwnComboBox.Visible = true;
                YAxisOwnComboBox.Visible = false;
            }
            else
            {
                XAxisOwnComboBox.Visible = false;
                YAxisOwnComboBox.Visible = true;
            }
        }

        private void YAxisOwnComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

    }
}
