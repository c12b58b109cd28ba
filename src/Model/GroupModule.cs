/*
 * Holds a named, numbered list of modules; the type field is skipped by XML serialization and
 * ToString shows Name.
 */
namespace TeamMateVSTO.Model
{
    using System.Collections.Generic;
    using System.Xml.Serialization;

    public class GroupModule
    {
        public int id;
        public List<CModule> lstModules;
        public string Name;
        [XmlIgnore]
        public TestLibraryType GroupModuleType;

        public GroupModule()
        {
            lstModules = new List<CModule>();
        }

        /// <summary>
        /// Clears and drops the list; ?. skips the clear when it is already null.
        /// </summary>
        ~GroupModule()
        {
            lstModules?.Clear();
            lstModules = null;
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
