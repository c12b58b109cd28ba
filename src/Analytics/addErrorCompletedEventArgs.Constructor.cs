namespace Analytics
{
    public partial class addErrorCompletedEventArgs
    {
        /// <summary>The results of the finished addErrorHttps call, with its error, cancel flag and user state.</summary>
        internal addErrorCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
    }
}
