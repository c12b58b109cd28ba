/*
 * Computes a straight-line depreciation amount for each row of the test's destination data and
 * stores it in a new numeric result column. OnInit fills the field pickers and hooks the
 * purchase-date picker to UpdateForm, which makes the end date required once a purchase date
 * column is chosen. PrepareRun maps the chosen fields to column indexes and picks a unit from the
 * radio buttons. For each row it limits the period charge to the remaining book value. Run does
 * nothing. m_ResultCountRow carries the number of rows written from PrepareRun to
 * GetCountResultRow, and UpdateAuditLog records the chosen fields and unit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;

using TeamMateVSTO.Controls;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    public class SLDepreciationTest : TestForm
    {
        public SLDepreciationTest()
        {
            InitializeComponent();
        }

        /// <summary>
        /// These fields back the _T properties that OnInit and UpdateForm use; the controls built
        /// by InitializeComponent are held in separate fields at the end of the class.
        /// </summary>
        private OwnComboBox m_PurchaseCostComboBox;
        private OwnComboBox m_DepreciationComboBox;
        private OwnComboBox m_PurchaseDateComboBox;
        private OwnDatePicker m_EndDatePicker;
        private OwnComboBox m_LifeComboBox;
        private OwnComboBox m_SalvageComboBox;
        private System.Windows.Forms.RadioButton m_slDepMonthRadioButton;
        private System.Windows.Forms.RadioButton m_slDepYearRadioButton;
        private System.Windows.Forms.RadioButton m_slDepPercentRadioButton;
        /// <summary>
        /// Counts rows that got a result in the last PrepareRun; it is reset at the start of
        /// PrepareRun and read by GetCountResultRow.
        /// </summary>
        private int m_ResultCountRow;

        public OwnComboBox PurchaseCostComboBox_T
        {
            get { return m_PurchaseCostComboBox; }
            set { m_PurchaseCostComboBox = value; }
        }

        public OwnComboBox DepreciationComboBox_T
        {
            get { return m_DepreciationComboBox; }
            set { m_DepreciationComboBox = value; }
        }

        public OwnComboBox PurchaseDateComboBox_T
        {
            get { return m_PurchaseDateComboBox; }
            set { m_PurchaseDateComboBox = value; }
        }

        public OwnDatePicker EndDatePicker_T
        {
            get { return m_EndDatePicker; }
            set { m_EndDatePicker = value; }
        }

        public OwnComboBox LifeComboBox_T
        {
            get { return m_LifeComboBox; }
            set { m_LifeComboBox = value; }
        }

        public OwnComboBox SalvageComboBox_T
        {
            get { return m_SalvageComboBox; }
            set { m_SalvageComboBox = value; }
        }

        public RadioButton slDepMonthRadioButton_T
        {
            get { return m_slDepMonthRadioButton; }
            set { m_slDepMonthRadioButton = value; }
        }

        public RadioButton slDepYearRadioButton_T
        {
            get { return m_slDepYearRadioButton; }
            set { m_slDepYearRadioButton = value; }
        }

        public RadioButton slDepPercentRadioButton_T
        {
            get { return m_slDepPercentRadioButton; }
            set { m_slDepPercentRadioButton = value; }
        }

        #region Overrides

        /// <summary>
        /// Binds the four numeric pickers to NumberFields and the purchase date picker to
        /// DateFields.
        /// </summary>
        protected override bool OnInit()
        {
            BindCombobox(PurchaseCostComboBox_T, NumberFields, true);				// 1
            BindCombobox(DepreciationComboBox_T, NumberFields, true);				// 2
            BindCombobox(PurchaseDateComboBox_T, DateFields, true);					// 3
            BindCombobox(LifeComboBox_T, NumberFields, true);						// 4
            BindCombobox(SalvageComboBox_T, NumberFields, true);					// 5

			// The handler is attached only when IsInit is false, so an OnInit call made while
			// IsInit is true adds no second subscription.
			if (!this.IsInit)
				PurchaseDateComboBox_T.SelectedIndexChanged += PurchaseDateComboBox_T_SelectedIndexChanged;

            return true;
        }
        private void PurchaseDateComboBox_T_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.UpdateForm();
        }
        /// <summary>
        /// Any selection past the first entry of the purchase date picker makes the end date
        /// required; the first entry leaves it optional. This matches PrepareRun, where an
        /// unresolved purchase date column fixes the period at 12 months and ignores the end date.
        /// </summary>
        public override void UpdateForm()
        {
            if (PurchaseDateComboBox_T.SelectedIndex > 0)
            {
                EndDatePicker_T.IsValueRequired = true;
            }
            else
            {
                EndDatePicker_T.IsValueRequired = false;
            }
        }
        public override void UpdateAuditLog()
        {
            string LifeTimeUnit;

			// The unit text comes from the first checked button in the order month, year; if
			// neither is checked, the percent button's text is used.
			if (GetBoolValueControl(slDepMonthRadioButton))
				LifeTimeUnit = slDepMonthRadioButton.Text;
			else if (GetBoolValueControl(slDepYearRadioButton))
				LifeTimeUnit = slDepYearRadioButton.Text;
			else
				LifeTimeUnit = slDepPercentRadioButton.Text;

			AuditLog(PurchaseCostFieldNameLabel, GetTextValueControl(PurchaseCostComboBox));
            AuditLog(DepreciationFieldNameLabel, GetTextValueControl(DepreciationComboBox));
            AuditLog(PurchaseDateFieldNameLabel, GetTextValueControl(PurchaseDateComboBox));
            AuditLog(EndDateLabel, GetTextValueControl(EndDatePicker));
            AuditLog(LifeTimeFieldNameLabel, GetTextValueControl(LifeComboBox));
			// The unit is logged against the month button with an empty value and the localized
			// life-units label joined to the unit text, delimited by CR.
			AuditLog(slDepMonthRadioButton, string.Empty, MessagesRes.SLDepreciationTest_LifeUnitsLabel__Text + LifeTimeUnit, DelimiterLogEnum.CR, "");
            AuditLog(SalvageFieldNameLabel, GetTextValueControl(SalvageComboBox));
		}
        /// <summary>
        /// Chooses the period length for PrepareRun: ret 0 gives the smaller of a and b, ret 1
        /// gives a, and any other value gives b. PrepareRun passes 0 to cap elapsed months at 12
        /// and passes 2 to use a flat 12.
        /// </summary>
        private double Min(double a, double b, int ret = 0)
        {
            switch (ret)
            {
                case 0: return Math.Min(a, b);
                case 1: return a;
                default: return b;
            }
        }
        public override void PrepareRun()
        {
            int PurchaseCostColNum, DepreciationColNum, Result_ColNum, PurchaseDateColNum, LifeTimeColNum, SalvageColNum;
            double PurchaseCost = 0, Salvage = 0, Depreciation = 0;
            DateTime PurchaseDate = DateTime.MinValue;
            DateTime EndDate;
            double LifeTime = 0;

            // Reset before any early return, so a cancelled run reports only the rows written
            // before it stopped.
            m_ResultCountRow = 0;

            // The wrapper is disposed when the block ends, including on the cancel returns.
            using (AnyValuesCM obj = new AnyValuesCM(module_.GetDestinationData(test), false, false, 0, true, false))
            {
                LastRow = obj.Lenght;
                LastColumn = obj.SourceData.LastCol;

                string PurchaseCostFieldName = test.GetValue(PurchaseCostComboBox);
                // Each selected field ID is matched in AnyFields and mapped to a column index. A
                // value of -1 marks an unresolved column, which salvage, depreciation and purchase
                // date treat as optional below.
                PurchaseCostColNum = obj.GetIndexColumn(AnyFields.FirstOrDefault(x => x.ID == PurchaseCostFieldName));
                string DepreciationFieldName = test.GetValue(DepreciationComboBox);
                DepreciationColNum = obj.GetIndexColumn(AnyFields.FirstOrDefault(x => x.ID == DepreciationFieldName));
                string PurchaseDateFieldName = test.GetValue(PurchaseDateComboBox);
                PurchaseDateColNum = obj.GetIndexColumn(AnyFields.FirstOrDefault(x => x.ID == PurchaseDateFieldName));
                string LifeTimeFieldName = test.GetValue(LifeComboBox);
                LifeTimeColNum = obj.GetIndexColumn(AnyFields.FirstOrDefault(x => x.ID == LifeTimeFieldName));
                string SalvageFieldName = test.GetValue(SalvageComboBox);
                SalvageColNum = obj.GetIndexColumn(AnyFields.FirstOrDefault(x => x.ID == SalvageFieldName));

                // The stored end date is pushed into the picker and read back, so the picker's own
                // conversion decides EndDate.
                EndDatePicker.SetValue(test.GetValue(EndDatePicker));
                EndDate = EndDatePicker.Value;

                Result_ColNum = obj.AddColumn(test.GetText(ResultLabel, null), DataTypeTest.Numeric);

                // 0 means no unit button is checked, and every row then takes the default case.
                // The checks run year, percent, month, so if several read true the last one wins.
                int TimeUnit = 0;
                if (GetBoolValueControl(slDepYearRadioButton))
                    TimeUnit = 1;
                if (GetBoolValueControl(slDepPercentRadioButton))
                    TimeUnit = 3;
                if (GetBoolValueControl(slDepMonthRadioButton))
                    TimeUnit = 2;

                if (Cancel(false, true)) return;

				for (int row = 1; row <= LastRow; row++)
				{
					// Cancellation is polled on every 1000th row; results already written stay in
					// the column.
					if (row % 1000 == 0 && Cancel(false, true)) return;

					PurchaseCost = Utils.ToDouble(obj[row, PurchaseCostColNum], NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands);
					LifeTime = Utils.ToDouble(obj[row, LifeTimeColNum], NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands);

					// Without a salvage column, salvage is 0 for every row.
					if (SalvageColNum != -1)
						Salvage = Utils.ToDouble(obj[row, SalvageColNum], NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands);
					else
						Salvage = 0;

					// Without a depreciation column, Depreciation keeps its initial 0, since
					// nothing else assigns it.
					if (DepreciationColNum != -1)
						Depreciation = Utils.ToDouble(obj[row, DepreciationColNum], NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands);

					int MinMode;
					// MinMode 0 caps elapsed months at 12; MinMode 2 ignores the dates and uses
					// 12, so the initial DateTime.MinValue is never used.
					if (PurchaseDateColNum != -1)
					{
						PurchaseDate = Utils.ToDateTime(obj[row, PurchaseDateColNum]);
						MinMode = 0;
					}
					else
						MinMode = 2;

					// A parsed purchase date in the year of DateTime.MaxValue also falls back to a
					// flat 12 months.
					if (PurchaseDate.Year == DateTime.MaxValue.Year)
						MinMode = 2;

					// Counts both the purchase and the end month: purchase month 3 and end month
					// 12 of the same year give 0 * 12 + 12 - 3 + 1 = 10. A purchase month after
					// the end month gives 0 or less, which Min does not raise.
					double Months = Min((EndDate.Year - PurchaseDate.Year) * 12 + EndDate.Month - PurchaseDate.Month + 1, 12, MinMode);
					// Rest is the book value still left to depreciate after salvage and prior
					// depreciation.
					double Rest = PurchaseCost - Salvage - Depreciation;
					double Period, Result;

					// Each unit writes whichever of Period and Rest is smaller in absolute value.
					// Year example: cost 10000, salvage 1000, life 5 and 12 months give 12 * 9000
					// / 5 / 12 = 1800; with 8000 already depreciated Rest is 1000, so 1000 is
					// written.
					switch (TimeUnit)
					{
						case 1:
							Period = Months * (PurchaseCost - Salvage) / LifeTime / 12;
							// A life of 0 makes Period infinite or NaN, so the test on LifeTime
							// returns Rest instead.
							Result = LifeTime != 0 ? (Math.Abs(Period) < Math.Abs(Rest) ? Period : Rest) : Rest;
							break;
						case 2:
							// The month unit divides the depreciable base by LifeTime without
							// the /12 that the yearly unit applies.
							Period = Months * (PurchaseCost - Salvage) / LifeTime;
							Result = LifeTime != 0 ? (Math.Abs(Period) < Math.Abs(Rest) ? Period : Rest) : Rest;
							break;
						case 3:
							// The percent unit multiplies by LifeTime, the rate, instead of
							// dividing. For example, 12 * 10000 * 0.2 / 12 gives 2000.
							Period = Months * (PurchaseCost - Salvage) * LifeTime / 12;
							// Unlike the other units, a zero rate writes 0 rather than Rest.
							Result = LifeTime != 0 ? (Math.Abs(Period) < Math.Abs(Rest) ? Period : Rest) : 0;
							break;
						// With no unit chosen the row is skipped: nothing is written and the row
						// is not counted.
						default:
							continue;
					}

					obj[row, Result_ColNum] = Result;
					m_ResultCountRow++;
				}
			}
        }
        /// <summary>
        /// The per-row values are computed and written in PrepareRun, which leaves nothing for Run
        /// to do.
        /// </summary>
        public override void Run()
        {
        }
        #endregion Overrides
        public override double GetCountResultRow()
        {
            try
            {
                return m_ResultCountRow;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// Each column from the base list gets a numeric second type, matching the numeric result
        /// column that PrepareRun adds.
        /// </summary>
        public override List<CustomColumn> GetCalculateColumns()
        {
            var lstFields = base.GetCalculateColumns();
            foreach (var lst in lstFields)
            {
                lst.Type2 = DataTypeTest.Numeric;
            }
            return lstFields;
        }

        #region Init
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
				components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the designer controls. The Years button starts checked, so
        /// PrepareRun uses the yearly formula until another unit is picked. The end date starts out
        /// required until UpdateForm changes it.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(SLDepreciationTest));
            this.PurchaseCostPictureBox = new TeamMateVSTO.Controls.OwnPictureBox();
            this.PurchaseCostComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.PurchaseCostFieldNameLabel = new TeamMateVSTO.Controls.OwnLabel();
            this.DepreciationComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.DepreciationPictureBox = new TeamMateVSTO.Controls.OwnPictureBox();
            this.DepreciationFieldNameLabel = new TeamMateVSTO.Controls.OwnLabel();
            this.PurchaseDateComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.PurchaseDatePictureBox = new TeamMateVSTO.Controls.OwnPictureBox();
            this.PurchaseDateFieldNameLabel = new TeamMateVSTO.Controls.OwnLabel();
            this.LifeComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.LifeTimePictureBox = new TeamMateVSTO.Controls.OwnPictureBox();
            this.LifeTimeFieldNameLabel = new TeamMateVSTO.Controls.OwnLabel();
            this.SalvageComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.SalvagePictureBox = new TeamMateVSTO.Controls.OwnPictureBox();
            this.SalvageFieldNameLabel = new TeamMateVSTO.Controls.OwnLabel();
            this.EndDatePicker = new TeamMateVSTO.Controls.OwnDatePicker();
            this.EndDatePictureBox = new TeamMateVSTO.Controls.OwnPictureBox();
            this.EndDateLabel = new TeamMateVSTO.Controls.OwnLabel();
            this.ResultLabel = new TeamMateVSTO.Controls.OwnLabel();
            this.slDepYearRadioButton = new TeamMateVSTO.Controls.OwnRadioButton();
            this.slDepMonthRadioButton = new TeamMateVSTO.Controls.OwnRadioButton();
            this.slDepPercentRadioButton = new TeamMateVSTO.Controls.OwnRadioButton();
            this.LifeTimeUnitPictureBox = new TeamMateVSTO.Controls.OwnPictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.PurchaseCostPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepreciationPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PurchaseDatePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LifeTimePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SalvagePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndDatePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LifeTimeUnitPictureBox)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PurchaseCostPictureBox
            // 
            this.PurchaseCostPictureBox.EnableOnForm = false;
            this.PurchaseCostPictureBox.Location = new System.Drawing.Point(12, 38);
            this.PurchaseCostPictureBox.Name = "PurchaseCostPictureBox";
            this.PurchaseCostPictureBox.Size = new System.Drawing.Size(16, 16);
            this.PurchaseCostPictureBox.TabIndex = 9;
            this.PurchaseCostPictureBox.TabStop = false;
            this.PurchaseCostPictureBox.Tag = "D4G4";
            this.PurchaseCostPictureBox.VisibleOnForm = false;
            // 
            // PurchaseCostComboBox
            // 
            this.PurchaseCostComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.PurchaseCostComboBox.CheckEnableStatus = true;
            this.PurchaseCostComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.PurchaseCostComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PurchaseCostComboBox.EnableOnForm = true;
            this.PurchaseCostComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.PurchaseCostComboBox.FormattingEnabled = true;
            this.PurchaseCostComboBox.Location = new System.Drawing.Point(26, 33);
            this.PurchaseCostComboBox.Name = "PurchaseCostComboBox";
            this.PurchaseCostComboBox.NeedApplyFilter = false;
            this.PurchaseCostComboBox.Size = new System.Drawing.Size(111, 21);
            this.PurchaseCostComboBox.TabIndex = 1;
            this.PurchaseCostComboBox.Tag = "D4G4";
            this.PurchaseCostComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequiredSkipFirst;
            this.PurchaseCostComboBox.VisibleOnForm = true;
            // 
            // PurchaseCostFieldNameLabel
            // 
            this.PurchaseCostFieldNameLabel.EnableOnForm = false;
            this.PurchaseCostFieldNameLabel.Location = new System.Drawing.Point(23, 16);
            this.PurchaseCostFieldNameLabel.Name = "PurchaseCostFieldNameLabel_T";
            this.PurchaseCostFieldNameLabel.Size = new System.Drawing.Size(124, 14);
            this.PurchaseCostFieldNameLabel.TabIndex = 0;
            this.PurchaseCostFieldNameLabel.Tag = "hX6W";
            this.PurchaseCostFieldNameLabel.Text = "Purchase cost";
            this.PurchaseCostFieldNameLabel.VisibleOnForm = false;
            // 
            // DepreciationComboBox
            // 
            this.DepreciationComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.DepreciationComboBox.CheckEnableStatus = true;
            this.DepreciationComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.DepreciationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DepreciationComboBox.EnableOnForm = true;
            this.DepreciationComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.DepreciationComboBox.FormattingEnabled = true;
            this.DepreciationComboBox.Location = new System.Drawing.Point(165, 33);
            this.DepreciationComboBox.Name = "DepreciationComboBox";
            this.DepreciationComboBox.NeedApplyFilter = false;
            this.DepreciationComboBox.Size = new System.Drawing.Size(111, 21);
            this.DepreciationComboBox.TabIndex = 3;
            this.DepreciationComboBox.Tag = "D4G4";
            this.DepreciationComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            this.DepreciationComboBox.VisibleOnForm = true;
            // 
            // DepreciationPictureBox
            // 
            this.DepreciationPictureBox.EnableOnForm = false;
            this.DepreciationPictureBox.Location = new System.Drawing.Point(151, 38);
            this.DepreciationPictureBox.Name = "DepreciationPictureBox";
            this.DepreciationPictureBox.Size = new System.Drawing.Size(16, 16);
            this.DepreciationPictureBox.TabIndex = 41;
            this.DepreciationPictureBox.TabStop = false;
            this.DepreciationPictureBox.Tag = "hX6W";
            this.DepreciationPictureBox.VisibleOnForm = false;
            // 
            // DepreciationFieldNameLabel
            // 
            this.DepreciationFieldNameLabel.EnableOnForm = false;
            this.DepreciationFieldNameLabel.Location = new System.Drawing.Point(162, 16);
            this.DepreciationFieldNameLabel.Name = "DepreciationFieldNameLabel_T";
            this.DepreciationFieldNameLabel.Size = new System.Drawing.Size(124, 14);
            this.DepreciationFieldNameLabel.TabIndex = 2;
            this.DepreciationFieldNameLabel.Tag = "hX6W";
            this.DepreciationFieldNameLabel.Text = "Depreciation";
            this.DepreciationFieldNameLabel.VisibleOnForm = false;
            // 
            // PurchaseDateComboBox
            // 
            this.PurchaseDateComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.PurchaseDateComboBox.CheckEnableStatus = true;
            this.PurchaseDateComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.PurchaseDateComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PurchaseDateComboBox.EnableOnForm = true;
            this.PurchaseDateComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.PurchaseDateComboBox.FormattingEnabled = true;
            this.PurchaseDateComboBox.Location = new System.Drawing.Point(304, 33);
            this.PurchaseDateComboBox.Name = "PurchaseDateComboBox";
            this.PurchaseDateComboBox.NeedApplyFilter = false;
            this.PurchaseDateComboBox.Size = new System.Drawing.Size(111, 21);
            this.PurchaseDateComboBox.TabIndex = 5;
            this.PurchaseDateComboBox.Tag = "D4V5";
            this.PurchaseDateComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            this.PurchaseDateComboBox.VisibleOnForm = true;
            // 
            // PurchaseDatePictureBox
            // 
            this.PurchaseDatePictureBox.EnableOnForm = false;
            this.PurchaseDatePictureBox.Location = new System.Drawing.Point(290, 38);
            this.PurchaseDatePictureBox.Name = "slTimeUnitPictureBox";
            this.PurchaseDatePictureBox.Size = new System.Drawing.Size(16, 16);
            this.PurchaseDatePictureBox.TabIndex = 44;
            this.PurchaseDatePictureBox.TabStop = false;
            this.PurchaseDatePictureBox.Tag = "DnA4";
            this.PurchaseDatePictureBox.VisibleOnForm = false;
            // 
            // PurchaseDateFieldNameLabel
            // 
            this.PurchaseDateFieldNameLabel.EnableOnForm = false;
            this.PurchaseDateFieldNameLabel.Location = new System.Drawing.Point(301, 16);
            this.PurchaseDateFieldNameLabel.Name = "PurchaseDateLabel_T";
            this.PurchaseDateFieldNameLabel.Size = new System.Drawing.Size(124, 14);
            this.PurchaseDateFieldNameLabel.TabIndex = 4;
            this.PurchaseDateFieldNameLabel.Tag = "hX6W";
            this.PurchaseDateFieldNameLabel.Text = "Purchase date";
            this.PurchaseDateFieldNameLabel.VisibleOnForm = false;
            // 
            // LifeComboBox
            // 
            this.LifeComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.LifeComboBox.CheckEnableStatus = true;
            this.LifeComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.LifeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LifeComboBox.EnableOnForm = true;
            this.LifeComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.LifeComboBox.FormattingEnabled = true;
            this.LifeComboBox.Location = new System.Drawing.Point(562, 33);
            this.LifeComboBox.Name = "LifeComboBox";
            this.LifeComboBox.NeedApplyFilter = false;
            this.LifeComboBox.Size = new System.Drawing.Size(101, 21);
            this.LifeComboBox.TabIndex = 9;
            this.LifeComboBox.Tag = "D4G4";
            this.LifeComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequiredSkipFirst;
            this.LifeComboBox.VisibleOnForm = true;
            // 
            // LifeTimePictureBox
            // 
            this.LifeTimePictureBox.EnableOnForm = false;
            this.LifeTimePictureBox.Location = new System.Drawing.Point(548, 38);
            this.LifeTimePictureBox.Name = "slLifeTimePictureBox";
            this.LifeTimePictureBox.Size = new System.Drawing.Size(16, 16);
            this.LifeTimePictureBox.TabIndex = 47;
            this.LifeTimePictureBox.TabStop = false;
            this.LifeTimePictureBox.Tag = "DnA3";
            this.LifeTimePictureBox.VisibleOnForm = false;
            // 
            // LifeTimeFieldNameLabel
            // 
            this.LifeTimeFieldNameLabel.EnableOnForm = false;
            this.LifeTimeFieldNameLabel.Location = new System.Drawing.Point(559, 16);
            this.LifeTimeFieldNameLabel.Name = "LifeTimeFieldNameLabel_T";
            this.LifeTimeFieldNameLabel.Size = new System.Drawing.Size(128, 14);
            this.LifeTimeFieldNameLabel.TabIndex = 8;
            this.LifeTimeFieldNameLabel.Tag = "hX6W";
            this.LifeTimeFieldNameLabel.Text = "Life";
            this.LifeTimeFieldNameLabel.VisibleOnForm = false;
            // 
            // SalvageComboBox
            // 
            this.SalvageComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.SalvageComboBox.CheckEnableStatus = true;
            this.SalvageComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.SalvageComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SalvageComboBox.EnableOnForm = true;
            this.SalvageComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.SalvageComboBox.FormattingEnabled = true;
            this.SalvageComboBox.Location = new System.Drawing.Point(691, 33);
            this.SalvageComboBox.Name = "slLifeTimeUnitComboBox";
            this.SalvageComboBox.NeedApplyFilter = false;
            this.SalvageComboBox.Size = new System.Drawing.Size(111, 21);
            this.SalvageComboBox.TabIndex = 12;
            this.SalvageComboBox.Tag = "DnA3";
            this.SalvageComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            this.SalvageComboBox.VisibleOnForm = true;
            // 
            // SalvagePictureBox
            // 
            this.SalvagePictureBox.EnableOnForm = false;
            this.SalvagePictureBox.Location = new System.Drawing.Point(677, 38);
            this.SalvagePictureBox.Name = "slLifeTimeUnitPictureBox";
            this.SalvagePictureBox.Size = new System.Drawing.Size(16, 16);
            this.SalvagePictureBox.TabIndex = 50;
            this.SalvagePictureBox.TabStop = false;
            this.SalvagePictureBox.Tag = "DnA3";
            this.SalvagePictureBox.VisibleOnForm = false;
            // 
            // SalvageFieldNameLabel
            // 
            this.SalvageFieldNameLabel.EnableOnForm = false;
            this.SalvageFieldNameLabel.Location = new System.Drawing.Point(688, 16);
            this.SalvageFieldNameLabel.Name = "LifeUnitLabel";
            this.SalvageFieldNameLabel.Size = new System.Drawing.Size(105, 14);
            this.SalvageFieldNameLabel.TabIndex = 11;
            this.SalvageFieldNameLabel.Tag = "DnA3";
            this.SalvageFieldNameLabel.Text = "Life Unit";
            this.SalvageFieldNameLabel.VisibleOnForm = false;
            // 
            // EndDatePicker
            // 
            this.EndDatePicker.Calendar = ((System.Globalization.Calendar)(resources.GetObject("EndDatePicker.Calendar")));
            this.EndDatePicker.Culture = new System.Globalization.CultureInfo("en-US");
            this.EndDatePicker.CustomFormat = "";
            this.EndDatePicker.EnableOnForm = true;
            this.EndDatePicker.IsValueRequired = true;
            this.EndDatePicker.Location = new System.Drawing.Point(441, 33);
            this.EndDatePicker.Margin = new System.Windows.Forms.Padding(0);
            this.EndDatePicker.Name = "EndDatePicker";
            this.EndDatePicker.SelectedWildCard = 0;
            this.EndDatePicker.Size = new System.Drawing.Size(95, 23);
            this.EndDatePicker.TabIndex = 7;
            this.EndDatePicker.Tag = "DnA3";
            this.EndDatePicker.Value = new System.DateTime(((long)(0)));
            this.EndDatePicker.VisibleOnForm = true;
            // 
            // EndDatePictureBox
            // 
            this.EndDatePictureBox.EnableOnForm = false;
            this.EndDatePictureBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.EndDatePictureBox.Location = new System.Drawing.Point(427, 38);
            this.EndDatePictureBox.Name = "slTimeUnitPictureBox";
            this.EndDatePictureBox.Size = new System.Drawing.Size(16, 16);
            this.EndDatePictureBox.TabIndex = 53;
            this.EndDatePictureBox.TabStop = false;
            this.EndDatePictureBox.Tag = "DnA3";
            this.EndDatePictureBox.VisibleOnForm = false;
            // 
            // EndDateLabel
            // 
            this.EndDateLabel.EnableOnForm = false;
            this.EndDateLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.EndDateLabel.Location = new System.Drawing.Point(438, 16);
            this.EndDateLabel.Name = "EndDateLabel_T";
            this.EndDateLabel.Size = new System.Drawing.Size(84, 14);
            this.EndDateLabel.TabIndex = 6;
            this.EndDateLabel.Tag = "hX6W";
            this.EndDateLabel.Text = "End date";
            this.EndDateLabel.VisibleOnForm = false;
            // 
            // ResultLabel
            // 
            this.ResultLabel.AutoSize = true;
            this.ResultLabel.Enabled = false;
            this.ResultLabel.EnableOnForm = false;
            this.ResultLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ResultLabel.Location = new System.Drawing.Point(153, 74);
            this.ResultLabel.Name = "chkDepreciation";
            this.ResultLabel.Size = new System.Drawing.Size(94, 13);
            this.ResultLabel.TabIndex = 54;
            this.ResultLabel.Tag = "hfnW";
            this.ResultLabel.TestTypeControl = TeamMateVSTO.Controls.OwnControlTestType.CalculatedField;
            this.ResultLabel.Text = "Result";
            this.ResultLabel.Visible = false;
            this.ResultLabel.VisibleOnForm = false;
            // 
            // slDepYearRadioButton
            // 
            this.slDepYearRadioButton.AutoSize = true;
            this.slDepYearRadioButton.Checked = true;
            this.slDepYearRadioButton.EnableOnForm = true;
            this.slDepYearRadioButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.slDepYearRadioButton.Location = new System.Drawing.Point(65, 2);
            this.slDepYearRadioButton.Name = "slDepYearRadioButton";
            this.slDepYearRadioButton.Size = new System.Drawing.Size(55, 17);
            this.slDepYearRadioButton.TabIndex = 56;
            this.slDepYearRadioButton.TabStop = true;
            this.slDepYearRadioButton.Tag = "hX6W";
            this.slDepYearRadioButton.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.slDepYearRadioButton.Text = "Years";
            this.slDepYearRadioButton.UseVisualStyleBackColor = true;
            this.slDepYearRadioButton.VisibleOnForm = true;
            // 
            // slDepMonthRadioButton
            // 
            this.slDepMonthRadioButton.AutoSize = true;
            this.slDepMonthRadioButton.EnableOnForm = true;
            this.slDepMonthRadioButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.slDepMonthRadioButton.Location = new System.Drawing.Point(18, 2);
            this.slDepMonthRadioButton.Name = "slDepMonthRadioButton";
            this.slDepMonthRadioButton.Size = new System.Drawing.Size(33, 17);
            this.slDepMonthRadioButton.TabIndex = 55;
            this.slDepMonthRadioButton.TabStop = true;
            this.slDepMonthRadioButton.Tag = "hX6W";
            this.slDepMonthRadioButton.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.slDepMonthRadioButton.Text = "n.a.";
            this.slDepMonthRadioButton.UseVisualStyleBackColor = true;
            this.slDepMonthRadioButton.VisibleOnForm = true;
            // 
            // slDepPercentRadioButton
            // 
            this.slDepPercentRadioButton.AutoSize = true;
            this.slDepPercentRadioButton.EnableOnForm = true;
            this.slDepPercentRadioButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.slDepPercentRadioButton.Location = new System.Drawing.Point(144, 2);
            this.slDepPercentRadioButton.Name = "slDepPercentRadioButton";
            this.slDepPercentRadioButton.Size = new System.Drawing.Size(60, 17);
            this.slDepPercentRadioButton.TabIndex = 57;
            this.slDepPercentRadioButton.TabStop = true;
            this.slDepPercentRadioButton.Tag = "hX6W";
            this.slDepPercentRadioButton.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.slDepPercentRadioButton.Text = "Percent";
            this.slDepPercentRadioButton.UseVisualStyleBackColor = true;
            this.slDepPercentRadioButton.VisibleOnForm = true;
            // 
            // LifeTimeUnitPictureBox
            // 
            this.LifeTimeUnitPictureBox.EnableOnForm = false;
            this.LifeTimeUnitPictureBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LifeTimeUnitPictureBox.Location = new System.Drawing.Point(4, 6);
            this.LifeTimeUnitPictureBox.Name = "slDepYearPictureBox";
            this.LifeTimeUnitPictureBox.Size = new System.Drawing.Size(16, 16);
            this.LifeTimeUnitPictureBox.TabIndex = 58;
            this.LifeTimeUnitPictureBox.TabStop = false;
            this.LifeTimeUnitPictureBox.Tag = "DnA3";
            this.LifeTimeUnitPictureBox.VisibleOnForm = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.slDepMonthRadioButton);
            this.panel1.Controls.Add(this.slDepYearRadioButton);
            this.panel1.Controls.Add(this.slDepPercentRadioButton);
            this.panel1.Controls.Add(this.LifeTimeUnitPictureBox);
            this.panel1.Location = new System.Drawing.Point(544, 56);
            this.panel1.Name = "panelLifeUnit";
            this.panel1.Size = new System.Drawing.Size(214, 23);
            this.panel1.TabIndex = 10;
            this.panel1.Tag = "hX6W";
            // 
            // SLDepreciationTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(838, 96);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ResultLabel);
            this.Controls.Add(this.EndDatePicker);
            this.Controls.Add(this.EndDatePictureBox);
            this.Controls.Add(this.EndDateLabel);
            this.Controls.Add(this.SalvageComboBox);
            this.Controls.Add(this.SalvagePictureBox);
            this.Controls.Add(this.SalvageFieldNameLabel);
            this.Controls.Add(this.LifeComboBox);
            this.Controls.Add(this.LifeTimePictureBox);
            this.Controls.Add(this.LifeTimeFieldNameLabel);
            this.Controls.Add(this.PurchaseDateComboBox);
            this.Controls.Add(this.PurchaseDatePictureBox);
            this.Controls.Add(this.PurchaseDateFieldNameLabel);
            this.Controls.Add(this.DepreciationComboBox);
            this.Controls.Add(this.DepreciationPictureBox);
            this.Controls.Add(this.DepreciationFieldNameLabel);
            this.Controls.Add(this.PurchaseCostComboBox);
            this.Controls.Add(this.PurchaseCostPictureBox);
            this.Controls.Add(this.PurchaseCostFieldNameLabel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SLDepreciationTest";
            this.Tag = "hX6W";
            this.Text = "Depreciation Calc";
            ((System.ComponentModel.ISupportInitialize)(this.PurchaseCostPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepreciationPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PurchaseDatePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LifeTimePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SalvagePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndDatePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LifeTimeUnitPictureBox)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion Init

        /// <summary>
        /// Dispose releases this container only when it is non-null; InitializeComponent does not
        /// assign it.
        /// </summary>
        System.ComponentModel.IContainer components = null;
        private OwnComboBox PurchaseCostComboBox;
        private OwnLabel PurchaseCostFieldNameLabel;
        private OwnPictureBox PurchaseCostPictureBox;
        private OwnComboBox DepreciationComboBox;
        private OwnPictureBox DepreciationPictureBox;
        private OwnLabel DepreciationFieldNameLabel;
        private OwnComboBox PurchaseDateComboBox;
        private OwnPictureBox PurchaseDatePictureBox;
        private OwnLabel PurchaseDateFieldNameLabel;
        private OwnComboBox LifeComboBox;
        private OwnPictureBox LifeTimePictureBox;
        private OwnLabel LifeTimeFieldNameLabel;
        private OwnComboBox SalvageComboBox;
        private OwnPictureBox SalvagePictureBox;
        private OwnLabel SalvageFieldNameLabel;
        private OwnDatePicker EndDatePicker;
        private OwnPictureBox EndDatePictureBox;
        private OwnLabel EndDateLabel;
        private OwnLabel ResultLabel;
        private OwnRadioButton slDepYearRadioButton;
        private OwnRadioButton slDepMonthRadioButton;
        private OwnRadioButton slDepPercentRadioButton;
        private OwnPictureBox LifeTimeUnitPictureBox;
        private System.Windows.Forms.Panel panel1;
    }
}
