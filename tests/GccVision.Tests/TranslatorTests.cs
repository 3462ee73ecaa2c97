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
            for (int i = 0; i < CodeText.Length; i += 2)
            {
                t.Language.Add(new Language(CodeText[i], CodeText[i + 1]));
            }
            return t;
        }

        private static TranslatorPool Pool()
        {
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
            Assert.Equal("Hello", Pool().GetString("en", "R", "A"));
        }
    }
}
