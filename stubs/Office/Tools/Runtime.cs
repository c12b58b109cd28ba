// Stand-in for the VSTO runtime's start-up types (Microsoft.VisualStudio.Tools.Applications.Runtime): the marker
// of the add-in's start-up class and the entry points the host calls on it.
using System;
using Microsoft.Office.Core;

namespace Microsoft.VisualStudio.Tools.Applications.Runtime
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class StartupObjectAttribute : Attribute
    {
        public StartupObjectAttribute(int index)
        {
            Index = index;
        }

        public int Index { get; private set; }
    }

    // What the host calls on the add-in, in this order: Initialize, InitializeDataBindings, FinishInitialization,
    // then CreateRibbonExtensibilityObject (and RequestComAddInAutomationService when asked); OnShutdown at the end.
    public interface IEntryPoint
    {
        void Initialize();

        void InitializeDataBindings();

        void FinishInitialization();

        void OnShutdown();

        IRibbonExtensibility CreateRibbonExtensibilityObject();

        object RequestComAddInAutomationService();
    }
}
