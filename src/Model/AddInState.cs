/*
 * Holds one workbook's integration state: its connection string, the adapter built from it, and
 * the two flags that decide whether the ribbon upload button is shown and whether it can be
 * clicked.
 */
using TeamMate.OfficeTma;

namespace TeamMateVSTO.Model
{
    public class AddInState
    {
        private string _connectionString;
        private TmaAdapter _adapter;
        /// <summary>
        /// Both flags are set when the workbook is registered; a successful upload later clears
        /// only ButtonVisible.
        /// </summary>
        private bool _buttonEnabled;
        private bool _buttonVisible;

        #region Public Properties

        public string ConnectionString
        {
            get { return _connectionString; }
            set { _connectionString = value; }
        }

        public TmaAdapter Adapter
        {
            get { return _adapter; }
            set { _adapter = value; }
        }
        

        public bool ButtonEnabled
        {
            get { return _buttonEnabled; }
            set { _buttonEnabled = value; }
        }

        public bool ButtonVisible
        {
            get { return _buttonVisible; }
            set { _buttonVisible = value; }
        }

        #endregion Public Properties
    }
}
