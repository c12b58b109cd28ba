/*
 * Holds where a database file lives, split into a folder and a short file name, plus flags for
 * deletion or replacement and a separate FileName. SetFullPathDB splits a full path into the two
 * parts, FullPathDb joins them back, and Clone gives a field-by-field copy.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace TeamMateVSTO.SuperModules.Model
{
    public class DBProperty : ICloneable
    {
        private string _folderName = "";
        private string _shortDBFileName = "";
        private string _fileName = "";

        private bool _needDelete = false;

        public bool NeedDelete
        {
            get { return _needDelete; }
            set { _needDelete = value; }
        }

        private bool _needReplace = false;
        
        public bool NeedReplace
        {
            get { return _needReplace; }
            set { _needReplace = value; }
        }

        public string ShortDBFileName
        {
            get { return _shortDBFileName; }
            set { _shortDBFileName = value; }
        }
        [System.Xml.Serialization.XmlIgnore]
        public string FullPathDb
        {
            // With no folder the short name is returned as is; otherwise the two are joined with a
            // backslash, so FolderName C:\data and ShortDBFileName a.db give C:\data\a.db.
            get
            {
                if (String.IsNullOrEmpty(FolderName))
                {
                    return ShortDBFileName;
                }

                return $@"{FolderName}\{ShortDBFileName}";
            }
        }
        public string FileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }
        public string FolderName
        {
            get { return _folderName; }
            set { _folderName = value; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetFullPathDB(string path)
        {
            // A bare name such as a.db yields an empty folder, so FullPathDb then returns just
            // a.db; FileName is not touched here and can differ from the split-off name.
            this.FolderName = System.IO.Path.GetDirectoryName(path);
            this.ShortDBFileName = System.IO.Path.GetFileName(path);

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public object Clone()
        {
            // All fields are strings or bools, so changing a property on the copy leaves this
            // object unchanged.
            return this.MemberwiseClone();
        }

    }
}
