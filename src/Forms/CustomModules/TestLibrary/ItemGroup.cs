/*
 * Holds a group's list of integer IDs, two optional numbers and a flag, plus two static helpers
 * returning fixed booleans.
 */
using System.Collections.Generic;

namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    class ItemGroup
    {
        /// <summary>
        /// Not initialized here, so it is null until assigned.
        /// </summary>
        public List<int> ListOfItems_RootCauseIDs;
        /// <summary>
        /// Nullable, so null can mark an unset value.
        /// </summary>
        public double? ItemGroup_PctOfTotalAssignment;
        public double? ItemGroup_ApproxNonExecutionImpact;
        public bool ItemGroup_TestingHasBeenPerformed;

        internal static bool AlwaysTrue()
        {
            return true;
        }

        internal static bool AlwaysFalse()
        {
            return false;
        }
    }
}
