/*
 * A named field flagged as required or desired that raises PropertyChanged with the property name
 * on every set, even when the value is unchanged.
 */
using System;
using System.ComponentModel;

namespace TeamMateVSTO.Model
{
    [Serializable]
    public class TestField : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        private string name;
        public string Name
        {
            get { return this.name; }
            set
            {
                this.name = value;
                OnPropertyChanged("Name");
            }
        }

        private bool required;
        public bool Required
        {
            get { return this.required; }
            set
            {
                this.required = value;
                OnPropertyChanged("Required");
            }
        }

        protected virtual void OnPropertyChanged(string propName)
        {
            // Copying the delegate first means a handler removed between the null check and the
            // call cannot cause a null invocation.
            var evt = PropertyChanged;
            if (evt != null)
                evt(this, new PropertyChangedEventArgs(propName));
        }

    }
}
