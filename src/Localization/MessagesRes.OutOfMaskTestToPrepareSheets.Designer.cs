namespace TeamMateVSTO.Localization
{
  internal partial class MessagesRes
  {
    internal static string OutOfMaskTest_MaskMatchedResponse_Caption
    {
      [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(10808), resourceCulture);
      }
    }

    internal static string OutOfMaskTest_MaskMatchedResponse_Text
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(10812), resourceCulture);
      }
    }

    internal static string OutOfMaskTest_NoneRadioButton__Caption
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(10816), resourceCulture);
      }
    }

    internal static string OutOfMaskTest_NoneRadioButton__Text
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(10820), resourceCulture);
      }
    }

    internal static string OutOfMaskTest_OutOfMaskRadioButton__Caption
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(10824), resourceCulture);
      }
    }

    internal static string OutOfMaskTest_OutOfMaskRadioButton__Text
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(10828), resourceCulture);
      }
    }

    internal static string OutOfMaskTest_OutOfMaskResponse_Caption
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(10832), resourceCulture);
      }
    }

    internal static string OutOfMaskTest_OutOfMaskResponse_Text
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(10836), resourceCulture);
      }
    }

    internal static string OutOfMaskTest_OutputSheet_Caption
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(10840), resourceCulture);
      }
    }

    internal static string OutOfMaskTest_OutputSheet_Text
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(10844), resourceCulture);
      }
    }

    internal static string OutOfMaskTest_PivotRadioButton__Caption
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(10848), resourceCulture);
      }
    }

    internal static string OutOfMaskTest_PivotRadioButton__Text
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(10852), resourceCulture);
      }
    }

    internal static string OutOfMaskTest_ReportRadioButton__Caption
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(10856), resourceCulture);
      }
    }

    internal static string OutOfMaskTest_ReportRadioButton__Text
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(10860), resourceCulture);
      }
    }

    internal static string OutOfMaskTest_This_Caption
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(10864), resourceCulture);
      }
    }

    internal static string OutOfMaskTest_This_Text
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(10868), resourceCulture);
      }
    }

    internal static string OverAmountSMTest_AbsoluteCheckBox__Caption
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(10872), resourceCulture);
      }
    }

    internal static string OverAmountSMTest_AbsoluteCheckBox__Text
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(10876), resourceCulture);
      }
    }

    internal static string OverAmountSMTest_AmountFieldLabel__Caption
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(10880), resourceCulture);
      }
    }

    internal static string OverAmountSMTest_AmountFieldLabel__Text
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(10884), resourceCulture);
      }
    }

    internal static string OverAmountSMTest_AmountLabel__Caption
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(10888), resourceCulture);
      }
    }

    internal static string OverAmountSMTest_AmountLabel__Text
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(10892), resourceCulture);
      }
    }

    internal static string OverAmountSMTest_CalculatedColumn_Caption
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(10896), resourceCulture);
      }
    }

    internal static string OverAmountSMTest_CalculatedColumn_Text
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(10900), resourceCulture);
      }
    }

    internal static string OverAmountSMTest_InvalidNumericResponse_Caption
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(10904), resourceCulture);
      }
    }

    internal static string OverAmountSMTest_InvalidNumericResponse_Text
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(10908), resourceCulture);
      }
    }

    internal static string OverAmountSMTest_NoneRadioButton__Text
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(10912), resourceCulture);
      }
    }

    internal static string OverAmountSMTest_OutputSheet_Caption
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(10916), resourceCulture);
      }
    }

    internal static string OverAmountSMTest_OutputSheet_Text
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(10920), resourceCulture);
      }
    }

    internal static string OverAmountSMTest_OverAmountResponse_Caption
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(10924), resourceCulture);
      }
    }

    internal static string OverAmountSMTest_OverAmountResponse_Text
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(10928), resourceCulture);
      }
    }

    internal static string OverAmountSMTest_PivotRadioButton__Text
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(10932), resourceCulture);
      }
    }

    internal static string OverAmountSMTest_ReportRadioButton__Text
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(10936), resourceCulture);
      }
    }

    internal static string OverAmountSMTest_This_Caption
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(10940), resourceCulture);
      }
    }

    internal static string OverAmountSMTest_This_Text
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(10944), resourceCulture);
      }
    }

    internal static string OverAmountSMTest_UnderAmountResponse_Caption
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(10948), resourceCulture);
      }
    }

    internal static string OverAmountSMTest_UnderAmountResponse_Text
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(10952), resourceCulture);
      }
    }

    internal static string OverAmountTest_AbsoluteCheckBox__Caption
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(10956), resourceCulture);
      }
    }

    internal static string OverAmountTest_AbsoluteCheckBox__Text
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(10960), resourceCulture);
      }
    }

    internal static string OverAmountTest_AmountFieldLabel__Caption
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(10964), resourceCulture);
      }
    }

    internal static string OverAmountTest_AmountFieldLabel__Text
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(10968), resourceCulture);
      }
    }

    internal static string OverAmountTest_AmountLabel__Caption
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(10972), resourceCulture);
      }
    }

    internal static string OverAmountTest_AmountLabel__Text
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(10976), resourceCulture);
      }
    }

    internal static string OverAmountTest_CalculatedColumn_Caption
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(10980), resourceCulture);
      }
    }

    internal static string OverAmountTest_CalculatedColumn_Text
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(10984), resourceCulture);
      }
    }

    internal static string OverAmountTest_InvalidNumericResponse_Caption
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(10988), resourceCulture);
      }
    }

    internal static string OverAmountTest_InvalidNumericResponse_Text
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(10992), resourceCulture);
      }
    }

    internal static string OverAmountTest_NoneRadioButton__Text
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(10996), resourceCulture);
      }
    }

    internal static string OverAmountTest_OutputSheet_Caption
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(11000), resourceCulture);
      }
    }

    internal static string OverAmountTest_OutputSheet_Text
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(11004), resourceCulture);
      }
    }

    internal static string OverAmountTest_OverAmountResponse_Caption
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(11008), resourceCulture);
      }
    }

    internal static string OverAmountTest_OverAmountResponse_Text
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(11012), resourceCulture);
      }
    }

    internal static string OverAmountTest_PivotRadioButton__Text
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(11016), resourceCulture);
      }
    }

    internal static string OverAmountTest_ReportRadioButton__Text
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(11020), resourceCulture);
      }
    }

    internal static string OverAmountTest_This_Caption
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(11024), resourceCulture);
      }
    }

    internal static string OverAmountTest_This_Text
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(11028), resourceCulture);
      }
    }

    internal static string OverAmountTest_UnderAmountResponse_Caption
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(11032), resourceCulture);
      }
    }

    internal static string OverAmountTest_UnderAmountResponse_Text
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(11036), resourceCulture);
      }
    }

    internal static string OwnHidePanel_Hide
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(11040), resourceCulture);
      }
    }

    internal static string OwnHidePanel_Show
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(11044), resourceCulture);
      }
    }

    internal static string OwnTextBox_NotCorrect
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(11048), resourceCulture);
      }
    }

    internal static string OwnTextBox_Required
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(11052), resourceCulture);
      }
    }

    internal static string Panel_Add_Interpreting_the_results
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(11056), resourceCulture);
      }
    }

    internal static string Panel_Add_Keywords
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(11060), resourceCulture);
      }
    }

    internal static string Panel_Add_Tips_and_tricks
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(11064), resourceCulture);
      }
    }

    internal static string Panel_Assertions
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(11068), resourceCulture);
      }
    }

    internal static string PasswordForm_EnterCorrectPassword
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(11072), resourceCulture);
      }
    }

    internal static string PasswordForm_PasswordDoNotMatch
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(11076), resourceCulture);
      }
    }

    internal static string PasswordForm_PasswordIncorrect
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(11080), resourceCulture);
      }
    }

    internal static string PChart_Can_t_rename_sheet
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(11084), resourceCulture);
      }
    }

    internal static string PChart_Please_select_chart
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(11088), resourceCulture);
      }
    }

    internal static string PChart_Visualize_WK
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(11092), resourceCulture);
      }
    }

    internal static string PdfLayout_LinePrinter
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(11096), resourceCulture);
      }
    }

    internal static string PdfLayout_Table
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(11100), resourceCulture);
      }
    }

    internal static string PDFLayoutForm_Avgx0
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(11104), resourceCulture);
      }
    }

    internal static string PDFLayoutForm_Convert
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(11108), resourceCulture);
      }
    }

    internal static string PDFLayoutForm_Scan
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(11112), resourceCulture);
      }
    }

    internal static string PivotWrap_Total_postfix
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(11116), resourceCulture);
      }
    }

    internal static string PivotWrap_unknown
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(11120), resourceCulture);
      }
    }

    internal static string PrepareSheetsDesignerForm_AddElements
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(11124), resourceCulture);
      }
    }

    internal static string PrepareSheetsDesignerForm_modified_field
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(11128), resourceCulture);
      }
    }

    internal static string PrepareSheetsDesignerForm_Preparing
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(11132), resourceCulture);
      }
    }
  }
}
