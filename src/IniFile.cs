using System;
using System.Collections.Generic;
using System.IO;

namespace DALDETRO
{
	/// <summary>
	/// A plain text .ini file of [SECTION] lines and key=value lines. Section and key names are
	/// matched without regard to case. A value is kept whole to the end of its line, so it may
	/// hold commas, '#', '&amp;' and spaces.
	/// </summary>
	public class IniFile
	{
		private string path;

		public IniFile(string INIPath)
		{ path = INIPath; }

		/// <summary>
		/// Returns the value of Key in Section, or Default when the file, the section or the key
		/// is missing.
		/// </summary>
		public string ReadValue(string Section, string Key, string Default)
		{
			if (!File.Exists(path)) return Default;
			List<string> lines = new List<string>(File.ReadAllLines(path));
			int i = FindKey(lines, Section, Key);
			if (i < 0) return Default;
			return lines[i].Substring(lines[i].IndexOf('=') + 1);
		}

		/// <summary>
		/// Sets Key in Section to Value. The file, the section and the key are made when they are
		/// missing; every other line of the file stays as it was.
		/// </summary>
		public void WriteValue(string Section, string Key, string Value)
		{
			List<string> lines = new List<string>();
			if (File.Exists(path)) lines.AddRange(File.ReadAllLines(path));
			int i = FindKey(lines, Section, Key);
			if (i >= 0)
			{ lines[i] = Key + "=" + Value; }
			else
			{
				int start = FindSection(lines, Section);
				if (start < 0)
				{
					if (lines.Count > 0) lines.Add("");
					lines.Add("[" + Section + "]");
					lines.Add(Key + "=" + Value);
				}
				else
				{
					// The new key goes after the last key of its section, ahead of any blank lines.
					int end = start + 1;
					for (int n = start + 1; n < lines.Count && !IsSection(lines[n]); n++)
					{
						if (lines[n].Trim() != "") end = n + 1;
					}
					lines.Insert(end, Key + "=" + Value);
				}
			}
			File.WriteAllLines(path, lines.ToArray());
		}

		private static bool IsSection(string line)
		{
			string text = line.Trim();
			return text.StartsWith("[") && text.EndsWith("]");
		}

		private static int FindSection(List<string> lines, string Section)
		{
			for (int n = 0; n < lines.Count; n++)
			{
				string text = lines[n].Trim();
				if (IsSection(text) && String.Equals(text.Substring(1, text.Length - 2).Trim(), Section, StringComparison.OrdinalIgnoreCase))
					return n;
			}
			return -1;
		}

		/// <summary>
		/// Returns the index of the key's line within its section, or -1.
		/// </summary>
		private static int FindKey(List<string> lines, string Section, string Key)
		{
			int start = FindSection(lines, Section);
			if (start < 0) return -1;
			for (int n = start + 1; n < lines.Count && !IsSection(lines[n]); n++)
			{
				int eq = lines[n].IndexOf('=');
				if (eq > 0 && String.Equals(lines[n].Substring(0, eq).Trim(), Key, StringComparison.OrdinalIgnoreCase))
					return n;
			}
			return -1;
		}
	}
}
