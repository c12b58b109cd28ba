namespace TeamMateVSTO.Model
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Forms;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Xml.XPath;
    using System.Xml.Xsl;
    using Telerik.Windows.Controls;
    using TeamMate.OfficeTma;
    using System.Threading;

    #region Others classes

    /// <summary>
    /// Suspends redrawing per control with a count in _dicControls. Dispose lowers the count, and
    /// only when it reaches zero or below is drawing turned back on. For example, a count of 2 goes
    /// to 1 on the first Dispose with no redraw, and to 0 on the second, which redraws.
    /// </summary>
    internal class DrawingChanges : IDisposable
    {
        /// <summary>
        /// WM_SETREDRAW message
        /// </summary>
        private const Int32 WM_SETREDRAW = 11;

        /// <summary>
        /// Distionary collection of all controls to whom SuspendLayout is called
        /// to make sure that ResumeLayout is called once SuspendLayout is called 
        /// multiple times.
        /// </summary>
        public static ConcurrentDictionary<Control, Int32> _dicControls;

        /// <summary>
        /// Object for making the DrawingChange clas thread safe.
        /// </summary>
        static Object _dicControlLock;
        private Control _control;

        public DrawingChanges(Control control)
        {
            _control = control;
            lock (_dicControlLock)
            {
                if (!_dicControls.ContainsKey(_control))
                {
                    SendMessage(_control.Handle, WM_SETREDRAW, false, 0);
                    _control.SuspendLayout();
                }
                _dicControls.AddOrUpdate(_control, 1, (c, n) => n + 1);
            }
        }

        /// <summary>
        /// Sends the message to the native(LOWEST LEVEL) .net window.
        /// </summary>
        /// <param name="hWnd"></param>
        /// <param name="wMsg"></param>
        /// <param name="wParam"></param>
        /// <param name="lParam"></param>
        /// <returns></returns>
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        public static extern int SendMessage(IntPtr hWnd, int wMsg, bool wParam,
            int lParam);

        /// <summary>
        /// dispose method.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Dispose()
        {
            // When this check is false, the count is left unchanged and nothing is redrawn.
            if (Settings.CheckStatus())
            {
                bool assertion = false;
                // The finally block releases the lock even if SendMessage, ResumeLayout or Refresh
                // throws.
                try
                {
                    Monitor.Enter(_dicControlLock);
                    if (_dicControls.ContainsKey(_control))
                    {
                        // The indexer's read and write are two separate steps, not one atomic one,
                        // so the count is only kept right against other code that also holds
                        // _dicControlLock.
                        _dicControls[_control]--;
                        if (_dicControls[_control] <= 0)
                        {
                            int x;
                            // Repeats until the entry is gone. assertion starts false, so at least
                            // one removal is tried.
                            while (!assertion)
                                assertion = _dicControls.TryRemove(_control, out x); //remove from the dictionary
                            // WM_SETREDRAW with true turns drawing back on for the window. It has
                            // to come before Refresh, or the repaint would not be drawn. Reading
                            // Handle creates the native window if it does not exist yet.
                            SendMessage(_control.Handle, WM_SETREDRAW, true, 0);
                            _control.ResumeLayout();
                            // Invalidates and repaints the control and its children at once,
                            // showing changes made while drawing was off.
                            _control.Refresh();
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(_dicControlLock);
                }
            }
        }

        /// <summary>
        /// All static fields are initialized in this constructor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static DrawingChanges()
        {
            // The static constructor runs before the type is first used, so the lock and the
            // dictionary exist before any Dispose.
            _dicControls = new ConcurrentDictionary<Control, int>();
            _dicControlLock = new Object();
        }
    }

    /// <summary>
    /// Utility class to suppress events.
    /// </summary>
    public partial class EventAlluppressor : IDisposable
    {
        /// <summary>
        /// Must be assigned before StopEvens is called. Dispose sets it to null, so an instance
        /// cannot be reused after disposing.
        /// </summary>
        public List<EventSuppressor> dicEvents;

        /// <summary>
        /// Accepts the main window and iterates through all the childs
        /// and add them to dictionary to for suppressing events.
        /// </summary>
        /// <param name="main"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void StopEvens(Control main)
        {
            // Depth first, so children are added before their parent. For a form holding a panel
            // holding a button, the list ends as button, panel, form, and Dispose restores them in
            // that order.
            foreach (Control each in main.Controls)
            {
                StopEvens(each);
            }
            dicEvents.Add(new EventSuppressor(main));
        }

        #region Dispose
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Dispose()
        {
            foreach (EventSuppressor es in dicEvents)
            {
                es.Dispose();
            }
            dicEvents.Clear();
            // Another call to Dispose or StopEvens after this point would throw a
            // NullReferenceException.
            dicEvents = null;
        }
        #endregion
    }

    /// <summary>
    /// Changes some of the native .net messages.
    /// </summary>
    public partial class NativeWindowsChanges : IDisposable
    {
        /// <summary>
        /// Native.NET object.
        /// </summary>
        public NativeWindow xlMain;
        #region Dispose

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Dispose()
        {
            // ReleaseHandle detaches this NativeWindow from the handle it was given. xlMain must
            // be assigned before Dispose.
            xlMain.ReleaseHandle();
            xlMain.DestroyHandle();
            xlMain = null;
        }
        #endregion

    }

    /// <summary>
    /// Wrapper class around Keypair.
    /// </summary>
    /// <typeparam name="TK"></typeparam>
    /// <typeparam name="T"></typeparam>
    [ComVisible(false)]
    public struct KeyValuePair2<TK, T>
    {
        /// <summary>
        /// This is a mutable struct. Setting Key or Value on a copy, such as one read from a list
        /// indexer, does not change the stored element.
        /// </summary>
        private TK tkey;
        private T t;

        public TK Key
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            readonly get { return tkey; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { tkey = value; }
        }
        
        public T Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            readonly get { return t; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { t = value; }
        }
    }


    #endregion
    /// <summary>
    /// Comment list 
    /// </summary>
    [Serializable]
    [Description("Words List")]
    [SoapType(Namespace = "license.vendor.example")]
    public class ListPropertyComments : ISerializableTypeClass
    {
        /// <summary>
        /// Name value of the xml tag.
        /// </summary>
        private String nameValue;

        /// <summary>
        /// List of all key words.
        /// </summary>

        [XmlElement("Comments")]
        public List<PropertyComments> listComments = new List<PropertyComments>();

        /// <summary>
        /// Reference of FormatText
        /// </summary>

        [XmlElement("FormatText")]
        public FormatText IntputFormatText;

        /// <summary>
        /// Xml tag name.
        /// </summary>
        public string XmlName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return nameValue; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { nameValue = value; }
        }

        /// <summary>
        /// Convert the words list, group names to display them on the user screen.
        /// This is invoked by xml serializer, when it deserialized the xml.
        /// </summary>

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ConvertBeforeLoad()
        {
            // Decodes in place, so it must run once per deserialization. A second call would
            // decode text that is already decoded.
            foreach (PropertyComments p in listComments)
            {
                p.GroupName = Utils.Base64ToString(p.GroupName);
                // Assigns by index because a foreach variable over strings cannot be reassigned.
                for (Int32 k = 0; k < p.LstWords.Count; k++)
                {
                    p.LstWords[k] = Utils.Base64ToString(p.LstWords[k]);
                }
            }
        }

    }

    /// <summary>
    /// Normalization list.
    /// </summary>
    [Serializable]
    [Description("Normalization List")]
    [SoapType(Namespace = "license.vendor.example")]
    public class ListPropertyNormalisation : ISerializableTypeClass
    {
        /// <summary>
        /// Name value of the xml tag.
        /// </summary>
        private String nameValue;

        /// <summary>
        /// List of normalized names.
        /// </summary>

        [XmlElement("Names")]
        public List<PropertyNomalisation> listNormalisation = new List<PropertyNomalisation>();

        /// <summary>
        /// Xml tag name.
        /// </summary>
        public string XmlName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return nameValue; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { nameValue = value; }
        }

        /// <summary>
        /// Convert the normalized group names and rows to display them on the user screen.
        /// This is invoked by xml serializer, when it deserialized the xml.
        /// </summary>

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ConvertBeforeLoad()
        {
            // GroupName and both Name and Value of every rule are stored as base64 and are decoded
            // in place, once per load.
            foreach (PropertyNomalisation p in listNormalisation)
            {
                p.GroupName = Utils.Base64ToString(p.GroupName);
                foreach (DateData datedata in p.LstRules)
                {
                    datedata.Name = Utils.Base64ToString(datedata.Name);
                    datedata.Value = Utils.Base64ToString(datedata.Value);
                }
            }
        }
    }

    /// <summary>
    /// Class for serializing and deserialing the mapping list.
    /// </summary>
    [Serializable]
    [SoapType(Namespace = "license.vendor.example")]
    [Description("Mapping  List")]
    public class ListPropertyMapping : ISerializableTypeClass
    {
        /// <summary>
        /// Name value of the xml tag.
        /// </summary>
        private String nameValue;

        /// <summary>
        /// List of the mappings.
        /// </summary>

        [XmlElement("Names")]
        public List<PropertyNomalisation> listMapping = new List<PropertyNomalisation>();

        /// <summary>
        /// Xml tag name.
        /// </summary>
        public string XmlName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return nameValue; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { nameValue = value; }
        }

        /// <summary>
        /// Convert the mapping group names and rows to display them on the user screen.
        /// This is invoked by xml serializer when it deserialized to the data structure.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ConvertBeforeLoad()
        {
            // Same layout and decoding as the normalisation list. It is decoded in place and must
            // run only once per load.
            foreach (PropertyNomalisation p in listMapping)
            {
                p.GroupName = Utils.Base64ToString(p.GroupName);
                foreach (DateData datedata in p.LstRules)
                {
                    datedata.Name = Utils.Base64ToString(datedata.Name);
                    datedata.Value = Utils.Base64ToString(datedata.Value);
                }
            }
        }
    }

    /// <summary>
    /// Formulas
    /// </summary>
    [Serializable]
    [SoapType(Namespace = "license.vendor.example")]
    [Description("Formulas List")]
    public class FormulaExport : ISerializableTypeClass
    {
        private List<FormulaItem> FormulaItem = new List<FormulaItem>();
        private String nameValue;

        /// <summary>
        /// Formula Item
        /// </summary>
        public List<FormulaItem> FormulaItems
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return FormulaItem; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { FormulaItem = value; }
        }

        /// <summary>
        /// Xml tag name.
        /// </summary>
        public string XmlName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return nameValue; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { nameValue = value; }
        }
    }

    /// <summary>
    /// Dates List
    /// </summary>
    [Serializable]
    [SoapType(Namespace = "license.vendor.example")]
    [Description("Dates List")]
    public class ListPropertyGroupDate : ISerializableTypeClass
    {
        /// <summary>
        /// Name value of the xml tag.
        /// </summary>
        private String nameValue;

        /// <summary>
        /// Reference of DateFormats
        /// </summary>

        [XmlElement("Format")]
        public DateFormats InputDateFormat;

        /// <summary>
        /// Reference of FormatText
        /// </summary>
        public FormatText IntputDatesNameFormatText;

        /// <summary>
        /// List of date groups.
        /// </summary>

        [XmlElement("Names")]
        public List<PropertyGroupDate> listGroupDate = new List<PropertyGroupDate>();

        /// <summary>
        /// Xml tag name.
        /// </summary>
        public string XmlName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return nameValue; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { nameValue = value; }
        }

        /// <summary>
        /// Convert the dates and other string to before seriliaze the data into xml
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ConvertBeforeSave()
        {
            // Values go from InputDateFormat to STD. InputDateFormat itself is left as it was, so
            // this is meant to run once per save.
            foreach (PropertyGroupDate g in listGroupDate)
            {
                foreach (DateData each in g.LstDates)
                {
                    each.Value = Settings.ConvertDates(each.Value, InputDateFormat, DateFormats.STD);
                }
            }
        }

        /// <summary>
        /// Convert the dates to the standard format after deserilization from 
        /// the xml.
        /// This is invoked by xml serializer when it deserialized to the data structure.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ConvertBeforeLoad()
        {
            if (Settings.CheckStatus())
            {
                // Values already in STD are not converted again.
                if (InputDateFormat != DateFormats.STD)
                {
                    // A missing format is read as day, month, year.
                    if (InputDateFormat == DateFormats.None)
                        InputDateFormat = DateFormats.DMY;
                    foreach (PropertyGroupDate p in listGroupDate)
                    {
                        foreach (DateData each in p.LstDates)
                        {
                            each.Value = Settings.ConvertDates(each.Value, InputDateFormat, DateFormats.STD);
                        }
                    }
                }

                // Group and date names are decoded only when the stored text format says Base64.
                if (IntputDatesNameFormatText == FormatText.Base64)
                    foreach (PropertyGroupDate p in listGroupDate)
                    {
                        p.GroupName = Utils.Base64ToString(p.GroupName);
                        foreach (DateData each in p.LstDates)
                        {
                            each.Name = Utils.Base64ToString(each.Name);
                        }
                    }

                // The values are now in STD, so a later conversion starts from STD.
                InputDateFormat = DateFormats.STD;
                IntputDatesNameFormatText = FormatText.Base64;
            }
        }

        /// <summary>
        /// Convert the dates to user understandable format.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ConvertDatesToLocal()
        {
            foreach (PropertyGroupDate p in listGroupDate)
            {
                foreach (DateData each in p.LstDates)
                {
                    // Values go from InputDateFormat to the Default format for display.
                    each.Value = Settings.ConvertDates(each.Value, InputDateFormat, DateFormats.Default);
                }
            }
            InputDateFormat = DateFormats.Default;
        }
    }

}
