/*
 * Holds one 3D measurement record for XML serialization: its index, creation date and time, start
 * depth, and the names of its raw data, CSV and image files. Both constructors read the clock and
 * build every file name from one shared timestamp prefix. When deserializing, XmlSerializer calls
 * the parameterless constructor and then overwrites these generated values with those read from
 * the XML.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace AlleVik.BhPM
{
    [XmlRoot(ElementName = "BhPM_3D_Measurement")]
    public class ObviraBhPM_3D_Measurement
    {
        [XmlAttribute(AttributeName = "Index")]
        public int Index { get; set; }

        [XmlAttribute(AttributeName = "Date")]
        public string Date { get; set; }

        [XmlAttribute(AttributeName = "Time")]
        public string Time { get; set; }

        [XmlElement(ElementName = "StartDepth")]
        public float StartDepth { get; set; }

        [XmlElement(ElementName = "RawDataFile")]
        public string RawDataFile { get; set; }

        [XmlElement(ElementName = "PointsCsvFile")]
        public string PointsCsvFile { get; set; }

        [XmlElement(ElementName = "ImageFileTopView")]
        public string ImageFileTopView { get; set; }

        [XmlElement(ElementName = "ImageFileSideViewAbsolute")]
        public string ImageFileSideViewAbsolute { get; set; }

        [XmlElement(ElementName = "ImageFileSideViewNorth")]
        public string ImageFileSideViewNorth { get; set; }

        [XmlElement(ElementName = "ImageFileSideViewEast")]
        public string ImageFileSideViewEast { get; set; }

        [XmlElement(ElementName = "FilePrefix")]
        public string FilePrefix { get; set; }

        /// <summary>
        /// Parameterless constructor, which XmlSerializer requires; it defaults to StartDepth 0 and
        /// Index -1.
        /// </summary>
        public ObviraBhPM_3D_Measurement() : this(0, -1)
        {

        }

        public ObviraBhPM_3D_Measurement(float StartDepth, int Index)
        {
            this.StartDepth = StartDepth;
            this.Index = Index;

            // The clock is read once so that Date, Time and FilePrefix all describe the same
            // instant.
            DateTime dt = DateTime.Now;

            Date = dt.ToString("yyyy.MM.dd");
            // In a .NET custom format the ':' is replaced by the current culture's time separator,
            // while the '.' in the date format is kept literally.
            Time = dt.ToString("HH:mm:ss");

            // The 'ff' specifier adds hundredths of a second, so only measurements created within
            // the same hundredth share a prefix.
            FilePrefix = dt.ToString("yyyyMMddHHmmssff");

            RawDataFile = FilePrefix + "_RawData.dat";

            PointsCsvFile = FilePrefix + "_Points.csv";

            ImageFileTopView = FilePrefix + "_Top.jpg";
            ImageFileSideViewAbsolute = FilePrefix + "_Absolute.jpg";
            ImageFileSideViewNorth = FilePrefix + "_North.jpg";
            ImageFileSideViewEast = FilePrefix + "_East.jpg";
        }
    }
}
