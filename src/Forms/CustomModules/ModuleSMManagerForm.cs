/*
 * Loads module groups from a per-user file, a company file and a standard file into one
 * SectionModules2, tags each group with the library it came from, and shows them in a tree of
 * groups and modules. OnInit starts with an empty container and calls Open once per file. Each
 * Open merges the file's groups into the shared _sectionModules and rebuilds the tree. The static
 * file names must be set before OnInit, because ReadSectionModuleFile both locates and classifies
 * files by them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.CustomModules
{
    public partial class ModuleSMManagerForm : BaseForm
    {
        private SectionModules2 _sectionModules;
        private List<CModule> _mdlFavorites;
        private GroupModule _userModulesGroup;

        /// <summary>
        /// Besides naming the files, these are matched with string.Contains against a path to
        /// choose a group's tag, so a null value makes that classification throw
        /// ArgumentNullException.
        /// </summary>
        public static string StandardModulesFileName;
        public static string CompanyModuleFileName;
        private TreeNode _toolTipNode;

        private System.ComponentModel.IContainer components;
        private TreeView treeView;
        private OwnButton upButton;
        private OwnButton downButton;
        private Button addGroupButton;
        private Button cancelButton;
        private ToolTip toolTip;
        private Button runButton;
        private Button newButton;
        private Button modifyButton;
        private Button duplicateButton;
        private Button importButton;
        private Button removeButton;
        private Button exportButton;
        private Button addStdButton;
        private OwnTooltipLabel helpTooltipLabel;
        private ImageList imageList;

        /// <summary>
        /// These aliases read and write the same fields as _sectionModules and _mdlFavorites.
        /// </summary>
        private SectionModules2 _customModules => _sectionModules;
        private List<CModule> _stdCustomModules { get => _mdlFavorites; set => _mdlFavorites = value; }

        /// <summary>
        /// Besides disposing designer components, this empties the favourites and auto-module lists
        /// and drops the references to them and to the user group.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            _mdlFavorites?.Clear();
            _mdlFavorites = null;

            _autoMdlList?.Clear();
            _autoMdlList = null;
            _userModulesGroup = null;
            base.Dispose(disposing);
        }


        private List<TestLibraryItem> _autoMdlList;
        private bool _isAutoOpenMode;

        /// <summary>
        /// This only records the list and the mode flag; it does no loading of its own.
        /// </summary>
        public void Init(List<TestLibraryItem> AutoModuleList_, bool separate)
        {
            _isAutoOpenMode = separate;
            _autoMdlList = AutoModuleList_;
        }


        protected override bool OnInit()
        {
            // Starting from a non-null container makes each later Open append groups instead of
            // replacing the container.
            _sectionModules = new SectionModules2();

            // The user file comes first, and its untagged groups become USER unless its path
            // contains one of the static file names.
            Open(Path.Combine(AddInModel.GetAppDataPath(), AddInModel.CustomModuleFileNameCM3));

            string standardFn = Utils.GetCulturePath(model_.Settings.UICulture, StandardModulesFileName);
            string companyFn = Utils.GetCulturePath(model_.Settings.UICulture, CompanyModuleFileName);

            // Company is opened before standard, in the order the add-in's own library load uses.
            Open(companyFn);
            Open(standardFn);

            UpdateControls();
            EventLogHelper.CountlyActvity(EventLogs.ModuleManager, "");

            return true;
        }

        /// <summary>
        /// When needClear is false, only the text and tooltips of existing nodes are refreshed, so
        /// the tree must already mirror _sectionModules: every top node's Tag must be a GroupModule
        /// and every child's Tag a CModule. Otherwise the tree is rebuilt.
        /// </summary>
        private void UpdateTreeView(bool needClear = true, CModule selectedModule = null)
        {
            if (!needClear)
            {
                foreach (TreeNode cn in treeView.Nodes)
                {
                    var grp = (GroupModule)cn.Tag;
                    cn.Text = grp.Name;

                    foreach (TreeNode mn in cn.Nodes)
                    {
                        var mdl = (CModule)mn.Tag;
                        mn.Text = mdl.moduleName;
                        mn.ToolTipText = mdl.description;
                    }
                }

                return;
            }

            treeView.BeginUpdate();
            treeView.Nodes.Clear();

            // When a company icon exists, it replaces image slot 1, which COMPANY group nodes use.
            // Slot 0 marks TMA groups, slot 2 any other group, and slot 3 every module.
            if (Utils.GetCompanyIconImage() != null)
                imageList.Images[1] = Utils.GetCompanyIconImage();

            treeView.ImageList = imageList;

            foreach (var grp in _sectionModules.lstGroupModule)
            {
                if (grp.GroupModuleType == TestLibraryType.COMPANY)
                {
                    var cn = treeView.Nodes.Add(grp.Name, grp.Name, 1);
                    cn.Tag = grp;

                    foreach (var mdl in grp.lstModules)
                    {
                        // Null entries in a group's module list are skipped, so they get no node.
                        if (mdl == null) continue;
                        var mn = cn.Nodes.Add(
                            string.Format(LanguageManager.GetMessage("str50369"), mdl.moduleName),
                            mdl.moduleName, 3);
                        mn.Tag = mdl;

                        mn.ToolTipText = mdl.description;
                    }
                }
                else if (grp.GroupModuleType == TestLibraryType.TMA)
                {
                    var cn = treeView.Nodes.Add(grp.Name, grp.Name, 0);
                    cn.Tag = grp;

                    foreach (var mdl in grp.lstModules)
                    {
                        if (mdl == null) continue;
                        var mn = cn.Nodes.Add(
                            string.Format(LanguageManager.GetMessage("str50369"), mdl.moduleName),
                            mdl.moduleName, 3);
                        mn.Tag = mdl;

                        mn.ToolTipText = mdl.description;
                    }
                }
                else
                {
                    var cn = treeView.Nodes.Add(grp.Name, grp.Name, 2);
                    cn.Tag = grp;

                    foreach (var mdl in grp.lstModules)
                    {
                        if (mdl == null) continue;
                        TreeNode mn = cn.Nodes.Add(
                            string.Format(LanguageManager.GetMessage("str50369"), mdl.moduleName),
                            mdl.moduleName, 3);

                        mn.Tag = mdl;

                        mn.ToolTipText = mdl.description;

                        // Reselection by ModuleID happens only in this branch, so a selectedModule
                        // inside a COMPANY or TMA group is not reselected.
                        if (selectedModule?.ModuleID == mdl.ModuleID)
                            treeView.SelectedNode = mn;
                    }
                }
            }

            treeView.ExpandAll();
            treeView.EndUpdate();
        }

        public void Save()
        {
            _sectionModules.Save();
        }

        /// <summary>
        /// The parameter hides the field, so this writes the container passed in, encrypted with
        /// AddInModel.Key, not necessarily the form's own.
        /// </summary>
        public void Save(string fileName, SectionModules2 _sectionModules)
        {
            Utils.EncryptAndSerialize(fileName, _sectionModules, AddInModel.Key);
        }

        /// <summary>
        /// Reads one file and merges it into sectionModules. It tries plain deserialization first,
        /// then decryption with AddInModel.Key if that fails. A read result is appended group by
        /// group when both lists exist; otherwise it replaces the container. Example: a container
        /// holding 2 user groups plus a company file with 3 groups gives 5 groups, and the 3 new
        /// untagged ones become COMPANY.
        /// </summary>
        public static SectionModules2 ReadSectionModuleFile(SectionModules2 sectionModules, string fileName)
        {
            bool b = false;
            SectionModules2 sm2;

            if (sectionModules != null)
            {
                sm2 = Utils.Deserialize<SectionModules2>(fileName, out b);
                if (sm2 != null && sectionModules.lstGroupModule != null && sm2.lstGroupModule != null)
                    sectionModules.lstGroupModule.AddRange(sm2.lstGroupModule);
                else if (sm2 != null)
                    sectionModules = sm2;
            }

            // b is still false here either when the plain read failed or when it was skipped
            // because sectionModules was null.
            if (!b)
            {
                sm2 = Utils.DecryptAndDeserialize<SectionModules2>(fileName, AddInModel.Key, out b);
                if (sm2 != null && sectionModules != null && sectionModules.lstGroupModule != null && sm2.lstGroupModule != null)
                    sectionModules.lstGroupModule.AddRange(sm2.lstGroupModule);
                else if (sm2 != null)
                    sectionModules = sm2;

                // A null container that could not be read in either form becomes an empty one, so
                // OnInit's first call never leaves null.
                if (!b && sectionModules == null)
                    sectionModules = new SectionModules2();
            }

            // A container without a group list is returned as is, with no tagging.
            if (sectionModules == null || sectionModules.lstGroupModule == null)
                return sectionModules;

            // The origin tag is not in the XML, so only the groups read from this file are still
            // untagged; they take the tag of the file they came from.
            if (fileName.Contains(CompanyModuleFileName))
            {
                sectionModules.lstGroupModule.Where(x => x.GroupModuleType == TestLibraryType.NONE)
                        .ToList().ForEach((x) => x.GroupModuleType = TestLibraryType.COMPANY);
            }
            else if (fileName.Contains(StandardModulesFileName))
            {
                sectionModules.lstGroupModule.Where(x => x.GroupModuleType == TestLibraryType.NONE)
                        .ToList().ForEach((x) => x.GroupModuleType = TestLibraryType.TMA);
            }
            else
            {
                sectionModules.lstGroupModule.Where(x => x.GroupModuleType == TestLibraryType.NONE)
                        .ToList().ForEach((x) => x.GroupModuleType = TestLibraryType.USER);
            }

            return sectionModules;
        }

        public void Open(string fileName)
        {
            // The result is assigned back because ReadSectionModuleFile may return a different
            // container. The tree is fully rebuilt on each call, so OnInit rebuilds it three
            // times.
            _sectionModules = ReadSectionModuleFile(_sectionModules, fileName);
            UpdateTreeView();
        }
    }
}
