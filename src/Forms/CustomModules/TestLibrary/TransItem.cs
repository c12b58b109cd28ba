using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    [Serializable]
    public class TransItem
    {
        public SortedList<string, UnusaulCombinationItem> TransList = new SortedList<string, UnusaulCombinationItem>();
        public SortedList<int, int> HashList = new SortedList<int, int>();
    }

    [Serializable]
    public class UnusaulCombinationItem : IDisposable
    {		
        private List<UnusaulItem> items;
        private int _hashCode;
        private string _format;
        private bool HashComplex;
        [XmlIgnore]
        public List<string> Rules;
        public int Count;
        private bool _isSorted;

        /// <summary>
        /// An empty combination; hashComplex makes its key and hash use each item's complex form.
        /// </summary>
        public UnusaulCombinationItem(bool hashComplex)
        {
            items = new List<UnusaulItem>();
            Rules = new List<string>();
            HashComplex = hashComplex;
        }

        public List<UnusaulItem> Items 
        {
            get 
            {
                // Reading the items sorts them and rebuilds the key and hash if an Add happened
                // since the last sort.
                this.Sort();
                return this.items; 
            }
        }
        /// <summary>
        /// detect is exist value or not
        /// </summary>
        public bool Contain(string value, bool IsPositive)
        {
            // The list is read without sorting, so Contain does not rebuild the cached key.
            foreach (var item in this.items)
            {
                if (item.sign == IsPositive && item.value.Equals(value))
                {
                    return true;
                }
            }
            return false;
        }
        private void Sort()
        {
            if (this._isSorted)
            {
                return;
            }

            this._isSorted = true;
            this.items.Sort();
            this.Update();
        }
        public void Add(string value, bool IsPositive)
        {
            this.items.Add(new UnusaulItem { sign = IsPositive,value = value });
            // The key and hash are rebuilt lazily. They are rebuilt on the next read of Items,
            // GetHashCode, ToComplexString or ToString.
            this._isSorted = false;
        }
        /// <summary>
        /// hash code
        /// </summary>
        /// <returns>sum of each string in string of item</returns>
        public override int GetHashCode()
        {
            this.Sort();
            return this._hashCode;
        }
        private void Update()
        {
            // An empty list keeps the hash code and key from the last non-empty state. Before any
            // item is added they stay 0 and null.
            if (this.items.Count <= 0)
            {
                return;
            }
            this._hashCode = 0;
            this._format = string.Empty;
            foreach (var item in this.items)
            {
                if (!string.IsNullOrEmpty(this._format))
                {
                    this._format += Constants.ShiftID;
                }
                this._format += item.ToComplexString(this.HashComplex);
                // Each step adds the hash of the whole key built so far, not of the single item.
                // For three items A, B, C it adds hash("A") + hash("A,B") + hash("A,B,C"), with
                // the shift separator between them, so the sum depends on the order of the items.
                this._hashCode += this._format.GetHashCode();
            }
        }
        /// <summary>
        /// The original string of this reason
        /// </summary>
        /// <returns>string of reason</returns>
        public override string ToString()
        {
            return TeamMateVSTO.Model.Utils.ListToString<UnusaulItem>(Items, false, Constants.ShiftID, "", "");
        }
        /// <summary>
        /// group A, B , C string
        /// </summary>
        /// <returns>string of reason</returns>
        public string ToComplexString()
        {
            Sort();
            return _format;
        }

        public void Dispose()
        {
            // Items is read before clearing, so a sort and rebuild still run. Any later call that
            // reaches the list will then find it null.
            Items.Clear();
            items = null;
        }
    }
    /// <summary>
    /// string,and mark string is complement of original string
    /// </summary>
    [Serializable]
    public class UnusaulItem : IComparable
    {
        public string value;
        /// <summary>
        /// mark string is complement of original string
        /// </summary>
        public bool sign;
        [XmlIgnore]
        public bool IsChecked;
        /// <summary>
        /// The original string of a item
        /// </summary>
        /// <returns>string of item</returns>
        public override string ToString()
        {
            if (!this.sign)
            {
                return Constants.NullID + this.value;
            }
            return this.value;
        }
        /// <summary>
        /// group A, B
        /// </summary>
        /// <returns>string of item</returns>
        public string ToComplexString(bool IsComplex)
        {
            string complex = IsComplex ? Constants.ComplexID : string.Empty;
            if (!this.sign)
            {
                return Constants.NullID + this.value;
            }
            return complex + this.value;
        }
        /// <summary>
        /// The string of item only for hash code
        /// </summary>
        /// <returns>string of item</returns>
        private string ToStringCompare()
        {
            // A complement sorts by its value followed by the null mark. So a value and its
            // complement end up next to each other in the sorted list, instead of all complements
            // being grouped by the prefix.
            if (!sign)//if null
            {
                return value + Constants.NullID;
            }
            return value;
        }
        /// <summary>
        /// get value of hash code
        /// </summary>
        /// <returns>value of item</returns>
        public override int GetHashCode()
        {
            // The complex mark is always used here, so the item hash can differ from the part it
            // adds to a combination whose HashComplex is false.
            return ToComplexString(true).GetHashCode();
        }
        public int CompareTo(object obj)
        {
            UnusaulItem other = (UnusaulItem)obj;
            return ToStringCompare().CompareTo(other.ToStringCompare());
        }
    }

}
