using System;
using System.Collections.Generic;
using AlleVik.Contact;
using AlleVik.Inspection;

namespace AlleVik.Project
{
    /// <summary>
    /// One project: its names, folder, logo, contacts, observation categories and inspections.
    /// The strings start as "", because the screens compare them with "".
    /// </summary>
    public class GccvProject
    {
        public String ProjectName { get; set; } = "";
        public String ProjectNumber { get; set; } = "";
        public String Type { get; set; } = "";
        public String Logo { get; set; } = "";
        public String LanguageCode { get; set; } = "";
        public GccvContact Supplier { get; set; }
        public GccvContact Customer { get; set; }
        public GccvOptionalContact OptionalContact { get; set; }

        public string CreateWith { get; set; } = "";
        public string Version { get; set; } = "";
        public string CreateDate { get; set; } = "";
        public string CreateTime { get; set; } = "";

        /// <summary>
        /// The image file chosen for the logo, before it is copied into Directory\Logo\.
        /// </summary>
        public String LogoFileNameSource { get; set; } = "";
        public String Directory { get; set; } = "";
        public ObservationCategories ObservationCategorieList { get; set; }
        public List<GccvInspection> Inspections { get; set; } = new List<GccvInspection>();
        public GccvInspection LastCreatedInspection { get; set; }
    }
}
