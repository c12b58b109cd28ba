namespace TeamMateVSTO.Forms.Sampling
{
    using Excel = Microsoft.Office.Interop.Excel;

    /// <summary>
    /// The sheets, columns and counts of the evaluation, and the second names its two evaluations
    /// read them by.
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
        /// <summary>
        /// Each property below only reads a field above, so two names for one field always agree.
        /// Setting the field changes both.
        /// </summary>
        private Excel.Worksheet samplingSheet_ => mus_sheet;
        private Excel.Worksheet template_ => high_values_sheet;
        private int auditedValueColumn_ => mus_audit_value_column;
        /// <summary>
        /// This is the sampling sheet's last row, the same value as sampleRowCount_.
        /// </summary>
        private int sampleSize_ => mus_last_row;
        private int bookValueColumn_ => mus_book_value_column;
        private int lastColumn_ => mus_last_column;
        private Excel.Worksheet evaluationSheet_ => extraction_report_sheet;
        /// <summary>
        /// This is the same value as highValueTotal_, since both read high_values_total.
        /// </summary>
        private double reliabilityFactor_ => high_values_total;
        private int highValueRows_ => hv_last_row;
        private int highValueBookColumn_ => hv_book_value_column;
        private int highValueAuditedColumn_ => hv_audit_value_column;
        private Excel.Worksheet sampleSheet_ => mus_sheet;
        private int sampleColumnCount_ => mus_last_column;
        private int sampleRowCount_ => mus_last_row;
        private int sampleAuditedValueColumn_ => mus_audit_value_column;
        private int sampleBookValueColumn_ => mus_book_value_column;
        private Excel.Worksheet highValueSheet_ => high_values_sheet;
        private int highValueColumnCount_ => hv_last_column;
        private int highValueRowCount_ => hv_last_row;
        private int highValueAuditedValueColumn_ => hv_audit_value_column;
        private int highValueBookValueColumn_ => hv_book_value_column;
        /// <summary>
        /// Both evaluationSheet_ and parametersSheet_ return the extraction report sheet.
        /// </summary>
        private Excel.Worksheet parametersSheet_ => extraction_report_sheet;
        private double highValueTotal_ => high_values_total;
    }
}
