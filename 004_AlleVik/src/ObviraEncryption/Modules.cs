using System;
using System.Collections.Generic;
using System.Linq;

namespace AlleVik.ObviraEncryption
{
    /// <summary>
    /// Licensed module numbers of one serial number, with the project-type names derived from them
    /// when Numbers is set.
    /// </summary>
    public class Modules : ICloneable
    {
        /// <summary>
        /// Serial number
        /// </summary>
        public string SerNr { get; private set; }

        private uint[] _numbers;
        /// <summary>
        /// Module numbers
        /// </summary>
        public uint[] Numbers 
        {
            get
            {
                return _numbers;
            }

            private set
            {
                _numbers = value;

                ContainsProjectTypes = false;
                ProjectTypeNameListString = "";

                // Only module numbers 1 to 100 are treated as project types; others are ignored.
                // Walking i upward lists names in ascending number order whatever the input order,
                // and a duplicate number adds its name once.
                for (uint i = 1; i < 101; i++)
                {
                    if (_numbers.Contains<uint>(i))
                    {
                        // Set for any number in 1..100, even one with no name, so it can be true
                        // while the name list stays empty (e.g. {50}).
                        ContainsProjectTypes = true;

                        string tempProjectTypeName = GetProjectTypeName(i);
                        if (tempProjectTypeName != "")
                        {
                            ProjectTypeNameListString += "," + tempProjectTypeName;
                            ProjectTypeNameList.Add(tempProjectTypeName);
                        }
                    }
                }

                // Drops the leading comma; for example {3, 1} gives "Well,3D-BPM", and an empty
                // list gives "".
                ProjectTypeNameListString = ProjectTypeNameListString.TrimStart(',');
            }
        }

        private List<string> ProjectTypeNameList = new List<string>();

        /// <summary>
        /// Contains CMS Modules
        /// 
        /// Use ContainsProjectTypes to check that it contains Project-Types
        /// </summary>
        /// <param name="SerNr">Serial number</param>
        /// <param name="ModNumbers">Module numbers</param>
        public Modules(string SerNr, uint[] ModNumbers)
        {
            this.SerNr = SerNr;
            this.Numbers = ModNumbers;
        }

        /// <summary>
        /// Check if any modules contains project-types
        /// </summary>
        public bool ContainsProjectTypes { get; private set; }

        /// <summary>
        /// Returns project-type name as string which can compared
        /// </summary>
        /// <param name="Val">Value between 1 and 100</param>
        /// <returns>Project-type name as string, or "" if nothing found</returns>
        private static string GetProjectTypeName(uint Val)
        {
            string ret = "";

            // These names are the strings that ContainsProjectType compares against.
            switch (Val)
            {
                case 1:
                    {
                        ret = "Well";
                        break;
                    }
                case 2:
                    {
                        ret = "WTG";
                        break;
                    }
                case 3:
                    {
                        ret = "3D-BPM";
                        break;
                    }
                default:
                    {
                        ret = "";
                        break;
                    }
            }
            return ret;
        }

        public string ProjectTypeNameListString { get; private set; }

        /// <summary>
        /// Returns true only if SerialNumber is same
        /// </summary>
        /// <param name="SerNr1">Serial number 1</param>
        /// <param name="SerNr2">Serial number 2</param>
        private static bool CompareSerialNumber(string SerNr1, string SerNr2)
        {
            string clear_SerNr = "";
            foreach(char tChar in SerNr1)
            {
                if (char.IsDigit(tChar))
                    clear_SerNr += tChar.ToString();
            }
            // Left-padding to 15 digits makes leading zeros irrelevant: "SN-0042" and "42" both
            // become "000000000000042". Longer numbers are kept whole, not cut.
            while (clear_SerNr.Length < 15)
                clear_SerNr = "0" + clear_SerNr;

            string clear_SerNr2 = "";
            foreach (char tChar in SerNr2)
            {
                if (char.IsDigit(tChar))
                    clear_SerNr2 += tChar.ToString();
            }
            while (clear_SerNr2.Length < 15)
                clear_SerNr2 = "0" + clear_SerNr2;

            // Non-digits are dropped first, so two strings without any digit both become fifteen
            // zeros and compare equal.
            if (clear_SerNr.Equals(clear_SerNr2))
                return true;

            return false;
        }

        /// <summary>
        /// Returns true only if SerialNr in Modules is same
        /// </summary>
        /// <param name="SerNr">Serial number to check</param>
        public bool CheckSerialNumber(string SerNr)
        {
            return CompareSerialNumber(this.SerNr, SerNr);
        }

        /// <summary>
        /// Returns true only if Projecttype is found in the modules
        /// </summary>
        /// <param name="ProjectType">Project-type name to find</param>
        public bool ContainsProjectType(string ProjectType)
        {
            // Exact, case-sensitive match, so "wtg" does not find "WTG".
            return this.ProjectTypeNameList.Contains(ProjectType);
        }

        public object Clone()
        {
            // The clone is built through the constructor, so its names are derived again, but it
            // shares the same Numbers array instance.
            return new Modules(this.SerNr, this.Numbers);
        }
    }
}
