/*
 * Wraps the observation list so each entry is an Observation element directly inside Observations.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace AlleVik.Observation
{
    [XmlRoot(ElementName="Observations")]
    public class GccvObservations
    {
        [XmlElement("Observation")]
        public List<GccvObservation> Observation { get; set; }

    }
}
