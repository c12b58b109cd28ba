namespace Analytics
{
    /// <remarks/>
    public delegate void addErrorCompletedEventHandler(object sender, addErrorCompletedEventArgs e);
}
