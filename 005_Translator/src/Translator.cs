/*
 * XML-serializable model of a translation pool: a TranslatorPool root holds a LanguageCodes list
 * and Regions, each Region holds keyed Text items, and each Text holds one Language entry per
 * language code with the translated string as its inner text. Lookups are linear scans with exact
 * string comparison. GetString walks region, then text, then language to pick a string, falling
 * back to a caller default. ITranslate declares a pool-and-code SetLanguage call and a code-only
 * Translate call.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;


namespace Translator
{
    /// <summary>
    /// One language entry, read from the "code" and "name" attributes of a LaguageCode element.
    /// </summary>
    public class LanguageCode
    {
        [XmlAttribute(AttributeName = "code")]
        public string Code
        {
            get;
            set;
        }
        [XmlAttribute(AttributeName = "name")]
        public string Name
        {
            get;
            set;
        }

    }
    [XmlRoot(ElementName = "LanguageCodes")]
    public class LanguageCodes
    {
        [XmlElement(ElementName = "LaguageCode")]
        public List<LanguageCode> LaguageCode
        {
            get;
            set;
        }

        /// <summary>
        /// Returns the zero-based position of the first entry whose Name equals the argument
        /// (case-sensitive), or -1 if none does; with entries [en/English, de/German], "German"
        /// increments index to 0 then 1 and returns 1.
        /// </summary>
        public int GetIndexByName(string Name)
        {
            int index = -1;
            if (LaguageCode.Count == 0)
            {
                return index;
            }
            else
            {
                foreach (LanguageCode lc in LaguageCode)
                {
                    index++;
                    if (lc.Name == Name)
                    {
                        return index;
                    }
                }
                return -1;
            }
        }
        /// <summary>
        /// Same scan as GetIndexByName, matched on Code instead of Name.
        /// </summary>
        public int GetIndexByCode(string Code)
        {
            int index = -1;
            if (LaguageCode.Count == 0)
            {
                return index;
            }
            else
            {
                foreach (LanguageCode lc in LaguageCode)
                {
                    index++;
                    if (lc.Code == Code)
                    {
                        return index;
                    }
                }
                return -1;
            }
        }
        /// <summary>
        /// Returns the Name of the first entry with this Code, or an empty string when no entry
        /// matches, so a missing code looks the same as an entry with an empty name.
        /// </summary>
        public string GetNameByCode(string Code)
        {
            foreach (LanguageCode lc in LaguageCode)
            {
                if (lc.Code == Code)
                {
                    return lc.Name;
                }
            }
            return "";
        }
        /// <summary>
        /// Mirror of GetNameByCode: first matching Name gives its Code, otherwise an empty string.
        /// </summary>
        public string GetCodeByName(string Name)
        {
            foreach (LanguageCode lc in LaguageCode)
            {
                if (lc.Name == Name)
                {
                    return lc.Code;
                }
            }
            return "";
        }
    }

    [XmlRoot(ElementName = "Language")]
    public class Language
    {
        public Language()
        {

        }
        /// <summary>
        /// Key stores the language code and Text the translated string for that language.
        /// </summary>
        public Language(string LanguageCode, string TranslatedText)
        {
            this.Key = LanguageCode;
            this.Text = TranslatedText;
        }
        [XmlAttribute(AttributeName = "Key")]
        public string Key
        {
            get;
            set;
        }
        /// <summary>
        /// The translation is the element's inner text, not an attribute.
        /// </summary>
        [XmlText]
        public string Text
        {
            get;
            set;
        }

    }
    [XmlRoot(ElementName = "Text")]
    public class Text
    {
        [XmlElement(ElementName = "Language")]
        public List<Language> Language
        {
            get;
            set;
        }
        /// <summary>
        /// Serialized as an attribute; nothing in this model's lookups reads it.
        /// </summary>
        [XmlAttribute(AttributeName = "Multiline")]
        public bool Multiline
        {
            get;
            set;
        }
        [XmlAttribute(AttributeName = "Key")]
        public string Key
        {
            get;
            set;
        }
    }

    [XmlRoot(ElementName = "Region")]
    public class Region
    {
        [XmlElement(ElementName = "Text")]
        public List<Text> Text
        {
            get;
            set;
        }
        [XmlAttribute(AttributeName = "Key")]
        public string Key
        {
            get;
            set;
        }
    }

    [XmlRoot(ElementName = "TranslatorPool")]
    public class TranslatorPool
    {
        [XmlElement(ElementName = "LanguageCodes")]
        public LanguageCodes LanguageCodes
        {
            get;
            set;
        }

        [XmlElement(ElementName = "Region")]
        public List<Region> Region
        {
            get;
            set;
        }

        /// <summary>
        /// Only the first Region whose key matches is searched, and within it only the first
        /// matching Text; if that Text lacks the language, DefaultStr is returned even if a later
        /// Region with the same key would have it. Example: RegionKey "Main", TextKey "Ok", code
        /// "de" returns the "de" string under the first Main/Ok.
        /// </summary>
        public string GetString(string Languagecode, string RegionKey, string TextKey, string DefaultStr)
        {
            string Result = DefaultStr;
            try
            {
                foreach (Region reg in this.Region)
                {
                    if (reg.Key == RegionKey)
                    {
                        foreach (Text txt in reg.Text)
                        {
                            if (txt.Key == TextKey)
                            {
                                foreach (Language lang in txt.Language)
                                {
                                    if (lang.Key == Languagecode)
                                    {
                                        Result = lang.Text;
                                        break;
                                    }
                                }
                                break;
                            }
                        }
                        break;
                    }
                }
                return Result;
            }
            catch
            {
                return Result;
            }
        }
        /// <summary>
        /// Same lookup with an empty string as the fallback.
        /// </summary>
        public string GetString(string Languagecode, string RegionKey, string TextKey)
        {
            return GetString(Languagecode, RegionKey, TextKey, "");
        }
    }

    public interface ITranslate
    {
        void SetLanguage(TranslatorPool LanguagePool, string LanguageCode);
        void Translate(string LanguageCode);
    }
}
