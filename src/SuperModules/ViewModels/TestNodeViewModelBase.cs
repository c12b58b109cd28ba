/*
 * A node on a diagram of tests is backed by a test item and the form that edits it. Init gives a
 * new node a random id, its test and description ids and a fresh test item. It then renames the
 * node's output-sheet and calculated-field texts so they differ from those of the nodes already on
 * the diagram. The form is created lazily by Frm and released by Dispose. The display properties
 * (colour, name, icon, order) raise change notifications that Update can trigger again.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Xml.Serialization;
using Telerik.Windows.Controls.Diagrams.Extensions.ViewModels;

using TeamMateVSTO.Controls;
using TeamMateVSTO.Forms.CustomModules.TestLibrary;
using TeamMateVSTO.Model;
using TeamMateVSTO.SuperModules.Model;
using TeamMateVSTO.SuperModules.ViewModels.SQLite;


#pragma warning disable IDE1006, HAA0601, CFG0018, RCS1159, HAA0502, HAA0101, HAA0401, CA1062, HAA0503, RCS1248, HAA0102, SYSLIB0011, HAA0502, RECS0165, RECS0165, RECS0165

namespace TeamMateVSTO.SuperModules.ViewModels
{
    [Serializable]
    public partial class TestNodeViewModelBase : NodeViewModelBase
    {
        public TestNodeViewModelBase()
        {
        }

        /// <summary>
        /// The finalizer does not release the form, because the form belongs to the UI thread.
        /// </summary>
        ~TestNodeViewModelBase()
        {
            // With false, only the base class cleanup runs, so the form and test stay as they are.
            Dispose(false);
        }

        private CustomTestItem _test;
        [XmlIgnore]
        private TestForm _frm;
        /// <summary>
        /// Display order values; unlike the id properties, their setters raise change
        /// notifications.
        /// </summary>
        private int _orderNodeChild, _orderNode;

        /// <summary>
        /// TestID and Test must be set before Frm is first read, because the lazy getter builds the
        /// form from TestID and attaches Test to it.
        /// </summary>
        public void Init(int testID, int descID)
        {
            NodeID = Utils.ToInt(Utils.RandomDouble() * 1000000);
            TestID = testID;
            DescID = descID;  
            Test = new CustomTestItem();
            Test.TestID = TestID;
            Test.InitProperties();

            var names = new List<string>();
            var descriptions = new List<string>();
            // Each existing node gets its own temporary form, which is used only to tell which
            // controls are output sheets or calculated fields. It is disposed once its texts have
            // been read.
            foreach(var item in CModuleProperty.Instance.module_.dataDiagram.NodeViews)
            {
                var nodeTest = item.Test;
                TestForm nodeForm = TestForm.GetTestForm(nodeTest.TestID, false);
                foreach(System.Windows.Forms.Control control in nodeForm.Controls)
                {
                    if(!(control is IOwnControlTest))
                    {
                        continue;
                    }
                    string result = nodeTest.GetText(control.Name);
                    switch((control as IOwnControlTest).TestTypeControl)
                    {
                        case OwnControlTestType.OutputSheet:
                            descriptions.Add(result);
                            break;
                        case OwnControlTestType.CalculatedField:
                            names.Add(result);
                            break;
                        default:
                            break;
                    }
                }
                nodeForm.Dispose();
            }

            // Reading Frm here creates this node's form if none exists yet. Controls of any other
            // type are skipped and keep their text.
            foreach(System.Windows.Forms.Control control in Frm.Controls)
            {
                if(!(control is IOwnControlTest))
                { 
                    continue; 
                }
                string text = Test.GetText(control.Name);
                string uniqueText = text;
                var testControl = control as IOwnControlTest;
                if(testControl.TestTypeControl == OwnControlTestType.OutputSheet)
                {
                    // The suffix is appended to the original text each time, not to the previous
                    // attempt. For example, "Sheet" with "Sheet" and "Sheet1" already taken
                    // becomes "Sheet2".
                    int suffix = 1;
                    while(descriptions.Contains(uniqueText))
                    { 
                        uniqueText = string.Format("{0}{1}", text, suffix++);
                    }
                }
                else if(testControl.TestTypeControl == OwnControlTestType.CalculatedField)
                {
                    int suffix = 1;
                    // Calculated fields are checked only against other calculated-field texts, not
                    // against output-sheet texts.
                    while(names.Contains(uniqueText))
                    { 
                        uniqueText = string.Format("{0}{1}", text, suffix++);
                    }
                }
                else
                {
                    continue; 
                }
                Test.SetText(control.Name, uniqueText);
            }
        }

        public CustomTestItem Test  
        {
          get
          {
            return _test;
          }

          set
          {
            _test = value;
          }
        }

        [XmlIgnore]
        public TestForm Frm  
        {
            get
            { 
                // The form is created on first read and then kept. The test item assigned at that
                // moment stays attached, even if Test is replaced later.
                if (_frm == null)
                {
                    _frm = TestForm.GetTestForm(TestID, false);
                    _frm.test = Test; 
                }
                return _frm;
            }

            set
            {
                _frm = value;
            }
        }
        
        /// <summary>
        /// Looked up again on every read; nothing is cached.
        /// </summary>
        public DescriptionTestElement GetElement => ToolbarTestLibrary.GetDescriptionTestElement(DescID);

        public SolidColorBrush ColorItem  
        {
            get
            {
                bool _Result = false;
                // The flag is true only when the diagram's source node for this NodeID is this
                // same node.
                var _targetView = CModuleProperty.Instance.module_.dataDiagram.GetSourceNode(NodeID);
                if(_targetView != null)
                {
                    _Result = NodeID == _targetView.NodeID;
                }
                // Highlighting applies only while the module's highlight mode is on. In that mode
                // the source node, and any test whose structure is marked as a source, get the
                // fixed light brush (249, 219, 143). Every other case uses the colour of the
                // description element's group. A new brush is created on each read.
                if(CModuleProperty.Instance.module_.IsHighlight)
                {
                    if(_Result || TestForm.GetTestStruct(TestID).IsSourse)
                    {
                        return new SolidColorBrush(Color.FromRgb(249, 219, 143));
                    }
                }
                return GetElement.Group.ColorItem;
            }
        }  

        public string NameNode  
        {
          get
          {
            // The second argument is the description element's header, or null when DescID matches
            // no element.
            return Test.GetProperty(config.TestName, GetElement?.Header, null).Text;
          }

          set
          {
            Test.SetText(config.TestName, value);
            OnPropertyChanged("NameNode");
          }
        }

        /// <summary>
        /// Hidden rather than Collapsed, so the node keeps the image's layout space even when no
        /// image is shown.
        /// </summary>
        public Visibility VisibleOutputImage => string.IsNullOrEmpty(OutputImage) ? Visibility.Hidden : Visibility.Visible;


        public string OutputImage  
        {
            get
            {
                string _Result = "";
                // The form-type checks come first and return at once, so the test flags below
                // matter only for other forms. Reading Frm may create the form.
                if(Frm is VisualizeTest)
                {
                    return string.Format("{0}/Source/Icon/Icons_Experimental.png?", '%');
                }
                if(Frm is BenfordTest || Frm is DashboardTest || Frm is GapsTest || Frm is ColumnStatisticsTest || Frm is MUSTest)
                {
                    return string.Format("{0}/Source/Icon/Icons_Experimental.png@", '%');
                }
                if(Frm is SummarizeTest)
                {
                    return string.Format("{0}/Source/Icon/Icons_Experimental.pngB", '%');
                }
                bool _RepeatByRow = Utils.ToBoolean(Test.GetValue("RepeatByRow"));
                bool _Summary = Utils.ToBoolean(Test.GetValue("Summary"));
                if(Utils.ToBoolean(Test.GetValue("Cumulative")))
                {
                    _Result = "";
                }
                // Summary and RepeatByRow are applied in order. When both are set, the RepeatByRow
                // image overrides the Summary one.
                if(_Summary)
                {
                    _Result = string.Format("{0}/Source/Icon/Icons_Experimental.pngC", '%');
                }
                if(_RepeatByRow)
                {
                    _Result = string.Format("{0}/Source/Icon/Icons_Experimental.pngB", '%');
                }
                return _Result;
            }
        }

        public int OrderNodeChild
        {
          get
          {
            return _orderNodeChild;
          }

          set
          {
            _orderNodeChild = value;
            OnPropertyChanged("OrderNodeChild");
          }
        }

        public int OrderNode
        {
          get
          {
            return _orderNode;
          }

          set
          {
            _orderNode = value;
            OnPropertyChanged("OrderNode");
          }
        }

        /// <summary>
        /// Raises the notifications again so bindings re-read values computed on demand. ColorItem,
        /// for example, depends on the highlight mode and the diagram, not on this node's own
        /// setters.
        /// </summary>
        public void Update()  
        {
            OnPropertyChanged("NameNode");
            OnPropertyChanged("OrderNode");
            OnPropertyChanged("OrderNodeChild");	
            OnPropertyChanged("ColorItem");
        }

        /// <summary>
        /// Unlike the order properties, these ids raise no change notifications, so bound views do
        /// not refresh when they are set.
        /// </summary>
        private int _nodeID, _testID, _descID;

        public int NodeID  
        {
          get
          {
            return _nodeID;
          }

          set
          {
            _nodeID = value;
          }
        }

        public int TestID
        {
          get
          {
            return _testID;
          }

          set
          {
            _testID = value;
          }
        }

        public int DescID
        {
          get
          {
            return _descID;
          }

          set
          {
            _descID = value;
          }
        }

        private void ReleaseUnmanagedResources()  
        {  
            if (_frm != null)
                _frm.Dispose();
            // The fields are cleared so that a second release from Dispose does not dispose the
            // form twice.
            _frm = null;
            Test = null;
        }

        /// <summary>
        /// Only an explicit Dispose releases the form and test; the finalizer path skips straight
        /// to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)  
        {  
            if(disposing)
            { 
                ReleaseUnmanagedResources();
            }  
            base.Dispose(disposing);
        }
    }
}
