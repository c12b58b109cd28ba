/*
 * Shows the modules held in an encrypted update file in the app-data Modules folder and merges the
 * chosen ones into the add-in's module groups. LoadModules runs first: it reads the file through
 * OpenUpdate, compares each incoming module with the existing ones by ModuleID, and fills the
 * updates list that OnLoad binds to the grid. On OK the selected rows become the merge set, which
 * AddModules writes into the model and saves before MoveToArchive moves the update file to the
 * Archive folder. The updated flag links loading with closing, where it triggers a warning.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TeamMateVSTO.Model;
using TeamMateVSTO.Forms.CustomModules;
using TeamMateVSTO.Localization;
using System.IO;
using System.ComponentModel;

namespace TeamMateVSTO.Forms.GeneralToolbar.InputForms
{
    public class UpdateModuleForm : BaseForm
    {
        /// <summary>
        /// Set by OpenUpdate; LoadModules reads this field rather than OpenUpdate's return value.
        /// </summary>
        ModuleExport currentUpdate;
        /// <summary>
        /// Grid data source, with one entry per incoming module that is listed as new or as an
        /// accepted update.
        /// </summary>
        BindingList<ModuleUpdateItem> updates;
        Settings settings;
        /// <summary>
        /// Subtracted from the row count in the OK check and compared with the updates count in
        /// LoadModules; it starts at 0.
        /// </summary>
        int Count = 0;
        /// <summary>
        /// Set when LoadModules lists any module as Updated, and makes OnClosing show a warning.
        /// </summary>
        bool updated = false;
        /// <summary>
        /// LoadModules fills this with every listed module, and the OK handler replaces it with the
        /// selected ones before AddModules runs.
        /// </summary>
        List<CModule> modules = null;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Each ModuleUpdateItem becomes a row; the designer maps NameModule and Status to the
            // two columns.
            modulesDataGridView.DataSource = updates;
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // The warning appears whichever button closes the form and does not cancel the close.
            if (updated)
            {
                ViewsHelper.ShowMessage(MessagesRes.UpdateModuleForm_WarningUpdated, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            base.OnClosing(e);
        }

        /// <summary>
        /// The OK button has DialogResult OK, so the form closes after this handler unless
        /// DialogResult is reset.
        /// </summary>
        private void okButton__Click(object sender, EventArgs e)
        {
            List<CModule> ml = new List<CModule>();
            foreach (DataGridViewRow row in modulesDataGridView.SelectedRows)
            {
                ModuleUpdateItem mi = ((ModuleUpdateItem)modulesDataGridView.Rows[row.Index].DataBoundItem);
                // Rows whose status is the Ignore text are not merged and do not count toward the
                // selection.
                if (mi.Status != MessagesRes.UpdateModuleForm_Ignore)
                {
                    ml.Add(mi.module);
                }
            }

            // Every row less Count must be chosen and not ignored; with 5 rows, Count 0 and 3
            // selected, 5 - 0 > 3, so the message shows and the form stays open.
            if (modulesDataGridView.RowCount - Count > ml.Count)
            {
                ViewsHelper.ShowMessage(MessagesRes.UpdateModuleForm_Warning, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // None cancels the close that the button's DialogResult would cause.
                DialogResult = DialogResult.None;
                return;
            }
            else
            {
                modules = ml;
                AddModules();
            }
        }

        /// <summary>
        /// The archive name is the update file name without .modexp, an underscore and the file's
        /// last write time as yyyyMMddHHmmss, so archived copies are kept apart by timestamp. The
        /// app-data path is joined with no separator, so it must end with one.
        /// </summary>
        public void MoveToArchive()
        {
            string folde = AddInModel.GetAppDataPath() + @"Modules";
            string filetoMove = string.Format(@"{0}\{1}", folde, AddInModel.UpdateModuleFileName);

            string folder = AddInModel.GetAppDataPath() + @"Archive";
            if (!Directory.Exists(folder))
                Directory.CreateDirectory(folder);

            string dest = string.Format(@"{0}\{1}", folder, AddInModel.UpdateModuleFileName.Replace(".modexp", "") + '_' + File.GetLastWriteTime(filetoMove).ToString(@"yyyyMMddHHmmss") + ".modexp");
            // File.Move throws if the target exists, so an archive with the same timestamp is
            // replaced.
            if (File.Exists(dest))
                File.Delete(dest);

            File.Move(filetoMove, dest);
        }

        /// <summary>
        /// Each module overwrites the first module with the same ModuleID in place, keeping its
        /// group and position; unmatched modules go to a group named by the New text, created and
        /// appended when absent.
        /// </summary>
        public void AddModules()
        {
            foreach (CModule cm in modules)
            {
                bool isNew = true;
                foreach (GroupModule gm in model_.SectionModules.lstGroupModule)
                {
                    for (int i = 0; i < gm.lstModules.Count; i++)
                    {
                        if (gm.lstModules[i].ModuleID == cm.ModuleID)
                        {
                            isNew = false;
                            gm.lstModules[i] = cm;
                            break;
                        }
                    }
                    // Stops the group search after the first match, so a duplicate ID in a later
                    // group is left unchanged.
                    if (!isNew)
                        break;
                }
                if (isNew)
                {
                    GroupModule gm = model_.SectionModules.lstGroupModule.FirstOrDefault(x => x.Name == MessagesRes.UpdateModuleForm_New);
                    if (gm == null)
                    {
                        gm = new GroupModule() { Name = MessagesRes.UpdateModuleForm_New };
                        model_.SectionModules.lstGroupModule.Add(gm);
                    }
                    gm.lstModules.Add(cm);
                }
            }
            // Saving comes before archiving; if Save throws, the update file stays in Modules and
            // can be loaded again.
            model_.SectionModules.Save();
            MoveToArchive();
        }

        /// <summary>
        /// Returns null when the file is missing or fails validation.
        /// </summary>
        public ModuleExport OpenUpdate()
        {
            string folde = AddInModel.GetAppDataPath() + @"Modules";
            string filetoImport = string.Format(@"{0}\{1}", folde, AddInModel.UpdateModuleFileName);

            // Reset so a missing file leaves no earlier result behind.
            currentUpdate = null;
            if (File.Exists(filetoImport))
            {
                bool isValid;
                currentUpdate = Model.Utils.DecryptAndDeserialize<ModuleExport>(filetoImport, AddInModel.Key, out isValid);

                if (!isValid)
                {
                    ViewsHelper.ShowMessage(string.Format(MessagesRes.ModuleManagerForm_ErrorXml, Model.Utils.GetDescription(typeof(CModule))));
                    return null;
                }
            }

            return currentUpdate;
        }

        /// <summary>
        /// Returns false with no file changes when there is no update, false after archiving when
        /// nothing is listed, and true when the grid has rows to choose from.
        /// </summary>
        public bool LoadModules()
        {
            OpenUpdate();

            if (currentUpdate == null)
                return false;

            using (var e = currentUpdate.Modules.GetEnumerator())
            {
                while (e.MoveNext())
                {
                    var cs = e.Current;
                    bool isNew = true;
                    foreach (GroupModule gm in model_.SectionModules.lstGroupModule)
                    {
                        foreach (CModule cm in gm.lstModules)
                        {
                            if (cm.ModuleID == cs.ModuleID)
                            {
                                isNew = false;
                                // A module already present is listed as Updated only if CompareTo
                                // does not return 1 and both were last edited by the same user,
                                // compared without case; otherwise it is not listed at all.
                                if (cm.CompareTo(cs) != 1 && cm.lastEditBy.ToLower().Equals(cs.lastEditBy.ToLower()))
                                {
                                    updates.Add(new ModuleUpdateItem { module = cs, NameModule = cs.moduleName, Status = MessagesRes.UpdateModuleForm_Updated });
                                    updated = true;
                                }
                                break;
                            }
                        }
                        if (!isNew)
                            break;
                    }
                    // IDs found in no group are listed as New.
                    if (isNew)
                        updates.Add(new ModuleUpdateItem { module = cs, NameModule = cs.moduleName, Status = MessagesRes.UpdateModuleForm_New });
                }
            }

            // With nothing to list, the file is archived so it is not offered again.
            if (updates.Count == 0)
            {
                MoveToArchive();
                return false;
            }
            else if (Count == updates.Count)
            {
                MoveToArchive();
                return false;
            }
            else
            {
                // All listed modules form the default merge set until the OK handler narrows it to
                // the selection.
                modules = updates.Select(x => x.module).ToList<CModule>();
                return true;
            }
        }

        private void selectAllButton_Click(object sender, EventArgs e)
        {
            // SelectedRows then holds every row, which satisfies the OK check when none is
            // ignored.
            modulesDataGridView.SelectAll();
        }

        private void clearSelectionButton_Click(object sender, EventArgs e)
        {
            modulesDataGridView.ClearSelection();
        }

        #region Form Designer stuff

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Rows cannot be added, deleted or edited, and whole-row selection lets the OK handler
        /// read choices through SelectedRows.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpdateModuleForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            label1 = new System.Windows.Forms.Label();
            cancelButton = new System.Windows.Forms.Button();
            okButton = new System.Windows.Forms.Button();
            modulesDataGridView = new System.Windows.Forms.DataGridView();
            ModuleName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            selectAllButton = new System.Windows.Forms.Button();
            clearSelectionButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(modulesDataGridView)).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            // 
            // cancelButton
            // 
            cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(cancelButton, "cancelButton");
            cancelButton.Name = "cancelButton";
            cancelButton.UseVisualStyleBackColor = true;
            // 
            // okButton
            // 
            resources.ApplyResources(okButton, "okButton");
            okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            okButton.Name = "okButton";
            okButton.UseVisualStyleBackColor = true;
            okButton.Click += new System.EventHandler(okButton__Click);
            // 
            // modulesDataGridView
            // 
            modulesDataGridView.AllowUserToAddRows = false;
            modulesDataGridView.AllowUserToDeleteRows = false;
            modulesDataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            modulesDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            modulesDataGridView.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            modulesDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            modulesDataGridView.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            modulesDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            modulesDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { ModuleName, Status });
            resources.ApplyResources(modulesDataGridView, "dataGridView1");
            modulesDataGridView.GridColor = System.Drawing.SystemColors.ControlLightLight;
            modulesDataGridView.Name = "dataGridView1";
            modulesDataGridView.ReadOnly = true;
            modulesDataGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            modulesDataGridView.RowHeadersVisible = false;
            modulesDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // ModuleName
            // 
            ModuleName.DataPropertyName = "NameModule";
            resources.ApplyResources(ModuleName, "ModuleName");
            ModuleName.Name = "ModuleName";
            ModuleName.ReadOnly = true;
            // 
            // Status
            // 
            Status.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            Status.DataPropertyName = "Status";
            resources.ApplyResources(Status, "Status");
            Status.Name = "Status";
            Status.ReadOnly = true;
            // 
            // selectAllButton
            // 
            resources.ApplyResources(selectAllButton, "button1");
            selectAllButton.Name = "button1";
            selectAllButton.UseVisualStyleBackColor = true;
            selectAllButton.Click += new System.EventHandler(selectAllButton_Click);
            // 
            // clearSelectionButton
            // 
            resources.ApplyResources(clearSelectionButton, "button2");
            clearSelectionButton.Name = "button2";
            clearSelectionButton.UseVisualStyleBackColor = true;
            clearSelectionButton.Click += new System.EventHandler(clearSelectionButton_Click);
            // 
            // UpdateModuleForm
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(clearSelectionButton);
            Controls.Add(selectAllButton);
            Controls.Add(modulesDataGridView);
            Controls.Add(cancelButton);
            Controls.Add(okButton);
            Controls.Add(label1);
            HelpButton = false;
            Name = "UpdateModuleForm";
            ((System.ComponentModel.ISupportInitialize)(modulesDataGridView)).EndInit();
            ResumeLayout(false);
        }
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.DataGridView modulesDataGridView;
        private System.Windows.Forms.Button selectAllButton;
        private System.Windows.Forms.Button clearSelectionButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn ModuleName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Status;
        #endregion
    }
}
