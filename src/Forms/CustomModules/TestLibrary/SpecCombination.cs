/*
 * Holds a set of account-and-sign conditions that are all required together, checks them for blank
 * or duplicate accounts, and renders them as text such as "C-40, C+50". Callers fill Combinations
 * directly, for example via AddItem, and run Validate before use. CombinationName is rebuilt from
 * ToString on every read, so the text is always current. Changing IsIncludesOnly, or calling
 * Update, raises PropertyChanged for CombinationName so bound views re-read it. The event keeps
 * its handlers in a delegate field that is swapped atomically.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using TeamMateVSTO.Annotations;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    /// <summary>
    ///     This is a list of the possible account range combinations separated
    ///     by OR's (empty lines). Each line lists individual AND'ed ccounts where
    ///     C- and C+ indicate credit and debit entries respectively (i.e. C-40
    ///     means required that there are Credit entries to this 40 account and
    ///     C+40 means there must be debit entries to this account). Finally, C/
    ///     indicates that C- or C+ is required.
    /// </summary>
    [Serializable]
    public class SpecCombination : INotifyPropertyChanged
    {
        private bool _isIncludesOnly;
        private string _IncludesOnlyString;
        private string _NegNotFound;
        /// <summary>
        /// The AND'ed conditions; the list is public and edited in place, so changes to it raise no
        /// notification by themselves.
        /// </summary>
        public List<SpecCombinationItem> Combinations = new List<SpecCombinationItem>();
        private PropertyChangedEventHandler _propertyChanged;

        public bool IsIncludesOnly
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _isIncludesOnly; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _isIncludesOnly = value;
                // The flag selects the prefix ToString uses, so CombinationName is announced as
                // changed after every assignment.
                Update();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)] 
        public bool Validate()
        {
            // Any blank account shows a message and then falls through to the final return false.
            if (Combinations.Any(x => String.IsNullOrEmpty(x.Account)))
            {
                ViewsHelper.ShowMessage(MessagesRes.SpecCombination_have_missed);
            }
            else
            {
                foreach (SpecCombinationItem spec in Combinations)
                {
                    // Each item counts itself, so a count above 1 means another item has the same
                    // account with the same sign or with Either; e.g. "40" as Cr plus "40" as
                    // Either gives 2 and fails, while "40" as Cr plus "40" as Dr gives 1 each and
                    // passes.
                    if (Combinations.Count(x => (x.Account == spec.Account) & ((x.Sign == spec.Sign) || x.Sign == SpecCombinationEnum.Either)) > 1)
                    {
                        ViewsHelper.ShowMessage(MessagesRes.SpecCombination_have_defined);
                        return false;
                    }
                }
                return true;

            }
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddItem()
        {
            // New items start as Either with no account, so Validate rejects the list until an
            // account is filled in.
            Combinations.Add( new SpecCombinationItem() { Sign = SpecCombinationEnum.Either });
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Update()
        {
            // CombinationName has no backing field, so this tells bindings to call ToString again.
            OnPropertyChanged("CombinationName");
        }


        [MethodImpl(MethodImplOptions.NoInlining)] 
        public override string ToString()
        {
            var s = "";
            // The prefix depends only on the flag; e.g. with a Cr item "40" and a Dr item "50" the
            // result is prefix + " Combination: C-40, C+50".
            if (IsIncludesOnly)
            {
                s = _IncludesOnlyString;
            }
            else
            {
                s = _NegNotFound;
            }
            s = s + @" Combination: ";
            string separator = "";
            foreach (var item in Combinations)
            {
                string ns = "";
                if (item.Sign == SpecCombinationEnum.Cr)
                {
                    ns = "C-";
                }
                else if (item.Sign == SpecCombinationEnum.Dr)
                {
                    ns = "C+";
                }
                else
                {
                    // Either, and any other sign value, is written as C/.
                    ns = "C/";
                }
                s = s + separator + ns + item.Account;
                separator = ", ";
            }
            return s;
        }

        public string CombinationName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return ToString(); }
        }


        public event PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                PropertyChangedEventHandler handler;
                PropertyChangedEventHandler comparandHandler;
                // Reads the current handler, builds the combined delegate and stores it only if
                // the field is still unchanged; if another thread replaced it in between, the loop
                // retries with the new value.
                do
                {
                    handler = _propertyChanged;
                    comparandHandler = handler;
                    var handler2 = (PropertyChangedEventHandler) Delegate.Combine(comparandHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, handler2, comparandHandler);
                } while (handler != comparandHandler);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                PropertyChangedEventHandler handler;
                PropertyChangedEventHandler comparandHandler;
                do
                {
                    handler = _propertyChanged;
                    comparandHandler = handler;
                    var handler2 = (PropertyChangedEventHandler) Delegate.Remove(comparandHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, handler2, comparandHandler);
                } while (handler != comparandHandler);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)] 
        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName]string propertyName = null)
        {
            // Reads the field once, so a handler removed during this call does not cause a null
            // dereference here.
            _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

    }

}
