/*
 * Serves as the XML root; each measurement is written as a repeated BhPM_3D_Measurement element
 * with no wrapper element.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace AlleVik.BhPM
{
    [XmlRoot(ElementName = "BhPM_3D_Measurements")]
    public class ObviraBhPM_3D_Measurements
    {
        [XmlElement(ElementName = "BhPM_3D_Measurement")]
        public List<ObviraBhPM_3D_Measurement> BhPM_3D_Measurements { get; set; }
    }
}
