/*
 * PropertyGroupDate keeps a group name and a list of DateData entries. Both setters raise
 * PropertyChanged under the property's name. Clone makes a copy that does not share its list with
 * the source.
 */
using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;

namespace TeamMateVSTO.Model
{
    [Serializable]
    public class PropertyGroupDate : INotifyPropertyChanged, ICloneable
    {
        #region Properties...
        [XmlElement("Name")]
        private string _groupName;

        [XmlElement("NameList")]
        public string GroupName
        {
            get
            {
                return _groupName;
            }
            set
            {
                _groupName = value;
                // The empty delegate attached to the event lets this call run even without
                // subscribers.
                this.PropertyChanged(this, new PropertyChangedEventArgs("GroupName"));
            }
        }

        [XmlElement("Dates")]
        public BindingList<DateData> LstDates
        {
            get
            {
                return _lstDates;
            }
            set
            {
                _lstDates = value;
                this.PropertyChanged(this, new PropertyChangedEventArgs("LstDates"));
            }
        }

        private BindingList<DateData> _lstDates = new BindingList<DateData>();

        public event PropertyChangedEventHandler PropertyChanged = delegate { };

        #endregion

        public object Clone()
        {
            PropertyGroupDate groupDate = new PropertyGroupDate();
            foreach (DateData data in this._lstDates)
            {
                // A new DateData is built from each entry, so edits to items in the clone's list
                // do not reach this list. The clone's list starts empty and has no subscribers.
                groupDate.LstDates.Add(new DateData(data));
            }
            // Writes the field directly, so cloning raises no PropertyChanged on the new object.
            groupDate._groupName = this._groupName;

            return groupDate;
        }
    }
}
