/*
 * On-screen display settings stored with an inspection: two header lines, switches for which
 * overlay items are shown, and how many seconds text stays visible.
 */
using System;
using System.Xml.Serialization;

namespace AlleVik.Inspection
{
    [XmlRoot(ElementName = "Osd")]
    public class GccvOsd
    {
        [XmlElement("Header1")]
        public String Header1 { get; set; }
        [XmlElement("Header2")]
        public String Header2 { get; set; }
        [XmlElement("ShowDate")]
        public Boolean ShowDate { get; set; }
        [XmlElement("ShowTime")]
        public Boolean ShowTime { get; set; }
        [XmlElement("ShowMeterCounter")]
        public Boolean ShowMeterCounter { get; set; }
        [XmlElement("ShowPanPosition")]
        public Boolean ShowPanPosition { get; set; }
        [XmlElement("TextDisplayDurationSec")]
        public Int32 TextDisplayDurationSec { get; set; }

        /// <summary>
        /// Defaults: empty headers; date, time and meter counter shown; pan position hidden; text
        /// shown for 5 seconds. XmlSerializer calls this constructor first, so elements missing
        /// from a file keep these values.
        /// </summary>
        public GccvOsd()
            :
            this("", "", true, true, true, false, 5)
        { }

        public GccvOsd(String Header1, String Header2, Boolean ShowDate, Boolean ShowTime, Boolean ShowMeterCounter, Boolean ShowPanPosition, int TextDisplayDurationSec)
        {
            this.Header1 = Header1;
            this.Header2 = Header2;
            this.ShowDate = ShowDate;
            this.ShowTime = ShowTime;
            this.ShowMeterCounter = ShowMeterCounter;
            this.ShowPanPosition = ShowPanPosition;
            this.TextDisplayDurationSec = TextDisplayDurationSec;
        }
    }
}
