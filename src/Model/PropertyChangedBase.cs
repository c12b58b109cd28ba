/*
 * Abstract base that gives derived model classes INotifyPropertyChanged support. The
 * PropertyChanged event is backed by a private delegate field that the add and remove accessors
 * change only through lock-free compare-and-swap loops. RaisePropertyChanged reads that field once
 * and invokes whatever handlers it held.
 */
using System;
using System.ComponentModel; //For PropertyChangedEventArgs  

namespace TeamMateVSTO.Model
{
    /// <summary>
    /// implementation of INotifyPropertyChanged 
    /// </summary>
    public abstract class PropertyChangedBase : INotifyPropertyChanged
    {
        private PropertyChangedEventHandler propertyChanged;

        #region Protected methods  

        /// <summary>  
        /// Raises property changed event  
        /// </summary>  
        /// <param name="propName"></param>  
        protected virtual void RaisePropertyChanged(string propName)
        {
            // Copying the field to a local means a handler removed by another thread after the
            // null check cannot turn the invocation into a call on null.
            var eh = propertyChanged;
            if (eh != null)
            {
                eh(this, new System.ComponentModel.PropertyChangedEventArgs(propName));
            }
        }

        #endregion

        #region Events  

        /// <summary>  
        /// Occures property changed  
        /// </summary>  
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler propertyChangedEventHandler2;
                var propertyChanged = this.propertyChanged;
                do
                {
                    propertyChangedEventHandler2 = propertyChanged;
                    var propertyChangedEventHandler3 = (PropertyChangedEventHandler)Delegate.Combine(propertyChangedEventHandler2, value);
                    // CompareExchange stores the combined delegate only if the field still equals
                    // the snapshot, and it returns what the field actually held; if another thread
                    // changed it in the meantime, the loop retries with that newer value.
                    propertyChanged = System.Threading.Interlocked.CompareExchange(
                        ref this.propertyChanged,
                        propertyChangedEventHandler3,
                        propertyChangedEventHandler2);
                }
                while (propertyChanged != propertyChangedEventHandler2);
            }
            remove
            {
                PropertyChangedEventHandler propertyChangedEventHandler2;
                var propertyChanged = this.propertyChanged;
                do
                {
                    propertyChangedEventHandler2 = propertyChanged;
                    // Delegate.Remove returns null once the last handler is removed, so the field
                    // goes back to null; removing a handler that was never added leaves the list
                    // unchanged.
                    var propertyChangedEventHandler3 = (PropertyChangedEventHandler)Delegate.Remove(propertyChangedEventHandler2, value);
                    propertyChanged = System.Threading.Interlocked.CompareExchange(
                        ref this.propertyChanged,
                        propertyChangedEventHandler3,
                        propertyChangedEventHandler2);
                }
                while (propertyChanged != propertyChangedEventHandler2);
            }
        }

        #endregion
    }
}
