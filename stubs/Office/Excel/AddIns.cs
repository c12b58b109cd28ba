// Stand-in for Excel's AddIns and AddIn (Microsoft.Office.Interop.Excel): the add-in files Excel knows, installed or not.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    public class AddIns : IEnumerable
    {
        readonly Application app;
        internal readonly List<AddIn> List = new List<AddIn>();
        internal AddIns(Application app) { this.app = app; }

        public Application Application { get { return app; } }
        public int Count { get { return List.Count; } }

        [System.Runtime.CompilerServices.IndexerName("_Default")]
        public AddIn this[object Index] { get { return Index is string s ? List.First(a => string.Equals(a.Name, s, StringComparison.OrdinalIgnoreCase)) : List[Convert.ToInt32(Index) - 1]; } }

        public AddIn Add(string Filename, object CopyFile = null)
        {
            AddIn found = List.FirstOrDefault(a => string.Equals(a.FullName, Filename, StringComparison.OrdinalIgnoreCase));
            if (found != null) return found;
            found = new AddIn(app, Filename);
            List.Add(found);
            return found;
        }

        public IEnumerator GetEnumerator() { return List.ToList().GetEnumerator(); }
    }

    public class AddIn
    {
        readonly Application app;
        internal AddIn(Application app, string fullName) { this.app = app; FullName = fullName; }

        public Application Application { get { return app; } }
        public string FullName { get; private set; }
        /// <summary>
        /// Excel's AddIn.Name keeps the file extension, as in Solver.xlam. This stub drops it and
        /// gives Solver, and the indexer's name lookup compares against that shortened name.
        /// </summary>
        public string Name { get { return System.IO.Path.GetFileNameWithoutExtension(FullName.Replace('\\', '/').Split('/').Last()); } }
        public string Path { get { int i = FullName.Replace('\\', '/').LastIndexOf('/'); return i < 0 ? "" : FullName.Substring(0, i); } }
        // An add-in file opens when it is installed, as Excel loads it; here nothing can load it.
        public bool Installed { get; set; }
        public bool IsOpen { get { return false; } }
    }
}
