namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    public partial class ExceptionTest : TeamMateVSTO.Model.TestForm
    {
        /// <summary>
        /// Cached dynamic call site for the post-pivot step. It is static, so it is built on the
        /// first pivot run and then shared by every instance.
        /// </summary>
        private static global::System.Runtime.CompilerServices.CallSite<global::System.Action<global::System.Runtime.CompilerServices.CallSite, global::System.Type, object, TeamMateVSTO.Model.AddInModel, string, object>> resultSheetSite;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override TeamMateVSTO.Forms.Standalone.ReportProperty GetDefaultReportProperty()
        {
            // The default report has one output, named after the caption in ownLabel5.
            TeamMateVSTO.Forms.Standalone.ReportProperty functionReturnValue = new TeamMateVSTO.Forms.Standalone.ReportProperty();
            string resultCaption = test.GetText(this.ownLabel5, null);
            functionReturnValue.OutputNames.Add(resultCaption);
            return functionReturnValue;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override TeamMateVSTO.Forms.Standalone.PivotTableProperty GetDefaultPivotTableValue()
        {
            // Passing true to GetCustomColumnByName asks for the calculated-field column; its ID
            // becomes the data field of the pivot.
            string destId = GetCustomColumnByName(test.GetText(this.lblCalculatedField, null), true).ID;
            TeamMateVSTO.Forms.Standalone.PivotTableProperty pivot = new TeamMateVSTO.Forms.Standalone.PivotTableProperty();
            string countCaption = string.Format(TeamMateVSTO.Localization.MessagesRes.QuickVisualizer_CountOf, test.GetText(this.lblCalculatedField, null));
            // xlCount makes each pivot cell the number of rows, not a sum of values.
            pivot.Fields.Add(new TeamMateVSTO.Model.PivotDataFieldDescr(destId, countCaption, Microsoft.Office.Interop.Excel.XlConsolidationFunction.xlCount, "", false));

            // Only the first caption becomes a column field. With no captions, the pivot holds
            // just the count.
            if (columnCaptions_.Count > 0)
            {
                pivot.Fields.Add(new TeamMateVSTO.Model.PivotFieldDescr(GetCustomColumnByName(columnCaptions_[0], true).ID, Microsoft.Office.Interop.Excel.XlPivotFieldOrientation.xlColumnField, ""));
            }

            return pivot;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void Run()
        {
            // With "none" selected the run returns before a sheet name is recorded, so nothing is
            // produced.
            if (TeamMateVSTO.Model.Utils.ToBoolean(test.GetValue(this.noneRadioButton)))
            {
                return;
            }

            string sourceId = test.GetText(this.lblCalculatedField, null);
            string sheetName = test.GetText(this.lblOutputSheet, null);
            bool excludeNotes = TeamMateVSTO.Model.Utils.ToBoolean(test.GetValue(this.reportRadioButton));
            // The name is added before either branch because the pivot branch reads
            // sheetNames_[0].
            sheetNames_.Add(test.GetText(this.lblOutputSheet, null));

            // The report radio button selects a report; otherwise a pivot table is built.
            if (excludeNotes)
            {
                TeamMateVSTO.Forms.Standalone.ReportProperty reportProperty = GetReportProperty(null);
                CreateReport(sheetName, GetCustomColumnByName(sourceId, true), reportProperty);
            }
            else
            {
                TeamMateVSTO.Forms.Standalone.PivotTableProperty pivotProperty = GetPivotTableProperty(false);
                Microsoft.Office.Interop.Excel.PivotTable pivot = CreatePivotTable(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(31872), pivotProperty, "", null);
                // A null pivot ends the run before any sheet is activated or converted.
                if (pivot == null)
                {
                    return;
                }

                // The site is created lazily, once, and reused on later runs.
                if (resultSheetSite == null)
                {
                    resultSheetSite = global::System.Runtime.CompilerServices.CallSite<global::System.Action<global::System.Runtime.CompilerServices.CallSite, global::System.Type, object, TeamMateVSTO.Model.AddInModel, string, object>>.Create(
                        Microsoft.CSharp.RuntimeBinder.Binder.InvokeMember(
                            Microsoft.CSharp.RuntimeBinder.CSharpBinderFlags.ResultDiscarded,
                            dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(29712),
                            null,
                            typeof(ExceptionTest),
                            new Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo[]
                            {
                                Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo.Create(Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfoFlags.UseCompileTimeType | Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfoFlags.IsStaticType, null),
                                Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo.Create(Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfoFlags.None, null),
                                Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo.Create(Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfoFlags.UseCompileTimeType, null),
                                Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo.Create(Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfoFlags.UseCompileTimeType, null),
                                Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo.Create(Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfoFlags.Constant, null)
                            }));
                }

                // Calls the bound static member with the pivot's parent worksheet, the model and
                // the first recorded sheet name. The result is discarded.
                resultSheetSite.Target(resultSheetSite, global::System.Type.GetTypeFromHandle(OZxTKXuvsl9D34LWhP.eUSyMrHINaKJgywaWM.e53w34m968awCm9P85taUZe(33555032)), pivot.Parent, BaseForm.model_, sheetNames_[0], null);
            }

            // The sheet to activate is looked up in ResultWorkbook, but the sheet to convert is
            // looked up in the destination data's workbook. Both use the same output sheet name.
            TeamMateVSTO.Model.SheetHelper.ActivateFirstCell((Microsoft.Office.Interop.Excel._Worksheet)TeamMateVSTO.Model.BookHelper.GetWorksheetByName(module_.ResultWorkbook, test.GetText(this.lblOutputSheet, null)));
            ConvertToTable(TeamMateVSTO.Model.BookHelper.GetWorksheetByName(module_.GetDestinationData(test).Workbook, sheetName), false, false, true);
        }

        /// <summary>
        /// Determines whether the value is empty or a blank string
        /// </summary>
        /// <param name="value">The object to test</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool IsBlank(object value)
        {
            // also include blank string as blank.
            if (value is System.DBNull)
            {
                // DBNull counts as blank before any text conversion is tried.
                return true;
            }
            else if (string.IsNullOrEmpty(TeamMateVSTO.Model.Utils.ToString(value)))
            {
                // There is no trim, so a whitespace-only string is not blank.
                return true;
            }

            return false;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer created none, but base.Dispose still runs in
            // every case.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
