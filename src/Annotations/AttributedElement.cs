using System;
using System.Runtime.CompilerServices;
using System.Security;

namespace TeamMateVSTO.Annotations
{
    /// <summary>
    /// Indicates that marked method builds string by format pattern and (optional) arguments.
    /// The format string should be in <see cref="string.Format(IFormatProvider,string,object[])"/>-like form.
    /// </summary>
    [AttributeUsage(
        AttributeTargets.Constructor | AttributeTargets.Method |
        AttributeTargets.Property | AttributeTargets.Delegate)]
    public sealed class StringFormatMethodAttribute : Attribute
    {
        /// <summary>
        /// Specifies the format parameter of the marked method.
        /// </summary>
        [NotNull]
        public string FormatParameterName { get;private set; }
    }

    /// <summary>
    /// Marks a member whose allowed values come from the named provider, for analysis tools.
    /// </summary>
    [AttributeUsage(
        AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter,
        AllowMultiple = true)]
    public sealed class ValueProviderAttribute : Attribute
    {
        /// <param name="name">Specifies the name of the enumerable type being provided</param>
        public ValueProviderAttribute([NotNull] string name)
        {
            // The constructor parameter is marked NotNull, so analysis tools expect a non-null
            // name.
            Name = name;
        }

        [NotNull]
        public string Name { get; private set; }
    }

    /// <summary>
    /// Method signature is interpreted by analysis for null-values.
    /// 
    /// Example:
    /// <code> [ContractAnnotation("provider:null => null")]
    /// public static object GetData(ValueProvider provider)
    /// {
    ///     if (provider == null)
    ///         return null;
    ///     else
    ///         return new object();
    /// }</code>
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple=true)]
    public sealed partial class ContractAnnotationAttribute : Attribute
    {
        /// <summary>
        /// Chains to the two-argument constructor with false for ForceFullStates.
        /// </summary>
        public ContractAnnotationAttribute([NotNull] string contract)
            : this(contract, false)
        {
        }

        /// <summary>
        /// Holds the contract text that the attribute applies to its method, such as the
        /// "provider:null =&gt; null" example above.
        /// </summary>
        [NotNull]
        public string Contract { get; private set; }

        public bool ForceFullStates { get; private set; }
    }
}
