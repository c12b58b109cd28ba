/*
 * Defines the two marker kinds an import template stores, with attributes that drive both property
 * grid display and XML element names. Marker carries filter text, start position, mask flag and
 * column, while MarkerCol keeps only type, name, start and number. No is the key that fields use
 * to refer back to their marker.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using TeamMateVSTO.Localization;

namespace TeamMateVSTO.Model
{
    [Serializable()]
    [DisplayName("Marker")]
    [Description("Display marker discription")]
    [Category("Category Marker")]
    [System.Xml.Serialization.SoapType(Namespace = "license.vendor.example")]
    
    public class Marker : IMarker
    {
        [TypeConverter(typeof(EnumTypeConverter))]
        [DisplayName("Marker")]
        [Description("Display marker discription")]
        [Category("Marker")]
        public MarkerType markerType { get; set; }

        /// <summary>
        /// Stored as element "Text" rather than "Filter"; ReadOnly keeps it from being edited in
        /// the grid.
        /// </summary>
        [DisplayName("Filter")]
        [Description("Filter")]
        [XmlElement("Text")]
        [ReadOnly(true)]
        [Category("1.Settings")]
        public string Filter { get; set; }

        /// <summary>
        /// The "1." prefix sorts this category ahead of "Marker" when the grid orders categories by
        /// name.
        /// </summary>
        [Description("Name")]
        [DisplayName("Name")]
        [Category("1.Settings")]
        public string Name { get; set; }

        [DisplayName("Start")]
        [Description("")]
        [Category("1.Settings")]
        public int start { get; set; }

        [TypeConverter(typeof(BooleanTypeConverter))]
        [DisplayName("Is Mask")]
        [Description("")]
        [Category("1.Settings")]
        public bool IsMask { get; set; } 
        
        /// <summary>
        /// Assigned by AddMarker from the template counter; GetMarkerByNo returns the first match,
        /// so numbers are expected to be unique.
        /// </summary>
        public int No { get; set; }

        /// <summary>
        /// Written as element "Collumn"; renaming it would leave existing template files loading
        /// Column as 0.
        /// </summary>
        [XmlElement("Collumn")]
        public int Column { get; set; }
        public int FloatOften { get; set; }

    }

    /// <summary>
    /// Reduced marker with no filter, mask or column settings, sharing the IMarker contract with
    /// Marker.
    /// </summary>
    [Serializable()]
    [DisplayName("Marker")]
    [Description("Display marker discription")]
    [Category("Category Marker")]
    [System.Xml.Serialization.SoapType(Namespace = "license.vendor.example")]
    
    public class MarkerCol : IMarker
    {
        [TypeConverter(typeof(EnumTypeConverter))]
        [DisplayName("Marker")]
        [Description("Display marker discription")]
        [Category("Marker")]
        public MarkerType markerType { get; set; }

        [Description("Name")]
        [DisplayName("Name")]
        [Category("1.Settings")]
        public string Name { get; set; }

        [DisplayName("Start")]
        [Description("")]
        [Category("1.Settings")]
        public int start { get; set; } 

        public int No { get; set; }

    }

}
