using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using TeamMateVSTO;
using System.Data;
using TeamMateVSTO.Model;
using TeamMateVSTO.Localization;
using System.ComponentModel.Design;
using TeamMateVSTO.Controls;
using System.Linq.Expressions;
using TeamMateVSTO.Forms.Common;

namespace TeamMateVSTO.Forms.Common
{
    public partial class OptionsForm : BaseForm
    {
        /// <summary>
        /// Add a new item.
        /// </summary>
        private void addNewListbutton_Click(object sender, EventArgs e)
        {
            string defaultName = MessagesRes.Forms_Default;
            if (DialogResult.OK == InputBox(MessagesRes.New, MessagesRes.Add_Name, ref defaultName))
            {
                int numerator = 1;
                string newvalue = defaultName;
                // Probes the base name first, then "<name> 1", "<name> 2", and so on, until no
                // list has that name, so names stay unique. With "Default" and "Default 1" already
                // present, the result is "Default 2".
                while (cJe6CQd4dJ.Where(s => s.GroupName == newvalue).Count() > 0)
                {
                    newvalue = string.Format("{0} {1}", defaultName, numerator);
                    numerator++;
                }
                // Appending puts the new list in the last grid row, which the next line selects.
                cJe6CQd4dJ.Add(new PropertyComments() { GroupName = newvalue });

                //Select Last row Cell
                hSoaxViIbk.CurrentCell = hSoaxViIbk.Rows[hSoaxViIbk.Rows.Count - 1].Cells[0];
                EventLogHelper.CountlyActvity(MessagesRes.Button_click_add_new_item, "");
            }
            iMXa3aCIV8.SelectedTab = JKsaov0kkp;
            UpdateControl();
        }

        /// <summary>
        /// Enables the controls according to the selected tabs.
        /// </summary>
        private void UpdateControl()
        {
            // Each block keys off the tab's Tag, so every tab needs a non-null Tag or ToString
            // throws. A Tag of "user" matches any casing because of ToUpper.
            switch (Rtl4kkrpEw.SelectedTab.Tag.ToString().ToUpper())
            {
                case "USER":
                    rB9vtwDn6V.Enabled = true;
                    vK44yCmqrf.Enabled = true;
                    PSSvxlMaZe.Enabled = CSlvo81NGJ.Enabled = true;
                    KMI4nmOgS7.Enabled = WwevhHqqbU.Enabled = muFv3c02vh.Enabled = w1lvqSlMZg.RowCount > 0;
                    break;
                default:
                    rB9vtwDn6V.Enabled = false;
                    vK44yCmqrf.Enabled = false;
                    PSSvxlMaZe.Enabled = CSlvo81NGJ.Enabled = false;
                    KMI4nmOgS7.Enabled = WwevhHqqbU.Enabled = muFv3c02vh.Enabled = false;
                    break;
            }

            switch (iMXa3aCIV8.SelectedTab.Tag.ToString().ToUpper())
            {
                case "USER":
                    LTrvCf9yuh.Enabled = tkd4pbMjqS.Enabled = true;
                    qXjvH91Dsp.Enabled = pWfvljEA0a.Enabled = YGDv8OjggA.Enabled = true;
                    // This assignment overrides the previous line for the three shared controls,
                    // so on the user tab they are enabled only while at least one list exists.
                    XEJvYRRlif.Enabled = qXjvH91Dsp.Enabled = pWfvljEA0a.Enabled = YGDv8OjggA.Enabled = J3xvuMvrj3.Enabled = cJe6CQd4dJ.Count > 0;
                    break;
                default:
                    LTrvCf9yuh.Enabled = tkd4pbMjqS.Enabled = false;
                    qXjvH91Dsp.Enabled = pWfvljEA0a.Enabled = YGDv8OjggA.Enabled = false;
                    J3xvuMvrj3.Enabled = false;
                    XEJvYRRlif.Enabled = false;
                    break;
            }

            switch (p9ha11oD3y.SelectedTab.Tag.ToString().ToUpper())
            {
                case "USER":
                    EDU4hFCRqW.Enabled = ewl463cveM.Enabled = true;
                    i9E4xlVq7u.Enabled = gDh4Hc0dia.Enabled = FXP40kXZfv.Enabled = MGIan51LGs.RowCount > 0;
                    break;
                default:
                    EDU4hFCRqW.Enabled = ewl463cveM.Enabled = false;
                    i9E4xlVq7u.Enabled = gDh4Hc0dia.Enabled = FXP40kXZfv.Enabled = false;
                    break;
            }

            switch (m5GT2avcKI.SelectedTab.Tag.ToString().ToUpper())
            {
                case "USER":
                    M6ATnTbDNv.Enabled = A6aTE8FEH2.Enabled = true;
                    KU7TB5sOju.Enabled = bqXT12RyjV.Enabled = wHnT77MGT4.Enabled = hBOTNqU47y.RowCount > 0;
                    break;
                default:
                    M6ATnTbDNv.Enabled = A6aTE8FEH2.Enabled = false;
                    KU7TB5sOju.Enabled = bqXT12RyjV.Enabled = wHnT77MGT4.Enabled = false;
                    break;
            }

            switch (SfdaF4suJW.SelectedTab.Tag.ToString().ToUpper())
            {
                case "USER":
                    EQt4RsDOtM.Enabled = yUq4rg0IWx.Enabled = true;
                    break;
                case "COMPANY":
                    EQt4RsDOtM.Enabled = yUq4rg0IWx.Enabled = false;
                    break;
                // Company and shared tabs both disable these two controls. A tag outside the three
                // cases leaves them as they were.
                case "TMA":
                    EQt4RsDOtM.Enabled = yUq4rg0IWx.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Import List.
        /// </summary>
        private void ImportListbutton_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFiles = new OpenFileDialog();
            openFiles.Filter = string.Format("{0} (*.XML)|*.XML|{1} (*.TXT)|*.TXT", MessagesRes.Files_XML, MessagesRes.Files_TXT);
            openFiles.FilterIndex = 1;
            openFiles.RestoreDirectory = true;

            if (openFiles.ShowDialog() == DialogResult.OK)
            {
                bool success;
                // Failure is reported through the out flag rather than an exception, so lstg must
                // not be used unless success is true.
                ListPropertyComments lstg = Utils.Deserialize<ListPropertyComments>(openFiles.FileName, out success);

                if (!success)
                {
                    ViewsHelper.ShowMessage(string.Format(MessagesRes.ModuleManagerForm_ErrorXml, Utils.GetDescription(typeof(PropertyComments))));
                    return;
                }

                foreach (PropertyComments item in lstg.listComments)
                {
                    // The encoding flag is set per file and checked per item, so every group name
                    // and word in a Base64 file is decoded before the list is added.
                    if (lstg.IntputFormatText == FormatText.Base64)
                    {
                        item.GroupName = Utils.Base64ToString(item.GroupName);
                        for (int wordIndex = 0; wordIndex < item.LstWords.Count(); wordIndex++)
                        {
                            item.LstWords[wordIndex] = Utils.Base64ToString(item.LstWords[wordIndex]);
                        }
                    }
                    // Imported names are added as they are, with no uniqueness check, unlike new
                    // lists, which get a numbered suffix.
                    cJe6CQd4dJ.Add(item);
                }
            }
            // Runs even when the file dialog is cancelled, so the last row is reselected whenever
            // rows exist.
            if (hSoaxViIbk.Rows.Count > 0)
            {
                hSoaxViIbk.CurrentCell = hSoaxViIbk.Rows[hSoaxViIbk.Rows.Count - 1].Cells[0];
            }
            // Switches to the tab that shows the lists so the change is visible, even if the user
            // cancelled.
            iMXa3aCIV8.SelectedTab = JKsaov0kkp;
            UpdateControl();
        }

        /// <summary>
        /// Remove the Selected List. 
        /// </summary>
        private void RemoveSelListbutton_Click(object sender, EventArgs e)
        {
            string listNames;
            if (hSoaxViIbk.SelectedCells.Count > 0)
            {
                listNames = string.Empty;
                foreach (DataGridViewCell selectedCell in hSoaxViIbk.SelectedCells)
                {
                    // Separates names with a comma and space, never putting one before the first
                    // name.
                    if (!string.IsNullOrEmpty(listNames))
                    {
                        listNames += ", ";
                    }
                    // Each selected cell adds its row's name, so several selected cells in one row
                    // list that name more than once.
                    listNames += ((PropertyComments)hSoaxViIbk.Rows[selectedCell.RowIndex].DataBoundItem).GroupName;
                }
                // Anything but Yes cancels, and the buttons are refreshed before returning.
                if (ViewsHelper.ShowMessage(string.Format(MessagesRes.Remove_List, listNames), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    UpdateControl();
                    return;
                }
                foreach (DataGridViewCell selectedCell in hSoaxViIbk.SelectedCells)
                {
                    if (selectedCell.RowIndex < 0)
                    {
                        continue;
                    }
                    // Removing the last remaining row takes another path. It empties the word list
                    // source, clears the collection, and rebinds the word control's DataSource to
                    // LstWords on w5i673Vq1M.
                    if (hSoaxViIbk.RowCount == 1)
                    {
                        ((BindingList<string>)JBi4dVJTXZ.DataSource).Clear();
                        JBi4dVJTXZ.DataBindings.Clear();
                        cJe6CQd4dJ.Clear();
                        JBi4dVJTXZ.DataBindings.Add("DataSource", w5i673Vq1M, "LstWords");
                    }
                    else
                    {
                        // Removes rows through the grid one selected cell at a time, so the cell
                        // indexes come from the selection taken before the loop.
                        hSoaxViIbk.Rows.RemoveAt(selectedCell.RowIndex);
                    }
                }
            }
            UpdateControl();
        }
    }
}
