using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace AlleVik.Project
{
    /// <summary>
    /// One damage category: Id, Text, Name and Color ("#RRGGBB") as attributes.
    /// </summary>
    [XmlRoot(ElementName = "ObservationCategory")]
    public class ObservationCategory
    {
        [XmlAttribute("Id")]
        public int Id { get; set; }
        [XmlAttribute("Text")]
        public string Text { get; set; }
        [XmlAttribute("Name")]
        public string Name { get; set; }
        [XmlAttribute("Color")]
        public string Color { get; set; }

        /// <summary>
        /// Used by XmlSerializer.
        /// </summary>
        public ObservationCategory()
        { }

        public ObservationCategory(int Id, string Text, string Name, string Color)
        {
            this.Id = Id;
            this.Text = Text;
            this.Name = Name;
            this.Color = Color;
        }
    }

    [XmlRoot(ElementName = "ObservationCategories")]
    public class ObservationCategories
    {
        [XmlElement("ObservationCategory")]
        public List<ObservationCategory> ObservationCategory { get; set; }

        /// <summary>
        /// Throws when the file cannot be read or is no category list.
        /// </summary>
        public static ObservationCategories FromFile(string Pfad)
        {
            XmlSerializer _Serializer = new XmlSerializer(typeof(ObservationCategories));
            using (Stream stream = File.OpenRead(Pfad))
            {
                return (ObservationCategories)_Serializer.Deserialize(stream);
            }
        }

        /// <summary>
        /// Overwrites the file; false on a write error.
        /// </summary>
        public bool SaveInFile(string Pfad)
        {
            XmlSerializer XmlSer = new XmlSerializer(GetType());
            try
            {
                using (StreamWriter sw = new StreamWriter(Pfad, false, Encoding.UTF8))
                {
                    XmlSer.Serialize(sw, this);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
