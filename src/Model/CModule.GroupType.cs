using System.Xml.Serialization;

namespace TeamMateVSTO.Model
{
    public partial class CModule
    {
        /// <summary>
        /// The library type of the group the module was imported into; not written to XML, like
        /// GroupModule.GroupModuleType.
        /// </summary>
        [XmlIgnore]
        public TestLibraryType GroupModuleType;

        // The module manager names the module's identity and library type ID and Type.
        [XmlIgnore]
        public string ID => ModuleID;

        [XmlIgnore]
        public TestLibraryType Type => GroupModuleType;
    }
}
