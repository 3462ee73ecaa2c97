/*
 * One indexed info entry of an inspection, written as an Info element with Index and Header
 * attributes and its text as element content.
 */
using System;
using System.Xml.Serialization;

namespace AlleVik.Inspection
{
    [XmlRoot(ElementName = "Info")]
    public class GccvInspectionInfoField
    {
        [XmlAttribute("Index")]
        public Int32 Index { get; set; }
        [XmlAttribute("Header")]
        public String Header { get; set; }
        [XmlText]
        public String Text { get; set; }


        /// <summary>
        /// Header and Text start empty, so entries read from XML without them are not null.
        /// </summary>
        public GccvInspectionInfoField()
        {
            this.Header = "";
            this.Text = "";
        }

        public GccvInspectionInfoField(Int32 Index, String Header, String Text)
        {
            this.Index = Index;
            this.Header = Header;
            this.Text = Text;
        }
    }
}
