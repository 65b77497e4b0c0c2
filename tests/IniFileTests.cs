/*
 * Checks IniFile on temporary files. Reads fall back to the given default when the file, section
 * or key is absent, and they match names regardless of case. Writes replace or add keys while
 * keeping comments and blank lines.
 */
using System.IO;
using Xunit;

namespace DALDETRO.Tests
{
	public class IniFileTests
	{
		[Fact]
		public void ReadValueGivesTheFallbackForAMissingFileSectionOrKey()
		{
			string path = Path.GetTempFileName();
			Assert.Equal("none", new IniFile(path + ".missing").ReadValue("ZONES", "ZONE-1", "none"));
			File.WriteAllText(path, "[ZONES]\nZONE-1=1,0\n");
			IniFile ini = new IniFile(path);
			Assert.Equal("1,0", ini.ReadValue("zones", "zone-1", "none"));
			Assert.Equal("none", ini.ReadValue("CODES", "ZONE-1", "none"));
			Assert.Equal("none", ini.ReadValue("ZONES", "ZONE-2", "none"));
		}

		[Fact]
		public void WriteValueReplacesOrAddsAKeyAndKeepsTheOtherLines()
		{
			string path = Path.GetTempFileName();
			File.WriteAllText(path, "; kept\n[ZONES]\nZONE-1=old\n\n[CODES]\nTime of Day=400\n");
			IniFile ini = new IniFile(path);
			ini.WriteValue("ZONES", "ZONE-1", "1,0");
			ini.WriteValue("ZONES", "ZONE-2", "0,1");
			ini.WriteValue("USER MACROS", "User 1", "1,A0,Connect Port #1 & #2");
			// ZONE-2 goes right after ZONE-1, ahead of the blank line, and the new section follows
			// a blank line at the end of the file.
			Assert.Equal(new[] { "; kept", "[ZONES]", "ZONE-1=1,0", "ZONE-2=0,1", "", "[CODES]", "Time of Day=400", "", "[USER MACROS]", "User 1=1,A0,Connect Port #1 & #2" }, File.ReadAllLines(path));
			Assert.Equal("1,A0,Connect Port #1 & #2", ini.ReadValue("USER MACROS", "User 1", ""));
		}
	}
}
