using System.IO;

namespace AlleVik
{
    /// <summary>
    /// Helpers shared by the project and inspection screens.
    /// </summary>
    public static class Util
    {
        /// <summary>
        /// Characters that may not stand in a folder name. The list is fixed, so the answer is the
        /// same on every machine.
        /// </summary>
        private static readonly char[] IllegalDirectoryChars = { '\\', '/', ':', '*', '?', '"', '<', '>', '|' };

        /// <summary>
        /// False when the text holds a character that may not stand in a folder name or a control
        /// character, else true.
        /// </summary>
        public static bool DirectoryStringValid(string Text)
        {
            foreach (char c in Text)
            {
                if (char.IsControl(c) || System.Array.IndexOf(IllegalDirectoryChars, c) >= 0)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Copies the chosen logo (LogoFileNameSource) into Directory\Logo\ and sets Logo to its
        /// file name; without a source the project has no logo. A source that already is the
        /// project's logo file is kept as it is.
        /// </summary>
        public static void CopyProjectLogo(Project.GccvProject Project)
        {
            if (Project.LogoFileNameSource == "")
            {
                Project.Logo = "";
                return;
            }
            string LogoFolder = Project.Directory + "\\Logo";
            string FileName = Path.GetFileName(Project.LogoFileNameSource.Replace('\\', '/'));
            string Target = LogoFolder + "\\" + FileName;
            if (Target != Project.LogoFileNameSource)
            {
                System.IO.Directory.CreateDirectory(LogoFolder);
                File.Copy(Project.LogoFileNameSource, Target, true);
            }
            Project.Logo = FileName;
        }
    }
}
