// Stand-in for the VSTO runtime's loading of the add-in: creates it with a service provider giving the Application,
// runs its entry points in the runtime's order and calls the ribbon callbacks that the ribbon XML names.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Microsoft.Office.Core;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using Excel = Microsoft.Office.Interop.Excel;

namespace ExcelHost
{
    // One control of the ribbon XML that has an onAction.
    internal sealed class RibbonButton
    {
        public string Group;
        public string Label;
        public string Id;
        public string Tag;
        public string OnAction;
        public bool IsToggle;
        public bool Pressed;
    }

    internal sealed class AddInLoader
    {
        private readonly Excel.Application application_;
        private IEntryPoint entry_;
        private IRibbonExtensibility ribbon_;

        public AddInLoader(Excel.Application application)
        {
            application_ = application;
        }

        // Creates and starts the add-in and reads its ribbon; returns the ribbon's controls that have an onAction.
        public List<RibbonButton> Start()
        {
            var addIn = new TeamMateVSTO.ThisAddIn(new Microsoft.Office.Tools.Excel.ApplicationFactory(), new HostServices(application_));
            entry_ = addIn;
            entry_.Initialize();
            Console.WriteLine("add-in initialized");
            entry_.InitializeDataBindings();
            entry_.FinishInitialization();
            Console.WriteLine("add-in started");

            ribbon_ = entry_.CreateRibbonExtensibilityObject();
            var xml = ribbon_.GetCustomUI("Microsoft.Excel.Workbook");
            var root = XDocument.Parse(xml).Root;
            var onLoad = (string)root.Attribute("onLoad");
            if (onLoad != null)
            {
                Console.WriteLine("ribbon: " + onLoad);
                Call(onLoad, new object[] { new HostRibbonUI() });
            }

            // <command> elements repurpose Excel's own commands: they are no controls of the add-in.
            var buttons = root.Descendants()
                .Where(e => e.Attribute("onAction") != null && e.Name.LocalName != "command")
                .Select(e => new RibbonButton
                {
                    Group = e.Ancestors().Where(a => a.Name.LocalName == "group").Select(a => (string)a.Attribute("label")).FirstOrDefault() ?? string.Empty,
                    Id = (string)e.Attribute("id") ?? (string)e.Attribute("idQ") ?? (string)e.Attribute("idMso"),
                    Tag = (string)e.Attribute("tag") ?? string.Empty,
                    Label = (string)e.Attribute("label") ?? (string)e.Attribute("id"),
                    OnAction = (string)e.Attribute("onAction"),
                    IsToggle = e.Name.LocalName == "toggleButton" || e.Name.LocalName == "checkBox"
                })
                .ToList();
            Console.WriteLine("ribbon: " + buttons.Count + " buttons");
            return buttons;
        }

        // A click: the control's onAction with the control (and, for a toggle button, its new state).
        public void Click(RibbonButton button)
        {
            var control = new HostRibbonControl(button.Id, button.Tag, application_.ActiveWindow);
            Console.WriteLine("click: " + (button.Tag.Length > 0 ? button.Tag : button.Id));
            if (button.IsToggle)
            {
                button.Pressed = !button.Pressed;
                Call(button.OnAction, new object[] { control, button.Pressed });
            }
            else
            {
                Call(button.OnAction, new object[] { control });
            }
        }

        public void Shutdown()
        {
            if (entry_ != null)
            {
                entry_.OnShutdown();
                Console.WriteLine("add-in shut down");
            }
        }

        // Calls the ribbon object's callback of that name whose parameters take these arguments.
        private void Call(string name, object[] args)
        {
            var types = args.Select(a => a is bool ? typeof(bool) : a is IRibbonUI ? typeof(IRibbonUI) : typeof(IRibbonControl)).ToArray();
            var method = ribbon_.GetType().GetMethod(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, types, null);
            if (method == null)
            {
                Console.WriteLine("ribbon: no callback " + name);
                return;
            }

            try
            {
                method.Invoke(ribbon_, args);
            }
            catch (TargetInvocationException e)
            {
                Console.WriteLine("error in " + name + ": " + e.InnerException);
            }
        }
    }

    // The runtime's service provider: gives the host items (the Application).
    internal sealed class HostServices : IServiceProvider
    {
        private readonly Excel.Application application_;

        public HostServices(Excel.Application application)
        {
            application_ = application;
        }

        public object GetService(Type serviceType)
        {
            return serviceType.IsInstanceOfType(application_) ? application_ : null;
        }
    }

    internal sealed class HostRibbonControl : IRibbonControl
    {
        public HostRibbonControl(string id, string tag, object context)
        {
            Id = id;
            Tag = tag;
            Context = context;
        }

        public string Id { get; private set; }

        public string Tag { get; private set; }

        public object Context { get; private set; }
    }

    // The ribbon the add-in gets in onLoad; the host's buttons show no state, so invalidating only prints.
    internal sealed class HostRibbonUI : IRibbonUI
    {
        public void Invalidate()
        {
            Console.WriteLine("ribbon: invalidate");
        }

        public void InvalidateControl(string ControlID)
        {
            Console.WriteLine("ribbon: invalidate " + ControlID);
        }
    }
}
