/*
 * Loads and saves a user test library as XML in a folder under the user's local application data,
 * and declares the options form's controls, binding sources and per-side setting lists (TMA and
 * company) for dates, words, comments, normalisation, mappings and formulas. LoadTests reads the
 * file into mTestLibrary, gives each item whose ID is zero a new ID above the current maximum,
 * sorts the items and then calls Update. SaveTests runs only while canSaveTests is true. It writes
 * mTestLibrary back to the same path and then tells every open TestLibraryPane to reload, so the
 * panes show what was just written. Because SaveTests writes whatever mTestLibrary holds,
 * LoadTests has to fill it first for a save to carry the user's tests.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Controls.Panel;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.Common
{
    public partial class OptionsForm : BaseForm
    {
        #region Members


        /// <summary>
        /// Public lists, so code outside the form can read or replace them. Each kind of setting
        /// has one list for the TMA side and one for the company side.
        /// </summary>
        public List<PropertyNomalisation> tmaNormalisation;
        public List<PropertyNomalisation> companyNormalisation;
        public List<PropertyNomalisation> tmaMappingLst;
        public List<PropertyNomalisation> companyMappingLst;
        public ListPropertyComments ListOfTMAComments_;
        public ListPropertyComments ListOfCompanyComments_;
        public List<PropertyGroupDate> ListTMADates;
        public List<PropertyGroupDate> ListCompanyDates;
        public FormulaExport formulasExportList;
        public FormulaExport formulasCompanyExportList;
        /// <summary>
        /// The file name constants come in TMA/company pairs, one pair for each kind of setting
        /// (dates, words, normalisation, mappings, formulas). Only the names are defined here, with
        /// no folder.
        /// </summary>
        const string FILE_TMA_DATE_GROUPS = "tma_dates.xml";
        const string FILE_CO_DATE_GROUPS = "co_dates.xml";
        const string FILE_TMA_WORD_GROUPS = "tma_words.xml";
        const string FILE_CO_WORD_GROUPS = "co_words.xml";
        const string FILE_TMA_NORMALISATION_GROUPS = "tma_norm.xml";
        const string FILE_CO_NORMALISATION_GROUPS = "co_norm.xml";

        const string FILE_TMA_MAPPING_GROUPS = "tma_mappings.xml";
        const string FILE_CO_MAPPING_GROUPS = "co_mappings.xml";

        const string FILE_TMA_FORMULAS_GROUPS = "tma_formulas.xml";
        const string FILE_CO_FORMULAS_GROUPS = "co_formulas.xml";

        /// <summary>
        /// Gates SaveTests. While this is false, SaveTests does nothing at all: no file write, no
        /// pane reload and no error message.
        /// </summary>
        private bool canSaveTests;

        /// <summary>
        /// Working copies of the per-side setting groups. They are kept apart from the public lists
        /// above.
        /// </summary>
        ListPropertyGroupDate tmaWordsGroup;
        ListPropertyGroupDate companyWordsGroup;

        ListPropertyComments tmaCommentsGroup;
        ListPropertyComments companyCommentsGroup;

        ListPropertyNormalisation tmaNormalisationGroup;
        ListPropertyNormalisation companyNormalisationGroup;

        ListPropertyMapping tmaMappingGroup;
        ListPropertyMapping companyMappingGroup;

        FormulaExport formulasTMAExportList;
        FormulaExport formulasCOExportList;

        IContainer components;
        #endregion
        TabControl all_tabs;
        TabPage page_analytics;
        TabPage page_export_settings;
        TabPage page_analytics_settings;
        Button btn_details;
        Button btn_export;
        GroupBox group_format;
        Button ocancel;
        OwnTextBox anal_path_box;
        RadioButton fmt_txt_rbt;
        RadioButton fmt_excel_rbt;
        GroupBox group_analytics;
        OwnTextBox box_rcs;
        OwnTextBox box_teca;
        OwnTextBox box_teau;
        Label teau_label;
        Label teca_label;
        Label rcs_label;
        Button teca_clear;
        Button teau_clear;
        OwnTextBox box_tefs;
        OwnTextBox box_welev;
        Label tefs_label;
        Label welev_label;
        Button btn_tefs;
        OwnTextBox folder_paths_text;
        Button btn_folder_browse;
        Button btn_folder_clear;
        OwnTextBox box_tefp;
        Label tefp_label;
        CheckBox anal_details_ch;
        TabPage tabPage7;

        private BindingSource bindAnalysisN;

        private BindingSource bindingSourceTMAComparison;
        private BindingSource bindingProcedureTitle;
        private BindingSource bindMVTemaJobOverview;
        private BindingSource bindMVTCoWordNormalisation;
        private BindingSource bindingSourceCompanyGroup;
        private BindingSource bindingSourceTMAComparisonNumDate;
        private BindingSource bindMVTCoCatGrouping;
        private BindingSource bindCoNumDateGroup;
        private BindingSource bindingSource1;
        private BindingSource bindMVTCoBenchCommMapping;
        private BindingSource bindAnalytMinsExceptCommentRev;
        private BindingSource bindMVTTMACatGrp;
        private BindingSource bindMVTTemaDateProcGrouping;
        private BindingSource bindTMANumbDateGroup;
        private BindingSource tMANumericGroupBindingSource;
        private BindingSource bindMVTTMAWardNormalise;
        private Settings mSettings;
        /// <summary>
        /// readonly fixes only which list the field refers to. The list's contents can still change
        /// after construction.
        /// </summary>
        private readonly List<IEngagementData> listOfEngagement;
        private IEngagementData selectedEngagement;
        /// <summary>
        /// Null until LoadTests deserialises the file successfully. It is the object that SaveTests
        /// writes back.
        /// </summary>
        private TestLibrary mTestLibrary = null;
        /// <summary>
        /// Starts null. Nothing in LoadTests or SaveTests sets it.
        /// </summary>
        private BindingList<TestLibraryItem> mTestLibraryItems = null;
        private BindingList<PropertyGroupDate> DateFormatBind;
        private BindingList<PropertyGroupDate> TmaDateGroupBind;
        private BindingList<PropertyGroupDate> CoDateGroupBind;
        private BindingList<FormulaItem> TmaFormulasBind;
        private BindingList<FormulaItem> CoFormulasBind;
        private BindingList<FormulaItem> formulasToExport;
        private BindingList<IEngagementData> engagementBinding;
        private BindingList<PropertyNomalisation> TmaNormalisation;
        private BindingList<PropertyNomalisation> CoNormalisation;
        private BindingList<PropertyNomalisation> TMAMappingBind;
        private BindingList<PropertyNomalisation> CoMappingBind;
        private BindingList<PropertyNomalisation> TmaNormalisationSelected;
        private BindingList<PropertyNomalisation> CoNormalisationSelected;
        private BindingList<PropertyComments> refCoBindingSource;
        private BindingList<PropertyComments> refTmaBindingSource;
        private BindingList<PropertyComments> formulasExportBind;
        private GroupBox group_worksheets;
        private GroupBox group_output;
        private Button btn_output_browse;
        private Label output_label;
        private OwnTextBox output_path_box;
        private CheckBox worksheetOptions;
        private GroupBox groupBox3;
        private CheckedListBox IncExcWSName;
        private RadioButton rbt_all_ws;
        private RadioButton rbt_include_ws;
        private RadioButton rbt_exclude_ws;
        private CheckBox includeComboWS;
        private CheckBox excludeWS;
        private GroupBox group_engagement;
        private OwnComboBox engagement_combo;
        private Label engagement_label;
        private Button btn_add_row;
        private Button btn_remove_row;
        private Button btn_move_up;
        private Button btn_move_down;
        private OwnDataGridView documentViewControl;
        private OwnDataGridView addINControl;
        private DataGridViewTextBoxColumn Column22;
        private DataGridViewTextBoxColumn Column17;
        private DataGridViewTextBoxColumn Value;
        private Button btn_import;
        private Button btn_export_settings;
        private Button btn_reset;
        private Button btn_save;
        private Button btn_cancel;
        private TabPage page_tests;
        private ColumnHeader header_title;
        private ColumnHeader header_author;
        private Button btn_teSearch;
        private Button button_title;
        private Button button_author;
        private OwnTextBox box_testSearch;
        private Label lbl_teSearch;
        private Button btn_test_delete;
        private Button btn_test_edit;
        private DataGridViewTextBoxColumn Column15;
        private DataGridViewTextBoxColumn Column20;
        private DataGridViewTextBoxColumn Column21;
        private Label label1;
        private LinkLabel link_help;
        private Label label2;
        private OwnTextBox box_CoWordSearch;
        private TabPage page_date_groups;
        private Button btn_date_add;
        private Button btn_date_remove;
        private Button btn_date_clear;
        private Button btn_date_up;
        private Button btn_date_down;
        private Button btn_date_import;
        private OwnTextBox box_date_tma;
        private OwnTextBox box_date_co;
        private Label label_date_tma;
        private Label label_date_co;
        private Button btn_date_export;
        private CheckBox chk_date_first;
        private CheckBox chk_date_second;
        private Label label_date_info;
        private CheckBox showDocumentOption;
        private Button btn_date_reset;
        private TabPage page_words;
        private Button btn_words_add;
        private Button btn_words_remove;
        private Button btn_words_clear;
        private GroupBox group_words_options;
        private CheckBox chk_words_first;
        private CheckBox chk_words_second;
        private Button btn_words_up;
        private Button btn_words_down;
        private Button btn_words_import;
        private Button btn_words_export;
        private Button btn_words_reset;
        private OwnTooltipLabel tooltip_save_changesweLab;
        private OwnTooltipLabel tooltip_dates;
        private OwnTooltipLabel tooltip_words;
        private OwnTooltipLabel tooltip_comments;
        private OwnTooltipLabel tooltip_tests;
        private TabPage page_comments;
        private Button btn_comments_add;
        private Button btn_comments_remove;
        private Button btn_comments_clear;
        private Button btn_comments_import;
        private Button btn_comments_export;
        private OwnTooltipLabel tooltip_comments_save;
        private CheckBox chk_comments;
        private Label label_comments;
        private OwnDataGridView grid_comments;
        private DataGridViewTextBoxColumn col_comment_key;
        private DataGridViewTextBoxColumn col_comment_tma;
        private DataGridViewTextBoxColumn col_comment_company;
        private DataGridViewTextBoxColumn col_comment_text;
        private OwnTextBox box_comments_search;
        private Panel panel2;
        private Panel panel1;
        private DataGridViewTextBoxColumn col_formula;
        private OwnDataGridView grid_formulas_tma;
        private OwnDataGridView grid_formulas_co;
        private OwnDataGridView grid_formulas_export;
        private CheckBox chk_formulas_tma;
        private CheckBox chk_formulas_co;
        private TabControl tabs_formulas;
        private TabPage page_formulas_tma;
        private TabPage page_formulas_co;
        private TabPage page_formulas_export;
        private OwnDataGridView grid_formulas_extra;
        private DataGridViewTextBoxColumn col_formula_co;
        private OwnDataGridView grid_formulas_selected;
        private DataGridViewTextBoxColumn col_formula_export;
        private ImageList image_list;
        private Button btn_formulas_reset;
        private TabControl tabs_words;
        private TabPage page_words_tma;
        private OwnDataGridView grid_words_tma;
        private DataGridViewTextBoxColumn col_words_tma;
        private TabPage page_words_co;
        private OwnDataGridView grid_words_co;
        private DataGridViewTextBoxColumn col_words_co;
        private TabPage page_words_common;
        private OwnDataGridView grid_words_common;
        private DataGridViewTextBoxColumn col_words_common;
        private Button btn_norm_reset;
        private TabControl tabs_norm;
        private TabPage page_norm_tma;
        private OwnDataGridView grid_norm_tma;
        private DataGridViewTextBoxColumn col_norm_tma;
        private TabPage page_norm_co;
        private TabPage page_norm_common;
        private OwnDataGridView grid_norm_co;
        private DataGridViewTextBoxColumn col_norm_co;
        private OwnDataGridView grid_norm_common;
        private DataGridViewTextBoxColumn col_norm_common;
        private Button btn_mapping_reset;
        private TabControl tabs_mapping;
        private TabPage page_mapping_tma;
        private OwnDataGridView grid_mapping_tma;
        private DataGridViewTextBoxColumn col_mapping_tma_from;
        private DataGridViewTextBoxColumn col_mapping_tma_to;
        private TabPage page_mapping_co;
        private OwnDataGridView grid_mapping_co;
        private DataGridViewTextBoxColumn col_mapping_co_from;
        private DataGridViewTextBoxColumn col_mapping_co_to;
        private TabPage page_mapping_common;
        private OwnDataGridView grid_mapping_common;
        private DataGridViewTextBoxColumn col_mapping_common_from;
        private DataGridViewTextBoxColumn col_mapping_common_to;
        private Button btn_dates_reset;
        private TabPage page_general;
        private GroupBox group_log;
        private Label label_log;
        private Button btn_log_browse;
        private OwnTextBox box_log_path;
        private GroupBox group_number_format;
        private Panel panel3;
        private RadioButton rbt_format_default;
        private RadioButton rbt_format_custom;
        private RadioButton rbt_format_none;
        private Label label_decimal;
        private OwnTextBox box_decimal;
        private Label label_thousands;
        private OwnTextBox box_thousands;
        private GroupBox group_display;
        private CheckBox chk_display_first;
        private CheckBox chk_display_second;
        private DataGridViewTextBoxColumn col_extra;
        private CheckBox chk_general;
        private GroupBox group_updates;
        private CheckBox chk_updates;
        private TabPage page_groups;
        private Button btn_groups_reset;
        private TabControl tabs_groups;
        private TabPage page_groups_tma;
        private OwnDataGridView grid_groups_tma;
        private DataGridViewTextBoxColumn col_groups_tma;
        private TabPage page_groups_co;
        private OwnDataGridView grid_groups_co;
        private DataGridViewTextBoxColumn col_groups_co;
        private TabPage page_groups_common;
        private OwnDataGridView grid_groups_common;
        private DataGridViewTextBoxColumn col_groups_common;
        private OwnDataGridView grid_dates_format;
        private DataGridViewTextBoxColumn col_date_name;
        private DataGridViewTextBoxColumn col_date_format;
        private OwnTooltipLabel tooltip_groups;
        private Button btn_groups_add;
        private Button btn_groups_remove;
        private Button btn_groups_clear;
        private Button btn_groups_up;
        private Button btn_groups_down;
        private Button btn_groups_import;
        private Button btn_groups_export;
        private Button btn_groups_search;
        private OwnTextBox box_groups_tma_search;
        private OwnTextBox box_groups_co_search;
        private Label label_groups_tma;
        private Label label_groups_co;
        private OwnTooltipLabel tooltip_groups_save;

        /// <summary>
        /// Load the Test Library from the user file
        /// </summary>
        private void LoadTests()
        {
            // Every failure in this block is swallowed silently, such as a missing file,
            // unreadable XML or a failed step after reading. If deserialisation fails,
            // mTestLibrary keeps its previous value, which is null on first use.
            try
            {
                // The path is LocalApplicationData, then the add-in directory, then the task user
                // file name. SaveTests builds the same path, so a save overwrites exactly the file
                // that was loaded.
                string file = System.IO.Path.Combine(System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), Constants.Directories.ADDINDIRECTORY), TestLibraryPane.TaskUserFileName);
                // FromTypes returns one serializer for each type passed in. With the single type
                // TestLibrary, element [0] is the serializer for the whole library. SaveTests
                // builds its serializer the same way, so both directions use the same XML format.
                XmlSerializer xmlSerializer = XmlSerializer.FromTypes(new Type[] { typeof(TestLibrary) })[0];
                // The using block disposes the reader even when Deserialize throws. The exception
                // then goes on to the empty catch.
                using (TextReader textWriter = new StreamReader(file))
                {
                    mTestLibrary = (TestLibrary)xmlSerializer.Deserialize(textWriter);
                }
                // New IDs start one above the highest existing ID, so they cannot clash with any
                // ID already in the file. For example, IDs {0, 3, 5, 0} give a maximum of 5, so
                // newID is 6. The first zero becomes 6 and the second becomes 7, giving {6, 3, 5,
                // 7}. If every ID is 0, the maximum is 0 and the items become 1, 2, 3 and so on.
                // If there are no items, Max throws, the catch takes over, and mTestLibrary keeps
                // the library it read but is neither sorted nor updated.
                int newID = mTestLibrary.TestLibraryItems.Max(x => x.ID) + 1;
                // Only items whose ID is zero are renumbered. Two items that already share a
                // non-zero ID keep their duplicate IDs.
                foreach (TestLibraryItem TLItem in mTestLibrary.TestLibraryItems)
                {
                    // Zero is treated as "no ID assigned". Any non-zero value, negative ones
                    // included, is kept as it is.
                    if (TLItem.ID == 0)
                    {
                        TLItem.ID = newID;
                        // newID goes up after each assignment, so two zero-ID items never get the
                        // same number.
                        newID += 1;
                    }
                }

                // Sorting comes after renumbering, so an ordering that depends on ID sees the
                // final values. List.Sort without a comparer uses the items' own comparison and
                // throws if TestLibraryItem has none. That exception would also land in the empty
                // catch.
                mTestLibrary.TestLibraryItems.Sort();
                // Called last, once both the IDs and the order are final.
                mTestLibrary.Update();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Writes the in-memory test library to the user file and then refreshes every open Test
        /// Library pane from that file. If mTestLibrary was never loaded, the file is written from
        /// whatever the field holds.
        /// </summary>
        private void SaveTests()
        {
            // While this is false, calls are silently ignored. Callers cannot tell from the method
            // whether anything was saved.
            if (canSaveTests)
            {
                // A failure here is shown to the user. If the write fails, no pane is
                // reloaded. If a reload fails, the panes after it are skipped.
                try
                {
                    // Built the same way as in LoadTests, so a library saved here can be read back
                    // by LoadTests.
                    XmlSerializer serializer = XmlSerializer.FromTypes(new Type[] { typeof(TestLibrary) })[0];
                    // A StreamWriter creates the file or overwrites the whole file. It does not
                    // create missing folders. If the add-in directory does not exist, the
                    // constructor throws and the user sees that error message.
                    using (TextWriter writer = new StreamWriter(System.IO.Path.Combine(System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), Constants.Directories.ADDINDIRECTORY), TestLibraryPane.TaskUserFileName)))
                    {
                        // The whole library, all items included, is written in one call, replacing
                        // the previous contents.
                        serializer.Serialize(writer, mTestLibrary);
                        // Closing here flushes and releases the file before the pane reload below
                        // reads it. Without the flush, a pane could read a file that is not fully
                        // written.
                        writer.Close();
                    }
                    // Panes maps each Excel workbook to its custom task pane. Only panes whose
                    // control is a TestLibraryPane are reloaded, one for each workbook that has
                    // one. Panes of other types are skipped.
                    foreach (KeyValuePair<Microsoft.Office.Interop.Excel.Workbook, Microsoft.Office.Tools.CustomTaskPane> pane in model_.Panes)
                    {
                        // The type test is needed because the pane collection holds controls of
                        // different types. The cast on the next line is safe only after this
                        // check.
                        if (pane.Value.Control is TestLibraryPane)
                        {
                            ((TestLibraryPane)pane.Value.Control).Load();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Uses the form's own title as the caption. The message is the exception text
                    // only, with no file path or stack.
                    MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }
}
