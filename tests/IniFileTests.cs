/*
 * Checks IniFile's parsing and fallback rules on small texts written to a temporary file. Read
 * deletes that file right after the constructor runs, because IniFile keeps everything in memory.
 */
using System.IO;
using Utilities;
using Xunit;

namespace protest.Tests
{
    public class IniFileTests
    {
        static IniFile Read(string text)
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, text);
            IniFile ini = new IniFile(path);
            File.Delete(path);
            return ini;
        }

        [Fact]
        public void NamesMatchIgnoringCaseAndCommentsAreSkipped()
        {
            // The commented ';PRD' line must not take the key, and the spaces in 'Prd = Gasolie '
            // are trimmed.
            IniFile ini = Read("; prd=comment\n[g0]\n;PRD=hidden\nPrd = Gasolie \n[GL0]\nprd=other\n");

            Assert.Equal("Gasolie", ini.GetString("G0", "prd", "none"));
            Assert.Equal("other", ini.GetString("gl0", "PRD", "none"));
        }

        [Fact]
        public void MissingFileSectionOrKeyGivesTheDefault()
        {
            IniFile ini = Read("[GEN]\nNGR=3\n");

            // A path that does not exist gives an empty IniFile rather than an exception.
            Assert.Equal("d", new IniFile(Path.Combine(Path.GetTempPath(), "absent.set")).GetString("GEN", "NGR", "d"));
            Assert.Equal("d", ini.GetString("G0", "NGR", "d"));
            Assert.Equal("d", ini.GetString("GEN", "VNR", "d"));
        }

        [Fact]
        public void NumbersAndBooleansFallBackOnTheDefault()
        {
            IniFile ini = Read("[GEN]\nNGR=3\nBAD=x3\nA=1\nB=0\nC=TRUE\nD=False\nE=yes\n");

            Assert.Equal(3, ini.GetInt16("GEN", "NGR", 0));
            // 'x3' fails to parse as a short, so the default 7 is returned.
            Assert.Equal(7, ini.GetInt16("GEN", "BAD", 7));
            Assert.True(ini.GetBoolean("GEN", "A", false));
            Assert.False(ini.GetBoolean("GEN", "B", true));
            Assert.True(ini.GetBoolean("GEN", "C", false));
            Assert.False(ini.GetBoolean("GEN", "D", true));
            // 'yes' is in neither list, so the default true comes back.
            Assert.True(ini.GetBoolean("GEN", "E", true));
        }
    }
}
