using Telerik.Windows.Controls;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Text;
using TeamMateVSTO.Controls;
using TeamMateVSTO.SuperModules.ViewModels;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.CustomModules
{
    public partial class ModuleSMManagerForm : BaseForm
    {
        /// <summary>
        /// Static constructor, so both file names are set once per process before any instance or
        /// static member of the form is used.
        /// </summary>
        static ModuleSMManagerForm()
        {
            StandardModulesFileName = "STANDARD";
            CompanyModuleFileName = "INDIVIDUAL";
        }

        public ModuleSMManagerForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Matches only user-type groups with the same name, so a same-named standard or company
        /// group is never treated as the same group.
        /// </summary>
        private bool isSameGroup(GroupModule x)
        {
            return x.Name == rHCZo6oiCnW.Name && x.GroupModuleType == TeamMateVSTO.Model.TestLibraryType.USER;
        }

        private void InitializeComponent()
        {
            this.KLGZoTWH6E5 = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModuleSMManagerForm));
            this.GkiZotW79HU = new System.Windows.Forms.TreeView();
            this.zHUZocPxJeQ = new TeamMateVSTO.Controls.OwnButton();
            this.iULZosPlZSc = new TeamMateVSTO.Controls.OwnButton();
            this.PgBZoqJjqVm = new System.Windows.Forms.Button();
            this.x91ZoR7RlvR = new System.Windows.Forms.Button();
            this.VM7ZorgORAk = new System.Windows.Forms.ToolTip(this.KLGZoTWH6E5);
            this.SHKZomoP0tZ = new System.Windows.Forms.Button();
            this.bfTZolnZdu8 = new System.Windows.Forms.Button();
            this.bpPZoPx3yb6 = new System.Windows.Forms.Button();
            this.QiAZoCHWaIX = new System.Windows.Forms.Button();
            this.vKOZofUEQWl = new System.Windows.Forms.Button();
            this.s3QZoOFKT7E = new System.Windows.Forms.Button();
            this.woqZoMMx82K = new System.Windows.Forms.Button();
            this.BlEZoemxgbA = new System.Windows.Forms.Button();
            this.MU7Zojn0Nlw = new TeamMateVSTO.Controls.OwnTooltipLabel();
            this.snOZoQ0rWHH = new System.Windows.Forms.ImageList(this.KLGZoTWH6E5);
            this.SuspendLayout();
            // 
            // GkiZotW79HU
            // 
            resources.ApplyResources(this.GkiZotW79HU, "GkiZotW79HU");
            this.GkiZotW79HU.AllowDrop = true;
            this.GkiZotW79HU.HideSelection = false;
            this.GkiZotW79HU.Name = "GkiZotW79HU";
            this.GkiZotW79HU.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterCheck);
            this.GkiZotW79HU.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterSelect);
            this.GkiZotW79HU.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeView_DragDrop);
            this.GkiZotW79HU.DragEnter += new System.Windows.Forms.DragEventHandler(this.treeView_DragEnter);
            this.GkiZotW79HU.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeView_MouseDown);
            this.GkiZotW79HU.MouseMove += new System.Windows.Forms.MouseEventHandler(this.treeView_MouseMove);
            this.GkiZotW79HU.MouseUp += new System.Windows.Forms.MouseEventHandler(this.treeView_MouseUp);
            // 
            // zHUZocPxJeQ
            // 
            resources.ApplyResources(this.zHUZocPxJeQ, "zHUZocPxJeQ");
            this.zHUZocPxJeQ.BackColor = System.Drawing.SystemColors.Control;
            this.zHUZocPxJeQ.CustomBackColor = System.Drawing.SystemColors.Control;
            this.zHUZocPxJeQ.EnableOnForm = false;
            this.zHUZocPxJeQ.Name = "zHUZocPxJeQ";
            this.VM7ZorgORAk.SetToolTip(this.zHUZocPxJeQ, resources.GetString("zHUZocPxJeQ.ToolTip"));
            this.zHUZocPxJeQ.UseVisualStyleBackColor = true;
            this.zHUZocPxJeQ.VisibleOnForm = false;
            this.zHUZocPxJeQ.Click += new System.EventHandler(this.upButton__Click);
            // 
            // iULZosPlZSc
            // 
            resources.ApplyResources(this.iULZosPlZSc, "iULZosPlZSc");
            this.iULZosPlZSc.BackColor = System.Drawing.SystemColors.Control;
            this.iULZosPlZSc.CustomBackColor = System.Drawing.SystemColors.Control;
            this.iULZosPlZSc.EnableOnForm = false;
            this.iULZosPlZSc.Name = "iULZosPlZSc";
            this.VM7ZorgORAk.SetToolTip(this.iULZosPlZSc, resources.GetString("iULZosPlZSc.ToolTip"));
            this.iULZosPlZSc.UseVisualStyleBackColor = true;
            this.iULZosPlZSc.VisibleOnForm = false;
            this.iULZosPlZSc.Click += new System.EventHandler(this.downButton__Click);
            // 
            // PgBZoqJjqVm
            // 
            resources.ApplyResources(this.PgBZoqJjqVm, "PgBZoqJjqVm");
            this.PgBZoqJjqVm.Name = "PgBZoqJjqVm";
            this.PgBZoqJjqVm.UseVisualStyleBackColor = true;
            this.PgBZoqJjqVm.Click += new System.EventHandler(this.addGroupButton__Click);
            // 
            // x91ZoR7RlvR
            // 
            resources.ApplyResources(this.x91ZoR7RlvR, "x91ZoR7RlvR");
            this.x91ZoR7RlvR.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.x91ZoR7RlvR.Name = "x91ZoR7RlvR";
            this.x91ZoR7RlvR.UseVisualStyleBackColor = true;
            this.x91ZoR7RlvR.Click += new System.EventHandler(this.cancelButton__Click);
            // 
            // SHKZomoP0tZ
            // 
            resources.ApplyResources(this.SHKZomoP0tZ, "SHKZomoP0tZ");
            this.SHKZomoP0tZ.Name = "SHKZomoP0tZ";
            this.SHKZomoP0tZ.UseVisualStyleBackColor = true;
            this.SHKZomoP0tZ.Click += new System.EventHandler(this.runButton__Click);
            // 
            // bfTZolnZdu8
            // 
            resources.ApplyResources(this.bfTZolnZdu8, "bfTZolnZdu8");
            this.bfTZolnZdu8.Name = "bfTZolnZdu8";
            this.bfTZolnZdu8.UseVisualStyleBackColor = true;
            this.bfTZolnZdu8.Click += new System.EventHandler(this.newButton__Click);
            // 
            // bpPZoPx3yb6
            // 
            resources.ApplyResources(this.bpPZoPx3yb6, "bpPZoPx3yb6");
            this.bpPZoPx3yb6.Name = "bpPZoPx3yb6";
            this.bpPZoPx3yb6.UseVisualStyleBackColor = true;
            this.bpPZoPx3yb6.Click += new System.EventHandler(this.modifyButton__Click);
            // 
            // QiAZoCHWaIX
            // 
            resources.ApplyResources(this.QiAZoCHWaIX, "QiAZoCHWaIX");
            this.QiAZoCHWaIX.Name = "QiAZoCHWaIX";
            this.QiAZoCHWaIX.UseVisualStyleBackColor = true;
            this.QiAZoCHWaIX.Click += new System.EventHandler(this.duplicateButton__Click);
            // 
            // vKOZofUEQWl
            // 
            resources.ApplyResources(this.vKOZofUEQWl, "vKOZofUEQWl");
            this.vKOZofUEQWl.Name = "vKOZofUEQWl";
            this.vKOZofUEQWl.UseVisualStyleBackColor = true;
            this.vKOZofUEQWl.Click += new System.EventHandler(this.importButton__Click);
            // 
            // s3QZoOFKT7E
            // 
            resources.ApplyResources(this.s3QZoOFKT7E, "s3QZoOFKT7E");
            this.s3QZoOFKT7E.Name = "s3QZoOFKT7E";
            this.s3QZoOFKT7E.UseVisualStyleBackColor = true;
            this.s3QZoOFKT7E.Click += new System.EventHandler(this.removeButton__Click);
            // 
            // woqZoMMx82K
            // 
            resources.ApplyResources(this.woqZoMMx82K, "woqZoMMx82K");
            this.woqZoMMx82K.Name = "woqZoMMx82K";
            this.woqZoMMx82K.UseVisualStyleBackColor = true;
            this.woqZoMMx82K.Click += new System.EventHandler(this.exportButton__Click);
            // 
            // BlEZoemxgbA
            // 
            resources.ApplyResources(this.BlEZoemxgbA, "BlEZoemxgbA");
            this.BlEZoemxgbA.Name = "BlEZoemxgbA";
            this.BlEZoemxgbA.UseVisualStyleBackColor = true;
            this.BlEZoemxgbA.Click += new System.EventHandler(this.addStdButton__Click);
            // 
            // MU7Zojn0Nlw
            // 
            this.MU7Zojn0Nlw.ActiveLinkColor = System.Drawing.Color.FromArgb(0, 102, 204);
            resources.ApplyResources(this.MU7Zojn0Nlw, "MU7Zojn0Nlw");
            this.MU7Zojn0Nlw.ForeColor = System.Drawing.Color.FromArgb(0, 102, 204);
            this.MU7Zojn0Nlw.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.MU7Zojn0Nlw.LinkColor = System.Drawing.Color.FromArgb(0, 102, 204);
            this.MU7Zojn0Nlw.Name = "MU7Zojn0Nlw";
            this.MU7Zojn0Nlw.TabStop = true;
            // 
            // snOZoQ0rWHH
            // 
            this.snOZoQ0rWHH.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("snOZoQ0rWHH.ImageStream")));
            this.snOZoQ0rWHH.TransparentColor = System.Drawing.Color.Transparent;
            this.snOZoQ0rWHH.Images.SetKeyName(0, "image0");
            this.snOZoQ0rWHH.Images.SetKeyName(1, "image1");
            this.snOZoQ0rWHH.Images.SetKeyName(2, "image2");
            this.snOZoQ0rWHH.Images.SetKeyName(3, "image3");
            // 
            // ModuleSMManagerForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MU7Zojn0Nlw);
            this.Controls.Add(this.x91ZoR7RlvR);
            this.Controls.Add(this.PgBZoqJjqVm);
            this.Controls.Add(this.BlEZoemxgbA);
            this.Controls.Add(this.woqZoMMx82K);
            this.Controls.Add(this.s3QZoOFKT7E);
            this.Controls.Add(this.vKOZofUEQWl);
            this.Controls.Add(this.QiAZoCHWaIX);
            this.Controls.Add(this.bpPZoPx3yb6);
            this.Controls.Add(this.bfTZolnZdu8);
            this.Controls.Add(this.SHKZomoP0tZ);
            this.Controls.Add(this.iULZosPlZSc);
            this.Controls.Add(this.zHUZocPxJeQ);
            this.Controls.Add(this.GkiZotW79HU);
            this.Name = "ModuleSMManagerForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ModuleManagerForm_FormClosing);
            this.Load += new System.EventHandler(this.ModuleManagerForm_Load);
            this.Enter += new System.EventHandler(this.CustomModulesForm_Enter);
            this.ResumeLayout(false);
        }
    }
}
