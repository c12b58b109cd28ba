/*
 * Holds a serializable formula definition (name, formula text, culture and output-type codes, and
 * a list of named, typed input fields) that raises change notifications when its name or formula
 * is set. It also holds a palette of colors that switch to alternates when Windows high contrast
 * is on. FormulaItem turns its numeric output type into localized text. OwnColors routes its
 * themed colors through GetColor, which checks high contrast and then the window brightness on
 * every read.
 */
using System.ComponentModel;
using System.Collections.Generic;
using System;
using System.Xml.Serialization;
using System.Drawing;
using System.Windows.Forms;
using TeamMateVSTO.Localization;

namespace TeamMateVSTO.Model
{
    [Serializable()]
    public class FormulaItem : System.ComponentModel.INotifyPropertyChanged
    {
        [XmlElement("Name")]
        private string mName;
        private string mFormula;
        int mCulture;
        int mOutputType;
        List<InputFieldFormulaItem> mInputFields = new List<InputFieldFormulaItem>();

        public int Culture { get => mCulture; set => mCulture = value; }
        public int OutputType { get => mOutputType; set => mOutputType = value; }
        /// <summary>
        /// Code 0 maps to the single-cell text and 1 to the column text; any other value yields an
        /// empty string rather than an error.
        /// </summary>
        public string OutputTypeText { get {
                if (OutputType == 0) return MessagesRes.InputTypeFormulaEnum_SingleCell;
                if (OutputType == 1) return MessagesRes.InputTypeFormulaEnum_Column;
                return string.Empty;
            }
        }
        /// <summary>
        /// The getter hands out the live list, so callers can add fields in place; the setter
        /// replaces the list reference without raising PropertyChanged.
        /// </summary>
        public List<InputFieldFormulaItem> Fields { get => mInputFields; set => mInputFields = value; }
        public string Name
        {
            get
            { return this.mName; }
            set
            {
                this.mName = value;
                // No null check is needed because the event starts with an empty delegate. It
                // fires after the field is stored, so handlers see the new value, and it fires
                // even when the value is unchanged.
                this.PropertyChanged(this, new PropertyChangedEventArgs("Name"));
            }
        }

        public string Formula
        {
            get
            { return this.mFormula; }
            set
            {
                this.mFormula = value;
                this.PropertyChanged(this, new PropertyChangedEventArgs("Formula"));
            }
        }

        /// <summary>
        /// List and combo controls that call ToString show the name; an unset name returns null.
        /// </summary>
        public override string ToString()
        {
            return this.Name;
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged = delegate { };

        /// <summary>
        /// The copy is shallow: it shares the same Fields list and the same PropertyChanged
        /// subscribers as the source, so editing the clone's fields also changes the original's.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }

    /// <summary>
    /// One named input of a formula together with its input type.
    /// </summary>
    public class InputFieldFormulaItem
    {

        string mName;
        InputTypeFormulaEnum mInputType;
        public string Name { get => mName; set => mName = value; }
        public InputTypeFormulaEnum InputType { get => mInputType; set => mInputType = value; }
    }


    /// <summary>
    /// Gray, Green and Control are fixed when the class initializes, while every property that
    /// calls GetColor re-reads the system settings on each access.
    /// </summary>
    public static class OwnColors
    {
        /// <summary>
        /// Gray Color.
        /// </summary>
        public static readonly Color Gray = Color.FromArgb(224, 224, 224);

        /// <summary>
        /// Green Color.
        /// </summary>
        public static readonly Color Green = Color.FromArgb(204, 255, 204);

        /// <summary>
        /// The color Control constant.
        /// </summary>                                                      
        public static readonly Color Control = SystemColors.Control;        
        
        /// <summary>
        /// Valid Color.
        /// </summary>
        public static Color ValidValue { get { return GetColor(Color.FromArgb(150, 255, 150), Color.FromArgb(0, 128, 0), Color.FromArgb(150, 255, 150)); } }

        /// <summary>
        /// Invalid Color
        /// </summary>
        public static Color InvalidValue { get { return GetColor(Color.FromArgb(255, 128, 128), Color.FromArgb(128, 0, 0), Color.FromArgb(255, 128, 128)); } }

        /// <summary>
        /// Date Time Color
        /// </summary>
        public static Color DateBlue { get { return GetColor(Color.FromArgb(128, 255, 255), Color.FromArgb(0, 0, 255), Color.FromArgb(128, 255, 255)); } }

        /// <summary>
        /// The color White constant.
        /// </summary>
        public static Color White { get { return GetColor(Color.FromArgb(255, 255, 255), Color.FromArgb(0, 0, 0), Color.FromArgb(255, 255, 255)); } }

        /// <summary>
        /// The color Orange constant.
        /// </summary>
        public static Color Orange { get { return GetColor(Color.FromArgb(255, 192, 128), Color.FromArgb(128, 64, 0), Color.FromArgb(255, 192, 128)); } }

        /// <summary>
        /// The is High Contrast.
        /// </summary>
        public static bool IsHighContrast { get { return SystemInformation.HighContrast; } }

        /// <summary>
        /// The is Dark Theme property returns true if the current theme is dark
        /// </summary>
        private static bool IsDarkTheme { get { return SystemColors.Window.GetBrightness() <= 0.5; } }          // GetBrightness value smaller than 0.5 → black window background - dark theme

        /// <summary>
        /// The get Color.
        /// </summary>
        /// <param name="ColorNormal">The color Normal.</param>
        /// <param name="ColorBlackTheme">The color Black Theme.</param>
        /// <param name="ColorWhiteTheme">The color White Theme.</param>
        /// <returns>A Color.</returns>
        public static Color GetColor(Color ColorNormal, Color ColorBlackTheme, Color ColorWhiteTheme)
        {
            // Only high contrast selects a theme variant. For example, with high contrast off,
            // ValidValue returns (150,255,150) under any theme; with it on and a black window
            // background (brightness 0), it returns (0,128,0).
            if (IsHighContrast)
            {
                // The dark test uses the HSL brightness of the window color, and exactly 0.5
                // counts as dark.
                if (IsDarkTheme)
                    return ColorBlackTheme;
                else // White Theme
                    return ColorWhiteTheme;
            }
            return ColorNormal;
        }

        /// <summary>
        /// In high contrast these variants fall back to the system text color, so the text follows
        /// the contrast scheme instead of staying green or grey; GreenInvType1 uses plain black on
        /// dark schemes instead.
        /// </summary>
        public static Color GreenType1 => GetColor(Color.FromArgb(33, 115, 70), SystemColors.ControlText, SystemColors.ControlText); //constant colors
        public static Color GreenInvType1 => GetColor(Color.FromArgb(33, 115, 70), Color.Black, SystemColors.ControlText); //constant colors
        public static Color GreyType1 => GetColor(Color.FromArgb(68, 68, 68), SystemColors.ControlText, SystemColors.ControlText); //constant colors
        public static Color GreenType3 => GetColor(Color.FromArgb(79, 128, 0), Color.FromArgb(63, 242, 63), Color.FromArgb(79, 128, 0)); //constant colors
        public static Color Blue => GetColor(Color.FromArgb(0, 102, 204), Color.FromArgb(128, 255, 255), Color.FromArgb(0, 102, 204)); //constant colors
        public static Color Red => GetColor(Color.FromArgb(150, 0, 0), Color.FromArgb(63, 242, 63), Color.FromArgb(150, 0, 0)); //constant colors
    }
}
