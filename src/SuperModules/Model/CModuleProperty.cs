using System;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.SuperModules.Model
{
    /// <summary>
    /// Gives the custom module that is open now to the steps, forms and diagram. Every instance
    /// reads and sets the same current module; disposing an instance puts back the module that was
    /// current when it was created.
    /// </summary>
    public class CModuleProperty : IDisposable
    {
        private static CModule currentModule;

        private static CModuleProperty instance;

        private readonly CModule previousModule;

        public CModuleProperty()
        {
            previousModule = currentModule;
        }

        public static CModuleProperty Instance
        {
            get { return instance ?? (instance = new CModuleProperty()); }
        }

        public CModule module_
        {
            get { return currentModule; }
            set { currentModule = value; }
        }

        public void Dispose()
        {
            currentModule = previousModule;
        }
    }
}
