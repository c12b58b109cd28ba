/*
 * Holds test-scoring data for serialization: a root object lists tests, and each test keeps its
 * checked state, column index and scored results. Node and ResultName are skipped by XML
 * serialization.
 */
using System;
using System.Collections.Generic;

namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    [Serializable()]
    public class TransactionScoringSerialize
    {
        public List<TestsTS> Tests = new List<TestsTS>();
    }


    [Serializable()]
    public class TestsTS
    {
        public int idxControl;
        public String Name { get; set; }
        public bool Checked { get; set; }
        public int IdxColumn { get; set; }
        public List<ResultTS> Results { get; set; } = new List<ResultTS>();

        /// <summary>
        /// Node is null after XML deserialization, so FullName then returns only Name.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public TeamMateVSTO.SuperModules.ViewModels.TestNodeViewModelBase Node;
        public String FullName
        {
            get
            {
                // With NameNode "A" and Name "B", this gives "A-B".
                return Node == null ? Name : String.Format("{0}-{1}", Node.NameNode, Name);
            }
        }
        public override string ToString()
        {
            return Name;
        }
    }

    [Serializable()]
    public class ResultTS
    {
        public String Result { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public string ResultName { get; set; }
        public double Score { get; set; }
    }
}
