/*
 * Describes pivot table fields as serializable objects. A common base carries the field name and
 * cloning, one subclass holds orientation, show-all, filter, sort and subtotal settings, and
 * another holds a data field's consolidation function, caption, comment and number format. The
 * XmlInclude attributes let XML serialization of the base type write either subclass.
 */
using System;
using Microsoft.Office.Interop.Excel;
using Excel = Microsoft.Office.Interop.Excel;

namespace TeamMateVSTO.Model
{
    [System.Serializable]
    [System.Xml.Serialization.XmlInclude(typeof(PivotFieldDescr))]
    [System.Xml.Serialization.XmlInclude(typeof(PivotDataFieldDescr))]
    public class PivotCommonFieldDescr : ICloneable
    {
        private string name;
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }

        /// <summary>
        /// MemberwiseClone copies each field value; the fields declared here are strings, enums and
        /// bools, so the copy does not share mutable state.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }

    [System.Serializable]
    public partial class PivotFieldDescr : PivotCommonFieldDescr
    {
        public XlPivotFieldOrientation orientation_;
        public bool showAll_;
        public string filter_;
        private bool sortDescending;
        private bool hideSubtotals;

        public PivotFieldDescr()
        {

        }
        /// <summary>
        /// Get-only, so XML serialization skips it; the public orientation_ field carries the
        /// stored value.
        /// </summary>
        public XlPivotFieldOrientation Orientation
        {
            get
            {
                return this.orientation_;
            }
        }
        public bool SortDescending
        {
            get
            {
                return this.sortDescending;
            }
            set
            {
                this.sortDescending = value;
            }
        }

        /// <summary>
        /// Backed by the public showAll_ field, which is what gets serialized and assigned.
        /// </summary>
        public bool ShowAll
        {
            get
            {
                return this.showAll_;
            }
        }
        public bool HideSubtotals
        {
            get
            {
                return this.hideSubtotals;
            }
            set
            {
                this.hideSubtotals = value;
            }
        }
    }

    [System.Serializable]
    public partial class PivotDataFieldDescr : PivotCommonFieldDescr
    {
        public string comment_;
        public Excel.XlConsolidationFunction function_;
        public string caption_;
        /// <summary>
        /// Nullable, so null can stand for no direction, which is distinct from an explicit false.
        /// </summary>
        public bool? SortDescending;
        public string NumberFormat;
        public bool IsStaticCaption;

        public string Comment
        {
            get
            {
                return comment_;
            }
        }
        public Excel.XlConsolidationFunction Function
        {
            get
            {
                return function_;
            }
        }
    }
}
