/*
 * Describes one custom column of a super module: its display name, column and range names, data
 * type, whether it is calculated or required, its index and the test node it belongs to. Instances
 * are copied with Clone and shown in text by their Name.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using TeamMateVSTO.Annotations;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Model;
using TeamMateVSTO.SuperModules.ViewModels;

namespace TeamMateVSTO.SuperModules.Model
{
    public class CustomColumnSM : ICloneable
    {
        public string ID = "";

        string _name = "";

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        string _columnName;

        public string ColumnName
        {
            get { return _columnName; }
            set { _columnName = value; }
        }

        string _rangeName;

        public string RangeName
        {
            get { return _rangeName; }
            set { _rangeName = value; }
        }

        bool _isCalc = false;

        public bool IsCalc
        {
            get { return _isCalc; }
            set { _isCalc = value; }
        }

        TestNodeViewModelBase _node;

        public TestNodeViewModelBase Node
        {
            get { return _node; }
            set { _node = value; }
        }

        DataTypeTest _type;

        public DataTypeTest Type
        {
            get { return _type; }
            set { _type = value; }
        }

        bool _required = false;

        public bool Required
        {
            get { return _required; }
            set { _required = value; }
        }

        public int ColumnIndex;

        /// <summary>
        /// The copy carries IsCalc, Name, Type, Node, RangeName and ID, while ColumnName, Required
        /// and ColumnIndex stay at null, false and 0; Node is shared by reference with the
        /// original.
        /// </summary>
        public object Clone()
        {

            var _new = new CustomColumnSM()
            {
                IsCalc = this.IsCalc,
                Name = this.Name,
                Type = this.Type,
                Node = this.Node,
                RangeName = this.RangeName,
                ID = this.ID
            };

            return _new;
        }

        /// <summary>
        /// Shows the column by Name alone, so two columns with the same Name print alike, and a
        /// Name set to null prints as null.
        /// </summary>
        public override string ToString()
        {
            return this.Name;
        }
    }
}
