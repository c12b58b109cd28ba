/*
 * Keeps modules in ordered groups, finds and replaces them by ModuleID, and saves the collection
 * to an encrypted file in the app data folder. Only USER and NONE groups go into the file. The
 * full list is swapped back in after writing, and the object is then set as the add-in model's
 * SectionModules. Static helpers build range names and look up localized form text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using TeamMateVSTO.Forms;

namespace TeamMateVSTO.Model
{
    public class SectionModules2 : ISerializableTypeClass
    {
        /// <summary>
        /// Order matters: the typed AddGroupModule inserts new groups right after the last USER
        /// group.
        /// </summary>
        public List<GroupModule> lstGroupModule;

        /// <summary>
        /// Not persisted; SetModule appends modules it cannot find to this group.
        /// </summary>
        [XmlIgnore]
        public GroupModule ActiveGroupModule;

        public string XmlName { get; set; }

        public SectionModules2()
        {
            lstGroupModule = new List<GroupModule>();
        }

        ~SectionModules2()
        {
            lstGroupModule = null;
        }

        /// <summary>
        /// Returns the first match across groups in list order, or null when no group holds that
        /// ID.
        /// </summary>
        public CModule GetModule(string moduleID)
        {
            foreach (GroupModule gm in lstGroupModule)
            {
                foreach (CModule module in gm.lstModules)
                {
                    if (module.ModuleID == moduleID)
                        return module;
                }
            }

            return null;
        }

        public GroupModule GetGroupModule(CModule module)
        {
            foreach (GroupModule gm in lstGroupModule)
            {
                foreach (CModule m in gm.lstModules)
                {
                    if (m.ModuleID == module.ModuleID)
                        return gm;
                }
            }
            return null;
        }

        /// <summary>
        /// Puts a clone in place of the module with the same ID (or appends it to
        /// ActiveGroupModule), then writes everything to disk.
        /// </summary>
        public void Save(CModule module)
        {
            CModule clone;
            clone = Utils.Clone2(module);
            SetModule(module, clone);
            Save();
        }

        public void Save()
        {
            if (this != null)
            {
                SectionModules2 copy2 = this;
                List<GroupModule> lstGroupModule = new List<GroupModule>();
                if (copy2 !=null)
                {
                    // Keeps a separate list of every group so it can be restored once
                    // serialization is done.
                    lstGroupModule = this.lstGroupModule.ToList();
                    // The file only gets USER and NONE groups; groups of other library types stay
                    // in memory only.
                    copy2.lstGroupModule = this.lstGroupModule.Where(x => x.GroupModuleType == TestLibraryType.USER || x.GroupModuleType == TestLibraryType.NONE).ToList();
                }
                   
                Utils.EncryptAndSerialize(Path.Combine(AddInModel.GetAppDataPath(), AddInModel.CustomModuleFileNameCM3), copy2, AddInModel.Key);
                // Restores the full group list on the same instance.
                copy2.lstGroupModule = lstGroupModule;
            }
            ThisAddIn.model_.SectionModules = this;
        }

        public static string GetNameRange(string FieldName, string ModuleID)
        {
            // For ModuleID "7" the result is "CM3_", the converted field name, "_7".
            return $"CM3_{Utils.ConvertName(FieldName)}_{ModuleID}";
        }

        public static string GetResourseText(Form frm, string name, bool caption = false)
        {
            System.Resources.ResourceManager rm = Localization.MessagesRes.ResourceManager;
            // For form "frmMain", name "Due_Date" and caption true, the key is
            // "frmMainDueDateText"; with caption false it is "frmMainDueDateTooltip".
            name = name.Replace("_", string.Empty);
            string stringToFind = $"{frm.Name}{name}{(caption ? "Text" : "Tooltip")}";
            return rm.GetString(stringToFind, Utils.GetCultureInfo(BaseForm.model_.Settings.UICulture));
        }

        public static string GetResourseText(string frmName, string name, bool caption = false)
        {
            System.Resources.ResourceManager rm = Localization.MessagesRes.ResourceManager;
            name = name.Replace("_", string.Empty);
            string stringToFind = $"{frmName}{name}{(caption ? "Text" : "Tooltip")}";
            return rm.GetString(stringToFind, Utils.GetCultureInfo(BaseForm.model_.Settings.UICulture));
        }

        public int AddGroupModule(string Name)
        {
            // The new id is one more than the highest id: ids 1 and 4 give 5. The return value is
            // the new group's list index, not its id.
            int id = lstGroupModule.Count == 0 ? 1 : lstGroupModule.Max(x => x.id) + 1;
            lstGroupModule.Add(new GroupModule() { id = id, Name = Name });
            return lstGroupModule.Count - 1;
        }
        public int AddGroupModule(string Name, TestLibraryType groupModuleType)
        {
            int id = lstGroupModule.Count == 0 ? 1 : lstGroupModule.Max(x => x.id) + 1;
            // FindLastIndex gives -1 when there is no USER group, so the new group goes to index
            // 0. The insert index is returned.
            int userFirst = lstGroupModule.FindLastIndex(x => x.GroupModuleType == TestLibraryType.USER);
            lstGroupModule.Insert(userFirst + 1, new GroupModule() { id = id, Name = Name, GroupModuleType = groupModuleType });
            return userFirst = userFirst + 1;
        }

        public int RemoveGroupModule(int idx)
        {
            // Matches on id, not position; an unknown id removes nothing. The argument is returned
            // as given.
            lstGroupModule.Remove(lstGroupModule.FirstOrDefault(x => x.id == idx));
            return idx;
        }

        /// <summary>
        /// Replaces the first module with a matching ID and returns true. Otherwise it adds
        /// defModule to ActiveGroupModule, if one is set, and returns false.
        /// </summary>
        public bool SetModule(CModule sourceModule, CModule defModule)
        {
            foreach (GroupModule gm in lstGroupModule)
            {
                for (int j = 0; j < gm.lstModules.Count; j++)
                {
                    if (gm.lstModules[j].ModuleID == sourceModule.ModuleID)
                    {
                        gm.lstModules[j] = defModule;
                        return true;
                    }
                }
            }
            if (ActiveGroupModule != null)
            {
                ActiveGroupModule.lstModules.Add(defModule);
            }
            return false;
        }

        public SectionModules2 ShallowCopy()
        {
            // The copy shares the same lstGroupModule list and ActiveGroupModule reference.
            return (SectionModules2)this.MemberwiseClone();
        }
    }
}
