using System;

namespace TeamMateVSTO.Annotations
{
    /// <summary>
    /// Marks a value that is never null, for analysis tools; it changes nothing at run time.
    /// </summary>
    [AttributeUsage(
        AttributeTargets.Method | AttributeTargets.Parameter | AttributeTargets.Property |
        AttributeTargets.Delegate | AttributeTargets.Field | AttributeTargets.Event)]
    public sealed class NotNullAttribute : Attribute
    {
    }

    public sealed partial class ContractAnnotationAttribute
    {
        public ContractAnnotationAttribute([NotNull] string contract, bool forceFullStates)
        {
            Contract = contract;
            ForceFullStates = forceFullStates;
        }
    }
}
