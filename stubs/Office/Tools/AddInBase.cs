// Stand-in for the VSTO runtime's add-in base (Microsoft.Office.Tools.AddInBase): the host constructs the add-in
// with a service provider that hands out its host items (the Application), then calls, through IEntryPoint,
// Initialize, InitializeDataBindings and FinishInitialization (the add-in's own code runs InternalStartup and
// OnStartup, which raises Startup), asks for the ribbon object, and at the end calls OnShutdown (raising Shutdown).
using System;
using Microsoft.Office.Core;
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace Microsoft.Office.Tools
{
    public abstract class AddInBase : IEntryPoint
    {
        private readonly IServiceProvider serviceProvider_;

        protected AddInBase(Factory factory, IServiceProvider serviceProvider, string primaryCookie, string identifier)
        {
            Factory = factory;
            serviceProvider_ = serviceProvider;
            PrimaryCookie = primaryCookie;
            Identifier = identifier;
        }

        public Factory Factory { get; private set; }

        public string PrimaryCookie { get; private set; }

        public string Identifier { get; private set; }

        public event EventHandler Startup;

        public event EventHandler Shutdown;

        // The host keeps no cached data for the add-in.
        protected CachedDataHost DataHost
        {
            get { return null; }
        }

        // The host item of that type (the Application), as the host's service provider gives it.
        protected T GetHostItem<T>(Type type, string cookie)
        {
            return (T)serviceProvider_.GetService(type);
        }

        protected virtual void Initialize()
        {
        }

        protected virtual void InitializeDataBindings()
        {
        }

        protected virtual void FinishInitialization()
        {
        }

        protected virtual void OnStartup()
        {
            if (Startup != null)
            {
                Startup(this, EventArgs.Empty);
            }
        }

        protected virtual void OnShutdown()
        {
            if (Shutdown != null)
            {
                Shutdown(this, EventArgs.Empty);
            }
        }

        protected virtual object RequestComAddInAutomationService()
        {
            return null;
        }

        protected virtual IRibbonExtensibility CreateRibbonExtensibilityObject()
        {
            return null;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        void IEntryPoint.Initialize()
        {
            Initialize();
        }

        void IEntryPoint.InitializeDataBindings()
        {
            InitializeDataBindings();
        }

        void IEntryPoint.FinishInitialization()
        {
            FinishInitialization();
        }

        void IEntryPoint.OnShutdown()
        {
            OnShutdown();
        }

        IRibbonExtensibility IEntryPoint.CreateRibbonExtensibilityObject()
        {
            return CreateRibbonExtensibilityObject();
        }

        object IEntryPoint.RequestComAddInAutomationService()
        {
            return RequestComAddInAutomationService();
        }
    }

    // Stand-in for the runtime's data cache of a host item; the stand-in host keeps none (DataHost is null).
    public abstract class CachedDataHost
    {
        public abstract bool IsCacheInitialized { get; }

        public abstract void FillCachedData(object hostItem);

        public abstract void StartCaching(object hostItem, string memberName);

        public abstract void StopCaching(object hostItem, string memberName);

        public abstract bool IsCached(object hostItem, string memberName);

        public abstract bool NeedsFill(object hostItem, string memberName);
    }
}
