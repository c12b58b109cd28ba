/*
 * Describes one test in the library: its title, description, categories, ID, star priority, data
 * requirements and details. Runtime state (status, user, company and collapse) is marked
 * XmlIgnore, so XML serialization leaves it out. The Title, Category, Star, User, Company and
 * Collapse setters raise PropertyChanged through OnPropertyChanged, while the other setters only
 * store the value. Title also drives ToString, Value and CompareTo, so both display text and sort
 * order come from it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace TeamMateVSTO.Model
{
    /// <summary>
    /// Item of test library
    /// </summary>
    [Serializable]
    [SoapType(Namespace = "license.vendor.example")]
    public partial class TestLibraryItem : INotifyPropertyChanged, IComparable
	{
        #region INotifyPropertyChanged

        private PropertyChangedEventHandler propertyChanged;
        /// <summary>
        /// Subscriptions use a compare-and-swap loop: the handler list is combined from a snapshot
        /// and stored only if no other thread replaced the field meanwhile; otherwise the loop
        /// repeats with the newer value.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler handler2;
                PropertyChangedEventHandler propertyChanged = this.propertyChanged;
                do
                {
                    handler2 = propertyChanged;
                    PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler)Delegate.Combine(handler2, value);
                    propertyChanged = System.Threading.Interlocked.CompareExchange(
                        ref this.propertyChanged,
                        handler3,
                        handler2);
                }
                while (propertyChanged != handler2);
            }

            remove
            {
                PropertyChangedEventHandler handler2;
                PropertyChangedEventHandler propertyChanged = this.propertyChanged;

                do
                {
                    handler2 = propertyChanged;
                    // Once the last handler is removed, Delegate.Remove yields null, and
                    // OnPropertyChanged then has nothing to call.
                    PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler)Delegate.Remove(handler2, value);
                    propertyChanged = System.Threading.Interlocked.CompareExchange(
                        ref this.propertyChanged,
                        handler3,
                        handler2);
                }
                while (propertyChanged != handler2);
            }
        }

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // The local copy keeps a concurrent unsubscribe from nulling the field between the
            // check and the call.
            var handle = propertyChanged;
            if (handle != null)
                handle(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        string title;
        /// <summary>
        /// Title of item
        /// </summary>
        public string Title
        {
            get { return title; }
            set { title = value; OnPropertyChanged("Title"); }
        }

        string description;
        /// <summary>
        /// Description of item
        /// </summary>
        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        List<string> category;
        /// <summary>
        /// List of categories to which it belongs
        /// </summary>
        public List<string> Category
        {
            get { return category; }
            // The list is stored as given, not copied, so later Add or Remove calls on it raise no
            // notification, and TestLibrary's cached categories miss them until UpdateCategories
            // runs.
            set { category = value; OnPropertyChanged("Category"); }
        }

        int id;
        /// <summary>
        /// ID of item
        /// </summary>
        public int ID
        {
            get { return id; }
            set { id = value; }
        }

        int star;
        /// <summary>
        /// Priority
        /// </summary>
        public int Star
        {
            get { return star; }
            set { star = value; OnPropertyChanged("Star"); }
        }

        /// <summary>
        /// Status of test
        /// </summary>
        [XmlIgnore]
        public StatusItem statusItem;

        /// <summary>
        /// Value to write
        /// </summary>
        public string Value
        {
            // Value has no field of its own; it returns the current Title, and as a get-only
            // property it is not written by XmlSerializer.
            get {
                return Title;
            }
        }

        int user;
        /// <summary>
        /// user, who calculate of this
        /// </summary>
        [XmlIgnore]
        public int User
        {
            get {
                return user;
            }
            set { 
                user = value; 
                OnPropertyChanged("user");
            }
        }
        int company;
        /// <summary>
        /// number of calculating company
        /// </summary>
        [XmlIgnore]
        public int Company
        {
            get
            {
                return company;
            }
            set
            {
                company = value;
                OnPropertyChanged("company");
            }

        }
        /// <summary>
        /// convert test to string
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Returns Title unchanged, so an item with no title converts to null.
            return Title;
        }
        /// <summary>
        ///  implement IComparable
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int CompareTo(object obj)
        {
            // The cast throws InvalidCastException when obj is not a TestLibraryItem; a null obj
            // passes the cast and then fails on item.Title.
            TestLibraryItem item = (TestLibraryItem)obj;
            // string.CompareTo orders culture-sensitively, so "apple" sorts before "Banana", and a
            // null Title in the argument sorts before any other title; a null Title on this item
            // throws NullReferenceException.
            return this.Title.CompareTo(item.Title); 
        }
        bool collapse;
        /// <summary>
        /// set collapse state
        /// </summary>
        /// <param name="value"></param>
        public void SetCollapse(bool value)
        {
            // Sets the same field as the Collapse setter and also notifies listeners.
            this.collapse = value;
            OnPropertyChanged("Collapse");
        }
        /// <summary>
        /// collapse state of element
        /// </summary>
        [XmlIgnore]
        public bool Collapse
        {
            get { return collapse; }
            set { collapse = value; OnPropertyChanged("collapse"); }
        }
        #region DataRequirements
        /// <summary>
        /// Initialized here so a new item always has an empty list that TestLibrary.Update can
        /// iterate; the setter can still replace it, including with null.
        /// </summary>
        List<TestDataRequirementsItem> dataRequirements = new List<TestDataRequirementsItem>();
        /// <summary>
        /// items of data requirements of item
        /// </summary>
        public List<TestDataRequirementsItem> DataRequirements
        {
            get { return dataRequirements; }
            set { dataRequirements = value; }
        }
        #endregion
        
        /// <summary>
        /// Created together with the item, so Details is never null on a new instance.
        /// </summary>
        private DetailsTestLibraryItem details = new DetailsTestLibraryItem();
        /// <summary>
        /// details parameters of test 
        /// </summary>
        public DetailsTestLibraryItem Details
        {
            get { return details; }
            set { details = value; }
        }
    }
}
