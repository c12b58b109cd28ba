namespace TeamMateVSTO.Forms.Sampling
{
    using Excel = Microsoft.Office.Interop.Excel;

    /// <summary>
    /// The sheets, columns and counts of the evaluation whose declaration is lost.
    /// </summary>
    public partial class MusEvaluationForm
    {
        private Excel.Worksheet mus_sheet;
        private Excel.Worksheet high_values_sheet;
        private Excel.Worksheet extraction_report_sheet;
        private int mus_book_value_column;
        private int mus_audit_value_column;
        private int hv_book_value_column;
        private int hv_audit_value_column;
        private int mus_last_column;
        private int hv_last_column;
        private int mus_last_row;
        private int hv_last_row;
        private double high_values_total;
        private Excel.Worksheet samplingSheet_;
        private Excel.Worksheet template_;
        private int auditedValueColumn_;
        private int sampleSize_;
        private int bookValueColumn_;
        private int lastColumn_;
        private Excel.Worksheet evaluationSheet_;
        private double reliabilityFactor_;
        private int highValueRows_;
        private int highValueBookColumn_;
        private int highValueAuditedColumn_;
        private Excel.Worksheet sampleSheet_;
        private int sampleColumnCount_;
        private int sampleRowCount_;
        private int sampleAuditedValueColumn_;
        private int sampleBookValueColumn_;
        private Excel.Worksheet highValueSheet_;
        private int highValueColumnCount_;
        private int highValueRowCount_;
        private int highValueAuditedValueColumn_;
        private int highValueBookValueColumn_;
        private Excel.Worksheet parametersSheet_;
        private double highValueTotal_;
    }
}
