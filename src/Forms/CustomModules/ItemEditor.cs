/*
 * Holds one selectable report entry: its report name, a checked flag, a separate tri-state check
 * value, an IsTMA flag, a bindable list of TestFieldEdit rows and a TestDataRequirementsItem. Each
 * property only stores and returns its backing field, with no validation and no change
 * notification. Instances sort by report name through IComparable.
 */
using Microsoft.Office.Interop.Excel;
using Microsoft.Win32.TaskScheduler;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.ComponentModel;
using System.Management;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.ComTypes;
using System.Web.Services.Description;
using System.Windows;
using System.Windows.Forms;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.CustomModules
{
    internal class ItemEditor : IComparable
    {
        private string strReportName;
        private bool bIsChecked;
        /// <summary>
        /// This tri-state value is kept apart from bIsChecked and is not synchronized with it, so
        /// setting IsChecked leaves it unchanged.
        /// </summary>
        private CheckState checkState;
        private bool bIsTMA;
        private BindingList<TestFieldEdit> fieldList;
        private TestDataRequirementsItem requirementsItem;

        /// <summary>
        /// Orders items by ReportName using string.CompareTo, which is culture-sensitive. obj must
        /// be an ItemEditor, or the cast throws InvalidCastException, and this item's ReportName
        /// must be non-null. For example, "Audit" compared with "Budget" returns a negative number,
        /// so Audit sorts first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int CompareTo(object obj)
        {
            return (ReportName.CompareTo(((ItemEditor)obj).ReportName));
        }
        public string ReportName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return strReportName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                strReportName = value;
            }
        }
        public bool IsChecked
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return bIsChecked;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                bIsChecked = value;
            }
        }

        private CheckState state
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return checkState;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                checkState = value;
            }
        }

        public bool IsTMA
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return bIsTMA;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                bIsTMA = value;
            }
        }

        /// <summary>
        /// Returns the same list instance that was assigned, so row edits made through it are seen
        /// by every holder of that reference. It stays null until a list is set, because neither a
        /// field initializer nor a constructor creates one.
        /// </summary>
        public BindingList<TestFieldEdit> FieldList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return fieldList;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                fieldList = value;
            }
        }
        public TestDataRequirementsItem testDataRequirementsItem
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return requirementsItem;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                requirementsItem = value;
            }
        }

    }

}
