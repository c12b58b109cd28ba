/*
 * A PictureBox that carries the same test settings as the other IOwnControlTest controls.
 * Visibility and type are held in a private TestControl and exposed as designer properties, while
 * EnableOnForm and VisibleOnForm are plain auto-properties with no behaviour of their own here.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TeamMateVSTO.Properties;

namespace TeamMateVSTO.Controls
{
    public class OwnPictureBox : PictureBox, IOwnControlTest
    {
        private readonly TestControl TestControl = new TestControl();

        /// <summary>
        /// DefaultValue only guides designer serialization and reset, so the starting value comes
        /// from TestControl.
        /// </summary>
        [DefaultValue(OwnControlTestVisible.True)]
        [Browsable(true)]
        [TypeConverter(typeof(Enum))]
        public OwnControlTestVisible TestVisibleCaption
        {
            get => TestControl.TestVisible;
            set => TestControl.TestVisible = value;
        }

        public bool EnableOnForm { get; set; }

        public bool VisibleOnForm { get; set; }

        [DefaultValue(OwnControlTestType.Normal)]
        [Browsable(true)]
        [TypeConverter(typeof(Enum))]
        public OwnControlTestType TestTypeControl
        {
            get => TestControl.TestTypeControl;
            set => TestControl.TestTypeControl = value;
        }
    }
}
