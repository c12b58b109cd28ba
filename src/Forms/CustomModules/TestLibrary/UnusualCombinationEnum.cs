using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    /// <summary>
    /// How the unusual test cuts the rare combinations, in the order of the radio buttons of
    /// UnusualTestForm (the stored value is the index): the X rarest, the rarest X percent, the
    /// combinations seen fewer than X times, or fewer than X percent of the group's transactions.
    /// </summary>
    public enum UnusualCombinationEnum
    {
        [LocalizableDescription("UnusualCombinationEnum_X")]
        X = 0,
        [LocalizableDescription("UnusualCombinationEnum_Xproc")]
        Xproc,
        [LocalizableDescription("UnusualCombinationEnum_combX")]
        ComnX,
        [LocalizableDescription("UnusualCombinationEnum_combXProc")]
        CombXproc
    }
}
