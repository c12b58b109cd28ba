/*
 * PropertyNomalisation keeps a group name and a list of DateData rules. It raises PropertyChanged
 * from each setter and shows the name through ToString. Clone builds the rule list afresh rather
 * than sharing it.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace TeamMateVSTO.Model
{
    public class PropertyNomalisation : INotifyPropertyChanged, ICloneable
    {
        [XmlElement("Name")]
        private string _groupName;

        public override string ToString()
        {
            // Returns null when no name has been set.
            return this._groupName;
        }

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
                this.PropertyChanged(this, new PropertyChangedEventArgs("GroupName"));
            }
        }

        [XmlElement("Rules")]
        public BindingList<DateData> LstRules
        {
            get
            {
                return _lstRules;
            }
            set
            {
                _lstRules = value;
                // Replacing the list reports "LstRules", but changes inside the list come only
                // from its own BindingList events.
                this.PropertyChanged(this, new PropertyChangedEventArgs("LstRules"));
            }
        }

        private BindingList<DateData> _lstRules = new BindingList<DateData>();

        public event PropertyChangedEventHandler PropertyChanged = delegate { };

        public object Clone()
        {
            // The clone is always a plain PropertyNomalisation, even when called on a
            // PropertyMapping, and each rule is rebuilt through the DateData constructor.
            PropertyNomalisation mapping = new PropertyNomalisation();
            foreach (DateData data in this._lstRules)
            {
                mapping.LstRules.Add(new DateData(data));
            }
            mapping._groupName = this._groupName;

            return mapping;
        }
    }
}
