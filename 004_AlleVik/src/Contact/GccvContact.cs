using System;
using System.IO;
using System.Xml.Serialization;

namespace AlleVik.Contact
{
    /// <summary>
    /// The nine fields of a contact, such as the supplier preset presets\ContactData.xml.
    /// </summary>
    [XmlRoot(ElementName = "Contact")]
    public class GccvContact : ICloneable
    {
        [XmlElement("Company")]
        public string Company { get; set; } = "";
        [XmlElement("Responsible")]
        public string Responsible { get; set; } = "";
        [XmlElement("Department")]
        public string Department { get; set; } = "";
        [XmlElement("Address")]
        public string Address { get; set; } = "";
        [XmlElement("City")]
        public string City { get; set; } = "";
        [XmlElement("Phone")]
        public string Phone { get; set; } = "";
        [XmlElement("MobilePhone")]
        public string MobilePhone { get; set; } = "";
        [XmlElement("Email")]
        public string Email { get; set; } = "";
        [XmlElement("Web")]
        public string Web { get; set; } = "";

        /// <summary>
        /// All fields are strings, so a memberwise copy is a full copy; it keeps the runtime type.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }

        /// <summary>
        /// Any failure returns null.
        /// </summary>
        public static GccvContact FromFile(string Pfad)
        {
            XmlSerializer _Serializer = new XmlSerializer(typeof(GccvContact));
            try
            {
                using (Stream stream = File.OpenRead(Pfad))
                {
                    return _Serializer.Deserialize(stream) as GccvContact;
                }
            }
            catch
            {
                return null;
            }
        }
    }

    /// <summary>
    /// A contact that carries its own name, shown as the caption of the optional tab.
    /// </summary>
    [XmlRoot(ElementName = "OptionalContact")]
    public class GccvOptionalContact : GccvContact
    {
        [XmlElement("ContactName")]
        public string ContactName { get; set; } = "";
    }
}
