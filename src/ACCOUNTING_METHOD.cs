namespace TeamMateVSTO
{
    /// <summary>
    /// Basis of a QuickBooks report; the form passes 0 for its default option (cash) and 1 otherwise.
    /// </summary>
    public enum ACCOUNTING_METHOD
    {
        Cash = 0,
        Accrual = 1
    }
}
