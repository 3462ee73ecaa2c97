/*
 * Tests for the text lookup of a translation pool and for the language-code table, using a small
 * pool built in memory rather than read from a file. Entry turns code/text pairs into one text
 * entry. Pool deliberately repeats region key "R" and, inside it, text key "A". That lets the
 * tests pin down that GetString takes the first match and returns the default whenever nothing
 * fits.
 */
using System.Collections.Generic;
using Translator;
using Xunit;

namespace GccVision.Tests
{
    public class TranslatorTests
    {
        private static Text Entry(string Key, params string[] CodeText)
        {
            Text t = new Text { Key = Key, Language = new List<Language>() };
            // CodeText alternates language code and text, so the loop steps by two. For example,
            // ("en", "Hello", "de", "Hallo") adds two Language entries.
            for (int i = 0; i < CodeText.Length; i += 2)
            {
                t.Language.Add(new Language(CodeText[i], CodeText[i + 1]));
            }
            return t;
        }

        private static TranslatorPool Pool()
        {
            // The second "R" region and the second "A" text exist only so the tests can show they
            // are never reached.
            return new TranslatorPool
            {
                LanguageCodes = new LanguageCodes { LaguageCode = new List<LanguageCode> { new LanguageCode { Code = "en", Name = "English" }, new LanguageCode { Code = "de", Name = "Deutsch" } } },
                Region = new List<Region>
                {
                    new Region { Key = "R", Text = new List<Text> { Entry("A", "en", "Hello", "de", "Hallo"), Entry("A", "fr", "Bonjour"), Entry("B", "en", "Only English") } },
                    new Region { Key = "R", Text = new List<Text> { Entry("C", "de", "Second region") } },
                }
            };
        }

        [Fact]
        public void GetString_FindsTheTextOfRegionKeyAndLanguage()
        {
            Assert.Equal("Hallo", Pool().GetString("de", "R", "A", "x"));
            // Without the fourth argument a found text is still returned unchanged.
            Assert.Equal("Hello", Pool().GetString("en", "R", "A"));
        }

        [Fact]
        public void GetString_FallsBackToTheDefault_AndStopsAtTheFirstMatch()
        {
            TranslatorPool pool = Pool();
            // An unknown region gives the default, and so does a known key that lacks the
            // language.
            Assert.Equal("dflt", pool.GetString("de", "Missing", "A", "dflt"));
            Assert.Equal("dflt", pool.GetString("de", "R", "B", "dflt"));
            // The first text "A" has no French entry; the later "A" is not tried.
            Assert.Equal("dflt", pool.GetString("fr", "R", "A", "dflt"));
            // Only the first region "R" is searched.
            Assert.Equal("", pool.GetString("de", "R", "C"));
            // A pool whose regions were never set still answers with the default instead of
            // throwing.
            Assert.Equal("dflt", new TranslatorPool().GetString("en", "R", "A", "dflt"));
        }

        [Fact]
        public void LanguageCodes_LookUpNamesAndCodes()
        {
            LanguageCodes codes = Pool().LanguageCodes;
            // Indexes follow list order, "en" at 0 and "de" at 1; an unknown name or code gives
            // -1, while name and code lookups give "".
            Assert.Equal(1, codes.GetIndexByName("Deutsch"));
            Assert.Equal(0, codes.GetIndexByCode("en"));
            Assert.Equal(-1, codes.GetIndexByCode("fr"));
            Assert.Equal(-1, codes.GetIndexByName("Français"));
            Assert.Equal("Deutsch", codes.GetNameByCode("de"));
            Assert.Equal("en", codes.GetCodeByName("English"));
            Assert.Equal("", codes.GetNameByCode("fr"));
            Assert.Equal("", codes.GetCodeByName("Français"));
            // An empty code list gives -1 as well.
            Assert.Equal(-1, new LanguageCodes { LaguageCode = new List<LanguageCode>() }.GetIndexByName("English"));
        }
    }
}
