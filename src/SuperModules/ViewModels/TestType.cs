namespace TeamMateVSTO.SuperModules.ViewModels
{
    /// <summary>
    /// Library ids of the combination steps that ToolbarTestLibrary names by type; the values are the DescIDs
    /// those steps have in TestElements, as the Append and advanced summary steps share theirs.
    /// </summary>
    public enum TestType
    {
        UnusualTest = 54,
        SpecComb = 90
    }
}
