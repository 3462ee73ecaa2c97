/*
 * One observation of an inspection: up to four terms, depth, level, a video file and time, and two
 * pictures, plus index, date and time as XML attributes. The shorter constructors fill the rest
 * with empty strings and zero and chain to the full one, which Clone also uses to copy every
 * value. GetText joins the non-empty terms into overlay text. Through
 * CheckObservationTextLineOver, it starts a new line whenever the current line would grow wider
 * than 690 pixels.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using System.Drawing;
using System.Windows.Forms;

namespace AlleVik.Observation
{
    [XmlRootAttribute("Observation")]
    public class GccvObservation : ICloneable
    {
        [XmlElement("Depth")]
        public string Depth { get; set; }
        [XmlElement("Term1")]
        public string Term1 { get; set; }
        [XmlElement("Term2")]
        public string Term2 { get; set; }
        [XmlElement("Term3")]
        public string Term3 { get; set; }
        [XmlElement("Term4")]
        public string Term4 { get; set; }
        [XmlElement("VideoFile")]
        public string VideoFile { get; set; }
        [XmlElement("VideoTime")]
        public double VideoTime { get; set; }
        /// <summary>
        /// Matched exactly by GccvInspection.GetObservationCountByLevel.
        /// </summary>
        [XmlElement("Level")]
        public int Level { get; set; }
        [XmlElement("PictureFile1")]
        public string PictureFile1 { get; set; }
        [XmlElement("PictureFile2")]
        public string PictureFile2 { get; set; }

        // Attribute
        [XmlAttribute("Index")]
        public string Index { get; set; }
        [XmlAttribute("Date")]
        public string Date { get; set; }
        [XmlAttribute("Time")]
        public string Time { get; set; }

        /// <summary>
        /// Used by XmlSerializer: every string starts empty and VideoTime and Level start at 0, so
        /// elements absent from a file stay empty rather than null.
        /// </summary>
        public GccvObservation()
            : this("", "", "", "", "", "", 0, 0, "", "")
        { }

        public GccvObservation(string Depth, string Term1, string Term2, string Term3, string Term4, string VideoFile, double VideoTime, int Level, string PictureFile1, string PictureFile2)
            : this(Depth, Term1, Term2, Term3, Term4, VideoFile, VideoTime, Level, PictureFile1, PictureFile2, "", "", "")
        { }
        
        public GccvObservation(string Depth, string Term1, string Term2, string Term3, string Term4, string VideoFile, double VideoTime, int Level, string PictureFile1, string PictureFile2, string Index, string Date, string Time)
        {
            this.Depth = Depth;
            this.Term1 = Term1;
            this.Term2 = Term2;
            this.Term3 = Term3;
            this.Term4 = Term4;
            this.VideoFile = VideoFile;
            this.VideoTime = VideoTime;
            this.Level = Level;
            this.PictureFile1 = PictureFile1;
            this.PictureFile2 = PictureFile2;
            this.Index = Index;
            this.Date = Date;
            this.Time = Time;
        }

        /// <summary>
        /// All properties are strings or value types, so the copy shares nothing mutable with the
        /// original.
        /// </summary>
        public object Clone()
        {
            return new GccvObservation(this.Depth, this.Term1, this.Term2, this.Term3, this.Term4, this.VideoFile, this.VideoTime, this.Level, this.PictureFile1, this.PictureFile2, this.Index, this.Date, this.Time);
        }

        /// <summary>
        /// TextLine holds only the current overlay line, while Text collects all of it. Each term
        /// is appended with a trailing space, and the width test checks the current line plus the
        /// new term without that space. Term1 opens the first line without a check. Example: if "A
        /// " plus Term2 "B" fits, the result is "A B "; if not, "B " starts a new line and TextLine
        /// restarts as "B ".
        /// </summary>
        public string GetText()
        {
            // Begriff und nachstehende Begriffe verketten
            string TextLine = "";
            string Text = "";

            if (this.Term1 != "")
            {
                Text += this.Term1 + " ";
                TextLine = Text;
            }
            
            if (this.Term2 != "")
            {
                if (CheckObservationTextLineOver(TextLine + this.Term2) == true)
                {
                    Text += Environment.NewLine + this.Term2 + " ";
                    TextLine = this.Term2 + " ";
                }
                else
                {
                    Text += this.Term2 + " ";
                    TextLine += this.Term2 + " ";
                }
            }

            if (this.Term3 != "")
            {
                if (CheckObservationTextLineOver(TextLine + this.Term3) == true)
                {
                    Text += Environment.NewLine + this.Term3 + " ";
                    TextLine = this.Term3 + " ";
                }
                else
                {
                    Text += this.Term3 + " ";
                    TextLine += this.Term3 + " ";
                }
            }

            // Term4 is the last term, so TextLine is not updated after it.
            if (this.Term4 != "")
            {
                if (CheckObservationTextLineOver(TextLine + this.Term4) == true)
                {
                    Text += Environment.NewLine + this.Term4;
                }
                else
                {
                    Text += this.Term4 + " ";
                }
            }
            
            return Text;
        }

        /// <summary>
        /// Measures the text in Arial Narrow 18 with TextRenderer and returns true only when it is
        /// wider than 690 pixels; a width of exactly 690 still fits. The font is disposed right
        /// after measuring.
        /// </summary>
        private bool CheckObservationTextLineOver(string Text)
        {
            // Zeichenkette im Overlay begrenzen
            Size textSize; // Texte müssen max. 690px breit sein
            Font font = new Font("Arial Narrow", 18);
            textSize = TextRenderer.MeasureText(Text, font);
            font.Dispose();
            if (textSize.Width > 690) // Texte müssen max. 690px breit sein
            {
                return true;
            }
            return false;
        }
    }
}
