using System;

namespace TeamMateVSTO.Forms
{
    public partial class BaseForm
    {
        /// <summary>
        /// Handles the start of the form's initialization, before OnInit runs.
        /// </summary>
        public delegate void PreInitialization(object sender, EventArgs e);

        /// <summary>
        /// Raised by Init before OnInit, so a form can set up what OnInit reads.
        /// </summary>
        public event PreInitialization PreInit;
    }
}
