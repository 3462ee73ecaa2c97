using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using AlleVik.Inspection;
using AlleVik.ObviraEncryption;
using Translator;

namespace GccVisionViewer
{
    static class Program
    {
        /// <summary>
        /// Loads the settings, the language pool and the licensed modules beside the program and
        /// shows the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            string ProgramFolder = AppDomain.CurrentDomain.BaseDirectory;
            Initialization Settings = LoadSettings(Path.Combine(ProgramFolder, "Initialization.xml"));
            TranslatorPool LanguagePool;
            using (Stream s = File.OpenRead(Path.Combine(ProgramFolder, "Translator.xml")))
            {
                LanguagePool = (TranslatorPool)new XmlSerializer(typeof(TranslatorPool)).Deserialize(s);
            }
            Modules LicensedModules = LicenceReader.LicenceReader.ReadModules();

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm(Settings, LanguagePool, LicensedModules));
        }

        /// <summary>
        /// Reads the settings; when that fails they are written anew with their defaults.
        /// </summary>
        internal static Initialization LoadSettings(string Pfad)
        {
            Initialization Settings = Initialization.FromFile(Pfad);
            if (Settings == null)
            {
                Settings = new Initialization();
                Settings.LanguageCode = "en";
                Settings.VideoFolder = "";
                Settings.PictureFolder = "";
                Settings.Osd = new GccvOsd();
                Settings.Save(Pfad);
            }
            return Settings;
        }
    }
}
