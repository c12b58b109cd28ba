/*
 * Holds a list of test library items and derives data from it. It builds a sorted, distinct
 * category list lazily and caches it, turns comma-separated text in each data requirement into
 * field lists, and finds the next ID for user tests. Clear empties the items and drops the cache,
 * while Add appends another library's items and leaves the cache alone. PropertyChanged uses the
 * same compare-and-swap accessors as the item class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;

namespace TeamMateVSTO.Model
{
    /// <summary>
    /// Test library
    /// </summary>
    [Serializable]
    [SoapType(Namespace = "license.vendor.example")]
    [Description("Test library")]
    public class TestLibrary : INotifyPropertyChanged
    {
        #region INotifyPropertyChanged

        private PropertyChangedEventHandler propertyChanged;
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
                    // Retry until CompareExchange confirms that the field still held the snapshot
                    // that was combined, so concurrent subscriptions are not lost.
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
                    PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler)Delegate.Remove(handler2, value);
                    propertyChanged = System.Threading.Interlocked.CompareExchange(
                        ref this.propertyChanged,
                        handler3,
                        handler2);
                }
                while (propertyChanged != handler2);
            }
        }

        #endregion

        
        /// <summary>
        /// Items of test library
        /// </summary>
        public List<TestLibraryItem> TestLibraryItems;

        /// <summary>
        /// Creates the item list up front so Update, UpdateCategories, Clear and Add can use it
        /// without a null check.
        /// </summary>
        public TestLibrary()
        {
            TestLibraryItems = new List<TestLibraryItem>();
        }

        List<string> categories;
        /// <summary>
        /// list of categories of all items of test library
        /// </summary>
        public List<string> Categories
        {
            get
            {
                // The first read builds the list and later reads return the same instance, so
                // items added afterwards appear only after UpdateCategories runs again.
                if (categories == null)
                    UpdateCategories();

                return categories;
            }
        }
        #region  Update
        /// <summary>
        /// update DataReqirements ija Fields
        /// </summary>
        public void Update()
        {
            // Fields are filled from text only for requirements whose Fields list is empty, so a
            // second call adds no duplicates.
            foreach (TestLibraryItem item in TestLibraryItems)
            {
                foreach (TestDataRequirementsItem dataRequerementItem in item.DataRequirements)
                {
                    if (dataRequerementItem.Fields.Count == 0)
                    {
                        if (string.IsNullOrEmpty(dataRequerementItem.RequiredField))
                        {
                            // A null RequiredField is replaced with an empty string on the object
                            // itself, so the Split below always has a string to work on.
                            dataRequerementItem.RequiredField = string.Empty;
                        }
                        // Each comma-separated part is trimmed and blank parts are dropped; for
                        // example " a, b,,c " gives the required fields a, b and c.
                        foreach (string field in dataRequerementItem.RequiredField.Split(new char[] { ',' }).ToList())
                        {
                            if (String.IsNullOrEmpty(field.Trim()))
                                continue;

                            dataRequerementItem.Fields.Add(new TestField { Name = field.Trim(), Required = true });
                        }

                        if (string.IsNullOrEmpty(dataRequerementItem.DesiredFields))
                        {
                            dataRequerementItem.DesiredFields = string.Empty;
                        }
                        // Desired fields are added after the required ones in the same way but
                        // with Required false, so Fields lists the required names first.
                        foreach (string field in dataRequerementItem.DesiredFields.Split(new char[] { ',' }).ToList())
                        {
                            if (String.IsNullOrEmpty(field.Trim()))
                                continue;

                            dataRequerementItem.Fields.Add(new TestField { Name = field.Trim(), Required = false });
                        }
                    }
                }
            }
        }

        /// <summary>
        /// update categories
        /// </summary>
        public void UpdateCategories()
        {
            // Rebuilds the cache from scratch; items whose Category is null are skipped, and a
            // category shared by several items is kept only once.
            categories = new List<string>();
            foreach (TestLibraryItem item in TestLibraryItems)
            {
                if (item.Category != null)
                {
                    foreach (string itemCategory in item.Category)
                    {
                        if (!categories.Contains(itemCategory))
                            categories.Add(itemCategory);
                    }
                }
            }
            // Sort uses the default string comparer, so the order is culture-sensitive rather than
            // ordinal.
            categories.Sort();
        }
        #endregion
        /// <summary>
        /// create if need new uique id for user test
        /// </summary>
        /// <returns></returns>
        public int GetNewIDforUserTest()
        {
            // Only IDs below 10000 count, and the result is the highest of them plus one. With IDs
            // 3, 7 and 12000 the result is 8, and with no ID below 10000 it is 1. Gaps left by
            // removed tests are not reused.
            if (TestLibraryItems.Count(x => x.ID < 10000) > 0)
                return TestLibraryItems.Where(x => x.ID < 10000).Max(x => x.ID) + 1;
            return 1;
        }
        /// <summary>
        /// run INotifyPropertyChanged
        /// </summary>
        /// <param name="propertyName"></param>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            var handle = propertyChanged;
            if (handle != null)
                handle(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// clear library
        /// </summary>
        public void Clear()
        {
            TestLibraryItems.Clear();
            categories = null;
        }

        /// <summary>
        /// add 
        /// </summary>
        /// <param name="addLibrary"></param>
        public void Add(TestLibrary addLibrary)
        {
            // The item objects themselves are appended, not copies, so both libraries share them;
            // a null addLibrary throws NullReferenceException.
            this.TestLibraryItems.AddRange(addLibrary.TestLibraryItems);
        }

    }
}
