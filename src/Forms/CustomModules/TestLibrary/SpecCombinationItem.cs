/*
 * Describes one required account condition, a sign plus an account or category name, and expands
 * it into concrete account numbers. SetMap keeps the mappings whose Category equals Account. On
 * first read, Accounts builds and caches either the single Account or the split Account lists of
 * those mappings. SetMap must therefore run before Accounts is first read.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    [System.Serializable]
    public class SpecCombinationItem
    {
        private SpecCombinationEnum _sign;
        private string _account;
        /// <summary>
        /// Mappings filtered to this item's category; set once and not serialized.
        /// </summary>
        [XmlIgnore]
        private List<SpecCombinationsMapping> _mapList;
        private List<string> _accounts;

        public SpecCombinationEnum Sign
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _sign; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _sign = value; }
        }

        public string Account
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _account; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _account = value; }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetMap(List<SpecCombinationsMapping> mapList)
        {
            // Only the first call takes effect; later lists are ignored even if Account has
            // changed.
            if (_mapList == null)
            {
                _mapList = mapList.Where(x => x.Category == Account).ToList();
            }
        }

        [XmlIgnore]
        public List<string> Accounts
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Built once and cached, so later changes to Account or to the map are not
                // reflected.
                if (_accounts == null)
                {
                    _accounts = new List<string>();
                    if (_mapList == null)
                    {
                        _accounts.Add(Account);
                    }
                    else
                    {
                        // Each mapping's Account is a comma-separated list with double-quoted
                        // fields; all of them are concatenated in mapping order.
                        foreach (var createMapView in _mapList)
                            _accounts.AddRange(Utils.SplitCsv(createMapView.Account, ",", "\""));
                    }
                }

                return _accounts;
            }
        }


    }

}
