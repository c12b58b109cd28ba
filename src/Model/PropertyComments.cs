/*
 * Commnt1 holds a single string and writes it to XML as Base64 of its raw UTF-16 char bytes, and
 * reads it back the same way. PropertyComments pairs a group name with a list of words. Each of
 * its setters raises PropertyChanged, and LstSortWords hands out a sorted copy of the same words.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace TeamMateVSTO.Model
{
    [Serializable]
    public class Commnt1 : IXmlSerializable
    {
        [NonSerialized]
        private string _string;

        public XmlSchema GetSchema()
        {
            // No schema is described for this type.
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            // Each pair of decoded bytes becomes one char. So "QQBCAA==" gives 4 bytes and the two
            // chars "AB" on a little-endian machine. With an odd count such as 5 bytes, only 2
            // chars are built and the last byte is dropped.
            byte[] byData = Convert.FromBase64String(reader.ReadString());
            char[] chData = new char[byData.Length / sizeof(char)];
            Buffer.BlockCopy(byData, 0, chData, 0, chData.Length * sizeof(char));
            this._string = new string(chData);
        }

        public void WriteXml(XmlWriter writer)
        {
            // Each char is copied out as two raw bytes, which is the reverse of ReadXml. This
            // throws if _string is still null, for example when nothing was read or assigned.
            byte[] byData = new byte[this._string.Length * sizeof(char)];
            Buffer.BlockCopy(this._string.ToCharArray(), 0, byData, 0, byData.Length);
            string strData = Convert.ToBase64String(byData);
            writer.WriteString(strData);
        }

        public override string ToString()
        {
            // Returns the decoded text, which stays null until ReadXml has run.
            return this._string;
        }
    }
    [Serializable]
    public class PropertyComments : INotifyPropertyChanged, ICloneable
    {
        [XmlElement("Name")]
        private string _groupName;
        [XmlElement("Words")]
        private BindingList<string> _words = new BindingList<string>();

        public string GroupName
        {
            get
            {
                return _groupName;
            }
            set
            {
                _groupName = value;
                // The empty delegate attached where the event is declared lets this call run with
                // no subscribers.
                this.PropertyChanged(this, new PropertyChangedEventArgs("GroupName"));
            }
        }

        [XmlIgnore]
        public BindingList<string> LstSortWords
        {
            get
            {
                // Builds a new list sorted with the default string comparer on each get, so adding
                // to the returned list leaves _words unchanged.
                return new BindingList<string>(_words.OrderBy(x => x).ToList());
            }
            set
            {
                _words = value;
                // Reports "LstWords" because this setter replaces the same backing list that
                // LstWords exposes.
                this.PropertyChanged(this, new PropertyChangedEventArgs("LstWords"));
            }
        }
        public BindingList<string> LstWords
        {
            get
            {
                return _words;
            }
            set
            {
                _words = value;
                this.PropertyChanged(this, new PropertyChangedEventArgs("LstWords"));
            }
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged = delegate { };

        #endregion

        public object Clone()
        {
            // Gives a shallow copy, so the clone shares this instance's _words list and its
            // PropertyChanged subscribers.
            return this.MemberwiseClone();
        }
    }
}
