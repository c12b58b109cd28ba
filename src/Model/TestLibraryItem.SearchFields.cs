using System;
using System.Xml.Serialization;

namespace TeamMateVSTO.Model
{
    /// <summary>
    /// The fields of a library entry that the test library pane's search looks in (see
    /// FieldsTestEnums), read from the library file like the others, and the entry's mark.
    /// </summary>
    public partial class TestLibraryItem
    {
        public string Name { get; set; }
        public string Result { get; set; }
        public string Impact { get; set; }
        public string Conclusion { get; set; }
        public DateTime CreationDate { get; set; }
        public string Objective { get; set; }
        public string Scope { get; set; }
        public string Attribute1 { get; set; }
        public string Attribute2 { get; set; }
        public string Attribute3 { get; set; }
        public string Attribute4 { get; set; }
        public string Attribute5 { get; set; }
        public string Attribute6 { get; set; }
        public string Audit { get; set; }
        public string AuditArea { get; set; }

        /// <summary>
        /// A marked (starred) entry: the pane's selection view, the module and export buttons work
        /// on these.
        /// </summary>
        [XmlIgnore]
        public bool IsSelected => Star > 0;
    }
}
