using System;
using System.Collections.Generic;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.GeneralToolbar.InputForms
{
    /// <summary>
    /// A file of exported custom modules (written encrypted as XML), read back by the module manager's
    /// import and by the module update.
    /// </summary>
    [Serializable]
    public class ModuleExport
    {
        public List<CModule> Modules;
    }

    /// <summary>
    /// One row of the module update's list: the module, its name and whether it was updated or new.
    /// </summary>
    public class ModuleUpdateItem
    {
        public CModule module;

        public string NameModule { get; set; }

        public string Status { get; set; }
    }
}
