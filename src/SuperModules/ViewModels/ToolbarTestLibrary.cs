/*
 * Holds a fixed, in-memory catalog of the analysis steps the toolbar can offer, plus three lookups
 * that read it. LibraryTest_ pairs a localized group caption with a form type, a numeric testID
 * and an optional IsSourse flag. The static constructor separately fills seven
 * DescriptionGroupTestElement headers and 34 DescriptionTestElement descriptors, each carrying
 * icon paths, a caption, input and output link counts and the form type to open. The two lists are
 * linked only by GroupID. A descriptor's DescID is numbered apart from LibraryTest_'s testID:
 * SimpleJoinTest is testID 42 there but DescID 40 here.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;
using TeamMateVSTO.Forms.CustomModules.TestLibrary;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.SuperModules.ViewModels
{
    /// <summary>
    /// Static, so there is one shared catalog per application domain. Every caller reads, and can
    /// change, the same list instances.
    /// </summary>
    public static class ToolbarTestLibrary
    {
        /// <summary>
        /// Seven header groups, GroupID 1 to 7 in that order, each with its own brush of the same
        /// light gray. The setter is public, so assigning another list changes what
        /// GetDescriptionGroup searches. Assigning null makes that lookup throw
        /// ArgumentNullException from FirstOrDefault.
        /// </summary>
        public static List<DescriptionGroupTestElement> GroupTestElements { get; set; }
        /// <summary>
        /// 34 step descriptors, each with a distinct DescID and a GroupID from 1 to 7 that matches
        /// an entry in GroupTestElements. As with the groups, the public setter lets any caller
        /// replace the list that the step lookups read.
        /// </summary>
        public static List<DescriptionTestElement> TestElements { get; set; }
        /// <summary>
        /// Библиотека Тестов 
        /// </summary>
        public static List<TestStructItem> LibraryTest_ = new List<TestStructItem>
        {

                new TestStructItem(){

                        // LibraryTest_ is a static field initializer, so it is built before the
                        // static constructor body runs. Nothing in it depends on GroupTestElements
                        // or TestElements. The first six entries set IsSourse = true: the data
                        // source, the join-like forms and Append. Every later entry leaves it at
                        // its default. Several entries share one GroupName, so a caption alone
                        // does not identify a single form.
                        GroupName = Localization.MessagesRes.TestForm_Data_source,
                        type = typeof(CurrentWorksheetTest),
                        testID = 40,
                        IsSourse = true

                },


                new TestStructItem(){

                        GroupName = Localization.MessagesRes.TestForm_Join,
                        type = typeof(SimpleJoinTest),
                        testID = 42,
                        IsSourse = true

                },


                new TestStructItem(){

                        GroupName = Localization.MessagesRes.TestForm_Append,
                        type = typeof(SimpleAppendTest),
                        testID = 51,
                        IsSourse = true

                },


                new TestStructItem(){

                        GroupName = Localization.MessagesRes.TestForm_AdvSummary,
                        type = typeof(AdvSummaryTest),
                        testID = 52,

                },  new TestStructItem(){

                        GroupName = Localization.MessagesRes.TestForm_Join,
                        type = typeof(SimpleGroupTest),
                        testID = 50,
                        IsSourse = true

                }, new TestStructItem(){

                        GroupName = Localization.MessagesRes.TestForm_Join,
                        type = typeof(SimpleFilterTest),
                        testID = 43,
                        IsSourse = true

                },





                new TestStructItem(){

                        GroupName = Localization.MessagesRes.TestForm_Data_preparation,
                        type = typeof(NormalizeTest),
                        testID = 28

                },


                new TestStructItem(){

                        GroupName = Localization.MessagesRes.TestForm_Summarize,
                        type = typeof(DashboardTest),
                        testID = 29

                },


                new TestStructItem(){

                        GroupName = Localization.MessagesRes.TestForm_Summarize,
                        type = typeof(SummarizeTest),
                        testID = 1

                },


                new TestStructItem(){

                        GroupName = Localization.MessagesRes.TestForm_Summarize,
                        type = typeof(VisualizeTest),
                        testID = 10

                }, new TestStructItem(){

                        GroupName = Localization.MessagesRes.TestForm_Numeric_Analysis,
                        type = typeof(BenfordTest),
                        testID = 22

                },


                new TestStructItem(){

                        GroupName = Localization.MessagesRes.TestForm_Numeric_Analysis,
                        type = typeof(OverAmountTest),
                        testID = 19

                },
                                    new TestStructItem(){

                        GroupName = Localization.MessagesRes.TestForm_Combinations,
                        type = typeof(UnusualTest),
                        testID = (int)TestType.UnusualTest

                },
                    new TestStructItem(){

                        GroupName = Localization.MessagesRes.TestForm_Combinations,
                        type = typeof(SpecCombinationsTest),
                        testID = (int)TestType.SpecComb

                },

                    new TestStructItem(){

                        GroupName = Localization.MessagesRes.TestForm_MUS,
                        type = typeof(MUSTest),
                        testID = 30

                },


                new TestStructItem(){

                        GroupName = Localization.MessagesRes.TestForm_Numeric_Analysis,
                        type = typeof(RoundedTest),
                        testID = 12

                },

                new TestStructItem(){

                        GroupName = Localization.MessagesRes.TestForm_Extract,
                        type = typeof(BetweenDatesTest),
                        testID = 0

                },


                new TestStructItem(){

                        GroupName = Localization.MessagesRes.TestForm_Extract,
                        type = typeof(BetweenTimesTest),
                        testID = 11

                },


                new TestStructItem(){

                        GroupName = Localization.MessagesRes.TestForm_Extract,
                        type = typeof(DayOfWeeksTest),
                        testID = 6

                },


                new TestStructItem(){

                        GroupName = Localization.MessagesRes.TestForm_Extract,
                        type = typeof(DuplicateTest),
                        testID = 7

                },


               new TestStructItem(){

                        GroupName = Localization.MessagesRes.TestForm_Extract,
                        type = typeof(ExceptionTest),
                        testID = 5

                },


                new TestStructItem(){

                        GroupName = Localization.MessagesRes.TestForm_Extract,
                        type = typeof(GapsTest),
                        testID = 17

                },


                new TestStructItem(){

                        GroupName = Localization.MessagesRes.TestForm_Extract,
                        type = typeof(GroupedExceptionTest),
                        testID = 18

                },


                new TestStructItem(){

                        GroupName = Localization.MessagesRes.TestForm_Extract,
                        type = typeof(OutOfMaskTest),
                        testID = 26

                },


                new TestStructItem(){

                        GroupName = Localization.MessagesRes.TestForm_Extract,
                        type = typeof(SpecificDatesTest),
                        testID = 9

                },


                new TestStructItem(){

                        GroupName = Localization.MessagesRes.TestForm_Extract,
                        type = typeof(SplitTransactionsTest),
                        testID = 25

                },


                new TestStructItem(){

                        GroupName = Localization.MessagesRes.TestForm_Extract,
                        type = typeof(TopAndBottomTest),
                        testID = 21

                },


                new TestStructItem(){

                        GroupName = Localization.MessagesRes.TestForm_Calculate,
                        type = typeof(ColumnStatisticsTest),
                        testID = 14

                },

                new TestStructItem(){

                        GroupName = Localization.MessagesRes.TestForm_Calculate,
                        type = typeof(SLDepreciationTest),
                        testID = 23

                },

                new TestStructItem(){

                        GroupName = Localization.MessagesRes.TestForm_Other,
                        type = typeof(InformationTest),
                        testID = 13

                },

                new TestStructItem(){

                        GroupName = Localization.MessagesRes.TestForm_Other,
                        type = typeof(RandomSampleTest),
                        testID = 16

                },

                new TestStructItem(){

                        GroupName = Localization.MessagesRes.TestForm_Other,
                        type = typeof(TransactionScoringTest),
                        testID = 24

                }
        };

        /// <summary>
        /// Looks up a step by DescID. DescIDs are not contiguous; the list jumps from 3 to 6 and
        /// from 43 to 51, among other gaps. Any id missing from TestElements returns null, so
        /// callers must handle a null result.
        /// </summary>
        public static DescriptionTestElement GetDescriptionTestElement(int DescID)
        { 
            // Linear scan. FirstOrDefault stops at the first match, so if a caller adds a second
            // element with an existing DescID, the earlier one in list order wins. Example: 40
            // returns the Join descriptor for SimpleJoinTest, while 42 returns the Group
            // descriptor, not the join form that LibraryTest_ tags with testID 42.
            return TestElements.FirstOrDefault(x => x.DescID == DescID);
        }
        /// <summary>
        /// Matches on TestID_, which is a different key from DescID. None of the descriptors built
        /// in the static constructor assigns TestID_, so any match depends on the value
        /// DescriptionTestElement itself gives that member.
        /// </summary>
        public static DescriptionTestElement GetDescriptionTestElementByTestID(int TestID)
        {
            // Same first-match rule as the DescID lookup. Null comes back when no element's
            // TestID_ equals the argument.
            return TestElements.FirstOrDefault(x => x.TestID_ == TestID);
        }
        /// <summary>
        /// Returns the header group for a descriptor's GroupID, which gives its section caption and
        /// brush. Any id outside 1 to 7 yields null.
        /// </summary>
        public static DescriptionGroupTestElement GetDescriptionGroup(int GroupID)
        {
            // Scans at most seven entries, so list order does not affect the result while GroupIDs
            // stay distinct.
            return GroupTestElements.FirstOrDefault(x => x.GroupID == GroupID);
        }
        /// <summary>
        /// Runs once, before the first access to any static member and after the LibraryTest_
        /// initializer. If anything in it throws, every later access to the type throws
        /// TypeInitializationException. The localized headers are read only here, so they keep the
        /// language that was in effect when the type was first used.
        /// </summary>
        static ToolbarTestLibrary()
        {
            // Groups are added in ascending GroupID, so each group's index in the list is its
            // GroupID minus one. The lookup still goes by GroupID, not by index.
            GroupTestElements = new List<DescriptionGroupTestElement>();
            // Color.FromRgb sets alpha to 255, so every brush is opaque. Group 1's header reuses
            // the resource that DescID 1 uses as its caption, so the section and that step show
            // the same text.
            GroupTestElements.Add(new DescriptionGroupTestElement { GroupID = 1, ColorItem = new SolidColorBrush(Color.FromRgb(232, 232, 232)), Header = Localization.MessagesRes.ToolbarTestLibrary_Data_File });
            // Group 2 holds a single step, Normalize (DescID 6).
            GroupTestElements.Add(new DescriptionGroupTestElement { GroupID = 2, ColorItem = new SolidColorBrush(Color.FromRgb(232, 232, 232)), Header = Localization.MessagesRes.ToolbarTestLibrary_Prepare_Data });
            // The header reuses the Summarize step's resource (DescID 19). Group 3 holds DescIDs
            // 18, 19 and 20.
            GroupTestElements.Add(new DescriptionGroupTestElement { GroupID = 3, ColorItem = new SolidColorBrush(Color.FromRgb(232, 232, 232)), Header = Localization.MessagesRes.ToolbarTestLibrary_Summarize });
            // Group 4 holds Benford Analysis, Over Amount and Rounding (DescIDs 11, 31 and 32).
            GroupTestElements.Add(new DescriptionGroupTestElement { GroupID = 4, ColorItem = new SolidColorBrush(Color.FromRgb(232, 232, 232)), Header = Localization.MessagesRes.ToolbarTestLibrary_Numeric_Analysis });
            // Group 5 holds 11 steps: DescIDs 7, 8, 9 and 21 to 28.
            GroupTestElements.Add(new DescriptionGroupTestElement { GroupID = 5, ColorItem = new SolidColorBrush(Color.FromRgb(232, 232, 232)), Header = Localization.MessagesRes.ToolbarTestLibrary_Extract });
            // Group 6 holds Column Statistics and Depreciation (DescIDs 12 and 14).
            GroupTestElements.Add(new DescriptionGroupTestElement { GroupID = 6, ColorItem = new SolidColorBrush(Color.FromRgb(232, 232, 232)), Header = Localization.MessagesRes.ToolbarTestLibrary_Calculate });
            // Group 7 also holds 11 steps, including Join, Filter, Group, Append, the combination
            // tests and the sampling steps.
            GroupTestElements.Add(new DescriptionGroupTestElement { GroupID = 7, ColorItem = new SolidColorBrush(Color.FromRgb(232, 232, 232)), Header = Localization.MessagesRes.ToolbarTestLibrary_Other });

            // Every Add sets CountOutputLink to 1. CountInputLink is 0 for the data file, 2 for
            // Join, 50 for Append and 1 for every other step, so input counts vary only in those
            // three.
            TestElements = new List<DescriptionTestElement>();
            // Only the data file step has no input, so it is the only block here that can start a
            // chain. It also has no BlockImagePath, unlike every step from DescID 6 on.
            TestElements.Add(new DescriptionTestElement { DescID = 1, GroupID = 1, ImagePath = "/TeamMateVSTO;component/Images/tests/100_1.png", Header = Localization.MessagesRes.ToolbarTestLibrary_Data_File, CountInputLink = 0, CountOutputLink = 1, TestFormType = typeof(CurrentWorksheetTest) });
            // ODBC and Master File both open VirtualTableTest. The form type alone cannot tell
            // these two apart; DescID can. Their captions are literal strings rather than
            // localized resources, so they read the same in every language.
            TestElements.Add(new DescriptionTestElement { DescID = 2, GroupID = 1, ImagePath = "/TeamMateVSTO;component/Images/tests/101_1.png", Header = "ODBC", CountInputLink = 1, CountOutputLink = 1, TestFormType = typeof(VirtualTableTest) });
            // Like DescID 1, neither ODBC nor Master File sets BlockImagePath, so all three group
            // 1 steps leave it at the type's default. Unlike the data file step, these two take
            // one input link.
            TestElements.Add(new DescriptionTestElement { DescID = 3, GroupID = 1, ImagePath = "/TeamMateVSTO;component/Images/tests/102_1.png", Header = "Master File", CountInputLink = 1, CountOutputLink = 1, TestFormType = typeof(VirtualTableTest) });

            // From this step on, every element sets both ImagePath and BlockImagePath.
            // BlockImagePath follows the pattern of the icon name with an extra "_1" suffix, for
            // example 201_1.png and 201_1_1.png.
            TestElements.Add(new DescriptionTestElement { DescID = 6, GroupID = 2, ImagePath = "/TeamMateVSTO;component/Images/tests/201_1.png", BlockImagePath = "/TeamMateVSTO;component/Images/tests/201_1_1.png", Header = Localization.MessagesRes.ToolbarTestLibrary_Normalize, CountInputLink = 1, CountOutputLink = 1, TestFormType = typeof(NormalizeTest) });


            // DescIDs in group 6 (12 and 14) are listed before group 3. The order of Add calls
            // therefore does not follow GroupID or DescID, and lookups by id do not depend on it.
            TestElements.Add(new DescriptionTestElement { DescID = 12, GroupID = 6, ImagePath = "/TeamMateVSTO;component/Images/tests/300_1.png", BlockImagePath = "/TeamMateVSTO;component/Images/tests/300_1_1.png", Header = Localization.MessagesRes.ToolbarTestLibrary_Column_Statistics, CountInputLink = 1, CountOutputLink = 1, TestFormType = typeof(ColumnStatisticsTest) });
            // Opens SLDepreciationTest, which LibraryTest_ lists under TestForm_Calculate with
            // testID 23. The same form has DescID 14 here, so the two numbers must not be swapped.
            TestElements.Add(new DescriptionTestElement { DescID = 14, GroupID = 6, ImagePath = "/TeamMateVSTO;component/Images/tests/302_1.png", BlockImagePath = "/TeamMateVSTO;component/Images/tests/302_1_1.png", Header = Localization.MessagesRes.ToolbarTestLibrary_Depreciation, CountInputLink = 1, CountOutputLink = 1, TestFormType = typeof(SLDepreciationTest) });

            // The list order is not sorted by DescID. In group 5, DescIDs 21, 7, 8 and 9 are
            // added after 22 to 28. Code that needs the steps ordered must sort them itself rather
            // than rely on index.
            TestElements.Add(new DescriptionTestElement { DescID = 18, GroupID = 3, ImagePath = "/TeamMateVSTO;component/Images/tests/305_1.png", BlockImagePath = "/TeamMateVSTO;component/Images/tests/305_1_1.png", Header = Localization.MessagesRes.ToolbarTestLibrary_Dashboard, CountInputLink = 1, CountOutputLink = 1, TestFormType = typeof(DashboardTest) });

            // Its icon pair 306_1.png and 306_1_1.png is reused by the Group step (DescID 42), so
            // an image path alone does not identify a step.
            TestElements.Add(new DescriptionTestElement { DescID = 19, GroupID = 3, ImagePath = "/TeamMateVSTO;component/Images/tests/306_1.png", BlockImagePath = "/TeamMateVSTO;component/Images/tests/306_1_1.png", Header = Localization.MessagesRes.ToolbarTestLibrary_Summarize, CountInputLink = 1, CountOutputLink = 1, TestFormType = typeof(SummarizeTest) });
            // Visualize is DescID 20 here but testID 10 in LibraryTest_.
            TestElements.Add(new DescriptionTestElement { DescID = 20, GroupID = 3, ImagePath = "/TeamMateVSTO;component/Images/tests/307_1.png", BlockImagePath = "/TeamMateVSTO;component/Images/tests/307_1_1.png", Header = Localization.MessagesRes.ToolbarTestLibrary_Visualize, CountInputLink = 1, CountOutputLink = 1, TestFormType = typeof(VisualizeTest) });

            // Placed in group 7 here, while LibraryTest_ files AdvSummaryTest under its own
            // TestForm_AdvSummary caption. Its testID 52 equals this DescID. Among forms with
            // literal testIDs, only this one and Append have matching numbers.
            TestElements.Add(new DescriptionTestElement { DescID = 52, GroupID = 7, ImagePath = "/TeamMateVSTO;component/Images/tests/609_1.png", BlockImagePath = "/TeamMateVSTO;component/Images/tests/609_1_1.png", Header = Localization.MessagesRes.ToolbarTestLibrary_AdvSummary, CountInputLink = 1, CountOutputLink = 1, TestFormType = typeof(AdvSummaryTest) });
            // In LibraryTest_, UnusualTest takes its testID from the TestType enum cast to int
            // rather than a literal. DescID 54 is set independently of that value.
            TestElements.Add(new DescriptionTestElement { DescID = 54, GroupID = 7, ImagePath = "/TeamMateVSTO;component/Images/tests/601_1.png", BlockImagePath = "/TeamMateVSTO;component/Images/tests/601_1_1.png", Header = Localization.MessagesRes.ToolbarTestLibrary_UnusualTest, CountInputLink = 1, CountOutputLink = 1, TestFormType = typeof(UnusualTest) });
            // DescID 90 is the largest in the list. Lookups scan rather than index, so the wide
            // gap below it costs nothing.
            TestElements.Add(new DescriptionTestElement { DescID = 90, GroupID = 7, ImagePath = "/TeamMateVSTO;component/Images/tests/602_1.png", BlockImagePath = "/TeamMateVSTO;component/Images/tests/602_1_1.png", Header = Localization.MessagesRes.ToolbarTestLibrary_SpecComb, CountInputLink = 1, CountOutputLink = 1, TestFormType = typeof(SpecCombinationsTest) });

            // Group 5 starts here. DescIDs 22 to 28 follow in ascending order, each with one input
            // and one output link.
            TestElements.Add(new DescriptionTestElement { DescID = 22, GroupID = 5, ImagePath = "/TeamMateVSTO;component/Images/tests/403_1.png", BlockImagePath = "/TeamMateVSTO;component/Images/tests/403_1_1.png", Header = Localization.MessagesRes.ToolbarTestLibrary_Between_Dates, CountInputLink = 1, CountOutputLink = 1, TestFormType = typeof(BetweenDatesTest) });
            // BetweenTimesTest is testID 11 in LibraryTest_, which is also the DescID of Benford
            // Analysis here. The same number means different steps in the two numberings.
            TestElements.Add(new DescriptionTestElement { DescID = 23, GroupID = 5, ImagePath = "/TeamMateVSTO;component/Images/tests/412_1.png", BlockImagePath = "/TeamMateVSTO;component/Images/tests/412_1_1.png", Header = Localization.MessagesRes.ToolbarTestLibrary_Between_Times, CountInputLink = 1, CountOutputLink = 1, TestFormType = typeof(BetweenTimesTest) });
            TestElements.Add(new DescriptionTestElement { DescID = 24, GroupID = 5, ImagePath = "/TeamMateVSTO;component/Images/tests/406_1.png", BlockImagePath = "/TeamMateVSTO;component/Images/tests/406_1_1.png", Header = Localization.MessagesRes.ToolbarTestLibrary_Day_of_Week, CountInputLink = 1, CountOutputLink = 1, TestFormType = typeof(DayOfWeeksTest) });
            TestElements.Add(new DescriptionTestElement { DescID = 25, GroupID = 5, ImagePath = "/TeamMateVSTO;component/Images/tests/407_1.png", BlockImagePath = "/TeamMateVSTO;component/Images/tests/407_1_1.png", Header = Localization.MessagesRes.ToolbarTestLibrary_Duplicates, CountInputLink = 1, CountOutputLink = 1, TestFormType = typeof(DuplicateTest) });
            // The Criteria Match caption opens ExceptionTest. To locate this step from a form,
            // search by TestFormType, because the caption and the type name share no wording.
            TestElements.Add(new DescriptionTestElement { DescID = 26, GroupID = 5, ImagePath = "/TeamMateVSTO;component/Images/tests/408_1.png", BlockImagePath = "/TeamMateVSTO;component/Images/tests/408_1_1.png", Header = Localization.MessagesRes.ToolbarTestLibrary_Criteria_Match, CountInputLink = 1, CountOutputLink = 1, TestFormType = typeof(ExceptionTest) });
            TestElements.Add(new DescriptionTestElement { DescID = 27, GroupID = 5, ImagePath = "/TeamMateVSTO;component/Images/tests/409_1.png", BlockImagePath = "/TeamMateVSTO;component/Images/tests/409_1_1.png", Header = Localization.MessagesRes.ToolbarTestLibrary_Gaps, CountInputLink = 1, CountOutputLink = 1, TestFormType = typeof(GapsTest) });
            // Grouped Criteria Match opens GroupedExceptionTest and closes the run of ascending
            // group 5 ids.
            TestElements.Add(new DescriptionTestElement { DescID = 28, GroupID = 5, ImagePath = "/TeamMateVSTO;component/Images/tests/410_1.png", BlockImagePath = "/TeamMateVSTO;component/Images/tests/410_1_1.png", Header = Localization.MessagesRes.ToolbarTestLibrary_Grouped_Criteria_Match, CountInputLink = 1, CountOutputLink = 1, TestFormType = typeof(GroupedExceptionTest) });
            // The entries for DescIDs 21, 7, 8 and 9 come after 28 in the list. A step's place
            // in the list does not follow its number.
            TestElements.Add(new DescriptionTestElement { DescID = 21, GroupID = 5, ImagePath = "/TeamMateVSTO;component/Images/tests/404_1.png", BlockImagePath = "/TeamMateVSTO;component/Images/tests/404_1_1.png", Header = Localization.MessagesRes.ToolbarTestLibrary_Incorrect_Mask, CountInputLink = 1, CountOutputLink = 1, TestFormType = typeof(OutOfMaskTest) });
            // SpecificDatesTest is testID 9 in LibraryTest_, which here is the DescID of Top and
            // Bottom two lines below.
            TestElements.Add(new DescriptionTestElement { DescID = 7, GroupID = 5, ImagePath = "/TeamMateVSTO;component/Images/tests/411_1.png", BlockImagePath = "/TeamMateVSTO;component/Images/tests/411_1_1.png", Header = Localization.MessagesRes.ToolbarTestLibrary_Specific_Dates, CountInputLink = 1, CountOutputLink = 1, TestFormType = typeof(SpecificDatesTest) });
            TestElements.Add(new DescriptionTestElement { DescID = 8, GroupID = 5, ImagePath = "/TeamMateVSTO;component/Images/tests/405_1.png", BlockImagePath = "/TeamMateVSTO;component/Images/tests/405_1_1.png", Header = Localization.MessagesRes.ToolbarTestLibrary_Split_Transactions, CountInputLink = 1, CountOutputLink = 1, TestFormType = typeof(SplitTransactionsTest) });
            // Top and Bottom is the last group 5 step. The next Add switches to group 4.
            TestElements.Add(new DescriptionTestElement { DescID = 9, GroupID = 5, ImagePath = "/TeamMateVSTO;component/Images/tests/400_1.png", BlockImagePath = "/TeamMateVSTO;component/Images/tests/400_1_1.png", Header = Localization.MessagesRes.ToolbarTestLibrary_Top_and_Bottom, CountInputLink = 1, CountOutputLink = 1, TestFormType = typeof(TopAndBottomTest) });
            // Benford Analysis is added apart from its group 4 siblings at 31 and 32. Filtering by
            // GroupID == 4 still yields 11, 31 and 32 in that order.
            TestElements.Add(new DescriptionTestElement { DescID = 11, GroupID = 4, ImagePath = "/TeamMateVSTO;component/Images/tests/402_1.png", BlockImagePath = "/TeamMateVSTO;component/Images/tests/402_1_1.png", Header = Localization.MessagesRes.ToolbarTestLibrary_Benford_Analysis, CountInputLink = 1, CountOutputLink = 1, TestFormType = typeof(BenfordTest) });

            // LibraryTest_ files OverAmountTest under Numeric Analysis, as it does BenfordTest and
            // RoundedTest, which lines up with group 4 here.
            TestElements.Add(new DescriptionTestElement { DescID = 31, GroupID = 4, ImagePath = "/TeamMateVSTO;component/Images/tests/502_1.png", BlockImagePath = "/TeamMateVSTO;component/Images/tests/502_1_1.png", Header = Localization.MessagesRes.ToolbarTestLibrary_Over_Amount, CountInputLink = 1, CountOutputLink = 1, TestFormType = typeof(OverAmountTest) });
            // Rounding opens RoundedTest, testID 12 in LibraryTest_. In this list, 12 is the
            // DescID of Column Statistics.
            TestElements.Add(new DescriptionTestElement { DescID = 32, GroupID = 4, ImagePath = "/TeamMateVSTO;component/Images/tests/503_1.png", BlockImagePath = "/TeamMateVSTO;component/Images/tests/503_1_1.png", Header = Localization.MessagesRes.ToolbarTestLibrary_Rounding, CountInputLink = 1, CountOutputLink = 1, TestFormType = typeof(RoundedTest) });


            // Group 7 resumes here. With 52, 54 and 90 added earlier, group 7 is split across two
            // separate runs of the list.
            TestElements.Add(new DescriptionTestElement { DescID = 35, GroupID = 7, ImagePath = "/TeamMateVSTO;component/Images/tests/607_1.png", BlockImagePath = "/TeamMateVSTO;component/Images/tests/607_1_1.png", Header = Localization.MessagesRes.ToolbarTestLibrary_Information, CountInputLink = 1, CountOutputLink = 1, TestFormType = typeof(InformationTest) });
            // RandomSampleTest sits under TestForm_Other in LibraryTest_, matching group 7's Other
            // header here.
            TestElements.Add(new DescriptionTestElement { DescID = 38, GroupID = 7, ImagePath = "/TeamMateVSTO;component/Images/tests/699_1.png", BlockImagePath = "/TeamMateVSTO;component/Images/tests/699_1_1.png", Header = Localization.MessagesRes.ToolbarTestLibrary_Random_Sample, CountInputLink = 1, CountOutputLink = 1, TestFormType = typeof(RandomSampleTest) });
            TestElements.Add(new DescriptionTestElement { DescID = 39, GroupID = 7, ImagePath = "/TeamMateVSTO;component/Images/tests/605_1.png", BlockImagePath = "/TeamMateVSTO;component/Images/tests/605_1_1.png", Header = Localization.MessagesRes.ToolbarTestLibrary_Transaction_Scoring, CountInputLink = 1, CountOutputLink = 1, TestFormType = typeof(TransactionScoringTest) });
            // The only step with two input links. LibraryTest_ marks SimpleJoinTest with IsSourse
            // and testID 42.
            TestElements.Add(new DescriptionTestElement { DescID = 40, GroupID = 7, ImagePath = "/TeamMateVSTO;component/Images/tests/606_1.png", BlockImagePath = "/TeamMateVSTO;component/Images/tests/606_1_1.png", Header = Localization.MessagesRes.ToolbarTestLibrary_Join, CountInputLink = 2, CountOutputLink = 1, TestFormType = typeof(SimpleJoinTest) });
            // ImagePath points to Images/Criteria.png outside the tests folder, while
            // BlockImagePath stays in tests as 608_1_1.png. A block path cannot be derived from
            // the icon path for this step.
            TestElements.Add(new DescriptionTestElement { DescID = 41, GroupID = 7, ImagePath = "/TeamMateVSTO;component/Images/Criteria.png", BlockImagePath = "/TeamMateVSTO;component/Images/tests/608_1_1.png", Header = Localization.MessagesRes.ToolbarTestLibrary_Filter, CountInputLink = 1, CountOutputLink = 1, TestFormType = typeof(SimpleFilterTest) });
            // Uses the same icon and block image paths as the Summarize step (DescID 19). It opens
            // SimpleGroupTest, which LibraryTest_ lists with testID 50.
            TestElements.Add(new DescriptionTestElement { DescID = 42, GroupID = 7, ImagePath = "/TeamMateVSTO;component/Images/tests/306_1.png", BlockImagePath = "/TeamMateVSTO;component/Images/tests/306_1_1.png", Header = Localization.MessagesRes.ToolbarTestLibrary_Group, CountInputLink = 1, CountOutputLink = 1, TestFormType = typeof(SimpleGroupTest) });
            // LibraryTest_ lists MUSTest under TestForm_MUS with testID 30. The Append step added
            // after this is the only one that sets IsInputUnless and the only one with
            // CountInputLink 50. It ends the list, so it has the highest index but not the highest
            // DescID, which is 90.
            TestElements.Add(new DescriptionTestElement { DescID = 43, GroupID = 7, ImagePath = "/TeamMateVSTO;component/Images/tests/604_1.png", BlockImagePath = "/TeamMateVSTO;component/Images/tests/604_1_1.png", Header = Localization.MessagesRes.ToolbarTestLibrary_Monetary_Unit_Sample, CountInputLink = 1, CountOutputLink = 1, TestFormType = typeof(MUSTest) });

//Append
            TestElements.Add(new DescriptionTestElement { IsInputUnless = true, DescID = 51, GroupID = 7, ImagePath = "/TeamMateVSTO;component/Images/tests/603_1.png", BlockImagePath = "/TeamMateVSTO;component/Images/tests/603_1_1.png", Header = Localization.MessagesRes.ToolbarTestLibrary_Append, CountInputLink = 50, CountOutputLink = 1, TestFormType = typeof(SimpleAppendTest) });
        }
    }
}
