/*
 * Imports custom modules from a file into the form's module library and lets the user create named
 * groups. ImportCustomModule tries the file in turn as a plain SectionModules2, an encrypted
 * SectionModules2, an encrypted ModuleExport, and a List<CModule> read plain and then encrypted,
 * merging what it reads into the user-type groups. Non-user groups are set aside first and
 * appended after the user groups when _sectionModules is rebuilt. The tree is then refreshed and
 * the last imported group or module is selected. AddModuleToSectionModule holds the name-based
 * merge for whole sections, and AddNewGroup prompts for a unique name and adds the group to both
 * _sectionModules and the tree view.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using TeamMateVSTO.Forms.GeneralToolbar.InputForms;
using System.Xml;
using System.Xml.Serialization;
using System.Data;
using Microsoft.Win32.TaskScheduler;

namespace TeamMateVSTO.Forms.CustomModules
{
  public partial class ModuleSMManagerForm: BaseForm
  {
    /// <summary>
    /// Returns true once any format was read, even if the user later cancels the group prompt or
    /// dialog; false when nothing could be read.
    /// </summary>
    public bool ImportCustomModule(string fileName)
    {
      // Supplies random ids for groups that are added as new.
      Random rId = new Random();
      bool op = false;
      // Each Utils call overwrites this out flag, and the later decryption attempts run only while
      // it is false.
      bool fileEncrypted = false;
      List<CModule> cModules;
      ModuleExport moduleExport;
      GroupModule lastImportedGroupModule = null;
      CModule lastImportedCModule = null;

      // The split means name matching during import runs only against user groups, while
      // otherGroups waits to be appended back unchanged.
      SectionModules2 otherGroups = new SectionModules2();
      if (_sectionModules != null && _sectionModules.lstGroupModule != null)
        otherGroups.lstGroupModule.AddRange(_sectionModules.lstGroupModule.Where(q => q.GroupModuleType != TestLibraryType.USER).ToList());
      SectionModules2 userGroups = new SectionModules2();
      if (_sectionModules != null && _sectionModules.lstGroupModule != null)
        userGroups.lstGroupModule.AddRange(_sectionModules.lstGroupModule.Where(q => q.GroupModuleType == TestLibraryType.USER).ToList());

      if (_sectionModules != null)
      {
        SectionModules2 sectionModuleImport = Utils.Deserialize<SectionModules2>(fileName, out fileEncrypted);
        if (sectionModuleImport != null && _sectionModules.lstGroupModule != null && sectionModuleImport.lstGroupModule != null)
        {
          foreach (GroupModule item in sectionModuleImport.lstGroupModule)
          {
            // Every imported group is forced to USER type, whatever type it had in the file.
            item.GroupModuleType = TestLibraryType.USER;
            // Groups are matched by Name; a group with a name already in use is merged into
            // the existing group instead of being added twice.
            GroupModule existGroupModule = userGroups.lstGroupModule.FirstOrDefault(q => q.Name == item.Name);
            // A group whose name is not yet used is added whole with a fresh id; a group with a
            // known name only contributes its modules to the existing one.
            if (existGroupModule == null)
            {
              item.id = rId.Next();
              if (item.lstModules != null) item.lstModules.ForEach(q => q.GroupModuleType = TestLibraryType.USER);
              userGroups.lstGroupModule.Add(item);
              lastImportedGroupModule = item;
            }
            else if (item.lstModules != null && item.lstModules.Count > 0)
            {
              item.lstModules.ForEach(q => q.GroupModuleType = TestLibraryType.USER);
              existGroupModule.lstModules.AddRange(item.lstModules);
              // Only merged modules are recorded here; the final selection prefers
              // lastImportedGroupModule when one was set.
              lastImportedCModule = item.lstModules.Last();
            }
          }
          op = true;
        }
        else if (sectionModuleImport != null)
        {
          // When either side has no group list, the imported section replaces both userGroups and
          // _sectionModules outright.
          userGroups = sectionModuleImport;
          _sectionModules = sectionModuleImport;
          lastImportedGroupModule = sectionModuleImport.lstGroupModule.Last();
          op = true;
        }
      }

      // Encrypted formats are tried only when the plain read left fileEncrypted false.
      if (fileEncrypted == false)
      {
        SectionModules2 decryptedSectionModules = Utils.DecryptAndDeserialize<SectionModules2>(fileName, AddInModel.Key, out fileEncrypted);
        if (decryptedSectionModules != null && _sectionModules != null
            && _sectionModules.lstGroupModule != null && decryptedSectionModules.lstGroupModule != null)
        {
          op = AddModuleToSectionModule(rId, ref lastImportedGroupModule, ref lastImportedCModule,
                                        userGroups, decryptedSectionModules);
        }
        else if (decryptedSectionModules != null)
        {
          userGroups = decryptedSectionModules;
          _sectionModules = decryptedSectionModules;
          lastImportedGroupModule = decryptedSectionModules.lstGroupModule.Last();
          op = true;
        }
        else
        {
          // Count is taken before any group is created and picks placement: 0 creates a group
          // through AddNewGroup, 1 uses the only user group, more asks the user to choose.
          int Count = userGroups.lstGroupModule.Count;

          moduleExport = Utils.DecryptAndDeserialize<ModuleExport>(fileName, AddInModel.Key, out fileEncrypted);
          if (moduleExport != null && moduleExport.Modules != null)
          {
            if (Count == 0)
            {
              // AddNewGroup shows the name prompt and adds to _sectionModules, so the user groups
              // are re-read from it; if the prompt is cancelled no group exists and the modules
              // are not placed.
              AddNewGroup();
              userGroups.lstGroupModule.AddRange(_sectionModules.lstGroupModule.Where(q => q.GroupModuleType == TestLibraryType.USER).ToList());
              if (userGroups.lstGroupModule.Count > 0)
              {
                userGroups.lstGroupModule.FirstOrDefault().lstModules.AddRange(moduleExport.Modules);
                lastImportedGroupModule = userGroups.lstGroupModule.Last();
              }
            }
            else if (Count == 1)
            {
              userGroups.lstGroupModule.FirstOrDefault().lstModules.AddRange(moduleExport.Modules);
              lastImportedGroupModule = userGroups.lstGroupModule.Last();
            }
            else
            {
              // The dialog is initialised twice, first with the model and flags, then with the
              // current section so it lists the existing groups.
              SelectGroupForm form = new SelectGroupForm();
              form.Init(model_, true, true, null);
              form.Init(_sectionModules);

              if (form.ShowDialog() == DialogResult.OK)
              {
                string name = form.GroupName;
                GroupModule groupModule = form.SelectedGroupModule;
                groupModule.lstModules.AddRange(moduleExport.Modules);

                // A new group from the dialog gets USER type and an id and joins userGroups; an
                // existing group is changed in place.
                if (form.IsNew)
                {
                  groupModule.GroupModuleType = TestLibraryType.USER;
                  groupModule.id = rId.Next();
                  userGroups.lstGroupModule.Add(groupModule);
                }
                lastImportedGroupModule = groupModule;
              }
            }
            op = true;
          }

          // A bare module list is tried only when the ModuleExport read failed, plain first and
          // encrypted if the plain read leaves fileEncrypted false.
          if (moduleExport == null)
          {
            cModules = Utils.Deserialize<List<CModule>>(fileName, out fileEncrypted);
            if (fileEncrypted == false)
              cModules = Utils.DecryptAndDeserialize<List<CModule>>(fileName, AddInModel.Key, out fileEncrypted);

            if (cModules != null)
            {
              if (Count == 0)
              {
                AddNewGroup();
                userGroups.lstGroupModule.AddRange(_sectionModules.lstGroupModule.Where(q => q.GroupModuleType == TestLibraryType.USER).ToList());
                if (userGroups.lstGroupModule.Count > 0)
                {
                  userGroups.lstGroupModule.FirstOrDefault().lstModules.AddRange(cModules);
                  lastImportedGroupModule = userGroups.lstGroupModule.Last();
                }
              }
              else if (Count == 1)
              {
                userGroups.lstGroupModule.FirstOrDefault().lstModules.AddRange(cModules);
                lastImportedGroupModule = userGroups.lstGroupModule.Last();
              }
              else
              {
                SelectGroupForm form = new SelectGroupForm();
                form.Init(model_, true, true, null);
                form.Init(_sectionModules);

                if (form.ShowDialog() == DialogResult.OK)
                {
                  string name = form.GroupName;
                  GroupModule groupModule = form.SelectedGroupModule;
                  groupModule.lstModules.AddRange(cModules);

                  if (form.IsNew)
                  {
                    groupModule.GroupModuleType = TestLibraryType.USER;
                    groupModule.id = rId.Next();
                    userGroups.lstGroupModule.Add(groupModule);
                  }
                  lastImportedGroupModule = groupModule;
                }
              }
              op = true;
            }
          }
        }

        // Ensures the collection exists before it is rebuilt below.
        if (fileEncrypted == false && _sectionModules == null)
          _sectionModules = new SectionModules2();
      }

      // The list is rebuilt with user groups first: with user groups A and B, a standard group S
      // and a new user group C, the order becomes A, B, C, S.
      _sectionModules.lstGroupModule.Clear();
      _sectionModules.lstGroupModule.AddRange(userGroups.lstGroupModule);
      _sectionModules.lstGroupModule.AddRange(otherGroups.lstGroupModule);

      if (_sectionModules != null && _sectionModules.lstGroupModule != null)
      {
        // The file name sets the final type: the company file turns user groups into APPROVED, the
        // standard file turns STANDARD groups into APPROVED, and any other file only fills null
        // module lists with empty ones.
        if (fileName.Contains(CompanyModuleFileName))
        {
          _sectionModules.lstGroupModule.Where(q => q.GroupModuleType == TestLibraryType.USER).ToList()
            .ForEach(a => a.GroupModuleType = TestLibraryType.APPROVED);
        }
        else if (fileName.Contains(StandardModulesFileName))
        {
          _sectionModules.lstGroupModule.Where(q => q.GroupModuleType == TestLibraryType.STANDARD).ToList()
            .ForEach(a => a.GroupModuleType = TestLibraryType.APPROVED);
        }
        else
        {
          _sectionModules.lstGroupModule.Where(q => q.lstModules == null).ToList()
            .ForEach(a => a.lstModules = new List<CModule>());
        }
      }

      // The tree is rebuilt before selection so the imported item has a node to select.
      UpdateTreeView(true, null);

      // A new group wins over a merged module when both were recorded.
      if (lastImportedGroupModule != null)
      {
        SelectGroupModuleInTree(lastImportedGroupModule);
      }
      else
        if (lastImportedCModule != null)
      {
        SelectModuleInUserGroupTree(lastImportedCModule);
      }

      return op;
    }

    /// <summary>
    /// The parameter named _sectionModules shadows the field and holds the imported section.
    /// Example: importing X and Y when Y exists adds X with a new id and appends Y's modules to the
    /// existing Y, whose last module becomes cModuleLastImport. Returns true in every case.
    /// </summary>
    static private bool AddModuleToSectionModule(Random rId, ref GroupModule groupModuleLastImport, ref CModule cModuleLastImport,
                                                SectionModules2 sectionModuleWithUser, SectionModules2 _sectionModules)
    {
      foreach (GroupModule item in _sectionModules.lstGroupModule)
      {
        item.GroupModuleType = TestLibraryType.USER;
        GroupModule existGroupModule = sectionModuleWithUser.lstGroupModule.Where(q => q.Name == item.Name).FirstOrDefault();
        if (existGroupModule == null)
        {
          item.id = rId.Next();
          if (item.lstModules != null) item.lstModules.ForEach(q => q.GroupModuleType = TestLibraryType.USER);
          sectionModuleWithUser.lstGroupModule.Add(item);
          groupModuleLastImport = item;
          continue;
        }
        // An existing name with a null or empty module list adds nothing and leaves the
        // last-import references as they were.
        if (item.lstModules == null) continue;
        if (item.lstModules.Count <= 0) continue;
        item.lstModules.ForEach(q => q.GroupModuleType = TestLibraryType.USER);
        existGroupModule.lstModules.AddRange(item.lstModules);
        cModuleLastImport = item.lstModules.Last();
      }

      return true;
    }

    private void addGroupButton__Click(object sender, EventArgs e)
    {
      AddNewGroup();
    }

    private bool AddNewGroup()
    {
      // The input form is created with TextRequired validation for the group name.
      EnterPositiveIntValueInputForm form = new EnterPositiveIntValueInputForm(model_, OwnTextBoxValidationType.TextRequired);
      int key;
      TreeNode groupModuleNode;

      form.Text = MessagesRes.CustomModules_AddGroup;
      form.SetDescription(MessagesRes.CustomModules_AddGroupDescription);
      if (form.ShowDialog() != DialogResult.OK)
      {
        return false;
      }
      // Text equal to AddInModel.SecretKey writes the current section as plain XML into the
      // app-data folder and returns true without adding a group.
      if (form.ValueString == AddInModel.SecretKey)
      {
        // File.Create overwrites any file already at that path.
        FileStream stream = File.Create(System.IO.Path.Combine(AddInModel.GetAppDataPath(), AddInModel.CustomModuleUnEncryptedFileName));

        // FromTypes returns one serializer per type given, so index 0 is the one for
        // SectionModules2.
        System.Xml.Serialization.XmlSerializer ser =
          System.Xml.Serialization.XmlSerializer.FromTypes(
            new Type[] { typeof(SectionModules2) })[0];

        try
        {
          ser.Serialize(stream, _sectionModules);
        }
        finally
        {
          if (stream != null)
            stream.Dispose();
        }
        return true;
      }
      // Names are compared exactly, case-sensitive, across groups of every type.
      if (_sectionModules.lstGroupModule.Where(q => q.Name == form.ValueString).FirstOrDefault() != null)
      {
        ViewsHelper.ShowMessage(MessagesRes.SelectGroupForm_Please_set_unique_name);
        treeView.Focus();
        return false;
      }

      // The returned index is used both as the tree insert position and as the list index, so the
      // top-level tree order must match lstGroupModule.
      key = _sectionModules.AddGroupModule(form.ValueString, TestLibraryType.USER);
      groupModuleNode = treeView.Nodes.Insert(key, string.Format("{0}", form.ValueString), string.Format("{0}", form.ValueString), 2);
      groupModuleNode.Tag = _sectionModules.lstGroupModule[key];
      treeView.Focus();
      treeView.SelectedNode = groupModuleNode;
      return true;
    }
  }
}
