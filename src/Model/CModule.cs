/*
 * Holds one module's saved settings together with its diagram of test nodes and links, and answers
 * questions by walking that diagram: which columns leave a branch, whether a column is still used
 * downstream, whether the run should use Excel or the database back end, whether links, version
 * and password are valid, and in what order output worksheets are listed. Most queries go through
 * dataDiagram (GetNode, GetSourceNode, GetChilden, GetNodesChildBranch, GetLastNode), while a few
 * read the global CModuleProperty.Instance.module_ instead of this instance. Update reads the
 * static model_ that Init assigns. Dispose and the finalizer share one guarded release method.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Xml;
using System.Xml.Serialization;
using TeamMateVSTO.SuperModules.ViewModels;
using System.Collections.Generic;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.SuperModules.Model;
using System.Linq;
using TeamMateVSTO.Forms.ImportWizard;
using TeamMateVSTO.Forms.CustomModules;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Forms;
using TeamMateVSTO.Forms.CustomModules.TestLibrary;
using TeamMateVSTO.Forms.Standalone;
using TeamMateVSTO.SuperModules.ViewModels.SQLite;
using TeamMateVSTO.Controls;
using Telerik.Windows.Controls.Diagrams.Extensions.ViewModels;
using System.Windows;

namespace TeamMateVSTO.Model
{
    public partial class CModule : IDisposable, IComparable
    {
        /// <summary>
        /// Resets the serialized fields one by one; Tests, columnsSM and sheetsDesigner are not
        /// created here, so Tests must be filled before ColumnsSM, AddTest or CompareTo read it.
        /// </summary>
        public CModule ()
        {
            author = null;
            description = null;
            excludeHiddenAuditLog = false;
            lastEditBy = null;
            lastEditDate = null;
            lastEditTime = null;
            localCulture = false;
            ModuleID = null;
            moduleName = null;
            Password = null;
            SelectedTestID = 0;
            versionTMA = null;
            LogTransactionProperty = null;

            dataDiagram = null;
            dbProperty = null;
        }

        [System.Xml.Serialization.XmlIgnore]
        public Worksheet ActiveSheet {get; set;}
        /// <summary>
        /// Graph of test nodes and links that the branch queries walk; only GetSourceNodes and
        /// GetCustomHashCode check it for null first.
        /// </summary>
        public SMDiagramData dataDiagram;
        public string author;
        public string description;
        public bool excludeHiddenAuditLog;
        public string lastEditBy;
        public string lastEditDate;
        public string lastEditTime;
        public bool localCulture;
        public string ModuleID;
        public string moduleName;
        /// <summary>
        /// A non-empty value makes IsValidPassword prompt for it; the finalizer blanks it.
        /// </summary>
        public string Password;
        public int SelectedTestID;
        /// <summary>
        /// Kept as "major.minor" text for IsValidVersion; Update overwrites it with the add-in's
        /// current version.
        /// </summary>
        public string versionTMA;

        public LogTransactionProperty LogTransactionProperty;

        public SheetsDesigner sheetsDesigner;

        /// <summary>
        /// Ordered list of tests; AddTest inserts a data-source test at index 0, and CompareTo
        /// compares two modules position by position.
        /// </summary>
        public List<CustomTestItem> Tests;

        /// <summary>
        /// Cache behind ColumnsSM.
        /// </summary>
        private List<CustomColumn> columnsSM;

        [System.Xml.Serialization.XmlIgnore]
        public List<CustomColumn> ColumnsSM
        {
            get
            {
                // An empty list counts as unset, so while no source test has columns the lookup
                // runs again on every read.
                if (columnsSM == null || columnsSM.Count == 0)
                {
                    // Takes the first test whose structure is flagged IsSourse; AddTest keeps data
                    // sources at the front of Tests.
                    var fisrtTest = Tests.FirstOrDefault(x => TestForm.GetTestStruct(x.TestID).IsSourse);
                    if(fisrtTest == null)
                    {
                        columnsSM = new List<CustomColumn>();
                    }
                    else
                    {
                        columnsSM = fisrtTest.ColumnsWorksheet;
                    }
                    
                }

                return columnsSM;

            }
            set
            {
                // The value is written to the first source test as well as the cache, so a later
                // recomputation from Tests returns it.
                Tests.FirstOrDefault(x => TestForm.GetTestStruct(x.TestID).IsSourse).ColumnsWorksheet = value;
                columnsSM = value;
            }
        }



        /// <summary>
        /// While set, processingMethodIsExcel ignores its cached answer and skips the append-row
        /// check.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool IsDesignMode;

        /// <summary>
        /// Returns true as soon as the node's test refers to any column ID in the list: as the sort
        /// column when sort-by-warning is on, as a pivot field when the pivot option is on, or as
        /// the stored value of an OwnComboBox on its form. Both options are read again for every
        /// column, though they do not depend on it.
        /// </summary>
        private Boolean IsUsingColumn(List<CustomColumn> columns, TestNodeViewModelBase node)
        {
            foreach (CustomColumn cc in columns)
            {
                string columnName = cc.ID;
                // check properties
                bool IsPivotTable = false;
                if (node.Test.IsExistProperty(config.IsPivotTable))
                {
                    IsPivotTable = Utils.ToBoolean(node.Test.GetValue(config.IsPivotTable));
                }
                // sort by warning
                bool IsSortedByWarning = false;
                if (node.Test.IsExistProperty(config.IsSortCondition))
                {
                    IsSortedByWarning = Utils.ToBoolean(node.Test.GetValue(config.IsSortCondition));
                }
                if (IsSortedByWarning)
                {
                    ReportProperty rp = node.Frm.GetReportProperty(null);
                    // A match counts whether the sort is ascending or descending.
                    if (columnName.Equals(rp.Column))
                    {
                        return true;
                    }
                }

                if (IsPivotTable)
                {
                    // Pivot field names are compared with the column ID, not the column's display
                    // name.
                    PivotTableProperty pp = node.Frm.GetPivotTableProperty(true);
                    foreach (PivotCommonFieldDescr field in pp.Fields)
                    {
                        if (columnName.Equals(field.Name))
                        {
                            return true;
                        }
                    }
                }

                // Check controls for using this column
                foreach (Control cntrl in node.Frm.ControlsOnForm)
                {
                    // Only OwnComboBox controls are checked; their stored value is compared with
                    // the column ID.
                    if (cntrl is OwnComboBox)
                    {
                        string val = node.Test.GetValue(cntrl);
                        if (columnName.Equals(val))
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Walks the branch from the test's source node breadth-first and returns true at the first
        /// checked node that uses the column or a field derived from it. Derived fields are tracked
        /// through source nodes: an output field whose ParentID matches a tracked column joins the
        /// list.
        /// </summary>
        public bool IsUsingColumn(CustomColumn cc, CustomTestItem test)
        {
            var list = new List<CustomColumn>();
            list.Add(cc);

            TestNodeViewModelBase sourceNode = dataDiagram.GetSourceNode(test);

            List<TestNodeViewModelBase> queue = new List<TestNodeViewModelBase>();
            queue.Add(sourceNode);
            // Seeds the queue with the source node and its whole child branch in OrderNode order;
            // Distinct drops a repeated source node.
            queue.AddRange(dataDiagram.GetNodesChildBranch(sourceNode.NodeID, true).OrderBy(x => x.OrderNode));
            queue = queue.Distinct().ToList();

            // Ends only when the queue is empty or a match is found; children are appended again
            // after each visit, so a node can be examined more than once.
            while (true)
            {
                if (queue.Count <= 0)
                {
                    return false;
                }
                var node = queue[0];

                if (TestForm.GetTestStruct(node.TestID).IsSourse)
                {
                    // Output fields come from the global module instance, not this one.
                    var fields = TeamMateVSTO.SuperModules.Model.CModuleProperty.Instance.module_.GetFieldItemsSM(node.Test, null, -1);

                    // Iterates a snapshot because the list grows inside the loop. Example:
                    // tracking column A, a source outputs B with ParentID A, so the list becomes
                    // {A, B}; at a later source node, a field C with ParentID B is added too.
                    foreach (var cc1 in list.ToList())
                    {
                        var field = fields.FirstOrDefault(x => x.ParentID == cc1.ID);
                        if (field != null)
                        {
                            list.Add(field);
                        }
                    }
                }

                queue.RemoveAt(0);
                // Unchecked tests never count as users, yet their children are still queued below.
                if (node.Test.IsChecked && IsUsingColumn(list, node))
                {
                    return true;
                }
                queue.AddRange(dataDiagram.GetChilden(node.NodeID));
            }

        }

        /// <summary>
        /// True when any source's estimated row count reaches MaxRow() - 1; with a MaxRow() of 100,
        /// an estimate of 99 already counts. Each read calls UpdaterRecordCount on every source
        /// form first, and each source form is cast to CurrentWorksheetTest.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool IsEstRowsMore1M
        {
            get
            {
                bool flag = false;
                foreach (TestNodeViewModelBase node in GetSourceNodes())
                {
                    var frm = (CurrentWorksheetTest)node.Frm;

                    frm.UpdaterRecordCount();

                    string estimatedRows = node.Test.GetValue(config.CountRows);

                    if (Utils.ToInt(estimatedRows) >= Utils.MaxRow() - 1)
                    {
                        flag = true;
                        break;
                    }
                }

                return flag;
            }
        }

        /// <summary>
        /// Chooses Excel (true) or the database back end (false) and caches the choice in
        /// isExcelProcessing. Checks run in this order: the cached value once ResultWorkbook exists
        /// outside design mode; Excel when the back end is unusable; database when ForceDb is set;
        /// the row estimate when a CSV or import-wizard source exists; then the row totals feeding
        /// append nodes.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool processingMethodIsExcel
        {
            get
            {
                if (!IsDesignMode && isExcelProcessing.HasValue && ResultWorkbook != null)
                {
                    return (bool)isExcelProcessing;
                }

                if (Utils.IsDbBackEndCanUse())
                {
                    if (BaseForm.model_.Settings.ForceDb)
                    {
                        isExcelProcessing = false;
                        return (bool)isExcelProcessing;
                    }

                    // At the first CSV or import-wizard source the whole-module estimate decides:
                    // over the limit means database, otherwise the source loop stops.
                    foreach (var source in GetSourceNodes())
                    {
                        var frm = (CurrentWorksheetTest)source.Frm;
                        if (frm.IsCSV || frm.IsImportWizard)
                        {
                            if (!IsEstRowsMore1M)
                            {
                                break;
                            }
                            isExcelProcessing = false;
                            return (bool)isExcelProcessing;
                        }
                    }

                    if (!IsDesignMode)
                    {
                        // Reading IsEstRowsMore1M refreshes the record counts of all source forms
                        // before the sums below read CountRows.
                        bool estRowsMore1M = IsEstRowsMore1M;
                        foreach (TestNodeViewModelBase node in dataDiagram.NodeViews)
                        {
                            if (node.Frm is SimpleAppendTest)
                            {
                                int totalRows = 0;
                                // Sums the estimated rows of the source behind each parent of the
                                // append node. Example: with MaxRow() at 100 and parents of 60 and
                                // 45 rows, the total reaches 105 at the second parent, which is at
                                // least 99, so the database is chosen.
                                foreach (TestNodeViewModelBase parent in dataDiagram.GetParents(node.NodeID))
                                {
                                    var frm = dataDiagram.GetSourceNode(parent.NodeID);
                                    if (frm.Frm is CurrentWorksheetTest)
                                    {
                                        totalRows += Utils.ToInt(frm.Test.GetValue(config.CountRows));
                                        if (totalRows >= Utils.MaxRow() - 1)
                                        {
                                            isExcelProcessing = false;
                                            return (bool)isExcelProcessing;
                                        }
                                    }                                            
                                }
                            }
                        }
                    }
                }

                // Every path without a database-sized case ends here and caches Excel.
                isExcelProcessing = true;
                return (bool)isExcelProcessing;
            }
        }

        /// <summary>
        /// Finds the source of every node below the test, then collects the output columns of the
        /// last node on each distinct source's branch; the final Distinct drops repeated entries.
        /// </summary>
        public virtual List<CustomColumn> GetFieldsofEntireBranch(CustomTestItem test)
        {
            TestNodeViewModelBase n1 = dataDiagram.GetNode(test);
            var childeren = dataDiagram.GetNodesChildBranch(n1.NodeID, false);
            List<Int32> sourceNodesID = new List<Int32>();
            List<CustomColumn> fields = new List<CustomColumn>();
            foreach (TestNodeViewModelBase child in childeren)
            {
                var parent = dataDiagram.GetSourceNode(child.NodeID);
                sourceNodesID.Add(parent.NodeID);
            }
            foreach (int src in sourceNodesID.Distinct())
            {
                TestNodeViewModelBase source = dataDiagram.GetLastNode(src);
                fields.AddRange(GetFieldItemsSM(source.Test));
            }
            return fields.Distinct().ToList();
        }

        /// <summary>
        /// Returns the output columns of the last node on the test's branch, not of the test
        /// itself.
        /// </summary>
        public virtual List<CustomColumn> GetFieldItemsOfBranch(CustomTestItem test)
        {
            TestNodeViewModelBase n1 = dataDiagram.GetNode(test);
            TestNodeViewModelBase last = dataDiagram.GetLastNode(n1.NodeID);
            return GetFieldItemsSM(last.Test);
        }

        /// <summary>
        /// Requires the record-ID column to be present: IndexOf would give -1, and RemoveAt(-1)
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        public List<CustomColumn> GetFieldItemsSMWithoutRecordID(CustomTestItem test, TestForm frm = null)
        {
            var lst = GetFieldItemsSM(test, frm);
            var recordId = lst.FirstOrDefault(x => x.Name == test.RECORD_ID_NAME);
            int ind = lst.IndexOf(recordId);
            lst.RemoveAt(ind);
            return lst;
        }

        /// <summary>
        /// An explicit form is used instead of looking up the test's node; indexConnector -1 is
        /// passed through to GetOutputColumns.
        /// </summary>
        public virtual List<CustomColumn> GetFieldItemsSM(CustomTestItem test, TestForm frm = null, int indexConnector = -1)
        {
            if (frm == null)
            {
                TestNodeViewModelBase node = dataDiagram.GetNode(test);
                return node.Frm.GetOutputColumns(indexConnector, true, false);
            }
            return frm.GetOutputColumns(indexConnector, true, false);
        }

        /// <summary>
        /// Gathers the end-of-branch columns of each parent; a node with no parents, such as a
        /// source, gets its own branch's columns instead.
        /// </summary>
        public virtual List<CustomColumn> GetAllIncomingFieldItemsSM(CustomTestItem test)
        {
            List<CustomColumn> fields = new List<CustomColumn>();
            TestNodeViewModelBase n1 = dataDiagram.GetNode(test);
            List<TestNodeViewModelBase> nn1 = dataDiagram.GetParents(n1.NodeID);
            if (nn1.Count > 0)
            {
                foreach (TestNodeViewModelBase parent in nn1)
                {
                    fields.AddRange(GetFieldItemsOfBranch(parent.Test));
                }
            }
            else
            {
                fields.AddRange(GetFieldItemsOfBranch(test));
            }
            return fields;
        }

        /// <summary>
        /// Sources are the children of the root ID -1; without a diagram the list is empty.
        /// </summary>
        public List<TestNodeViewModelBase> GetSourceNodes()
        {
            if (dataDiagram == null)
            {
                return new List<TestNodeViewModelBase>();
            }
            return dataDiagram.GetChilden(-1);
            
        }

        /// <summary>
        /// Only the first source node receives the list; with no sources nothing happens.
        /// </summary>
        public void SetSourceFieldItemsSM(List<CustomColumn> lst)
        {
            List<TestNodeViewModelBase> sources = dataDiagram.GetChilden(-1);
            if (sources.Count > 0)
            {
                sources[0].Test.FieldItems2 = lst;
            }
        }

        /// <summary>
        /// Looks up the node in the global module's diagram and returns null when no source node is
        /// found.
        /// </summary>
        public SourceSM GetSourceData(CustomTestItem test)
        {
            TestNodeViewModelBase n1 = TeamMateVSTO.SuperModules.Model.CModuleProperty.Instance.module_.dataDiagram.GetNode(test);
            TestNodeViewModelBase p1 = TeamMateVSTO.SuperModules.Model.CModuleProperty.Instance.module_.dataDiagram.GetSourceNode(n1.NodeID);
            return (p1 == null) ? null : p1.Test.SourceData;
        }

        public void SetFieldItemsSM(CustomTestItem test, List<CustomColumn> lst)
        {
            test.FieldItems2 = lst;
        }

        /// <summary>
        /// Same lookup as GetFieldItemsSM but with the other GetOutputColumns flags, a default
        /// connector of 0, and only enabled columns kept.
        /// </summary>
        public virtual List<CustomColumn> GetIncomingFieldItemsSM(CustomTestItem test, TestForm frm = null, int indexConnector = 0)
        {
            if (frm == null)
            {
                TestNodeViewModelBase node = dataDiagram.GetNode(test);
                return (from x in node.Frm.GetOutputColumns(indexConnector, false, true)
                        where x.IsEnabled
                        select x).ToList();
            }
            return (from x in frm.GetOutputColumns(indexConnector, false, true)
                    where x.IsEnabled
                    select x).ToList();
        }

        /// <summary>
        /// Enabled visual columns of the form given, or of the test's own node form when none is
        /// given.
        /// </summary>
        public virtual List<CustomColumn> GetVisualFieldsSM(CustomTestItem test, TestForm frm = null, int indexConnector = 0)
        {
            if (frm == null)
            {
                TestNodeViewModelBase node = dataDiagram.GetNode(test);
                return (from x in node.Frm.GetVisualColumns()
                        where x.IsEnabled
                        select x).ToList();
            }
            return (from x in frm.GetVisualColumns()
                    where x.IsEnabled
                    select x).ToList();
        }

        /// <summary>
        /// Updates the source node's DestinationData in place before returning it: table name from
        /// the source test, falling back to test.GetTableName(""), and test set to the requested
        /// test. Each call overwrites what the previous call set on the same object.
        /// </summary>
        public SourceSM GetDestinationData(CustomTestItem test)
        {
            TestNodeViewModelBase n1 = TeamMateVSTO.SuperModules.Model.CModuleProperty.Instance.module_.dataDiagram.GetNode(test);
            TestNodeViewModelBase n2 = TeamMateVSTO.SuperModules.Model.CModuleProperty.Instance.module_.dataDiagram.GetSourceNode(n1.NodeID);

            n2.Test.DestinationData.TableName = n2.Test.TableName;
            n2.Test.DestinationData.test = test;
            if (string.IsNullOrEmpty(n2.Test.DestinationData.TableName))
            {
                n2.Test.DestinationData.TableName = test.GetTableName("");
            }

            return n2.Test.DestinationData;
        }


        /// <summary>
        /// Returns 1 only when every check matches and 0 otherwise, never a negative value, so it
        /// acts as an equality test, not an ordering. It compares test counts, each property of the
        /// other module's tests with the same-named property here, the name, the edit date, time
        /// and editor, and the test IDs in order. Properties present only on this side are not
        /// looked for. A null argument returns 0; a non-CModule argument makes the cast throw.
        /// </summary>
        public int CompareTo(object obj)
        {
            CModule m = (CModule)obj;
            if (m == null || m.Tests == null)
            {
                return 0;
            }
            if (m.Tests.Count != Tests.Count)
            {
                return 0;
            }
            for (int j = 0; j < m.Tests.Count; ++j)
            {
                var test = m.Tests[j];
                var uiTest = Tests[j];
                foreach (var s in test.properties)
                {
                    var t = uiTest.properties.FirstOrDefault(x => x.Name == s.Name);
                    if (s == null || t == null || t.Value != s.Value)
                    {
                        return 0;
                    }
                }
            }
            if (m.moduleName != moduleName)
            {
                return 0;
            }
            if (m.lastEditDate != lastEditDate)
            {
                return 0;
            }
            if (m.lastEditTime != lastEditTime)
            {
                return 0;
            }
            if (m.lastEditBy != lastEditBy)
            {
                return 0;
            }
            int i = 0;
            foreach (var test in m.Tests)
            {
                if (test.TestID != Tests[i].TestID)
                {
                    return 0;
                }
                i++;
            }
            return 1;
        }

        /// <summary>
        /// Sums hashes of link endpoints, node property values, lock types and names, column names
        /// and masks, and node positions into one int. Each property's term is multiplied by its
        /// position within the node (1, 2, 3...), so swapping two property values changes the
        /// result, while reordering links does not. The additions wrap on overflow in the default
        /// unchecked context.
        /// </summary>
        public int GetCustomHashCode()
        {
            
            int hash = 0;

            

            if (dataDiagram != null)
            {
                foreach(var link in dataDiagram.Links)
                {
                    hash += link.SourceNodeID.GetHashCode();
                    hash += link.TargetNodeID.GetHashCode();
                }

                foreach(var node in dataDiagram.NodeViews)
                {
                    var incrementor = 1;

                    foreach (var prop in node.Test.properties)
                    {
                        hash += ((Utils.ToString(prop.Value).GetHashCode() - prop.TypeLock.GetHashCode() + Utils.ToString(prop.Name).GetHashCode()) * incrementor++);
                    }

                    foreach(var col in node.Test.FieldItems2)
                    {
                        hash -= (Utils.ToString(col.Name).GetHashCode() + Utils.ToString(col.Mask).GetHashCode());
                    }

                    hash += node.Position.GetHashCode();
                }
                
            }

            return hash;
        }

        /// <summary>
        /// Sets the static model_ shared by every instance. If author is empty, it is filled and
        /// Update stamps date, time, version and editor, so the lastEditBy check below only matters
        /// when an author was already set. A ReportMaxRows of 0 is treated as unset and takes the
        /// settings default.
        /// </summary>
        public void Init(AddInModel model)
        {
            model_ = model;
            if (string.IsNullOrEmpty(author))
            {
                author = model_.Email;
                Update();
            }
            if (string.IsNullOrEmpty(lastEditBy))
            {
                lastEditBy = model_.Email;
            }
            if (ReportMaxRows == 0)
            {
                ReportMaxRows = BaseForm.model_.Settings.ReportMaxRows;
            }

        }
        /// <summary>
        /// Runs only when Dispose was not called, since Dispose suppresses finalization.
        /// </summary>
        ~CModule()
        {
            Password = string.Empty;
            ReleaseUnmanagedResources();
        }

        /// <summary>
        /// Checks each node's link counts against its library description and stops at the first
        /// failure. A node fails if it takes no inputs and has fewer outgoing links than required,
        /// if it is IsInputUnless and has no incoming link, or if it is not IsInputUnless and its
        /// incoming count differs from the required one. Example: a node needing 2 inputs with only
        /// 1 link fails.
        /// </summary>
        public bool IsValidModule(bool IsRunMode = false, bool showMessage = true)
        {
            bool flag = false;

            SMDiagramData dd = dataDiagram;
            foreach (TestNodeViewModelBase node in dd.NodeViews)
            {
                DescriptionTestElement e = ToolbarTestLibrary.GetDescriptionTestElement(node.DescID);
                int inputLinks = e.CountInputLink;
                int outputLinks = ToolbarTestLibrary.GetDescriptionTestElement(node.DescID).CountOutputLink;

                int dataItemLinksI = (from x in dd.Links where x.TargetNodeID == node.NodeID select x).Count();
                if (((from x in dd.Links where x.SourceNodeID == node.NodeID select x).Count() < outputLinks && inputLinks == 0) || ((dataItemLinksI == 0) && (e.IsInputUnless == true)))
                {
                    flag = true;
                    break;
                }
                // == binds tighter than &, so this is (count differs) & (IsInputUnless is false),
                // with both sides always evaluated.
                if ((dataItemLinksI != inputLinks) & e.IsInputUnless == false)                
                {
                    flag = true;
                    break;
                }    
                
            }
            if (flag)
            {
                if (showMessage)
                {
                    if (IsRunMode)
                    {
                        ViewsHelper.ShowMessage(MessagesRes.CModule_IsNotValidRunModule);
                    }
                    else
                    {
                        ViewsHelper.ShowMessage(MessagesRes.CModule_IsNotValidModule);
                    }
                }
                
                return false;
            }
            return true;
        }
        /// <summary>
        /// Turns each "major.minor" version into the decimal major + minor / 100, so "3.12" becomes
        /// 3.12 and "3.5" becomes 3.05, which ranks below 3.12. With IsLess, the method fails with
        /// a message when the add-in's version is below the module's. Otherwise the module's
        /// version is compared with "0.0". Each version string needs at least two numeric parts
        /// separated by dots, or the conversion or indexing throws.
        /// </summary>
        public bool IsValidVersion(bool IsLess = true)
        {
            string version;
            string[] curVer;
            string[] moduleVer;
            string[] loadedVer;

            if (string.IsNullOrEmpty(versionTMA))
            {
                // An empty module version is stored back as "0.0", so it passes the IsLess check.
                versionTMA = "0.0";
            }
            version = "0.0";
            curVer = BaseForm.model_.CurrentVerison.Split('.');
            moduleVer = versionTMA.Split('.');
            loadedVer = version.Split('.');

            if (IsLess)
            {
                if (Convert.ToDecimal(curVer[0]) + Convert.ToDecimal(curVer[1]) / 100 < Convert.ToDecimal(moduleVer[0]) + Convert.ToDecimal(moduleVer[1]) / 100)
                {
                    ViewsHelper.ShowMessage(string.Format(MessagesRes.SectionModule_LaterVersion, versionTMA));
                    return false;
                }
            }
            else if (Convert.ToDecimal(moduleVer[0]) + Convert.ToDecimal(moduleVer[1]) / 100 < Convert.ToDecimal(loadedVer[0]) + Convert.ToDecimal(loadedVer[1]) / 100)
            {
                return false;
            }
            
            return true;
        }

        public bool IsValidPassword()
        {
            if (!String.IsNullOrEmpty(Password))
            {
                // Any result other than OK, including cancel, rejects the module.
                if(new CheckPasswordForm(Password).ShowDialog()!= DialogResult.OK)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Stamps the edit date, time, version and editor; depends on model_ having been set by
        /// Init.
        /// </summary>
        public void Update()
        {
            lastEditDate = Utils.DateTime2String(DateTime.Now, DateFormats.STD);
            lastEditTime = DateTime.Now.ToShortTimeString();
            versionTMA = model_.CurrentVersion;
            lastEditBy = model_.Email;
        }

        /// <summary>
        /// Refuses a second data source with a message and returns false. Otherwise it collects the
        /// output-sheet and calculated-field names of the existing tests and renames any clash on
        /// the new test by adding " (n)". Example: with "Results" and "Results (1)" taken, the new
        /// "Results" becomes "Results (2)". Data sources go to the front of Tests, other tests to
        /// the end.
        /// </summary>
        public bool AddTest(CustomTestItem addtest, bool showMessage = true)
        {
            addtest.InitProperties();
            TestForm t = TestForm.GetTestForm(addtest.TestID, false);

            var calculatedFieldsBefore = new List<string>();
            var testsWSBefore = new List<string>();

            foreach (var test in Tests)
            {
                var frm = TestForm.GetTestForm(test.TestID, false);
                if (frm.TypeTest == TypeTestEnum.DataSource && t.TypeTest == TypeTestEnum.DataSource)
                {
                    ViewsHelper.ShowMessage(MessagesRes.CModule_SomeDataSource);
                    return false;
                }

                foreach (Control c in frm.Controls)
                {
                    if (c is IOwnControlTest)
                    {
                        var contr = (IOwnControlTest)c;
                        string text = test.GetText(c.Name);
                        switch (contr.TestTypeControl)
                        {
                            case OwnControlTestType.OutputSheet:
                                testsWSBefore.Add(text);
                                break;

                            case OwnControlTestType.CalculatedField:
                                calculatedFieldsBefore.Add(text);
                                break;

                            default:
                                break;
                        }
                    }
                }
            }

            foreach (Control c in t.Controls)
            {
                if (c is IOwnControlTest)
                {
                    string oldVal = addtest.GetText(c.Name);
                    string val = oldVal;

                    int sufnum = 1;
                    var contr = (IOwnControlTest)c;
                    switch (contr.TestTypeControl)
                    {
                        case OwnControlTestType.OutputSheet:
                            // Each candidate is built from the original text, so suffixes never
                            // nest, as in "Results (1) (2)".
                            while (testsWSBefore.Contains(val))
                            {
                                val = String.Format("{0} ({1})", oldVal, sufnum++);
                            }
                            addtest.SetText(c.Name, val);
                            break;

                        case OwnControlTestType.CalculatedField:
                            while (calculatedFieldsBefore.Contains(val))
                            {
                                val = String.Format("{0} ({1})", oldVal, sufnum++);
                            }
                            addtest.SetText(c.Name, val);
                            break;

                        default:
                            break;
                    }
                }
            }

            if (t.TypeTest == TypeTestEnum.DataSource)
            {
                Tests.Insert(0, addtest);
            }
            else
            {
                Tests.Add(addtest);
            }
            return true;
        }
        /// <summary>
        /// Guarded by disposed, so the Dispose call and the finalizer release things once; it
        /// clears the lists and disposes the diagram.
        /// </summary>
        private void ReleaseUnmanagedResources()
        {
            if (disposed)
            {
                return;
            }
            disposed = true;

            if (Tests != null)
            {
                Tests.Clear();
            }

            if (cachedFields != null)
            {
                cachedFields.Clear();
            }
            cachedFields = null;
            Tests = null;
            sheetsDesigner = null;

            if (dataDiagram != null)
            {
                dataDiagram.Dispose();
            }
            dataDiagram = null;
        }
        public void Dispose()
        {
            ReleaseUnmanagedResources();
            // Stops the finalizer from running after an explicit Dispose.
            System.GC.SuppressFinalize(this);
        }

        public int PivotMaxRows;
        /// <summary>
        /// Zero means unset; Init replaces it with the settings default.
        /// </summary>
        public int ReportMaxRows;
        [System.Xml.Serialization.XmlIgnore]
        private bool disposed;

        [System.Xml.Serialization.XmlIgnore]
        public Workbook ResultWorkbook;

        [System.Xml.Serialization.XmlIgnore]
        public bool LargeFileModeCopy;

        [System.Xml.Serialization.XmlIgnore]
        public bool IsFirstSource;

        [System.Xml.Serialization.XmlIgnore]
        public bool IsLoaded;

        [System.Xml.Serialization.XmlIgnore]
        public bool IsHighlight;

        [System.Xml.Serialization.XmlIgnore]
        public bool IsVaidatedCustomFormula;

        [System.Xml.Serialization.XmlIgnore]
        public bool LargeFileModeClose;

        public bool IsCustomWorksheetOrder;

        public List<WorsheetOrderItem> OrderWorksheetList;

        public static AddInModel model_;
        public DBProperty dbProperty;

        /// <summary>
        /// Null until processingMethodIsExcel first runs; holds its last decision after that.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        private bool? isExcelProcessing;
        [System.Xml.Serialization.XmlIgnore]
        private List<CustomColumn> cachedFields;

        /// <summary>
        /// Builds the worksheet order list. Summary comes first, then source tables and extra
        /// non-source children, which are inserted in a block after Summary, then each node's
        /// output sheets, which are appended at the end. Unless isReset is set, the saved
        /// OrderWorksheetList then overrides positions, and the result is renumbered from 0.
        /// </summary>
        public List<WorsheetOrderItem> GetWorksheetItems(bool isReset)
        {
            int idx = 0;
            var list = new List<WorsheetOrderItem>()
            {
                new WorsheetOrderItem()
                {
                    Name = MessagesRes.SM_Sheet_Summary,
                    IsEnabled = true,
                    Order = idx++

                }
            };

            // Marks the end of the table block that source tables are inserted into, just after
            // Summary.
            int insertIndex = 1;
            foreach (var node in dataDiagram.GetNodesChildBranch(-1, true).OrderBy(x => x.OrderNode))
            {
                var descr = ToolbarTestLibrary.GetDescriptionTestElement(node.DescID);
                TestStructItem strItem = ToolbarTestLibrary.LibraryTest_.FirstOrDefault(x => x.testID == node.TestID);

                if (strItem.IsSourse)
                {
                    list.Insert(insertIndex++, new WorsheetOrderItem()
                    {
                        Name = node.Test.GetTableName(""),
                        IsEnabled = node.Test.IsIncludeTable,
                        NodeID = node.NodeID
                    });

                }
                if (!strItem.IsSourse || node.Frm is SimpleJoinTest)
                {

                    // Sheets listed as locked by the form are added but disabled.
                    var lockedWorkSheet = node.Frm.GetLockedSheet();

                    int worksheetID = 0;

                    var ctrls = new List<Control>();
                    foreach (Control ctrl in node.Frm.Controls)
                    {
                        ctrls.Add(ctrl);
                    }

                    // Output-sheet controls are ranked by their numeric Tag, which also fixes each
                    // sheet's WokrsheetId counter.
                    foreach (Control ctrl in ctrls.OrderBy(x => Utils.ToDouble(x.Tag)))
                    {
                        if (ctrl is IOwnControlTest t && t.TestTypeControl == OwnControlTestType.OutputSheet)
                        {
                            var testText = node.Test.GetText(ctrl, null);

                            // A sheet is enabled only if the node does not hide its sheets, the
                            // sheet is not locked, and the test is checked.
                            var enableItem = !Utils.ToBoolean(node.Test.GetValue(config.IsHiddenSheet)) && !lockedWorkSheet.Contains(testText) && node.Test.IsChecked;

                            list.Add(new WorsheetOrderItem()
                            {
                                Name = testText,
                                IsEnabled = enableItem,
                                NodeID = node.NodeID + 1,
                                WokrsheetId = worksheetID++
                            });

                        }
                    }
                }
                var childs = dataDiagram.GetChilden(node.NodeID);
                // Starts at index 1, so the first child never gets a table entry here; later
                // children that are not sources do.
                for (int i = 1; i < childs.Count; i++)
                {
                    var child = childs[i];
                    if (!(TestForm.GetTestStruct(child.TestID).IsSourse))
                    {
                        list.Insert(insertIndex++, new WorsheetOrderItem()
                        {
                            Name = child.Test.GetTableName(""),
                            IsEnabled = child.Test.IsIncludeTable,
                            NodeID = child.NodeID
                        });
                    }
                }
            }
            // Numbers the items in list order as a provisional order, so items missing from the
            // saved order keep their built position.
            list.ForEach(x => x.Order = idx++);
            if (this.OrderWorksheetList != null & !isReset)
            {
                foreach (var item in OrderWorksheetList.OrderBy(x => x.Order))
                {
                    // Matches the saved entry on both NodeID and WokrsheetId; saved entries with
                    // no match are ignored.
                    var f = list.FirstOrDefault(x => x.NodeID == item.NodeID & x.WokrsheetId == item.WokrsheetId);
                    if (f != null)
                    {
                        f.Order = item.Order;
                        // The count includes f itself, so a value of 2 means another item already
                        // holds that order. Example: if f takes saved order 3 while another item
                        // has 3, f becomes 3.1 and sorts just after it.
                        if (list.Count(x => x.Order == item.Order) > 1)
                        {
                            f.Order = item.Order + 0.1;
                        }
                    }
                }

                list = list.OrderBy(x => x.Order).ToList();
            }
            // Renumbers consecutively from 0, removing the provisional values and the 0.1
            // tie-breaks.
            idx = 0;
            list.ForEach(x => x.Order = idx++);

            return list;

        }

    }
}
