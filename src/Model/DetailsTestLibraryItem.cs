/*
 * Serializable record of one test library entry's text sections plus a CModule reference.
 */
using System;

namespace TeamMateVSTO.Model
{
    [Serializable]
    public class DetailsTestLibraryItem
    {
        public int ID { get; set; }
        public string Description { get; set; }
        public string WhenandWhy { get; set; }
        public string HowToStandalone { get; set; }
        public string Example { get; set; }
        public string HowToCustomModule { get; set; }
        public CModule CustomModule { get; set; }
        public string Interpreting { get; set; }
        public string Assertion { get; set; }
        public string Tips { get; set; }
        public string Keywords { get; set; }

        /// <summary>
        /// Joins eight sections with no separators, omitting ID, Assertion and CustomModule; null
        /// sections add nothing, and Example follows Tips.
        /// </summary>
        public override string ToString() {
            return this.Description + this.WhenandWhy + this.HowToStandalone + this.HowToCustomModule + this.Interpreting + this.Tips + this.Example + this.Keywords;
        }
    }
}
