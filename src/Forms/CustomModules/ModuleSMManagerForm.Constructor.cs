/*
 * Sets two static file-name values once per type, then builds the form's tree view, buttons and
 * image list and wires their event handlers, and offers a predicate that matches user groups.
 */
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
        static ModuleSMManagerForm()
        {
            StandardModulesFileName = "STANDARD";
            CompanyModuleFileName = "INDIVIDUAL";
        }

        public ModuleSMManagerForm()
        {
            InitializeComponent();
        }

        private bool isSameGroup(GroupModule x)
        {
            // Both the name and the USER type must match, so a group with the same name but
            // another library type is rejected.
            return x.Name == _userModulesGroup.Name && x.GroupModuleType == TeamMateVSTO.Model.TestLibraryType.USER;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModuleSMManagerForm));
            this.treeView = new System.Windows.Forms.TreeView();
            this.upButton = new TeamMateVSTO.Controls.OwnButton();
            this.downButton = new TeamMateVSTO.Controls.OwnButton();
            this.addGroupButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.runButton = new System.Windows.Forms.Button();
            this.newButton = new System.Windows.Forms.Button();
            this.modifyButton = new System.Windows.Forms.Button();
            this.duplicateButton = new System.Windows.Forms.Button();
            this.importButton = new System.Windows.Forms.Button();
            this.removeButton = new System.Windows.Forms.Button();
            this.exportButton = new System.Windows.Forms.Button();
            this.addStdButton = new System.Windows.Forms.Button();
            this.helpTooltipLabel = new TeamMateVSTO.Controls.OwnTooltipLabel();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // treeView
            // 
            resources.ApplyResources(this.treeView, "GkiZotW79HU");
            this.treeView.AllowDrop = true;
            this.treeView.HideSelection = false;
            this.treeView.Name = "GkiZotW79HU";
            this.treeView.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterCheck);
            this.treeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterSelect);
            this.treeView.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeView_DragDrop);
            this.treeView.DragEnter += new System.Windows.Forms.DragEventHandler(this.treeView_DragEnter);
            this.treeView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeView_MouseDown);
            this.treeView.MouseMove += new System.Windows.Forms.MouseEventHandler(this.treeView_MouseMove);
            this.treeView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.treeView_MouseUp);
            // 
            // upButton
            // 
            resources.ApplyResources(this.upButton, "zHUZocPxJeQ");
            this.upButton.BackColor = System.Drawing.SystemColors.Control;
            this.upButton.CustomBackColor = System.Drawing.SystemColors.Control;
            this.upButton.EnableOnForm = false;
            this.upButton.Name = "zHUZocPxJeQ";
            this.toolTip.SetToolTip(this.upButton, resources.GetString("zHUZocPxJeQ.ToolTip"));
            this.upButton.UseVisualStyleBackColor = true;
            this.upButton.VisibleOnForm = false;
            this.upButton.Click += new System.EventHandler(this.upButton__Click);
            // 
            // downButton
            // 
            resources.ApplyResources(this.downButton, "iULZosPlZSc");
            this.downButton.BackColor = System.Drawing.SystemColors.Control;
            this.downButton.CustomBackColor = System.Drawing.SystemColors.Control;
            this.downButton.EnableOnForm = false;
            this.downButton.Name = "iULZosPlZSc";
            this.toolTip.SetToolTip(this.downButton, resources.GetString("iULZosPlZSc.ToolTip"));
            this.downButton.UseVisualStyleBackColor = true;
            this.downButton.VisibleOnForm = false;
            this.downButton.Click += new System.EventHandler(this.downButton__Click);
            // 
            // addGroupButton
            // 
            resources.ApplyResources(this.addGroupButton, "PgBZoqJjqVm");
            this.addGroupButton.Name = "PgBZoqJjqVm";
            this.addGroupButton.UseVisualStyleBackColor = true;
            this.addGroupButton.Click += new System.EventHandler(this.addGroupButton__Click);
            // 
            // cancelButton
            // 
            resources.ApplyResources(this.cancelButton, "x91ZoR7RlvR");
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Name = "x91ZoR7RlvR";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton__Click);
            // 
            // runButton
            // 
            resources.ApplyResources(this.runButton, "SHKZomoP0tZ");
            this.runButton.Name = "SHKZomoP0tZ";
            this.runButton.UseVisualStyleBackColor = true;
            this.runButton.Click += new System.EventHandler(this.runButton__Click);
            // 
            // newButton
            // 
            resources.ApplyResources(this.newButton, "bfTZolnZdu8");
            this.newButton.Name = "bfTZolnZdu8";
            this.newButton.UseVisualStyleBackColor = true;
            this.newButton.Click += new System.EventHandler(this.newButton__Click);
            // 
            // modifyButton
            // 
            resources.ApplyResources(this.modifyButton, "bpPZoPx3yb6");
            this.modifyButton.Name = "bpPZoPx3yb6";
            this.modifyButton.UseVisualStyleBackColor = true;
            this.modifyButton.Click += new System.EventHandler(this.modifyButton__Click);
            // 
            // duplicateButton
            // 
            resources.ApplyResources(this.duplicateButton, "QiAZoCHWaIX");
            this.duplicateButton.Name = "QiAZoCHWaIX";
            this.duplicateButton.UseVisualStyleBackColor = true;
            this.duplicateButton.Click += new System.EventHandler(this.duplicateButton__Click);
            // 
            // importButton
            // 
            resources.ApplyResources(this.importButton, "vKOZofUEQWl");
            this.importButton.Name = "vKOZofUEQWl";
            this.importButton.UseVisualStyleBackColor = true;
            this.importButton.Click += new System.EventHandler(this.importButton__Click);
            // 
            // removeButton
            // 
            resources.ApplyResources(this.removeButton, "s3QZoOFKT7E");
            this.removeButton.Name = "s3QZoOFKT7E";
            this.removeButton.UseVisualStyleBackColor = true;
            this.removeButton.Click += new System.EventHandler(this.removeButton__Click);
            // 
            // exportButton
            // 
            resources.ApplyResources(this.exportButton, "woqZoMMx82K");
            this.exportButton.Name = "woqZoMMx82K";
            this.exportButton.UseVisualStyleBackColor = true;
            this.exportButton.Click += new System.EventHandler(this.exportButton__Click);
            // 
            // addStdButton
            // 
            resources.ApplyResources(this.addStdButton, "BlEZoemxgbA");
            this.addStdButton.Name = "BlEZoemxgbA";
            this.addStdButton.UseVisualStyleBackColor = true;
            this.addStdButton.Click += new System.EventHandler(this.addStdButton__Click);
            // 
            // helpTooltipLabel
            // 
            this.helpTooltipLabel.ActiveLinkColor = System.Drawing.Color.FromArgb(0, 102, 204);
            resources.ApplyResources(this.helpTooltipLabel, "MU7Zojn0Nlw");
            this.helpTooltipLabel.ForeColor = System.Drawing.Color.FromArgb(0, 102, 204);
            this.helpTooltipLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.helpTooltipLabel.LinkColor = System.Drawing.Color.FromArgb(0, 102, 204);
            this.helpTooltipLabel.Name = "MU7Zojn0Nlw";
            this.helpTooltipLabel.TabStop = true;
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("snOZoQ0rWHH.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "image0");
            this.imageList.Images.SetKeyName(1, "image1");
            this.imageList.Images.SetKeyName(2, "image2");
            this.imageList.Images.SetKeyName(3, "image3");
            // 
            // ModuleSMManagerForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.helpTooltipLabel);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.addGroupButton);
            this.Controls.Add(this.addStdButton);
            this.Controls.Add(this.exportButton);
            this.Controls.Add(this.removeButton);
            this.Controls.Add(this.importButton);
            this.Controls.Add(this.duplicateButton);
            this.Controls.Add(this.modifyButton);
            this.Controls.Add(this.newButton);
            this.Controls.Add(this.runButton);
            this.Controls.Add(this.downButton);
            this.Controls.Add(this.upButton);
            this.Controls.Add(this.treeView);
            this.Name = "ModuleSMManagerForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ModuleManagerForm_FormClosing);
            this.Load += new System.EventHandler(this.ModuleManagerForm_Load);
            this.Enter += new System.EventHandler(this.CustomModulesForm_Enter);
            this.ResumeLayout(false);
        }
    }
}
