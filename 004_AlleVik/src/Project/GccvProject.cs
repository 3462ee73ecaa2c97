using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using AlleVik.Contact;
using AlleVik.Inspection;

namespace AlleVik.Project
{
    /// <summary>
    /// One project: its names, folder, logo, contacts, observation categories and inspections.
    /// The strings start as "", because the screens compare them with "".
    /// </summary>
    [XmlRoot(ElementName = "Project")]
    public class GccvProject
    {
        [XmlElement("ProjectName")]
        public String ProjectName { get; set; } = "";
        [XmlElement("ProjectNumber")]
        public String ProjectNumber { get; set; } = "";
        [XmlElement("Type")]
        public String Type { get; set; } = "";
        [XmlElement("Logo")]
        public String Logo { get; set; } = "";
        [XmlElement("LanguageCode")]
        public String LanguageCode { get; set; } = "";
        [XmlElement("Supplier")]
        public GccvContact Supplier { get; set; }
        [XmlElement("Customer")]
        public GccvContact Customer { get; set; }
        [XmlElement("OptionalContact")]
        public GccvOptionalContact OptionalContact { get; set; }

        // Attribute
        [XmlAttribute("CreateWith")]
        public string CreateWith { get; set; } = "";
        [XmlAttribute("Version")]
        public string Version { get; set; } = "";
        [XmlAttribute("CreateDate")]
        public string CreateDate { get; set; } = "";
        [XmlAttribute("CreateTime")]
        public string CreateTime { get; set; } = "";

        /// <summary>
        /// The image file chosen for the logo, before it is copied into Directory\Logo\.
        /// </summary>
        [XmlIgnore]
        public String LogoFileNameSource { get; set; } = "";
        [XmlIgnore]
        public String Directory { get; set; } = "";
        [XmlIgnore]
        public ObservationCategories ObservationCategorieList { get; set; }
        [XmlIgnore]
        public List<GccvInspection> Inspections { get; set; } = new List<GccvInspection>();
        [XmlIgnore]
        public GccvInspection LastCreatedInspection { get; set; }
    }
}
