/*
 * Holds the data that describes test elements and the groups they belong to, mostly as plain
 * stored properties. Some read-only properties are computed on each read instead of stored: the
 * test ID from the element's form Type via TeamMateVSTO.Model.TestForm.GetTestID, the group from
 * ToolbarTestLibrary.GetDescriptionGroup using GroupID, an effective input-link count, and image
 * paths that fall back to ImagePath. Nothing is cached, so changing GroupID, TestFormType or the
 * image paths changes those results at once.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace TeamMateVSTO.SuperModules.ViewModels
{
    /// <summary>
    /// A group entry with a header, a numeric ID and a display brush, of the type
    /// DescriptionTestElement.Group returns for its GroupID.
    /// </summary>
    public class DescriptionGroupTestElement
    {
        private string m_Header = "";
        private int m_GroupID;
        /// <summary>
        /// Null until assigned; no default brush is supplied.
        /// </summary>
        private System.Windows.Media.SolidColorBrush m_ColorItem;
        public string Header
        {
          [MethodImpl(MethodImplOptions.NoInlining)] get
          {
            return this.m_Header;
          }
          [MethodImpl(MethodImplOptions.NoInlining)] set
          {
            this.m_Header = value;
          }
        }

        public int GroupID
        {
          [MethodImpl(MethodImplOptions.NoInlining)] get
          {
            return this.m_GroupID;
          }
          [MethodImpl(MethodImplOptions.NoInlining)] set
          {
            this.m_GroupID = value;
          }
        }

        public System.Windows.Media.SolidColorBrush ColorItem
        {
          [MethodImpl(MethodImplOptions.NoInlining)] get
          {
            return this.m_ColorItem;
          }
          [MethodImpl(MethodImplOptions.NoInlining)] set
          {
            this.m_ColorItem = value;
          }
        }
    }

    /// <summary>
    /// One test element; the link counts and image paths are stored as given, and the derived
    /// properties below combine them.
    /// </summary>
    [Serializable]
    public class DescriptionTestElement
    {
        private string _Header = "";
        private int _GroupID = 0;
        private int _DescID = 0;
        private int _CountInputLink = 0;
        private bool _IsInputUnless = false;

        private int _CountOutputLink = 0;
        private string _ImagePath = "";
        private string _ImagePathDiagram2 = "";
        private string _BlockImagePath = "";
        /// <summary>
        /// Null until assigned; TestID_ hands it straight to GetTestID, so what an unset type
        /// yields is decided there.
        /// </summary>
        private Type m_TestFormType;

        public string Header
        {
          [MethodImpl(MethodImplOptions.NoInlining)] get
          {
            return this._Header;
          }
          [MethodImpl(MethodImplOptions.NoInlining)] set
          {
            this._Header = value;
          }
        }

        /// <summary>
        /// Read-only and recomputed on every read from TestFormType; there is no stored ID to set.
        /// </summary>
        public int TestID_
        {
          [MethodImpl(MethodImplOptions.NoInlining)] get
          {
            return TeamMateVSTO.Model.TestForm.GetTestID(this.TestFormType);
          }
        }

        public int GroupID
        {
          [MethodImpl(MethodImplOptions.NoInlining)] get
          {
            return this._GroupID;
          }
          [MethodImpl(MethodImplOptions.NoInlining)] set
          {
            this._GroupID = value;
          }
        }

        public int DescID
        {
          [MethodImpl(MethodImplOptions.NoInlining)] get
          {
            return this._DescID;
          }
          [MethodImpl(MethodImplOptions.NoInlining)] set
          {
            this._DescID = value;
          }
        }

        public int CountInputLink
        {
          [MethodImpl(MethodImplOptions.NoInlining)] get
          {
            return this._CountInputLink;
          }
          [MethodImpl(MethodImplOptions.NoInlining)] set
          {
            this._CountInputLink = value;
          }
        }

        /// <summary>
        /// Effective input count: returns 1 whenever IsInputUnless is set, whatever is stored, so
        /// CountInputLink = 3 with IsInputUnless = true gives 1; otherwise returns the stored
        /// CountInputLink.
        /// </summary>
        public int GetCountInputLink
        {
          [MethodImpl(MethodImplOptions.NoInlining)] get
          {
            if (this.IsInputUnless)
              return 1;
            return this.CountInputLink;
          }
        }

        /// <summary>
        /// DefaultValue only describes the default to designers and serializers; the actual false
        /// comes from the field initializer.
        /// </summary>
        [DefaultValue(false)]
        public bool IsInputUnless
        {
          [MethodImpl(MethodImplOptions.NoInlining)] get
          {
            return this._IsInputUnless;
          }
          [MethodImpl(MethodImplOptions.NoInlining)] set
          {
            this._IsInputUnless = value;
          }
        }

        public int CountOutputLink
        {
          [MethodImpl(MethodImplOptions.NoInlining)] get
          {
            return this._CountOutputLink;
          }
          [MethodImpl(MethodImplOptions.NoInlining)] set
          {
            this._CountOutputLink = value;
          }
        }

        public string ImagePath
        {
          [MethodImpl(MethodImplOptions.NoInlining)] get
          {
            return this._ImagePath;
          }
          [MethodImpl(MethodImplOptions.NoInlining)] set
          {
            this._ImagePath = value;
          }
        }

        public string ImagePathDiagram2
        {
          [MethodImpl(MethodImplOptions.NoInlining)] get
          {
            return this._ImagePathDiagram2;
          }
          [MethodImpl(MethodImplOptions.NoInlining)] set
          {
            this._ImagePathDiagram2 = value;
          }
        }

        /// <summary>
        /// Built on each read by inserting BlockImagePath into a format string, so when no block
        /// path is set it uses ImagePath instead.
        /// </summary>
        public string ImagePathDiagram
        {
          [MethodImpl(MethodImplOptions.NoInlining)] get
          {
            return string.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(2564), this.BlockImagePath);
          }
        }

        /// <summary>
        /// The getter falls back to ImagePath when the stored value is null or empty: with
        /// ImagePath a.png and nothing set, it returns a.png; assigning an empty string or null
        /// restores that fallback.
        /// </summary>
        public string BlockImagePath
        {
          [MethodImpl(MethodImplOptions.NoInlining)] get
          {
            if (string.IsNullOrEmpty(this._BlockImagePath))
              return this.ImagePath;
            return this._BlockImagePath;
          }
          [MethodImpl(MethodImplOptions.NoInlining)] set
          {
            this._BlockImagePath = value;
          }
        }

        public Type TestFormType
        {
          [MethodImpl(MethodImplOptions.NoInlining)] get
          {
            return this.m_TestFormType;
          }
          [MethodImpl(MethodImplOptions.NoInlining)] set
          {
            this.m_TestFormType = value;
          }
        }

        /// <summary>
        /// Looked up again by GroupID on every read, never cached.
        /// </summary>
        public DescriptionGroupTestElement Group
        {
          [MethodImpl(MethodImplOptions.NoInlining)] get
          {
            return ToolbarTestLibrary.GetDescriptionGroup(this.GroupID);
          }
        }
    }
}
