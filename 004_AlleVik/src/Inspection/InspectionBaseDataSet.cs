/*
 * Defines XML-mapped settings types: a list of base-data entries, each with a number, type,
 * caption, text, data file and translator keys, and a pair of on-screen header strings. The entry
 * list can only be read from a file, while the header pair can be read and written. Load failures
 * return null rather than throwing.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace AlleVik.Inspection
{

	[XmlRoot(ElementName = "InspectionBaseDataCfg")]
	public class InspectionBaseDataCfg
	{
		[XmlElement(ElementName = "Number")]
		public int Number { get; set; }
		/// <summary>
		/// The property is named Typ, but its XML element is Type.
		/// </summary>
		[XmlElement(ElementName = "Type")]
		public InspectionBaseDataType Typ { get; set; }
		[XmlElement(ElementName = "Caption")]
		public string Caption { get; set; }
		[XmlElement(ElementName = "Text")]
		public string Text { get; set; }
		[XmlElement(ElementName = "DataFile")]
		public string DataFile { get; set; }
		[XmlElement(ElementName = "TranslatorRegion")]
		public string TranslatorRegion { get; set; }
		[XmlElement(ElementName = "TranslatorKey")]
		public string TranslatorKey { get; set; }
	}

	[XmlRoot(ElementName = "BaseDataCfgs")]
	public class InspectionBaseDataCfgs
	{
		/// <summary>
		/// Because XmlElement sits on the list, entries are repeated BaseDataCfg elements directly
		/// under the root, with no element wrapping the list.
		/// </summary>
		[XmlElement(ElementName = "BaseDataCfg")]
		public List<InspectionBaseDataCfg> Cfgs { get; set; }

		public static InspectionBaseDataCfgs FromFile(string Pfad)
		{
			var serializer = new XmlSerializer(typeof(InspectionBaseDataCfgs));
			try
			{
				using (Stream _stream = File.OpenRead(Pfad))
				{
					return (InspectionBaseDataCfgs)serializer.Deserialize(_stream);
				}
			}
			catch (System.Exception)
			{
				// Any failure, whether a missing file or malformed XML, gives null, so callers
				// must check for null before use.
				return null;
			}
		}
	}

  [XmlRoot(ElementName = "OsdHeaderCfg")]
  public class OsdHeaderCfg
  {
    [XmlElement(ElementName = "Header1")]
    public string Header1 { get; set; }
    [XmlElement(ElementName = "Header2")]
    public string Header2 { get; set; }

    public static OsdHeaderCfg FromFile(string Pfad)
    {
      var serializer = new XmlSerializer(typeof(OsdHeaderCfg));
      try
      {
        using (Stream _stream = File.OpenRead(Pfad))
        {
          return (OsdHeaderCfg)serializer.Deserialize(_stream);
        }
      }
      catch
      {
        return null;
      }
    }

    public static bool Save(OsdHeaderCfg OsdCfg, string Pfad)
    {
      var serializer = new XmlSerializer(OsdCfg.GetType());
      // False makes the writer replace any existing file instead of appending to it.
      bool Append = false;
      Encoding UTF8 = Encoding.GetEncoding("utf-8");

      try
      {
        using (StreamWriter file = new StreamWriter(Pfad, Append, UTF8))
        {
          serializer.Serialize(file, OsdCfg);

          // The writer is disposed inside the try, so an error while flushing on dispose is still
          // caught and gives false.
          return true;
        }
      }
      catch
      {
        return false;
      }
    }

    public bool Save(string Pfad)
    {
      return Save(this, Pfad);
    }
  }

}
