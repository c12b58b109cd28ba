using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Forms.Standalone;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using Excel = Microsoft.Office.Interop.Excel;

namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    /// <summary>
    /// Test class.
    /// Test summarizes the results from the chosen source locations and sheet and places
    /// the summarized results in the selected output area. The user chooses summary type 
    /// to work with, such as: Sums, Counts, Standard Deviation, Minimums, Maximums, etc.
    /// </summary>    
    public class SummarizeTest : TestForm
    {
        public SummarizeTest()
        {
            InitializeComponent();
            // The code reads the controls by the names below; the designer created them under others.
            SummarizeByLabel_T = summarizeLabel;
            SummarizeComboBox_T = summarizeComboBox;
            SortLabel_T = sortLabel;
            SortComboBox_T = sortComboBox;
            AscRadioButton_T = ascRadioButton;
            DescRadioButton_T = descRadioButton;
            Func1ComboBox_T = func1ComboBox;
            Func2ComboBox_T = func2ComboBox;
            Func3ComboBox_T = func3ComboBox;
            Func4ComboBox_T = func4ComboBox;
            Func5ComboBox_T = func5ComboBox;
            Func6ComboBox_T = func6ComboBox;
            Col1ComboBox_T = col1ComboBox;
            Col2ComboBox_T = col2ComboBox;
            Col3ComboBox_T = col3ComboBox;
            Col4ComboBox_T = col4ComboBox;
            Col5ComboBox_T = col5ComboBox;
            Col6ComboBox_T = col6ComboBox;
        }

        private readonly List<OwnComboBox> comboBoxInCombosTable = new List<OwnComboBox>();
        private readonly List<OwnComboBox> funcComboInCombosTable = new List<OwnComboBox>();
        private bool isLock;
        private List<string> AvailableColumnNames = new List<string>();
        private OwnLabel sortLabel;
        private OwnRadioButton ascRadioButton;
        private OwnRadioButton descRadioButton;
        private OwnComboBox sortComboBox;
        private OwnComboBox summarizeComboBox;
        private OwnLabel summarizeLabel;
        private OwnPictureBox summarizePictureBox;
        private OwnComboBox func1ComboBox;
        private OwnComboBox col1ComboBox;
        private OwnComboBox func2ComboBox;
        private OwnComboBox col2ComboBox;
        private OwnComboBox func3ComboBox;
        private OwnComboBox col3ComboBox;
        private OwnComboBox func4ComboBox;
        private OwnComboBox col4ComboBox;
        private OwnComboBox func5ComboBox;
        private OwnComboBox col5ComboBox;
        private OwnComboBox func6ComboBox;
        private OwnComboBox col6ComboBox;
        private OwnPictureBox column1PictureBox;
        private OwnPictureBox column2PictureBox;
        private OwnPictureBox column3PictureBox;
        private OwnPictureBox column4PictureBox;
        private OwnPictureBox column5PictureBox;
        private OwnPictureBox column6PictureBox;
        private OwnLabel captionLabel1;
        private OwnLabel captionLabel2;
        private OwnLabel captionLabel3;
        private OwnLabel captionLabel4;
        private OwnLabel captionLabel5;
        private OwnLabel captionLabel6;
        private OwnLabel resultsSheetLabel;
        private OwnPictureBox sortPictureBox;
        private ErrorProvider errorProvider;
        private System.ComponentModel.IContainer components;
        private Panel panel1;
        private OwnRadioButton hiddenRadioButton;

        #region Ui description
        public OwnLabel SummarizeByLabel_T { get; set; }
        public OwnRadioButton AscRadioButton_T { get; set; }
        public OwnLabel SortLabel_T { get; set; }
        public OwnRadioButton DescRadioButton_T { get; set; }
        public OwnComboBox Func1ComboBox_T { get; set; }
        public OwnComboBox SortComboBox_T { get; set; }
        public OwnComboBox Func2ComboBox_T { get; set; }
        public OwnComboBox Func3ComboBox_T { get; set; }
        public OwnComboBox Func4ComboBox_T { get; set; }
        public OwnComboBox Func5ComboBox_T { get; set; }
        public OwnComboBox Func6ComboBox_T { get; set; }
        public OwnComboBox Col1ComboBox_T { get; set; }
        public OwnComboBox Col2ComboBox_T { get; set; }
        public OwnComboBox Col3ComboBox_T { get; set; }
        public OwnComboBox Col4ComboBox_T { get; set; }
        public OwnComboBox Col5ComboBox_T { get; set; }
        public OwnComboBox Col6ComboBox_T { get; set; }
        public OwnComboBox SummarizeComboBox_T { get; set; }

        #endregion

        /// <summary>
        /// Writes the chosen settings to the audit log.
        /// </summary>
        public override void UpdateAuditLog()
        {
            AuditLog(summarizeLabel, GetTextValueControl(summarizeComboBox, null, false, false, ""), DelimiterLogEnum.CR, null);
            AuditLog(func1ComboBox, string.Format(MessagesRes.SummarizeTest_Function, GetTextValueControl(func1ComboBox, typeof(functionEnum), false, false, ""), GetTextValueControl(col1ComboBox, null, false, false, "")), DelimiterLogEnum.CR, null);
            AuditLog(func2ComboBox, string.Format(MessagesRes.SummarizeTest_Function, GetTextValueControl(func2ComboBox, typeof(functionEnum), false, false, ""), GetTextValueControl(col2ComboBox, null, false, false, "")), DelimiterLogEnum.CR, null);
            AuditLog(func3ComboBox, string.Format(MessagesRes.SummarizeTest_Function, GetTextValueControl(func3ComboBox, typeof(functionEnum), false, false, ""), GetTextValueControl(col3ComboBox, null, false, false, "")), DelimiterLogEnum.CR, null);
            AuditLog(func4ComboBox, string.Format(MessagesRes.SummarizeTest_Function, GetTextValueControl(func4ComboBox, typeof(functionEnum), false, false, ""), GetTextValueControl(col4ComboBox, null, false, false, "")), DelimiterLogEnum.CR, null);
            AuditLog(func5ComboBox, string.Format(MessagesRes.SummarizeTest_Function, GetTextValueControl(func5ComboBox, typeof(functionEnum), false, false, ""), GetTextValueControl(col5ComboBox, null, false, false, "")), DelimiterLogEnum.CR, null);
            AuditLog(func6ComboBox, string.Format(MessagesRes.SummarizeTest_Function, GetTextValueControl(func6ComboBox, typeof(functionEnum), false, false, ""), GetTextValueControl(col6ComboBox, null, false, false, "")), DelimiterLogEnum.CR, null);

            int sortIndex = 0;
            if (AvailableColumnNames.Contains(test.GetValue(sortComboBox)))
            {
                sortIndex = AvailableColumnNames.IndexOf(test.GetValue(sortComboBox));
            }
            AuditLog(sortComboBox, string.Format(sortLabel.Text, AvailableColumnNames[sortIndex], GetBoolValueControl(ascRadioButton) ? ascRadioButton.Text : descRadioButton.Text), DelimiterLogEnum.CR, null);
        }

        /// <summary>
        /// Fills the sort column list before the run.
        /// </summary>
        public override void PrepareRun()
        {
            UpdateList(true);
        }
        /// <summary>
        /// This method is the entry point for the test.
        /// </summary>
        public override void Run()
        {
            //Pivot table fields.
            var srcInfo = new PivotTableProperty();

            //Captions already given to the data fields.
            var dependentFields = new List<string>();

            if (Cancel(false, true)) return;

            int sortIndex = 0;
            if (AvailableColumnNames.Contains(test.GetValue(sortComboBox)))
            {
                sortIndex = AvailableColumnNames.IndexOf(test.GetValue(sortComboBox));
            }

            if (sortIndex == 1)
            {
                srcInfo.Fields.Add(new PivotFieldDescr(test.GetValue(summarizeComboBox), Excel.XlPivotFieldOrientation.xlRowField, false, false, "") { SortDescending = !GetBoolValueControl(ascRadioButton) });
            }
            else
            {
                srcInfo.Fields.Add(new PivotFieldDescr(test.GetValue(summarizeComboBox), Excel.XlPivotFieldOrientation.xlRowField, false, true, ""));
            }

            for (int i = 0; i < 6; i++)
            {
                int cntSortCols = Utils.ToInt(test.GetValue(string.Format("", i + 1)));
                if (cntSortCols == 0)
                    break;

                string temp = test.GetText(string.Format("", i + 1));
                string colValue = test.GetValue(string.Format("", i + 1));
                string columnName = AnyFields.Where(x => x.ID == colValue).Select(x => x.ColumnName).FirstOrDefault();

                Excel.XlConsolidationFunction func;
                switch (cntSortCols)
                {
                    case 2:
                        if (string.IsNullOrEmpty(temp))
                            temp = string.Format(MessagesRes.BaseForm_0of1, MessagesRes.AdvancedSummaryForm_Function_Count, columnName);
                        func = Excel.XlConsolidationFunction.xlCount;
                        break;
                    case 3:
                        if (string.IsNullOrEmpty(temp))
                            temp = string.Format(MessagesRes.BaseForm_0of1, MessagesRes.AdvancedSummaryForm_Function_Maximum, columnName);
                        func = Excel.XlConsolidationFunction.xlMax;
                        break;
                    case 4:
                        if (string.IsNullOrEmpty(temp))
                            temp = string.Format(MessagesRes.BaseForm_0of1, MessagesRes.AdvancedSummaryForm_Function_Minimum, columnName);
                        func = Excel.XlConsolidationFunction.xlMin;
                        break;
                    case 5:
                        if (string.IsNullOrEmpty(temp))
                            temp = string.Format(MessagesRes.BaseForm_0of1, MessagesRes.AdvancedSummaryForm_Function_Average, columnName);
                        func = Excel.XlConsolidationFunction.xlAverage;
                        break;
                    case 6:
                        if (string.IsNullOrEmpty(temp))
                            temp = string.Format(MessagesRes.BaseForm_0of1, MessagesRes.AdvancedSummaryForm_Function_Standard_Deviation, columnName);
                        func = Excel.XlConsolidationFunction.xlStDev;
                        break;
                    case 7:
                        if (string.IsNullOrEmpty(temp))
                            temp = string.Format(MessagesRes.BaseForm_0of1, MessagesRes.AdvancedSummaryForm_Function_Variance, columnName);
                        func = Excel.XlConsolidationFunction.xlVar;
                        break;
                    default:
                        if (string.IsNullOrEmpty(temp))
                            temp = string.Format(MessagesRes.BaseForm_0of1, MessagesRes.AdvancedSummaryForm_Function_Sum, columnName);
                        func = Excel.XlConsolidationFunction.xlSum;
                        break;
                }

                int k = 1;
                string oldTemp = temp;
                while (dependentFields.Contains(temp))
                {
                    temp = string.Format("", oldTemp, k++);
                }
                dependentFields.Add(temp);

                string numberFormat = "";
                if (Cancel(false, true)) return;

                if (i == sortIndex - 2)
                {
                    srcInfo.Fields.Add(new PivotDataFieldDescr(colValue, temp, func, temp, true) { SortDescending = !GetBoolValueControl(ascRadioButton), NumberFormat = numberFormat });
                }
                else
                {
                    srcInfo.Fields.Add(new PivotDataFieldDescr(colValue, temp, func, temp, true) { NumberFormat = numberFormat });
                }
            }

            if (Cancel(false, true)) return;

            Excel.PivotTable newTable = CreatePivotTable("", srcInfo, "", null);
            if (newTable == null) return;

            BookHelper.SetSheetName((Excel.Worksheet)newTable.Parent, BaseForm.model_, test.GetText(resultsSheetLabel, null), progress_);
            SheetHelper.ActivateFirstCell(BookHelper.GetWorksheetByName(module_.ResultWorkbook, test.GetText(resultsSheetLabel, null)));
        }

        /// <summary>
        /// Number of rows in the destination data.
        /// </summary>
        /// <returns>Row count of the destination data range.</returns>
        public override double GetCountResultRow()
        {
            return module_.GetDestinationData(test).CountRows;
        }
        #region Init
        /// <summary>
        /// Method init this test.
        /// </summary>
        protected override bool OnInit()
        {
            BindCombobox(SummarizeComboBox_T, AnyFields, true);
            BindingSortCombox(true);

            if (!IsInit)
            {
                funcComboInCombosTable.Add(Func1ComboBox_T);
                funcComboInCombosTable.Add(Func2ComboBox_T);
                funcComboInCombosTable.Add(Func3ComboBox_T);
                funcComboInCombosTable.Add(Func4ComboBox_T);
                funcComboInCombosTable.Add(Func5ComboBox_T);
                funcComboInCombosTable.Add(Func6ComboBox_T);
                comboBoxInCombosTable.Add(Col1ComboBox_T);
                comboBoxInCombosTable.Add(Col2ComboBox_T);
                comboBoxInCombosTable.Add(Col3ComboBox_T);
                comboBoxInCombosTable.Add(Col4ComboBox_T);
                comboBoxInCombosTable.Add(Col5ComboBox_T);
                comboBoxInCombosTable.Add(Col6ComboBox_T);

                Utils.SetEnumValues(Func1ComboBox_T, typeof(functionEnum), null);
                Utils.SetEnumValues(Func2ComboBox_T, typeof(functionEnum), null);
                Utils.SetEnumValues(Func3ComboBox_T, typeof(functionEnum), null);
                Utils.SetEnumValues(Func4ComboBox_T, typeof(functionEnum), null);
                Utils.SetEnumValues(Func5ComboBox_T, typeof(functionEnum), null);
                Utils.SetEnumValues(Func6ComboBox_T, typeof(functionEnum), null);

                for (int i = 0; i < 6; i++)
                {
                    comboBoxInCombosTable[i].Items.Add(MessagesRes.functionEnum_NotUsed);
                    comboBoxInCombosTable[i].SelectedItem = MessagesRes.functionEnum_NotUsed;
                }
                SummarizeComboBox_T.BackColor = OwnColors.InvalidValue;

                SortComboBox_T.SelectedIndex = 0;
                SetEnabled(Func1ComboBox_T, false);
                SetEnabled(Col1ComboBox_T, false);
            }

            for (int i = 0; i < 6; i++)
            {
                BindCombobox(comboBoxInCombosTable[i], AnyFields, true);
            }
            return true;
        }
        /// <summary>
        /// Method Update list item in combox.  
        /// </summary>
        private void UpdateList(bool IsFull = false)
        {
            string fieldName = string.Empty;
            string str = string.Empty;

            AvailableColumnNames.Clear();
            AvailableColumnNames.Add(MessagesRes.functionEnum_NotUsed);
            AvailableColumnNames.Add(test.GetText(summarizeLabel, null));
            for (int i = 0; i < 6; i++)
            {
                fieldName = test.GetValue(string.Format("", i + 1));
                str = test.GetValue(string.Format("", i + 1));
                if (IsFull)
                    AvailableColumnNames.Add(GetCalcField(i + 1));
                else if (!string.IsNullOrEmpty(fieldName) && Utils.ToInt(str) > 0)
                    AvailableColumnNames.Add(GetCalcField(i + 1));
            }
        }
        /// <summary>
        /// Method Update list item in combox.  
        /// </summary>
        public void BindingSortCombox(bool IsFull = false)
        {
            int index = SortComboBox_T.SelectedIndex;
            SortComboBox_T.Items.Clear();
            UpdateList(IsFull);
            foreach (var item in AvailableColumnNames)
            {
                if (IsFull)
                    SortComboBox_T.Items.Add(item);
                else SortComboBox_T.Items.Add(item);
            }
            if (SortComboBox_T.Items.Count > index)
            {
                SortComboBox_T.SelectedIndex = index;
            }
            else SortComboBox_T.SelectedIndex = 0;
        }
        
        #endregion

        #region Update
        /// <summary>
        /// Method update list in the combox in form.
        /// </summary>
        public override void UpdateColumns()
        {
            BindingSortCombox();
            base.UpdateColumns();
        }

        public string GetCalcField(int i)
        {
            string str = test.GetText(string.Format("", i));
            if (string.IsNullOrEmpty(str))
            {
                str = string.Format("", i);
            }
            return str;
        }

        #region Update Form
        /// <summary>
        /// Method update form.
        /// </summary>
        public override void UpdateForm()
        {
            if (!isLock)
            {
                isLock = true;
                SummarizeComboBox_T.SelectedIndexChanged += SummarizeComboBox_T_SelectedIndexChanged;
                SortComboBox_T.SelectedIndexChanged += SummarizeComboBox_T_SelectedIndexChanged;
                Col1ComboBox_T.SelectedIndexChanged += ColComboBox__SelectedIndexChanged;
                Col2ComboBox_T.SelectedIndexChanged += ColComboBox__SelectedIndexChanged;
                Col3ComboBox_T.SelectedIndexChanged += ColComboBox__SelectedIndexChanged;
                Col4ComboBox_T.SelectedIndexChanged += ColComboBox__SelectedIndexChanged;
                Col5ComboBox_T.SelectedIndexChanged += ColComboBox__SelectedIndexChanged;
                Col6ComboBox_T.SelectedIndexChanged += ColComboBox__SelectedIndexChanged;
                Func1ComboBox_T.SelectedIndexChanged += FuncComboBox__SelectedIndexChanged;
                Func2ComboBox_T.SelectedIndexChanged += FuncComboBox__SelectedIndexChanged;
                Func3ComboBox_T.SelectedIndexChanged += FuncComboBox__SelectedIndexChanged;
                Func4ComboBox_T.SelectedIndexChanged += FuncComboBox__SelectedIndexChanged;
                Func5ComboBox_T.SelectedIndexChanged += FuncComboBox__SelectedIndexChanged;
                Func6ComboBox_T.SelectedIndexChanged += FuncComboBox__SelectedIndexChanged;
            }

            FuncComboBox__SelectedIndexChanged(Func1ComboBox_T, null);
            FuncComboBox__SelectedIndexChanged(Func2ComboBox_T, null);
            FuncComboBox__SelectedIndexChanged(Func3ComboBox_T, null);
            FuncComboBox__SelectedIndexChanged(Func4ComboBox_T, null);
            FuncComboBox__SelectedIndexChanged(Func5ComboBox_T, null);
            FuncComboBox__SelectedIndexChanged(Func6ComboBox_T, null);
            ColComboBox__SelectedIndexChanged(Col1ComboBox_T, null);
            ColComboBox__SelectedIndexChanged(Col2ComboBox_T, null);
            ColComboBox__SelectedIndexChanged(Col3ComboBox_T, null);
            ColComboBox__SelectedIndexChanged(Col4ComboBox_T, null);
            ColComboBox__SelectedIndexChanged(Col5ComboBox_T, null);
            ColComboBox__SelectedIndexChanged(Col6ComboBox_T, null);
            SummarizeComboBox_T_SelectedIndexChanged(SummarizeComboBox_T, null);
        }
        private void Update()
        {
            BindingSortCombox();
        }        
        #endregion
        #endregion

        #region Click object
        private void SummarizeComboBox_T_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SummarizeComboBox_T.SelectedIndex > 0)
            {
                SetEnabled(Func1ComboBox_T, true);
                SetEnabled(Col1ComboBox_T, true);
            }
            else
            {
                SetEnabled(Func1ComboBox_T, false);
                SetEnabled(Col1ComboBox_T, false);
                Func1ComboBox_T.BackColor = Color.Empty;
                Col1ComboBox_T.BackColor = Color.Empty;
            }
        }
        #endregion

        #region Combox data and function
        private void ColComboBox__SelectedIndexChanged(object sender, EventArgs e)
        {
            OwnComboBox cb = (OwnComboBox)sender;
            int index = comboBoxInCombosTable.IndexOf(cb);

            test.SetValue(cb, Utils.ValueControlToString(cb));
            if (!comboBoxInCombosTable[index].Enabled)
            {
                comboBoxInCombosTable[index].BackColor = Color.Empty;
                return;
            }

            if (Utils.ToString(funcComboInCombosTable[index].Text) != MessagesRes.functionEnum_NotUsed)
            {
                if (comboBoxInCombosTable[index].SelectedIndex == 0)
                    comboBoxInCombosTable[index].BackColor = OwnColors.InvalidValue;
            }
            else
            {
                if (comboBoxInCombosTable[index].SelectedIndex == 0)
                    comboBoxInCombosTable[index].BackColor = index == 0 ? OwnColors.InvalidValue : OwnColors.Orange;
            }

            if (e != null)
            {
                Update();
            }

            if (index > 0)
            {
                funcComboInCombosTable[index].ValidationType = OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
                comboBoxInCombosTable[index].ValidationType = OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
                if (cb.SelectedIndex > 0 && funcComboInCombosTable[index].SelectedIndex == 0)
                {
                    funcComboInCombosTable[index].ValidationType = OwnComboBoxValidationType.SelectionRequiredSkipFirst;
                }
                if (funcComboInCombosTable[index].SelectedIndex > 0 && comboBoxInCombosTable[index].SelectedIndex == 0)
                {
                    comboBoxInCombosTable[index].ValidationType = OwnComboBoxValidationType.SelectionRequiredSkipFirst;
                }
            }
        }

        private void FuncComboBox__SelectedIndexChanged(object sender, EventArgs e)
        {
            OwnComboBox cb = (OwnComboBox)sender;
            int index = funcComboInCombosTable.IndexOf(cb);

            test.SetValue(cb, Utils.ValueControlToString(cb));
            if (cb.SelectedIndex == 0)
            {
                for (int i = index + 1; i < 6; i++)
                {
                    funcComboInCombosTable[i].SelectedIndex = 0;
                    SetEnabled(funcComboInCombosTable[i], false);
                    comboBoxInCombosTable[i].SelectedIndex = 0;
                    SetEnabled(comboBoxInCombosTable[i], false);
                }
                comboBoxInCombosTable[index].SelectedIndex = 0;
            }
            else if (index < 5)
            {
                SetEnabled(funcComboInCombosTable[index + 1], true);
                SetEnabled(comboBoxInCombosTable[index + 1], true);
            }

            string temp = Utils.ToString(cb.Text);
            if (temp == MessagesRes.functionEnum_Count
                || temp == MessagesRes.functionEnum_CountNum)
            {
                BindCombobox(comboBoxInCombosTable[index], AnyFields, true);
            }
            else if (temp == MessagesRes.functionEnum_Max
                || temp == MessagesRes.functionEnum_Min
                || temp == MessagesRes.functionEnum_Average)
            {
                BindCombobox(comboBoxInCombosTable[index], NumberDateFields, true);
            }
            else if (cb.SelectedIndex != 0)
            {
                BindCombobox(comboBoxInCombosTable[index], NumberFields, true);
            }

            if (e != null)
            {
                Update();
            }

            if (index > 0)
            {
                funcComboInCombosTable[index].ValidationType = OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
                comboBoxInCombosTable[index].ValidationType = OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
                if (comboBoxInCombosTable[index].SelectedIndex > 0 && funcComboInCombosTable[index].SelectedIndex == 0)
                {
                    funcComboInCombosTable[index].ValidationType = OwnComboBoxValidationType.SelectionRequiredSkipFirst;
                }
                if (funcComboInCombosTable[index].SelectedIndex > 0 && comboBoxInCombosTable[index].SelectedIndex == 0)
                {
                    comboBoxInCombosTable[index].ValidationType = OwnComboBoxValidationType.SelectionRequiredSkipFirst;
                }
                comboBoxInCombosTable[index].OnSelectedIndex();
            }
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SummarizeTest));
            this.func2ComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.col2ComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.captionLabel6 = new TeamMateVSTO.Controls.OwnLabel();
            this.column6PictureBox = new TeamMateVSTO.Controls.OwnPictureBox();
            this.column4PictureBox = new TeamMateVSTO.Controls.OwnPictureBox();
            this.column3PictureBox = new TeamMateVSTO.Controls.OwnPictureBox();
            this.column2PictureBox = new TeamMateVSTO.Controls.OwnPictureBox();
            this.func1ComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.resultsSheetLabel = new TeamMateVSTO.Controls.OwnLabel();
            this.column5PictureBox = new TeamMateVSTO.Controls.OwnPictureBox();
            this.col1ComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.column1PictureBox = new TeamMateVSTO.Controls.OwnPictureBox();
            this.col5ComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.func5ComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.col4ComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.func4ComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.col3ComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.func3ComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.sortComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.captionLabel3 = new TeamMateVSTO.Controls.OwnLabel();
            this.captionLabel4 = new TeamMateVSTO.Controls.OwnLabel();
            this.captionLabel5 = new TeamMateVSTO.Controls.OwnLabel();
            this.captionLabel1 = new TeamMateVSTO.Controls.OwnLabel();
            this.captionLabel2 = new TeamMateVSTO.Controls.OwnLabel();
            this.summarizePictureBox = new TeamMateVSTO.Controls.OwnPictureBox();
            this.sortPictureBox = new TeamMateVSTO.Controls.OwnPictureBox();
            this.summarizeComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.summarizeLabel = new TeamMateVSTO.Controls.OwnLabel();
            this.col6ComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.func6ComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ascRadioButton = new TeamMateVSTO.Controls.OwnRadioButton();
            this.descRadioButton = new TeamMateVSTO.Controls.OwnRadioButton();
            this.hiddenRadioButton = new TeamMateVSTO.Controls.OwnRadioButton();
            this.sortLabel = new TeamMateVSTO.Controls.OwnLabel();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.column6PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.column5PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.column4PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.column3PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.column2PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.column1PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.summarizePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sortPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // func2ComboBox
            // 
            this.func2ComboBox.AccessibleDescription = "";
            this.func2ComboBox.AccessibleName = "";
            this.func2ComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.func2ComboBox.CheckEnableStatus = true;
            this.func2ComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.func2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.func2ComboBox.EnableOnForm = true;
            this.func2ComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.func2ComboBox.FormattingEnabled = true;
            this.func2ComboBox.Location = new System.Drawing.Point(286, 18);
            this.func2ComboBox.Name = "col2ComboBox";
            this.func2ComboBox.NeedApplyFilter = false;
            this.func2ComboBox.Size = new System.Drawing.Size(83, 21);
            this.func2ComboBox.TabIndex = 4;
            this.func2ComboBox.Tag = "DataCell";
            this.func2ComboBox.TestTypeControl = TeamMateVSTO.Controls.OwnControlTestType.HaveDependedValues;
            this.func2ComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            this.func2ComboBox.VisibleOnForm = true;
            // 
            // col2ComboBox
            // 
            this.col2ComboBox.AccessibleDescription = "";
            this.col2ComboBox.AccessibleName = "";
            this.col2ComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.col2ComboBox.CheckEnableStatus = true;
            this.col2ComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.col2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.col2ComboBox.EnableOnForm = true;
            this.col2ComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.col2ComboBox.FormattingEnabled = true;
            this.col2ComboBox.Location = new System.Drawing.Point(286, 45);
            this.col2ComboBox.Name = "col4ComboBox";
            this.col2ComboBox.NeedApplyFilter = false;
            this.col2ComboBox.Size = new System.Drawing.Size(83, 21);
            this.col2ComboBox.TabIndex = 5;
            this.col2ComboBox.Tag = "DataCell";
            this.col2ComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            this.col2ComboBox.VisibleOnForm = true;
            // 
            // captionLabel6
            // 
            this.captionLabel6.AutoSize = true;
            this.captionLabel6.Enabled = false;
            this.captionLabel6.EnableOnForm = false;
            this.captionLabel6.Location = new System.Drawing.Point(691, 100);
            this.captionLabel6.Name = "funcLabel";
            this.captionLabel6.Size = new System.Drawing.Size(124, 13);
            this.captionLabel6.TabIndex = 37;
            this.captionLabel6.Tag = "Caption";
            this.captionLabel6.TestTypeControl = TeamMateVSTO.Controls.OwnControlTestType.NormalCaptionNotRequired;
            this.captionLabel6.Text = "Summarize By Column";
            this.captionLabel6.Visible = false;
            this.captionLabel6.VisibleOnForm = false;
            // 
            // column6PictureBox
            // 
            this.column6PictureBox.EnableOnForm = false;
            this.column6PictureBox.Location = new System.Drawing.Point(716, 38);
            this.column6PictureBox.Name = "ownPictureBox3";
            this.column6PictureBox.Size = new System.Drawing.Size(16, 16);
            this.column6PictureBox.TabIndex = 31;
            this.column6PictureBox.TabStop = false;
            this.column6PictureBox.Tag = "Caption";
            this.column6PictureBox.VisibleOnForm = false;
            // 
            // column4PictureBox
            // 
            this.column4PictureBox.EnableOnForm = false;
            this.column4PictureBox.Location = new System.Drawing.Point(494, 38);
            this.column4PictureBox.Name = "ownPictureBox2";
            this.column4PictureBox.Size = new System.Drawing.Size(16, 16);
            this.column4PictureBox.TabIndex = 29;
            this.column4PictureBox.TabStop = false;
            this.column4PictureBox.Tag = "Caption";
            this.column4PictureBox.VisibleOnForm = false;
            // 
            // column3PictureBox
            // 
            this.column3PictureBox.EnableOnForm = false;
            this.column3PictureBox.Location = new System.Drawing.Point(383, 38);
            this.column3PictureBox.Name = "ownPictureBox1";
            this.column3PictureBox.Size = new System.Drawing.Size(16, 16);
            this.column3PictureBox.TabIndex = 28;
            this.column3PictureBox.TabStop = false;
            this.column3PictureBox.Tag = "Caption";
            this.column3PictureBox.VisibleOnForm = false;
            // 
            // column2PictureBox
            // 
            this.column2PictureBox.EnableOnForm = false;
            this.column2PictureBox.Location = new System.Drawing.Point(272, 38);
            this.column2PictureBox.Name = "ownPictureBox5";
            this.column2PictureBox.Size = new System.Drawing.Size(16, 16);
            this.column2PictureBox.TabIndex = 27;
            this.column2PictureBox.TabStop = false;
            this.column2PictureBox.Tag = "DataCell";
            this.column2PictureBox.VisibleOnForm = false;
            // 
            // func1ComboBox
            // 
            this.func1ComboBox.AccessibleDescription = "";
            this.func1ComboBox.AccessibleName = "Choose Column 2.";
            this.func1ComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.func1ComboBox.CheckEnableStatus = true;
            this.func1ComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.func1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.func1ComboBox.EnableOnForm = true;
            this.func1ComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.func1ComboBox.FormattingEnabled = true;
            this.func1ComboBox.Location = new System.Drawing.Point(175, 18);
            this.func1ComboBox.Name = "func2ComboBox";
            this.func1ComboBox.NeedApplyFilter = false;
            this.func1ComboBox.Size = new System.Drawing.Size(83, 21);
            this.func1ComboBox.TabIndex = 2;
            this.func1ComboBox.Tag = "FunctionCell";
            this.func1ComboBox.TestTypeControl = TeamMateVSTO.Controls.OwnControlTestType.HaveDependedValues;
            this.func1ComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequiredSkipFirst;
            this.func1ComboBox.VisibleOnForm = true;
            // 
            // resultsSheetLabel
            // 
            this.resultsSheetLabel.AutoSize = true;
            this.resultsSheetLabel.Enabled = false;
            this.resultsSheetLabel.EnableOnForm = false;
            this.resultsSheetLabel.Location = new System.Drawing.Point(365, 100);
            this.resultsSheetLabel.Name = "resultsSheetLabel";
            this.resultsSheetLabel.Size = new System.Drawing.Size(101, 13);
            this.resultsSheetLabel.TabIndex = 38;
            this.resultsSheetLabel.Tag = "DataOutputRange";
            this.resultsSheetLabel.TestTypeControl = TeamMateVSTO.Controls.OwnControlTestType.OutputSheet;
            this.resultsSheetLabel.Text = "Results Summary";
            this.resultsSheetLabel.Visible = false;
            this.resultsSheetLabel.VisibleOnForm = false;
            // 
            // column5PictureBox
            // 
            this.column5PictureBox.EnableOnForm = false;
            this.column5PictureBox.Location = new System.Drawing.Point(605, 38);
            this.column5PictureBox.Name = "ownPictureBox4";
            this.column5PictureBox.Size = new System.Drawing.Size(16, 16);
            this.column5PictureBox.TabIndex = 30;
            this.column5PictureBox.TabStop = false;
            this.column5PictureBox.Tag = "Caption";
            this.column5PictureBox.VisibleOnForm = false;
            // 
            // col1ComboBox
            // 
            this.col1ComboBox.AccessibleDescription = "";
            this.col1ComboBox.AccessibleName = "Choose Column 4.";
            this.col1ComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.col1ComboBox.CheckEnableStatus = true;
            this.col1ComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.col1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.col1ComboBox.EnableOnForm = true;
            this.col1ComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.col1ComboBox.FormattingEnabled = true;
            this.col1ComboBox.Location = new System.Drawing.Point(175, 45);
            this.col1ComboBox.Name = "func4ComboBox";
            this.col1ComboBox.NeedApplyFilter = false;
            this.col1ComboBox.Size = new System.Drawing.Size(83, 21);
            this.col1ComboBox.TabIndex = 3;
            this.col1ComboBox.Tag = "FunctionCell";
            this.col1ComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequiredSkipFirst;
            this.col1ComboBox.VisibleOnForm = true;
            // 
            // column1PictureBox
            // 
            this.column1PictureBox.EnableOnForm = false;
            this.column1PictureBox.Location = new System.Drawing.Point(161, 38);
            this.column1PictureBox.Name = "ownPictureBox6";
            this.column1PictureBox.Size = new System.Drawing.Size(16, 16);
            this.column1PictureBox.TabIndex = 26;
            this.column1PictureBox.TabStop = false;
            this.column1PictureBox.Tag = "DataCell";
            this.column1PictureBox.VisibleOnForm = false;
            // 
            // col5ComboBox
            // 
            this.col5ComboBox.AccessibleDescription = "";
            this.col5ComboBox.AccessibleName = "";
            this.col5ComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.col5ComboBox.CheckEnableStatus = true;
            this.col5ComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.col5ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.col5ComboBox.EnableOnForm = true;
            this.col5ComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.col5ComboBox.FormattingEnabled = true;
            this.col5ComboBox.Location = new System.Drawing.Point(619, 45);
            this.col5ComboBox.Name = "col5ComboBox";
            this.col5ComboBox.NeedApplyFilter = false;
            this.col5ComboBox.Size = new System.Drawing.Size(83, 21);
            this.col5ComboBox.TabIndex = 11;
            this.col5ComboBox.Tag = "DataCell";
            this.col5ComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            this.col5ComboBox.VisibleOnForm = true;
            // 
            // func5ComboBox
            // 
            this.func5ComboBox.AccessibleDescription = "";
            this.func5ComboBox.AccessibleName = "";
            this.func5ComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.func5ComboBox.CheckEnableStatus = true;
            this.func5ComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.func5ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.func5ComboBox.EnableOnForm = true;
            this.func5ComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.func5ComboBox.FormattingEnabled = true;
            this.func5ComboBox.Location = new System.Drawing.Point(619, 18);
            this.func5ComboBox.Name = "col3ComboBox";
            this.func5ComboBox.NeedApplyFilter = false;
            this.func5ComboBox.Size = new System.Drawing.Size(83, 21);
            this.func5ComboBox.TabIndex = 10;
            this.func5ComboBox.Tag = "DataCell";
            this.func5ComboBox.TestTypeControl = TeamMateVSTO.Controls.OwnControlTestType.HaveDependedValues;
            this.func5ComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            this.func5ComboBox.VisibleOnForm = true;
            // 
            // col4ComboBox
            // 
            this.col4ComboBox.AccessibleDescription = "";
            this.col4ComboBox.AccessibleName = "Choose Column 3.";
            this.col4ComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.col4ComboBox.CheckEnableStatus = true;
            this.col4ComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.col4ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.col4ComboBox.EnableOnForm = true;
            this.col4ComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.col4ComboBox.FormattingEnabled = true;
            this.col4ComboBox.Location = new System.Drawing.Point(508, 45);
            this.col4ComboBox.Name = "col2ComboBox_3";
            this.col4ComboBox.NeedApplyFilter = false;
            this.col4ComboBox.Size = new System.Drawing.Size(83, 21);
            this.col4ComboBox.TabIndex = 9;
            this.col4ComboBox.Tag = "DataCell";
            this.col4ComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            this.col4ComboBox.VisibleOnForm = true;
            // 
            // func4ComboBox
            // 
            this.func4ComboBox.AccessibleDescription = "";
            this.func4ComboBox.AccessibleName = "Choose Column 1.";
            this.func4ComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.func4ComboBox.CheckEnableStatus = true;
            this.func4ComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.func4ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.func4ComboBox.EnableOnForm = true;
            this.func4ComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.func4ComboBox.FormattingEnabled = true;
            this.func4ComboBox.Location = new System.Drawing.Point(508, 18);
            this.func4ComboBox.Name = "col2ComboBox_2";
            this.func4ComboBox.NeedApplyFilter = false;
            this.func4ComboBox.Size = new System.Drawing.Size(83, 21);
            this.func4ComboBox.TabIndex = 8;
            this.func4ComboBox.Tag = "DataCell";
            this.func4ComboBox.TestTypeControl = TeamMateVSTO.Controls.OwnControlTestType.HaveDependedValues;
            this.func4ComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            this.func4ComboBox.VisibleOnForm = true;
            // 
            // col3ComboBox
            // 
            this.col3ComboBox.AccessibleDescription = "";
            this.col3ComboBox.AccessibleName = "Choose Column 2.";
            this.col3ComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.col3ComboBox.CheckEnableStatus = true;
            this.col3ComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.col3ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.col3ComboBox.EnableOnForm = true;
            this.col3ComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.col3ComboBox.FormattingEnabled = true;
            this.col3ComboBox.Location = new System.Drawing.Point(397, 45);
            this.col3ComboBox.Name = "col3ComboBox";
            this.col3ComboBox.NeedApplyFilter = false;
            this.col3ComboBox.Size = new System.Drawing.Size(83, 21);
            this.col3ComboBox.TabIndex = 7;
            this.col3ComboBox.Tag = "DataCell";
            this.col3ComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            this.col3ComboBox.VisibleOnForm = true;
            // 
            // func3ComboBox
            // 
            this.func3ComboBox.AccessibleDescription = "";
            this.func3ComboBox.AccessibleName = "";
            this.func3ComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.func3ComboBox.CheckEnableStatus = true;
            this.func3ComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.func3ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.func3ComboBox.EnableOnForm = true;
            this.func3ComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.func3ComboBox.FormattingEnabled = true;
            this.func3ComboBox.Location = new System.Drawing.Point(397, 18);
            this.func3ComboBox.Name = "";
            this.func3ComboBox.NeedApplyFilter = false;
            this.func3ComboBox.Size = new System.Drawing.Size(83, 21);
            this.func3ComboBox.TabIndex = 6;
            this.func3ComboBox.Tag = "DataCell";
            this.func3ComboBox.TestTypeControl = TeamMateVSTO.Controls.OwnControlTestType.HaveDependedValues;
            this.func3ComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            this.func3ComboBox.VisibleOnForm = true;
            // 
            // sortComboBox
            // 
            this.sortComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.sortComboBox.CheckEnableStatus = true;
            this.sortComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.sortComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sortComboBox.EnableOnForm = true;
            this.sortComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.sortComboBox.FormattingEnabled = true;
            this.sortComboBox.Location = new System.Drawing.Point(26, 76);
            this.sortComboBox.Name = "func6ComboBox";
            this.sortComboBox.NeedApplyFilter = false;
            this.sortComboBox.Size = new System.Drawing.Size(121, 21);
            this.sortComboBox.TabIndex = 15;
            this.sortComboBox.Tag = "DataCell";
            this.sortComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            this.sortComboBox.VisibleOnForm = true;
            // 
            // captionLabel3
            // 
            this.captionLabel3.AutoSize = true;
            this.captionLabel3.Enabled = false;
            this.captionLabel3.EnableOnForm = false;
            this.captionLabel3.Location = new System.Drawing.Point(315, 100);
            this.captionLabel3.Name = "calcNameLabel";
            this.captionLabel3.Size = new System.Drawing.Size(124, 13);
            this.captionLabel3.TabIndex = 34;
            this.captionLabel3.Tag = "Caption";
            this.captionLabel3.TestTypeControl = TeamMateVSTO.Controls.OwnControlTestType.NormalCaptionNotRequired;
            this.captionLabel3.Text = "Choose Column 5 (Optional)";
            this.captionLabel3.Visible = false;
            this.captionLabel3.VisibleOnForm = false;
            // 
            // captionLabel4
            // 
            this.captionLabel4.AutoSize = true;
            this.captionLabel4.Enabled = false;
            this.captionLabel4.EnableOnForm = false;
            this.captionLabel4.Location = new System.Drawing.Point(468, 100);
            this.captionLabel4.Name = "OwnLabel3";
            this.captionLabel4.Size = new System.Drawing.Size(124, 13);
            this.captionLabel4.TabIndex = 35;
            this.captionLabel4.Tag = "Caption";
            this.captionLabel4.TestTypeControl = TeamMateVSTO.Controls.OwnControlTestType.NormalCaptionNotRequired;
            this.captionLabel4.Text = "Choose Column 6 (Optional) :";
            this.captionLabel4.Visible = false;
            this.captionLabel4.VisibleOnForm = false;
            // 
            // captionLabel5
            // 
            this.captionLabel5.AutoSize = true;
            this.captionLabel5.Enabled = false;
            this.captionLabel5.EnableOnForm = false;
            this.captionLabel5.Location = new System.Drawing.Point(598, 100);
            this.captionLabel5.Name = "OwnLabel1";
            this.captionLabel5.Size = new System.Drawing.Size(124, 13);
            this.captionLabel5.TabIndex = 36;
            this.captionLabel5.Tag = "Caption";
            this.captionLabel5.TestTypeControl = TeamMateVSTO.Controls.OwnControlTestType.NormalCaptionNotRequired;
            this.captionLabel5.Text = "Summarize Function :";
            this.captionLabel5.Visible = false;
            this.captionLabel5.VisibleOnForm = false;
            // 
            // captionLabel1
            // 
            this.captionLabel1.AutoSize = true;
            this.captionLabel1.Enabled = false;
            this.captionLabel1.EnableOnForm = false;
            this.captionLabel1.Location = new System.Drawing.Point(26, 100);
            this.captionLabel1.Name = "funcLabel1";
            this.captionLabel1.Size = new System.Drawing.Size(124, 13);
            this.captionLabel1.TabIndex = 32;
            this.captionLabel1.Tag = "Caption";
            this.captionLabel1.TestTypeControl = TeamMateVSTO.Controls.OwnControlTestType.NormalCaptionNotRequired;
            this.captionLabel1.Text = "Calculated Fields :";
            this.captionLabel1.Visible = false;
            this.captionLabel1.VisibleOnForm = false;
            // 
            // captionLabel2
            // 
            this.captionLabel2.AutoSize = true;
            this.captionLabel2.Enabled = false;
            this.captionLabel2.EnableOnForm = false;
            this.captionLabel2.Location = new System.Drawing.Point(172, 100);
            this.captionLabel2.Name = "ownLabel2";
            this.captionLabel2.Size = new System.Drawing.Size(124, 13);
            this.captionLabel2.TabIndex = 33;
            this.captionLabel2.Tag = "Caption";
            this.captionLabel2.TestTypeControl = TeamMateVSTO.Controls.OwnControlTestType.NormalCaptionNotRequired;
            this.captionLabel2.Text = "Choose Column 1 :";
            this.captionLabel2.Visible = false;
            this.captionLabel2.VisibleOnForm = false;
            // 
            // summarizePictureBox
            // 
            this.summarizePictureBox.EnableOnForm = false;
            this.summarizePictureBox.Location = new System.Drawing.Point(12, 38);
            this.summarizePictureBox.Name = "ownPictureBox7";
            this.summarizePictureBox.Size = new System.Drawing.Size(16, 16);
            this.summarizePictureBox.TabIndex = 9;
            this.summarizePictureBox.TabStop = false;
            this.summarizePictureBox.Tag = "DataCell";
            this.summarizePictureBox.VisibleOnForm = false;
            // 
            // sortPictureBox
            // 
            this.sortPictureBox.EnableOnForm = false;
            this.sortPictureBox.Location = new System.Drawing.Point(12, 81);
            this.sortPictureBox.Name = "ownPictureBox8";
            this.sortPictureBox.Size = new System.Drawing.Size(16, 16);
            this.sortPictureBox.TabIndex = 40;
            this.sortPictureBox.TabStop = false;
            this.sortPictureBox.Tag = "DataCell";
            this.sortPictureBox.VisibleOnForm = false;
            // 
            // summarizeComboBox
            // 
            this.summarizeComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.summarizeComboBox.CheckEnableStatus = true;
            this.summarizeComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.summarizeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.summarizeComboBox.EnableOnForm = true;
            this.summarizeComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.summarizeComboBox.FormattingEnabled = true;
            this.summarizeComboBox.Location = new System.Drawing.Point(26, 33);
            this.summarizeComboBox.Name = "func5ComboBox";
            this.summarizeComboBox.NeedApplyFilter = false;
            this.summarizeComboBox.Size = new System.Drawing.Size(121, 21);
            this.summarizeComboBox.TabIndex = 1;
            this.summarizeComboBox.Tag = "DataCell";
            this.summarizeComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequiredSkipFirst;
            this.summarizeComboBox.VisibleOnForm = true;
            // 
            // summarizeLabel
            // 
            this.summarizeLabel.EnableOnForm = false;
            this.summarizeLabel.Location = new System.Drawing.Point(23, 16);
            this.summarizeLabel.Name = "ownLabel1";
            this.summarizeLabel.Size = new System.Drawing.Size(146, 14);
            this.summarizeLabel.TabIndex = 0;
            this.summarizeLabel.Tag = "Caption";
            this.summarizeLabel.Text = "Sort by :";
            this.summarizeLabel.VisibleOnForm = false;
            // 
            // col6ComboBox
            // 
            this.col6ComboBox.AccessibleDescription = "";
            this.col6ComboBox.AccessibleName = "Choose Column 5.";
            this.col6ComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.col6ComboBox.CheckEnableStatus = true;
            this.col6ComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.col6ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.col6ComboBox.EnableOnForm = true;
            this.col6ComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.col6ComboBox.FormattingEnabled = true;
            this.col6ComboBox.Location = new System.Drawing.Point(730, 45);
            this.col6ComboBox.Name = "col6ComboBox";
            this.col6ComboBox.NeedApplyFilter = false;
            this.col6ComboBox.Size = new System.Drawing.Size(83, 21);
            this.col6ComboBox.TabIndex = 13;
            this.col6ComboBox.Tag = "DataCell";
            this.col6ComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            this.col6ComboBox.VisibleOnForm = true;
            // 
            // func6ComboBox
            // 
            this.func6ComboBox.AccessibleDescription = "";
            this.func6ComboBox.AccessibleName = "Choose Column 1.";
            this.func6ComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.func6ComboBox.CheckEnableStatus = true;
            this.func6ComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.func6ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.func6ComboBox.EnableOnForm = true;
            this.func6ComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.func6ComboBox.FormattingEnabled = true;
            this.func6ComboBox.Location = new System.Drawing.Point(730, 18);
            this.func6ComboBox.Name = "col1ComboBox";
            this.func6ComboBox.NeedApplyFilter = false;
            this.func6ComboBox.Size = new System.Drawing.Size(83, 21);
            this.func6ComboBox.TabIndex = 12;
            this.func6ComboBox.Tag = "DataCell";
            this.func6ComboBox.TestTypeControl = TeamMateVSTO.Controls.OwnControlTestType.HaveDependedValues;
            this.func6ComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            this.func6ComboBox.VisibleOnForm = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ascRadioButton);
            this.panel1.Controls.Add(this.descRadioButton);
            this.panel1.Location = new System.Drawing.Point(169, 72);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(280, 25);
            this.panel1.TabIndex = 16;
            this.panel1.Tag = "DataCell";
            // 
            // ascRadioButton
            // 
            this.ascRadioButton.AccessibleName = "";
            this.ascRadioButton.Checked = true;
            this.ascRadioButton.EnableOnForm = true;
            this.ascRadioButton.Location = new System.Drawing.Point(6, 5);
            this.ascRadioButton.Name = "ascRadioButton";
            this.ascRadioButton.Size = new System.Drawing.Size(110, 17);
            this.ascRadioButton.TabIndex = 42;
            this.ascRadioButton.TabStop = true;
            this.ascRadioButton.Tag = "DataCell";
            this.ascRadioButton.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.ascRadioButton.Text = "Ascending";
            this.ascRadioButton.UseVisualStyleBackColor = true;
            this.ascRadioButton.VisibleOnForm = true;
            // 
            // descRadioButton
            // 
            this.descRadioButton.EnableOnForm = true;
            this.descRadioButton.Location = new System.Drawing.Point(117, 5);
            this.descRadioButton.Name = "descRadioButton";
            this.descRadioButton.Size = new System.Drawing.Size(159, 17);
            this.descRadioButton.TabIndex = 43;
            this.descRadioButton.TabStop = true;
            this.descRadioButton.Tag = "DataCell";
            this.descRadioButton.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.descRadioButton.Text = "Descending";
            this.descRadioButton.UseVisualStyleBackColor = true;
            this.descRadioButton.VisibleOnForm = true;
            // 
            // hiddenRadioButton
            // 
            this.hiddenRadioButton.Checked = true;
            this.hiddenRadioButton.EnableOnForm = true;
            this.hiddenRadioButton.Location = new System.Drawing.Point(535, 72);
            this.hiddenRadioButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.hiddenRadioButton.Name = "hiddenRadioButton";
            this.hiddenRadioButton.Size = new System.Drawing.Size(86, 17);
            this.hiddenRadioButton.TabIndex = 41;
            this.hiddenRadioButton.TabStop = true;
            this.hiddenRadioButton.Tag = "";
            this.hiddenRadioButton.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.hiddenRadioButton.Text = "Descending";
            this.hiddenRadioButton.UseVisualStyleBackColor = true;
            this.hiddenRadioButton.Visible = false;
            this.hiddenRadioButton.VisibleOnForm = true;
            // 
            // sortLabel
            // 
            this.sortLabel.EnableOnForm = false;
            this.sortLabel.Location = new System.Drawing.Point(23, 59);
            this.sortLabel.Name = "sortLabel";
            this.sortLabel.Size = new System.Drawing.Size(146, 14);
            this.sortLabel.TabIndex = 14;
            this.sortLabel.Tag = "Caption";
            this.sortLabel.Text = "";
            this.sortLabel.VisibleOnForm = false;
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // SummarizeTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(838, 122);
            this.Controls.Add(this.hiddenRadioButton);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.sortLabel);
            this.Controls.Add(this.sortComboBox);
            this.Controls.Add(this.sortPictureBox);
            this.Controls.Add(this.col6ComboBox);
            this.Controls.Add(this.func6ComboBox);
            this.Controls.Add(this.col5ComboBox);
            this.Controls.Add(this.func5ComboBox);
            this.Controls.Add(this.summarizeComboBox);
            this.Controls.Add(this.col4ComboBox);
            this.Controls.Add(this.func4ComboBox);
            this.Controls.Add(this.col3ComboBox);
            this.Controls.Add(this.func3ComboBox);
            this.Controls.Add(this.col2ComboBox);
            this.Controls.Add(this.func2ComboBox);
            this.Controls.Add(this.col1ComboBox);
            this.Controls.Add(this.func1ComboBox);
            this.Controls.Add(this.resultsSheetLabel);
            this.Controls.Add(this.captionLabel6);
            this.Controls.Add(this.captionLabel5);
            this.Controls.Add(this.captionLabel4);
            this.Controls.Add(this.captionLabel3);
            this.Controls.Add(this.captionLabel2);
            this.Controls.Add(this.captionLabel1);
            this.Controls.Add(this.column6PictureBox);
            this.Controls.Add(this.column5PictureBox);
            this.Controls.Add(this.column4PictureBox);
            this.Controls.Add(this.column3PictureBox);
            this.Controls.Add(this.column2PictureBox);
            this.Controls.Add(this.column1PictureBox);
            this.Controls.Add(this.summarizePictureBox);
            this.Controls.Add(this.summarizeLabel);
            this.HeightTest = 115;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("")));
            this.Name = "SummarizeTest";
            this.Tag = "";
            this.Text = "Summarize Data";
            ((System.ComponentModel.ISupportInitialize)(this.column6PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.column5PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.column4PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.column3PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.column2PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.column1PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.summarizePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sortPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
