/*
 * Holds the add-in's fixed text values and small imaging helpers for the Office COM side.
 * StringLiterals gathers identifiers, captions, registry subkey paths and lookup keys as
 * constants, plus one list filled when the type is first used. PictureHelper loads images and
 * icons embedded in the executing assembly and turns them into COM IPictureDisp objects, with
 * GetBitmap feeding GetIPictureDisp and PictureConverter handling icons. ColorIndex exposes
 * integer color codes set once in its static constructor.
 */
namespace TeamMateVSTO {
    using System.Collections.Generic;
    using System.Resources;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using stdole;
    
    
    internal static class StringLiterals {
        
        public const string AddInId = "ECCC8AB4-98C5-4831-8171-7B27DFECADAD";
        
        public const string ProgId = "TeamMateVSTO.TeamMateAnalytics";
        
        public const string AddInName = "TeamMate Analytics";
        
        public const string SchedulerCommand = "TMASchedulerCommand";
        
        public const string HelpFile = "TMA Help.chm";
        
        public const string ProductName = "TeamMate Analytics";
        
        /// <summary>
        /// Both registry entries are subkey paths written with escaped backslashes, relative to
        /// whichever hive the caller opens.
        /// </summary>
        public const string LegacyRegistryKey = "Software\\EvlaFen Limited\\ObvoNex";
        
        public const string RegistryKey = "Software\\TeamMate Analytics\\Analytics";
        
        public const string Name = "Name";
        
        public const string ExcelCaption = "Microsoft Excel";
        
        public const string PivotTableContextMenu = "PivotTable Context Menu";
        
        public const string Help = "Help";
        
        public const string Ampersand = "&";
        
        public const string Path = "Path";
        
        /// <summary>
        /// Name and NameKey hold the same text, so either can be used where a "Name" lookup key is
        /// needed.
        /// </summary>
        public const string NameKey = "Name";
        
        public const string Key = "Key";
        
        /// <summary>
        /// Unlike the constants, this list is built once at type initialization and stays mutable,
        /// so any caller can add or remove entries for the rest of the process.
        /// </summary>
        public static readonly List<string> Values = new List<string>() {
                dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(2268),
                dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(2272)};
        
        public const string UsersUrl = "http://users.vendor.example";
    }
    
    /// <summary>
    /// Derives from AxHost only to reach its protected static picture conversion methods; it is
    /// never used as a hosted control.
    /// </summary>
    internal class PictureHelper : AxHost {
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        public PictureHelper() : 
                base(global::System.Guid.Empty.ToString()) {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        public static IPictureDisp GetIPictureDisp(string imageName) {
            return ((IPictureDisp)(AxHost.GetIPictureDispFromPicture(PictureHelper.GetBitmap(imageName))));
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        public static Bitmap GetBitmap(string imageName) {
            // The name must match a manifest resource name exactly, including its namespace
            // prefix; an unknown name yields a null stream and so a null result.
            System.IO.Stream resourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(imageName);
            if ((resourceStream == null)) {
                return null;
            }
            // The "as" cast also returns null if the decoded image is not a Bitmap, so callers
            // must handle null in both cases.
            return Image.FromStream(resourceStream) as Bitmap;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        public static Icon GetIcon(string imageName) {
            // Like GetBitmap, a missing resource gives null rather than an exception.
            System.IO.Stream resourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(imageName);
            if ((resourceStream == null)) {
                return null;
            }
            return new Icon(resourceStream);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        public IPictureDisp GetImage(string strImageName) {
            // Builds its picture from the miniiconCCH icon in Resources by way of
            // IconToPictureDisp.
            return PictureConverter.IconToPictureDisp(Resources.miniiconCCH);
        }
    }
    
    internal class PictureConverter : AxHost {
        
        /// <summary>
        /// The private constructor keeps instances from being created; only the static converters
        /// are meant to be called.
        /// </summary>
        private PictureConverter() : 
                base(string.Empty) {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        public static IPictureDisp ImageToPictureDisp(Image image) {
            return ((IPictureDisp)(AxHost.GetIPictureDispFromPicture(image)));
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        public static IPictureDisp IconToPictureDisp(Icon icon) {
            // Icons go through a Bitmap copy because the conversion below takes an Image, not an
            // Icon.
            return PictureConverter.ImageToPictureDisp(icon.ToBitmap());
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        public static Image PictureDispToImage(IPictureDisp picture) {
            // Reverses ImageToPictureDisp, so a picture can round-trip between managed and COM
            // form.
            return AxHost.GetPictureFromIPicture(picture);
        }
    }
    
    /// <summary>
    /// These are plain public static fields, not constants, so any code can reassign a color and
    /// every later reader sees the new value.
    /// </summary>
    public static class ColorIndex {
        
        public static int Red;
        
        public static int LiteOrange;
        
        public static int Green;
        
        public static int Blue;
        
        public static int Gray;
        
        public static int Orange;

        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        static ColorIndex() {
            ColorIndex.Red = 3;
            ColorIndex.LiteOrange = 36;
            ColorIndex.Green = 10;
            ColorIndex.Blue = 5;
            ColorIndex.Gray = 15;
            ColorIndex.Orange = 46;
        }
    }
}
