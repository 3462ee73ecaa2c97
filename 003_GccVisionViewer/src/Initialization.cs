using System;
using System.IO;
using System.IO.IsolatedStorage;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;

using AlleVik;
using AlleVik.Inspection;


namespace GccVisionViewer
{
	/// <summary>
	/// A class to store the init infos like wideo folder and locale.
	/// </summary>
	[XmlRoot(ElementName = "Initialization")]
	public class Initialization: ICloneable
	{
		/// <summary>
		/// Gets and sets the language code as a string.
		/// </summary>
		[XmlElement(ElementName = "LanguageCode")]
		public string LanguageCode { get; set; }
		/// <summary>
		/// Gets and sets the default video folder as a string.
		/// </summary>
		[XmlElement(ElementName = "VideoFolder")]
		public string VideoFolder { get; set; }

		/// <summary>
		/// Gets and sets the default picture folder as a string.
		/// </summary>
		[XmlElement(ElementName = "PictureFolder")]
		public string PictureFolder { get; set; }
		/// <summary>
		/// Gets and sets the on-screen display settings.
		/// </summary>
		[XmlElement(ElementName = "Osd")]
		public GccvOsd Osd { get; set; }

		/// <summary>
		/// Creates a copy of Initialization.
		/// </summary>
		/// <returns>Returns a copy of Initialization.</returns>
		public object Clone()
		{
			// MemberwiseClone copies fields only, so the clone shares the same GccvOsd instance;
			// changing Osd settings on the copy also changes the original.
			return this.MemberwiseClone();
		}

		/// <summary>
		/// Creates an Initialization object using the method parameter.
		/// </summary>
		/// <param name="Pfad"></param>
		/// <returns>Returns an Initialization object.</returns>
		public static Initialization FromFile(string Pfad)
		{
			XmlSerializer Ser = new XmlSerializer(typeof(Initialization));
			try {
				// Any failure, whether a missing file, denied access or malformed XML, is
				// swallowed and returned as null, so callers must check for null before use.
				using (Stream s = File.OpenRead(Pfad)) { return Ser.Deserialize(s) as Initialization; }
			} catch { return null; }
		}

		/// <summary>
		/// To save the changed intf file.
		/// </summary>
		/// <param name="Ini"></param>
		/// <param name="Pfad">Pfad</param>
		/// <returns>Returns true or false.</returns>
		public static bool Save(Initialization Ini, string Pfad)
		{
			// The serializer is built from the runtime type, so a derived settings object is
			// written with its own members; a null Ini throws here, outside the try, instead of
			// returning false.
			XmlSerializer Ser = new XmlSerializer(Ini.GetType());
			Boolean Append = false;
			Encoding Code = Encoding.GetEncoding("utf-8");
			try {
				// Append is false, so an existing file is overwritten rather than extended, which
				// keeps one XML root per file.
				using (StreamWriter x = new StreamWriter(Pfad, Append, Code)) {
					Ser.Serialize(x ,Ini); return true; }
			} catch { return false; }
		}

		/// <summary>
		/// Saves a serialized Initialization file.
		/// </summary>
		/// <param name="Pfad">The path with the filename.</param>
		/// <returns>Returns true for success and false for errors.</returns>
		public bool Save(string Pfad)
		{
			return Initialization.Save(this, Pfad);
		}
	}

}
