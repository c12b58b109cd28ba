/*
 * Adds a private delegate type to the stratification form, shaped like a button click handler.
 */
using System;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;

using TeamMateVSTO.Model;


namespace TeamMateVSTO.Forms.Sampling
{
    public partial class StratificationForm : BaseForm
    {
        #region Specific to this form
        /// <summary>
        /// Its parameters match EventHandler, so any click handler method can be bound to it.
        /// </summary>
        private delegate void OnClearBandsButtonClickDel(object sender, EventArgs e);
        #endregion
    }
}
