/*
 * Defines the XML shape of an inspection record and the static routines that read, create and
 * re-save it as a .gccvinsp file. FromFile turns a file back into an object. CreateNew checks the
 * name, stamps creation data, builds the inspection folder with its subfolders and writes the
 * file. Save rewrites an inspection already held in the project's list. Directory and FileName are
 * not written to XML, so Save relies on them having been set beforehand, as CreateNew does. Both
 * write paths make sure Observations is non-null, and GetObservationCountByLevel reads that list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using AlleVik.Project;
using System.Xml;
using System.IO;
using System.Reflection;
using AlleVik.Observation;
using AlleVik.BhPM;

namespace AlleVik.Inspection
{
    /// <summary>
    /// The XML root must be named Inspection; a file whose root differs makes the serializer throw,
    /// and FromFile then returns null.
    /// </summary>
    [XmlRoot(ElementName = "Inspection")]
    public class GccvInspection
    {
        [XmlElement("Name")]
        public String Name { get; set; }
        [XmlElement("Number")]
        public Int32 Number { get; set; }
        [XmlElement("InspectionObject")]
        public String InspectionObject { get; set; }
        [XmlElement("Date")]
        public String Date { get; set; }
        [XmlElement("StartTime")]
        public String StartTime { get; set; }

        /// <summary>
        /// XmlElement on a list writes each entry as its own Info element directly under the root,
        /// with no wrapping element; file order gives list order.
        /// </summary>
        [XmlElement("Info")]
        public List<GccvInspectionInfoField> InfoField { get; set; }

        [XmlElement("Remarks")]
        public String Remarks { get; set; }
        [XmlElement("Observations")]
        public GccvObservations Observations { get; set; }
        /// <summary>
        /// Only 3D-BPM projects get this initialised by CreateNew and Save; otherwise it can stay
        /// null and is then left out of the written XML.
        /// </summary>
        [XmlElement("BhPM_3D_Measurements")]
        public ObviraBhPM_3D_Measurements BhPM_3D_Measurements { get; set; }
        [XmlElement("Osd")]
        public GccvOsd Osd { get; set; }

        // Attribute
        [XmlAttribute("CreateWith")]
        public string CreateWith { get; set; }
        [XmlAttribute("Version")]
        public string Version { get; set; }
        [XmlAttribute("CreateDate")]
        public string CreateDate { get; set; }
        [XmlAttribute("CreateTime")]
        public string CreateTime { get; set; }

        /// <summary>
        /// Directory and FileName exist only at runtime: XmlIgnore keeps them out of the file, so
        /// an object returned by FromFile has both null until the caller sets them.
        /// </summary>
        [XmlIgnore]
        public String Directory { get; set; }
        [XmlIgnore]
        public string FileName { get; set; }



        /// <summary>
        /// Opens the file read-only and deserializes it. Any failure, such as a missing file, a bad
        /// path or XML that does not match this class, yields null instead of an exception, so
        /// callers must check for null.
        /// </summary>
        public static GccvInspection FromFile(string Pfad)
        {
            XmlSerializer _Serializer = new XmlSerializer(typeof(GccvInspection));

            try
            {
                using (var stream = File.OpenRead(Pfad))
                {
                    return _Serializer.Deserialize(stream) as GccvInspection;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Inspection.Name must be non-null, since Trim is called on it. The name is rejected when
        /// it is blank after trimming, when Util.DirectoryStringValid refuses it, or when a folder
        /// of that name already exists under the project's Inspections folder, so an existing
        /// inspection is never overwritten here.
        /// </summary>
        public static bool CreateNew(GccvProject Project, GccvInspection Inspection)
        {
            if (Inspection.Name.Trim() == "") // Wenn kein Name angegeben ist
            {
                return false;
            }

            if (Util.DirectoryStringValid(Inspection.Name.Trim()) == false) // Wenn unerlaubte Zeichen im Ordnernamen verwendet wurden
            {
                return false;
            }

            if (System.IO.Directory.Exists("C:\\WelmelioVisionProjects\\" + Project.ProjectName + "\\Inspections\\" + Inspection.Name.Trim()) == true) // Wenn der Ordner schon existiert
            {
                return false;
            }

            // Create-Datum, -Zeit und Software-Version fest- bzw. hinzusetzen
            DateTime Now = DateTime.Now;
            // Creation stamp from the local clock: the date is written as year.month.day separated
            // by dots, and the time as 24-hour hours:minutes:seconds. Version is the executing
            // assembly's version.
            Inspection.CreateDate = Now.ToString("yyyy.MM.dd");
            Inspection.CreateTime = Now.ToString("HH:mm:ss");
            Inspection.CreateWith = "WELMELIO Vision";
            Inspection.Version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();

            // Falls benötigt neue Observations-Liste erzeugen und Unterordner erstellen
            if (Inspection.Observations == null)
            {
                // Afterwards Observations is never null, so the file gets an Observations element
                // and later counting finds a container.
                Inspection.Observations = new GccvObservations();
            }

            // The project type is compared as an exact, case-sensitive string.
            if (Project.Type == "3D-BPM") // Wenn 3D-BPM-Projekt
            {
                if (Inspection.BhPM_3D_Measurements == null) // Wenn 3D-BPM-Messungen noch nicht initialisiert
                {
                    Inspection.BhPM_3D_Measurements = new ObviraBhPM_3D_Measurements();
                }
            }


            // Inspectionordner erstellen
            Inspection.Directory = "C:\\WelmelioVisionProjects\\" + Project.ProjectName + "\\Inspections\\" + Inspection.Name.Trim();
            // The file sits inside the inspection folder, named after the inspection with the
            // extension .gccvinsp.
            Inspection.FileName = Inspection.Directory + "\\" + Inspection.Name + ".gccvinsp";
            // CreateDirectory also creates missing parent folders, so the project and Inspections
            // folders need not exist beforehand.
            System.IO.Directory.CreateDirectory(Inspection.Directory);
            System.IO.Directory.CreateDirectory(Inspection.Directory + "\\Video");
            System.IO.Directory.CreateDirectory(Inspection.Directory + "\\Picture");
            System.IO.Directory.CreateDirectory(Inspection.Directory + "\\PDF");
            if (Project.Type == "3D-BPM") // Wenn 3D-BPM-Projekt
            {
                System.IO.Directory.CreateDirectory(Inspection.Directory + "\\3D-BPM_Measurements ");
            }

            // XML-Datei schreiben
            XmlSerializer XmlSer = new XmlSerializer(Inspection.GetType());

            // With append false, StreamWriter overwrites an existing file instead of adding to it.
            bool append = false;
            Encoding _UTF8 = Encoding.GetEncoding("utf-8");
            // If opening or serializing throws, the catch deletes the whole inspection folder
            // recursively, including the subfolders just made, so no folder without its .gccvinsp
            // file is left behind; then false is returned.
            try
            {
                using (StreamWriter sw = new StreamWriter(Inspection.FileName, append, _UTF8))
                {
                    XmlSer.Serialize(sw, Inspection);
                }
            }
            catch
            {
                // .gccvinsp-Datei konnte nicht geschrieben werden.
                System.IO.Directory.Delete(Inspection.Directory, true);
                return false;
            }


            return true;
        }

        /// <summary>
        /// Rewrites the inspection at the given list index to its stored FileName. An index of -1
        /// (nothing selected), an index past the end or a null entry returns false without touching
        /// the disk. The creation stamp is kept; only Version is refreshed to the running assembly.
        /// </summary>
        public static bool Save(GccvProject Project, int InspectionIndex)
        {
            if (InspectionIndex == -1) // Wenn kein Element aus der Liste ausgewählt ist
            {
                return false;
            }

            if(InspectionIndex >= Project.Inspections.Count)
            {
                // ArgumentOutOfRangeException
                return false;
            }

            if (Project.Inspections[InspectionIndex] == null)
            {
                return false;
            }

            Project.Inspections[InspectionIndex].Version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();


            // Falls benötigt neue Observations-Liste erzeugen und Unterordner erstellen
            if (Project.Inspections[InspectionIndex].Observations == null)
            {
                Project.Inspections[InspectionIndex].Observations = new GccvObservations();
            }

            if (Project.Type == "3D-BPM") // Wenn 3D-BPM-Projekt
            {
                if (Project.Inspections[InspectionIndex].BhPM_3D_Measurements == null) // Wenn 3D-BPM-Messungen noch nicht initialisiert
                {
                    Project.Inspections[InspectionIndex].BhPM_3D_Measurements = new ObviraBhPM_3D_Measurements();
                }
            }


            // Inspectionordner erstellen
            if (System.IO.Directory.Exists(Project.Inspections[InspectionIndex].Directory + "\\Video") == false) // Wenn der Ordner noch nicht existiert
            {
                // Missing media folders are recreated. CreateDirectory also recreates the
                // inspection folder itself if it was removed.
                System.IO.Directory.CreateDirectory(Project.Inspections[InspectionIndex].Directory + "\\Video");
            }

            if (System.IO.Directory.Exists(Project.Inspections[InspectionIndex].Directory + "\\Picture") == false) // Wenn der Ordner noch nicht existiert
            {
                System.IO.Directory.CreateDirectory(Project.Inspections[InspectionIndex].Directory + "\\Picture");
            }

            if (System.IO.Directory.Exists(Project.Inspections[InspectionIndex].Directory + "\\PDF") == false) // Wenn der Ordner noch nicht existiert
            {
                System.IO.Directory.CreateDirectory(Project.Inspections[InspectionIndex].Directory + "\\PDF");
            }

            // XML-Datei schreiben
            XmlSerializer XmlSer = new XmlSerializer(Project.Inspections[InspectionIndex].GetType());

            bool append = false;
            Encoding _UTF8 = Encoding.GetEncoding("utf-8");
            // Unlike CreateNew, a failed write here leaves the folders in place and only returns
            // false.
            try
            {
                using (StreamWriter sw = new StreamWriter(Project.Inspections[InspectionIndex].FileName, append, _UTF8))
                {
                    XmlSer.Serialize(sw, Project.Inspections[InspectionIndex]);
                }
            }
            catch
            {
                // .gccvinsp-Datei konnte nicht geschrieben werden.
                return false;
            }

            return true;
        }

        /// <summary>
        /// Counts observations whose Level equals the argument exactly; for example, levels 1, 2, 1
        /// with Level 1 give 2. A missing container, a null list or an empty list gives 0.
        /// </summary>
        public int GetObservationCountByLevel(int Level)
        {
            int Count = 0;

            if (Observations == null || Observations.Observation == null || Observations.Observation.Count == 0)
            {
                return 0;
            }

            foreach (GccvObservation i in Observations.Observation)
            {
                if (i.Level == Level)
                {
                    Count++;
                }
            }

            return Count;
        }





    }



}
