/*
 * A modal dialog for building a list of named date entries, each shown as a row of description and
 * date text in a list view. Rows come from typed input or from saved date groups chosen in a
 * second dialog. On load the rows are rebuilt from DateSearcher and a snapshot of that list is
 * kept. OK turns every row into a DateData paired with the values parsed from its text, replacing
 * the list's contents. Cancel puts the snapshot back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Forms.GeneralToolbar.InputForms;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms
{
    public class DefineSpecificDatesForm : BaseForm
    {
        /// <summary>
        /// Live result list read by callers through DateSearcher. Each pair holds a DateData with
        /// the row's name and date text, plus the numbers that CheckDateInputs parsed from that
        /// text.
        /// </summary>
        private List<KeyValuePair<IDateData, List<double>>> _DateSearcher;

        /// <summary>
        /// Snapshot of _DateSearcher taken on Load, so Cancel can restore the contents the dialog
        /// opened with.
        /// </summary>
        private List<KeyValuePair<IDateData, List<double>>> _DateSearcherSave;

        #region Designer

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelDescription;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private OwnTextBox textBoxDateDescription;
        private OwnTextBox textBoxDates;
        private System.Windows.Forms.Button buttonAddDate;
        private System.Windows.Forms.Button buttonRemoveDate;
        private System.Windows.Forms.ListView listViewDates;
        private System.Windows.Forms.ColumnHeader columnHeaderDescription;
        private System.Windows.Forms.ColumnHeader columnHeaderDates;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonAddStandartDates;
        private System.Windows.Forms.Label labelFormat;
        #endregion Designer

        // <summary>
        // List that stores created dates
        // </summary>
        public List<KeyValuePair<IDateData, List<double>>> DateSearcher
        {
            // Returns the field itself, not a copy. Entries a caller adds before showing the
            // dialog are what Load displays.
            get { return _DateSearcher; }
        }

        /// <summary>
        /// Show form
        /// </summary>
        /// <returns></returns>
        public DialogResult CShowDialog()
        {
            // Rebuilds the controls only when the list view field is null. It then relabels both
            // column headers with localized text.
            if (listViewDates == null)
            {
                InitializeComponent();
                //change list view columns headers
                listViewDates.Columns[0].Text = MessagesRes.DefineSpecificDatesForm_Description;
                listViewDates.Columns[1].Text = MessagesRes.DefineSpecificDatesForm_Dates;
            }
            return ShowDialog();
        }

        /// <summary>
        /// Remove selected dates
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnRemoveDateButtonClick(object sender, EventArgs e)
        {
            // The list view has MultiSelect off, so this removes at most one row.
            foreach (int selIndex in listViewDates.SelectedIndices)
                listViewDates.Items.RemoveAt(selIndex);
        }

        /// <summary>
        /// Add date to list
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnAddDateButtonClick(object sender, EventArgs e)
        {
            List<double> res;
            // The parsed values are used only to validate the text here. OK parses the row text
            // again when saving.
            if (!CheckDateInputs(textBoxDates.Text, out res))
            {
                ViewsHelper.ShowMessage(MessagesRes.Could_not_recognise_dates);
                return;
            }

            // Converts the typed text from the default date format to the same format. The
            // normalized text is what the row stores.
            string formattedValue = Settings.ConvertDates(textBoxDates.Text, DateFormats.Default, DateFormats.Default);
            listViewDates.Items.Add(textBoxDateDescription.Text).SubItems.Add(formattedValue);
            textBoxDateDescription.Text = string.Empty;
            textBoxDates.Text = string.Empty;
        }

        private void OnAddStandardDatesButtonClick(object sender, EventArgs e)
        {
            // The flags checked below decide which source the chosen group names are looked up in.
            // The first true flag wins, in the order user, company, TMA. When no flag is set,
            // nothing is added.
            SelectFromListInputForm form = new SelectFromListInputForm(FormSelectorType.DATES);
            form.Init(model_, true, true);
            form.SetDescription(MessagesRes.OptionForms_select_standart_dates);
            form.SetList(model_.Settings.groupDates.Select(x => x.GroupName).ToList());
            if (form.ShowDialog() == DialogResult.OK)
            {
                //add dates
                foreach (string selectedItem in form.selectedItems)
                {
                    if (form.isUserDatesSelected)
                        foreach (PropertyGroupDate gr in model_.Settings.groupDates.Where(x => x.GroupName == selectedItem))
                            foreach (DateData d in gr.LstDates)
                                listViewDates.Items.Add(d.Name).SubItems.Add(d.Value);
                    else if (form.isCompanyDatesSelected)
                        foreach (PropertyGroupDate gr in form.ListCompanyDates.Where(x => x.GroupName == selectedItem))
                            foreach (DateData d in gr.LstDates)
                                listViewDates.Items.Add(d.Name).SubItems.Add(d.Value);
                    else if (form.isTMADatesSelected)
                        foreach (PropertyGroupDate gr in form.ListTMADates.Where(x => x.GroupName == selectedItem))
                            foreach (DateData d in gr.LstDates)
                                listViewDates.Items.Add(d.Name).SubItems.Add(d.Value);
                }
            }
        }

        /// <summary>
        /// OK button clicked. Save new values and close
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnOkButtonClick(object sender, EventArgs e)
        {
            // Returning without setting DialogResult leaves the dialog open, so the user can add a
            // date or cancel.
            if (listViewDates.Items.Count == 0)
            {
                ViewsHelper.ShowMessage(MessagesRes.DefineSpecificDatesForm_You_have_not_entered_any_dates);
                return;
            }
            // The list is cleared only after the empty check passes, so an empty grid never wipes
            // the previous result.
            _DateSearcher.Clear();
            foreach (ListViewItem item in listViewDates.Items)
            {
                DateData nDate = new DateData();
                nDate.Name = item.Text;
                List<double> lres;
                // Each row's stored text is parsed again into the values kept beside its DateData.
                // For example, a row added through the Add button already passed this check before
                // it was inserted.
                CheckDateInputs(item.SubItems[1].Text, out lres);
                nDate.Value = item.SubItems[1].Text;
                _DateSearcher.Add(new KeyValuePair<IDateData, List<double>>(nDate, lres));
            }
            textBoxDateDescription.Text = string.Empty;
            textBoxDates.Text = string.Empty;
            // Setting DialogResult closes the modal dialog and makes ShowDialog return OK.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Cancel button clicked. Restore old list.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCancelButtonClick(object sender, EventArgs e)
        {
            // The Cancel button's DialogResult closes the dialog. This handler only restores the
            // list to the snapshot taken on Load.
            _DateSearcher.Clear();
            _DateSearcher.AddRange(_DateSearcherSave);
        }

        /// <summary>
        /// Form loaded. Update displayed list
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DefineSpecificDatesForm_Load(object sender, EventArgs e)
        {
            // The order matters: the grid is filled from _DateSearcher before the snapshot is
            // taken, and the snapshot is cleared first so repeated openings don't add duplicates.
            _DateSearcherSave.Clear();
            UpdateList();
            _DateSearcherSave.AddRange(_DateSearcher);
            // Shows the user which date pattern to type, built from the short date format.
            labelFormat.Text = string.Format(MessagesRes.DefineSpecificDatesForm_Enter_dates, Utils.DMY2ULC(Utils.ShortDateFormat));
        }

        /// <summary>
        /// Update displayed list from DateSearcher. 
        /// </summary>
        public void UpdateList()
        {
            // Rows are rebuilt from scratch, so any rows left from an earlier showing are dropped.
            listViewDates.Items.Clear();
            foreach (KeyValuePair<IDateData, List<double>> el in _DateSearcher)
                listViewDates.Items.Add(el.Key.Name).SubItems.Add(el.Key.Value);
        }

        /// <summary>
        /// Clean used resources.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public DefineSpecificDatesForm()
        {
            // Both lists must exist before InitializeComponent wires the Load handler, which reads
            // them.
            _DateSearcher = new List<KeyValuePair<IDateData, List<double>>>();
            _DateSearcherSave = new List<KeyValuePair<IDateData, List<double>>>();
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DefineSpecificDatesForm));
            this.labelDescription = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxDateDescription = new TeamMateVSTO.Controls.OwnTextBox();
            this.textBoxDates = new TeamMateVSTO.Controls.OwnTextBox();
            this.buttonAddDate = new System.Windows.Forms.Button();
            this.buttonRemoveDate = new System.Windows.Forms.Button();
            this.listViewDates = new System.Windows.Forms.ListView();
            this.columnHeaderDescription = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderDates = new System.Windows.Forms.ColumnHeader();
            this.buttonAddStandartDates = new System.Windows.Forms.Button();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.labelFormat = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelDescription
            // 
            resources.ApplyResources(this.labelDescription, "labelDescription");
            this.labelDescription.Name = "labelDescription";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // textBoxDateDescription
            // 
            resources.ApplyResources(this.textBoxDateDescription, "textBoxDateDescription");
            this.textBoxDateDescription.EnableOnForm = true;
            this.textBoxDateDescription.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxDateDescription.Name = "textBoxDateDescription";
            this.textBoxDateDescription.Type = TeamMateVSTO.Model.DataType.Text;
            this.textBoxDateDescription.UseErrorProvider = true;
            this.textBoxDateDescription.VisibleOnForm = true;
            // 
            // textBoxDates
            // 
            resources.ApplyResources(this.textBoxDates, "textBoxDates");
            this.textBoxDates.EnableOnForm = true;
            this.textBoxDates.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxDates.Name = "textBoxDates";
            this.textBoxDates.Type = TeamMateVSTO.Model.DataType.Text;
            this.textBoxDates.UseErrorProvider = true;
            this.textBoxDates.VisibleOnForm = true;
            // 
            // buttonAddDate
            // 
            resources.ApplyResources(this.buttonAddDate, "buttonAddDate");
            this.buttonAddDate.Name = "buttonAddDate";
            this.buttonAddDate.UseVisualStyleBackColor = true;
            this.buttonAddDate.Click += new System.EventHandler(this.OnAddDateButtonClick);
            // 
            // buttonRemoveDate
            // 
            resources.ApplyResources(this.buttonRemoveDate, "buttonRemoveDate");
            this.buttonRemoveDate.Name = "buttonRemoveDate";
            this.buttonRemoveDate.UseVisualStyleBackColor = true;
            this.buttonRemoveDate.Click += new System.EventHandler(this.OnRemoveDateButtonClick);
            // 
            // listViewDates
            // 
            resources.ApplyResources(this.listViewDates, "listViewDates");
            this.listViewDates.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderDescription,
            this.columnHeaderDates});
            this.listViewDates.FullRowSelect = true;
            this.listViewDates.HideSelection = false;
            this.listViewDates.MultiSelect = false;
            this.listViewDates.Name = "listViewDates";
            this.listViewDates.UseCompatibleStateImageBehavior = false;
            this.listViewDates.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderDescription
            // 
            resources.ApplyResources(this.columnHeaderDescription, "columnHeaderDescription");
            // 
            // columnHeaderDates
            // 
            resources.ApplyResources(this.columnHeaderDates, "columnHeaderDates");
            // 
            // buttonAddStandartDates
            // 
            resources.ApplyResources(this.buttonAddStandartDates, "buttonAddStandartDates");
            this.buttonAddStandartDates.Name = "buttonAddStandartDates";
            this.buttonAddStandartDates.UseVisualStyleBackColor = true;
            this.buttonAddStandartDates.Click += new System.EventHandler(this.OnAddStandardDatesButtonClick);
            // 
            // buttonOk
            // 
            resources.ApplyResources(this.buttonOk, "buttonOk");
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.OnOkButtonClick);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.OnCancelButtonClick);
            // 
            // labelFormat
            // 
            resources.ApplyResources(this.labelFormat, "labelFormat");
            this.labelFormat.Name = "labelFormat";
            // 
            // DefineSpecificDatesForm
            // 
            this.AcceptButton = this.buttonOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.labelFormat);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.listViewDates);
            this.Controls.Add(this.buttonRemoveDate);
            this.Controls.Add(this.buttonAddStandartDates);
            this.Controls.Add(this.buttonAddDate);
            this.Controls.Add(this.textBoxDates);
            this.Controls.Add(this.textBoxDateDescription);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labelDescription);
            this.Name = "DefineSpecificDatesForm";
            this.Load += new System.EventHandler(this.DefineSpecificDatesForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
