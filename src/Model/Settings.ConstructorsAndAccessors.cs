using System.Collections.Generic;

namespace TeamMateVSTO.Model
{
    // The property accessors name their backing fields by the names below; the values live in the
    // fields declared in Settings.cs, paired by type in declaration order.
    public partial class Settings
    {
        // The lists start empty (as LoadFromSetting2 makes them): the pane's favourites and search
        // fields, the option groups and formulas are added to, saved and read into as they are.
        public Settings()
        {
            Clear(); OnInit();
            markedTaskPane = new List<int>(); taskPaneSearchDetails = new List<int>();
            groupDates = new List<PropertyGroupDate>(); formulaItems = new List<FormulaItem>();
            groupMapping = new List<PropertyNomalisation>(); groupNormalisation = new List<PropertyNomalisation>();
            StaticscheckedItemsLists = new List<string>();
            groupComments = new ListPropertyComments { listComments = new List<PropertyComments>() };
        }
        public Settings(ISettings other) { groupNormalisation = new List<PropertyNomalisation>(); StaticscheckedItemsLists = new List<string>(); Fill(other); }
        // DrawingChanges and the date conversion run their work only when this holds.
        internal static bool CheckStatus() => true;

        private DateFormats gjjE4y9qaL { get => dateFormat; set => dateFormat = value; }
        private int? PXtEaoaMap { get => optionalNumber1; set => optionalNumber1 = value; }
        private List<IEngagementData> wsOETVHFPb { get => engagementDataList; set => engagementDataList = value; }
        private string cctEtH2hjd { get => text1; set => text1 = value; }
        private string IpsEcF48si { get => text2; set => text2 = value; }
        private string VLJEs7GMo7 { get => text3; set => text3 = value; }
        private int dxWErHYUsp { get => number1; set => number1 = value; }
        private FormatText? iDsERyJZMv { get => formatText2; set => formatText2 = value; }
        private string bYXEmeenVx { get => text4; set => text4 = value; }
        private string bxTElZ9Jlr { get => text5; set => text5 = value; }
        private string zVSECpInDx { get => text6; set => text6 = value; }
        private int? nEd18M90sd { get => optionalNumber2; set => optionalNumber2 = value; }
        private int? NkV1HhBjD8 { get => optionalNumber3; set => optionalNumber3 = value; }
        private string wPMEfPvvQV { get => text7; set => text7 = value; }
        private string RblEOQwtiy { get => text8; set => text8 = value; }
        private byte Rg2EMZGV2B { get => flag1; set => flag1 = value; }
        private List<IDateData> P6iEeJxdIU { get => dateDataList; set => dateDataList = value; }
        private List<string> Gj9EjDHwSZ { get => stringList1; set => stringList1 = value; }
        private byte oelEQnOsT3 { get => flag2; set => flag2 = value; }
        private string WHOE5WokGv { get => text9; set => text9 = value; }
        private int? ifgEDwe2JV { get => optionalNumber4; set => optionalNumber4 = value; }
        private int? RD7Egoq1pP { get => optionalNumber5; set => optionalNumber5 = value; }
        private int? s4jEdaVhkj { get => optionalNumber6; set => optionalNumber6 = value; }
        private int? U0U1ulnyuE { get => optionalNumber7; set => optionalNumber7 = value; }
        private int? uwvEPiq4nr { get => optionalNumber8; set => optionalNumber8 = value; }
        private int? TtqEUF73oL { get => optionalNumber9; set => optionalNumber9 = value; }
        private int? by0EiZDRxQ { get => optionalNumber10; set => optionalNumber10 = value; }
        private byte bSLEk3ueDf { get => flag3; set => flag3 = value; }
        private byte w12E9TlXZn { get => flag4; set => flag4 = value; }
        private List<string> NPXEJfq8Gv { get => stringList2; set => stringList2 = value; }
        private byte Hu212jppIE { get => flag5; set => flag5 = value; }
        private byte hYuEz0Yqwy { get => flag6; set => flag6 = value; }
        private byte kZXEbRlLh1 { get => flag7; set => flag7 = value; }
        private byte S1TEXZDcB3 { get => flag8; set => flag8 = value; }
        private byte KFG1Z05UWp { get => flag9; set => flag9 = value; }
        private byte t9u1N7Lo8C { get => flag10; set => flag10 = value; }
        private byte nRm1hVMx1F { get => flag11; set => flag11 = value; }
        private byte Ict13YsCKy { get => flag12; set => flag12 = value; }
        private byte JCZ1ohHlH9 { get => flag13; set => flag13 = value; }
        private byte oMN1095NB0 { get => flag14; set => flag14 = value; }
        private byte N4k1Vtm97i { get => flag15; set => flag15 = value; }
        private byte hHK1x5CHCG { get => flag16; set => flag16 = value; }
        private bool veW1n9eQlG { get => state1; set => state1 = value; }
        private bool Udm1L3PIOt { get => state2; set => state2 = value; }
        private string l6l1YRAASo { get => text10; set => text10 = value; }
        private byte aI31IXhCZd { get => flag17; set => flag17 = value; }
        private byte QsG1EnKxrh { get => flag18; set => flag18 = value; }
        private string fjI11ohPkm { get => text11; set => text11 = value; }
        private string BZ91KYpr9e { get => text12; set => text12 = value; }

        // The names SerializeXml (Settings.SerializeXml.cs) reads.
        private List<IEngagementData> companies => engagementDataList;
        private List<string> itemList => stringList1;
        private List<string> fields => stringList2;
        private string numberFormat => text1;
        private string currencyFormat => text5;
        private string preparerName => text6;
        private string headerCompanyName => text7;
        private string headerImagePath => text8;
        private string currencySymbol => text9;
        private string uiCulture => text10;
        private string thousandSeparator => text11;
        private string decimalSeparator => text12;
    }
}
