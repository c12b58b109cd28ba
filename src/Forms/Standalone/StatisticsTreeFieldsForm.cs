/*
 * Shows a dialog with a two-level checkbox tree of statistics in six groups and records which
 * child entries the user ticks, as a list of string keys such as "2_4". The caller passes its own
 * list to Init, which builds the tree and keeps that same list object. The Load handler then ticks
 * the children whose keys are in the list. The OK handler clears the list and refills it with the
 * ticked keys, so the caller reads the result from the list it passed. Init has to run before the
 * form loads, because Load reads the stored list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using TeamMateVSTO.Properties;

namespace TeamMateVSTO.Forms.Standalone
{
    public class StatisticsTreeFieldsForm : BaseForm
    {
        /// <summary>
        /// Turns keys into their localized texts by rebuilding the tree through Init and taking
        /// each child whose Name occurs in the list. Results follow tree order, not list order, and
        /// a key listed twice yields its text once. For example, ["3_1", "1_2"] gives the Total
        /// Numeric Count text before the Median text. Because Init also stores the list, this call
        /// changes which list the form later fills.
        /// </summary>
        public string GetTextSelectedNodes(List<string> selectedStatisticsFunctions)
        {
            Init(selectedStatisticsFunctions);
            return Utils.ToString((from node in treeView1.Nodes.Cast<TreeNode>()
                                   from node1 in node.Nodes.Cast<TreeNode>()
                                   let count = selectedStatisticsFunctions.Count(x => x == node1.Name)
                                   where count != 0
                                   select node1.Text).ToList());
        }

        /// <summary>
        /// The same list object the caller passed to Init. Load reads it, and OK overwrites its
        /// contents.
        /// </summary>
        private List<string> selectedFunctions;

        /// <summary>
        /// Clears and rebuilds the tree on every call, so repeated calls don't duplicate nodes. A
        /// child's key, not its text, identifies a statistic, and group nodes carry the
        /// single-digit keys.
        /// </summary>
        public void Init(List<string> selectedStatisticsFunctions)
        {
            treeView1.CheckBoxes = true;
            selectedFunctions = selectedStatisticsFunctions;
            treeView1.ShowLines = false;
            treeView1.Nodes.Clear();
            // Keys have the form group_item. In group 1, key 1_4 is added last, so display order
            // differs from key order, and that display order is what GetTextSelectedNodes returns.
            TreeNode statisticsFieldInformation = treeView1.Nodes.Add("1", MessagesRes.GeneralButtonsHelper_Statistics_Field_Information);
            statisticsFieldInformation.Nodes.Add("1_1", MessagesRes.GeneralButtonsHelper_Statistics_Total_Cell_Count);
            statisticsFieldInformation.Nodes.Add("1_2", MessagesRes.GeneralButtonsHelper_Statistics_Total_Numeric_Count);
            statisticsFieldInformation.Nodes.Add("1_3", MessagesRes.GeneralButtonsHelper_Statistics_Total_Date_Count);
            statisticsFieldInformation.Nodes.Add("1_5", MessagesRes.GeneralButtonsHelper_Statistics_Total_Text_Count);
            statisticsFieldInformation.Nodes.Add("1_6", MessagesRes.GeneralButtonsHelper_Statistics_Total_Empty_Count);
            statisticsFieldInformation.Nodes.Add("1_4", MessagesRes.GeneralButtonsHelper_Statistics_Total_Time_Count);

            TreeNode basicMath = treeView1.Nodes.Add("2", MessagesRes.GeneralButtonsHelper_Statistics_BasicMath);
            basicMath.Nodes.Add("2_1", MessagesRes.GeneralButtonsHelper_Statistics_Total_Positive_Count);
            basicMath.Nodes.Add("2_2", MessagesRes.GeneralButtonsHelper_Statistics_Total_Negative_Count);
            basicMath.Nodes.Add("2_3", MessagesRes.GeneralButtonsHelper_Statistics_Total_Zero_Count);
            basicMath.Nodes.Add("2_4", MessagesRes.GeneralButtonsHelper_Statistics_Sum);
            basicMath.Nodes.Add("2_5", MessagesRes.GeneralButtonsHelper_Statistics_Mean);
            basicMath.Nodes.Add("2_6", MessagesRes.GeneralButtonsHelper_Statistics_Maximum);
            basicMath.Nodes.Add("2_7", MessagesRes.GeneralButtonsHelper_Statistics_Minimum);
            basicMath.Nodes.Add("2_8", MessagesRes.GeneralButtonsHelper_Statistics_Range);

            TreeNode advancedMath = treeView1.Nodes.Add("3", MessagesRes.GeneralButtonsHelper_Statistics_AdvancedMath);
            advancedMath.Nodes.Add("3_1", MessagesRes.GeneralButtonsHelper_Statistics_Median);
            advancedMath.Nodes.Add("3_2", MessagesRes.GeneralButtonsHelper_Statistics_Mode);
            advancedMath.Nodes.Add("3_3", MessagesRes.GeneralButtonsHelper_Statistics_Standard_Deviation);
            advancedMath.Nodes.Add("3_4", MessagesRes.GeneralButtonsHelper_Statistics_Sample_Variance);




            TreeNode analysis = treeView1.Nodes.Add("4", MessagesRes.GeneralButtonsHelper_Statistics_Date_Analysis);
            analysis.Nodes.Add("4_1", MessagesRes.GeneralButtonsHelper_Statistics_Day);
            analysis.Nodes.Add("4_2", MessagesRes.GeneralButtonsHelper_Statistics_Month);
            analysis.Nodes.Add("4_3", MessagesRes.GeneralButtonsHelper_Statistics_Year);


            TreeNode positiveCellAnalysis = treeView1.Nodes.Add("5", MessagesRes.GeneralButtonsHelper_Statistics_Positive_Cells_Analysis);
            positiveCellAnalysis.Nodes.Add("5_1", MessagesRes.GeneralButtonsHelper_Statistics_Positive_Sum);
            positiveCellAnalysis.Nodes.Add("5_2", MessagesRes.GeneralButtonsHelper_Statistics_Positive_Mean);
            positiveCellAnalysis.Nodes.Add("5_3", MessagesRes.GeneralButtonsHelper_Statistics_Positive_Maximum);
            positiveCellAnalysis.Nodes.Add("5_4", MessagesRes.GeneralButtonsHelper_Statistics_Positive_Minimum);
            positiveCellAnalysis.Nodes.Add("5_5", MessagesRes.GeneralButtonsHelper_Statistics_Positive_Range);
            positiveCellAnalysis.Nodes.Add("5_6", MessagesRes.GeneralButtonsHelper_Statistics_Positive_Median);
            positiveCellAnalysis.Nodes.Add("5_7", MessagesRes.GeneralButtonsHelper_Statistics_Positive_Mode);
            positiveCellAnalysis.Nodes.Add("5_8", MessagesRes.GeneralButtonsHelper_Statistics_Positve_Standard_Deviation);
            positiveCellAnalysis.Nodes.Add("5_9", MessagesRes.GeneralButtonsHelper_Statistics_Positive_Sample_Variance);


            TreeNode negativeCellAnalysis = treeView1.Nodes.Add("6", MessagesRes.GeneralButtonsHelper_Statistic_Negative_Cells_Analysis);
            negativeCellAnalysis.Nodes.Add("6_1", MessagesRes.GeneralButtonsHelper_Statistics_Negative_Sum);
            negativeCellAnalysis.Nodes.Add("6_2", MessagesRes.GeneralButtonsHelper_Statistics_Negative_Mean);
            negativeCellAnalysis.Nodes.Add("6_3", MessagesRes.GeneralButtonsHelper_Statistics_Negative_Maximum);
            negativeCellAnalysis.Nodes.Add("6_4", MessagesRes.GeneralButtonsHelper_Statistics_Negative_Minimum);
            negativeCellAnalysis.Nodes.Add("6_5", MessagesRes.GeneralButtonsHelper_Statistics_Negative_Range);
            negativeCellAnalysis.Nodes.Add("6_6", MessagesRes.GeneralButtonsHelper_Statistics_Negative_Median);
            negativeCellAnalysis.Nodes.Add("6_7", MessagesRes.GeneralButtonsHelper_Statistics_Negative_Mode);
            negativeCellAnalysis.Nodes.Add("6_8", MessagesRes.GeneralButtonsHelper_Statistics_Negative_Standard_Deviation);
            negativeCellAnalysis.Nodes.Add("6_9", MessagesRes.GeneralButtonsHelper_Statistics_Negative_Sample_Variance);
        }
        

        private void OnOkButtonClick(object sender, EventArgs e)
        {
            // Clearing first makes the list hold exactly the ticked children, and group nodes are
            // never added. This runs only for OK; closing with button1 (Cancel) leaves the list
            // unchanged.
            selectedFunctions.Clear();
            foreach (TreeNode node in treeView1.Nodes)
            {
                foreach (TreeNode node1 in node.Nodes)
                {
                    if (node1.Checked)
                        selectedFunctions.Add(node1.Name);
                }
            }
        }

        /// <summary>
        /// Wired to button2; applies a tick to every group.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            SetAll(treeView1, true);
        }

        /// <summary>
        /// Wired to button3, not button1, which is the cancel button; clears the tick on every
        /// group.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            SetAll(treeView1, false);
        }
        /// <summary>
        /// Sets Checked only on the top-level group nodes. Whether children follow depends on the
        /// tree control.
        /// </summary>
        private static void SetAll(TreeView tree, bool check)
        {
            foreach (TreeNode node in tree.Nodes)
            {
                node.Checked = check;
            }
        }

        private void StatisticsTreeFieldsForm_Load(object sender, EventArgs e)
        {
            // An empty list leaves every box unticked.
            if(selectedFunctions.Count > 0)
            {
                foreach (TreeNode node in treeView1.Nodes)
                {
                    // i counts matched children within one group, so a group whose children are
                    // all listed is ticked too. For example, group 4 has three children, so keys
                    // 4_1, 4_2 and 4_3 give i = 3 and tick the group.
                    int i = 0;
                    foreach (TreeNode node1 in node.Nodes)
                    {
                        if(selectedFunctions.Count(x => x == node1.Name) != 0)
                        {
                            node1.Checked = true;
                            i++;
                        }
                    }
                    if(i == node.Nodes.Count)
                    {
                        node.Checked = true;
                    }
                }
            }
        }

        /// <summary>
        /// Disposes the designer's component container before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        public StatisticsTreeFieldsForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gives button1 and okButton a DialogResult so either one closes the dialog, and maps
        /// Enter and Escape to them through AcceptButton and CancelButton. Layout and texts come
        /// from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(StatisticsTreeFieldsForm));
            this.button1 = new Button();
            this.okButton = new Button();
            this.treeView1 = new OwnTreeView();
            this.button3 = new Button();
            this.button2 = new Button();
            this.SuspendLayout();
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.DialogResult = DialogResult.Cancel;
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // okButton
            // 
            resources.ApplyResources(this.okButton, "okButton");
            this.okButton.DialogResult = DialogResult.OK;
            this.okButton.Name = "okButton";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += OnOkButtonClick;
            // 
            // treeView1
            // 
            resources.ApplyResources(this.treeView1, "treeView1");
            this.treeView1.Name = "treeView1";
            this.treeView1.TriStateStyleProperty = OwnTreeView.TriStateStyles.Standard;
            // 
            // button3
            // 
            resources.ApplyResources(this.button3, "button3");
            this.button3.Name = "button3";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += button1_Click;
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += button2_Click;
            // 
            // StatisticsTreeFieldsForm
            // 
            this.AcceptButton = this.okButton;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.button1;
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.treeView1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.okButton);
            this.Name = "StatisticsTreeFieldsForm";
            this.Load += StatisticsTreeFieldsForm_Load;
            this.ResumeLayout(false);

        }

        private IContainer components = null;
        private Button button1;
        private Button okButton;
        private OwnTreeView treeView1;
        private Button button3;
        private Button button2;
    }


}
