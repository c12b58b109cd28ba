/*
 * Collects the source files for a batch import and exposes the user's choices to the caller once
 * the dialog closes. On load the form opens a multi-select file picker, and OnInit adds the
 * model's source file if it exists on disk. The caller reads SelectedFiles, isSeparate,
 * IsAddSourceName and isCSV afterwards. The add-source-name checkbox is enabled only while append
 * mode is checked.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Forms.Common;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.CustomModules
{
    public partial class BatchImportForm : BaseForm
    {
        private ImportModel data;
        /// <summary>
        /// Set only by the CSV button. Both that button and OK close the dialog with
        /// DialogResult.OK, so callers tell them apart by this flag.
        /// </summary>
        public bool isCSV;

        public BatchImportForm(ImportModel model)
        {
            InitializeComponent();
            data = model;
        }

        protected override bool OnInit()
        {
            if (data != null && System.IO.File.Exists(data.SourceFile))
            {
                fileListBox.Items.Add(data.SourceFile);
            }

            // The designer sets append as checked before it wires the CheckedChanged handler, so
            // no event fires then and the checkbox state is synced here instead.
            appendRadioButton__CheckedChanged(null, null);

            return true;
        }

        public List<string> SelectedFiles
        {
            get
            {
                // Builds a new list on each call, so changing the returned list does not touch the
                // list box.
                List<string> temp = new List<string>();
                foreach (var tempS in this.fileListBox.Items)
                {
                    temp.Add(Utils.ToString(tempS));
                }

                return temp;
            }
        }

        public bool isSeparate
        {
            get
            {
                return this.separateRadioButton.Checked;
            }
        }

        public bool IsAddSourceName
        {
            get
            {
                return this.addSourceNamecheckBox.Checked;
            }
        }

        public override void Run()
        {
        }

        private void ImportStatisticsForm_Load(object sender, EventArgs e)
        {
            addbutton__Click(null, null);
        }

        #region Control Handlers

        private void addbutton__Click(object sender, EventArgs e)
        {
            using (progress_ = new ProgressFactory(model_, true, true))
            {
                using (DrawingChanges changes = new DrawingChanges(this))
                {
                    OpenFileDialog selectFiles = new OpenFileDialog();
                    selectFiles.Filter = string.Format(MessagesRes.Files_Files_Filter, MessagesRes.Files_All);
                    selectFiles.Multiselect = true;
                    selectFiles.FilterIndex = 1;
                    selectFiles.RestoreDirectory = true;

                    if (selectFiles.ShowDialog() == DialogResult.OK)
                    {
                        string[] fileNames = selectFiles.FileNames;

                        for (int i = 0; i < fileNames.Length; i++)
                        {
                            string fileName = fileNames[i];

                            // Skips paths already listed, so picking the seeded source file again
                            // leaves one entry. String equality is case-sensitive, so the same
                            // path with different casing is added twice.
                            if (fileListBox.Items.Contains(fileName))
                            {
                                continue;
                            }

                            fileListBox.Items.Add(fileName);
                        }
                    }
                }
            }
        }

        private void ExportButton__Click(object sender, EventArgs e)
        {
            // The delete button is wired here. The loop removes the first selected item until none
            // remain, because each removal shrinks SelectedItems.
            while (fileListBox.SelectedItems.Count > 0)
            {
                this.fileListBox.Items.Remove(this.fileListBox.SelectedItems[0]);
            }
        }

#endregion

        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void appendRadioButton__CheckedChanged(object sender, EventArgs e)
        {
            // Disabling the checkbox keeps its Checked value, so IsAddSourceName can still return
            // true in separate mode.
            addSourceNamecheckBox.Enabled = appendRadioButton.Checked;
        }

        private void separateRadioButton__CheckedChanged(object sender, System.EventArgs e)
        {
            appendRadioButton__CheckedChanged(null, null);
        }

        private void ExportCSVButton__Click(object sender, EventArgs e)
        {
            this.isCSV = true;
        }
    }
}
