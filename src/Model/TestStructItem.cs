/*
 * Holds one test entry's group, Type and number; id and TestID both return testID.
 */
using System;
using System.Windows.Forms;

namespace TeamMateVSTO.Model
{
    public struct TestStructItem
    {
        public string GroupName;
        public Type type;
        public int testID;
        public bool IsSourse;
        public int id => testID;
        public int TestID => testID;
    }


}
