/*
 * Checks how Modules turns module numbers into a comma-separated list of project type names, how
 * it looks up a type by name, and how it compares serial numbers by their digits only.
 */
using AlleVik.ObviraEncryption;
using Xunit;

namespace GccVision.Tests
{
    public class ModulesTests
    {
        [Fact]
        public void ProjectTypes_FollowTheModuleNumbersInOrder()
        {
            Modules m = new Modules("SN-0042", new uint[] { 3, 200, 1, 1 });
            // The list string joins the known type names with commas. Lookup is case-sensitive, so
            // "well" is not found.
            Assert.Equal("Well,3D-BPM", m.ProjectTypeNameListString);
            Assert.True(m.ContainsProjectTypes);
            Assert.True(m.ContainsProjectType("3D-BPM"));
            Assert.False(m.ContainsProjectType("WTG"));
            Assert.False(m.ContainsProjectType("well"));

            // Numbers that give no name still count as project types, but the list string is then
            // empty. An empty number array counts as none.
            Modules unnamed = new Modules("", new uint[] { 50, 101 });
            Assert.True(unnamed.ContainsProjectTypes);
            Assert.Equal("", unnamed.ProjectTypeNameListString);
            Assert.False(new Modules("", new uint[0]).ContainsProjectTypes);
        }

        [Fact]
        public void SerialNumber_ComparesItsDigitsOnly()
        {
            Modules m = new Modules("SN-0042", new uint[0]);
            // Only digits are compared: "SN-0042" matches "42" and "000-042" but not "420". Two
            // strings with no digits match each other.
            Assert.True(m.CheckSerialNumber("42"));
            Assert.True(m.CheckSerialNumber("000-042"));
            Assert.False(m.CheckSerialNumber("420"));
            Assert.True(new Modules("abc", new uint[0]).CheckSerialNumber("xyz"));
            // Clone keeps the module numbers, so the copy yields the same type list.
            Assert.Equal("WTG", ((Modules)new Modules("1", new uint[] { 2 }).Clone()).ProjectTypeNameListString);
        }
    }
}
