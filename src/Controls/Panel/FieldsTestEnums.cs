namespace TeamMateVSTO.Controls.Panel
{
    /// <summary>
    /// The fields of a test-library entry that the pane's search can look in; the search settings
    /// keep the chosen ones as their numbers.
    /// </summary>
    public enum FieldsTestEnums
    {
        ID = 0,
        Name,
        Result,
        Impact,
        Conclusion,
        CreationDate,
        Objective,
        Scope,
        Attribute1,
        Attribute2,
        Attribute3,
        Attribute4,
        Attribute5,
        Attribute6,
        Audit,
        AuditArea,
        Title,
        Description,
        Assertion,
        Example,
        When_why_to_perform_the_test,
        Required_fields,
        Standalone_tools,
        CustomModule,
        Interpreting_the_results,
        Tips_and_tricks,
        Keywords
    }
}
