using System;
using System.Collections.Generic;
using System.Text;

namespace DALDETRO
{
	/// <summary>
	/// Turns the parts of the controller's settings image in Form1.WorkBuff into the editor's
	/// strings, for PopulateIntoNvram. The layout is that of Form1.Offsets. Two-byte numbers are
	/// stored low byte first, and text is ASCII padded with 0.
	/// </summary>
	class Download
	{
		/// <summary>
		/// The eight bytes of one courtesy tone, in the order they are stored.
		/// </summary>
		public static readonly string[] CTFields = { "Frequency_1", "Delay_1", "InBetween_Delay_1", "Frequency_2", "Delay_2", "InBetween_Delay_2", "Frequency_3", "Delay_3" };
		public static readonly byte[] CwToneCodes = { 9, 16, 21 };
		public static readonly string[] CwToneFreqs = { "600", "800", "1000" };
		public static readonly byte[] ToneCodes = { 14, 17, 21, 26, 29 };
		public static readonly string[] ToneFreqs = { "440", "523", "659", "880", "1046" };

		/// <summary>
		/// Zone n takes the first eight bytes of bZone, each 0 or 1, joined by commas.
		/// </summary>
		public void SetZone(int n, byte[] bZone)
		{
			nvRam nvram = new nvRam();
			string[] values = new string[8];
			for (int i = 0; i < 8; i++) values[i] = bZone[i].ToString();
			nvram.SetByName("Zone" + n, String.Join(",", values));
		}

		/// <summary>
		/// Code slot 1 to 12 takes the text in the first eight bytes of bCode. Slot 10 is the
		/// controller's unused (Null) space, and the editor has no code for it.
		/// </summary>
		public void SaveCode(int slot, byte[] bCode)
		{
			nvRam nvram = new nvRam();
			string code = GetText(bCode, 0, 8);
			switch (slot)
			{
				case 1: nvram.CodeControlCode1 = code; break;
				case 2: nvram.CodeControlCode2 = code; break;
				case 3: nvram.CodeControlCode3 = code; break;
				case 4: nvram.CodeDTMFPadTest = code; break;
				case 5: nvram.CodeTimeOfDay = code; break;
				case 6: nvram.CodeSelectCourtesyTone = code; break;
				case 7: nvram.CodePagingTone = code; break;
				case 8: nvram.CodeVoiceDemo = code; break;
				case 9: nvram.CodeDvrDemo = code; break;
				case 11: nvram.CodeUnlockNum1 = code; break;
				case 12: nvram.CodeUnlockNum2 = code; break;
			}
		}

		/// <summary>
		/// A timer kept in tenths of a second, shown in seconds: 10 gives "1.0" and 5 gives "0.5".
		/// </summary>
		public string addPeriod(byte tenths)
		{
			return (tenths / 10) + "." + (tenths % 10);
		}

		/// <summary>
		/// One option character, such as 0x23 for "#". A 0 byte gives "".
		/// </summary>
		public string ByteToString(byte value)
		{
			return GetText(new byte[] { value }, 0, 1);
		}

		/// <summary>
		/// Up to sixteen word numbers, ended by the first 0, each with three digits:
		/// "275,008,456,746".
		/// </summary>
		public string BuildMessage(int offset)
		{
			List<string> words = new List<string>();
			for (int i = 0; i < 16 && GetWord(offset + i * 2) != 0; i++)
			{
				words.Add(GetWord(offset + i * 2).ToString("D3"));
			}
			return String.Join(",", words.ToArray());
		}

		public void PopulateCWID()
		{
			nvRam nvram = new nvRam();
			nvram.CwMessPort1 = GetText(Form1.WorkBuff, Form1.Offsets.CwBuffer, 16);
		}

		/// <summary>
		/// The CW tone in Hz for its tone code, or "" for a code outside the table.
		/// </summary>
		public string PopulateCWToneFreq(byte code)
		{
			int i = Array.IndexOf(CwToneCodes, code);
			return i < 0 ? "" : CwToneFreqs[i];
		}

		/// <summary>
		/// The mute tone in Hz for its tone code, or "" for a code outside the table.
		/// </summary>
		public string PopulateToneFreq(byte code)
		{
			int i = Array.IndexOf(ToneCodes, code);
			return i < 0 ? "" : ToneFreqs[i];
		}

		public string BuildInternetAddress(int offset)
		{
			byte[] b = Form1.WorkBuff;
			return b[offset] + "." + b[offset + 1] + "." + b[offset + 2] + "." + b[offset + 3];
		}

		public string BuildInternetPorts(int offset)
		{
			return GetWord(offset).ToString();
		}

		public string BuildUsername(int offset)
		{
			return GetText(Form1.WorkBuff, offset, 16);
		}

		public string BuildPassword(int offset)
		{
			return GetText(Form1.WorkBuff, offset, 16);
		}

		/// <summary>
		/// Sets the eight courtesy tones, eight bytes each from Offsets.CTone1, in the order of
		/// CTFields.
		/// </summary>
		public void PopulateCourtesyTones()
		{
			nvRam nvram = new nvRam();
			for (int tone = 0; tone < 8; tone++)
			{
				for (int f = 0; f < 8; f++)
				{
					nvram.SetByName("CT_" + (tone + 1) + "_" + CTFields[f], Form1.WorkBuff[Form1.Offsets.CTone1 + tone * 8 + f].ToString());
				}
			}
		}

		/// <summary>
		/// Eight bytes, each with two digits: "00,00,00,00,00,00,00,00".
		/// </summary>
		public string BuildScheduler(int offset)
		{
			string[] values = new string[8];
			for (int i = 0; i < 8; i++) values[i] = Form1.WorkBuff[offset + i].ToString("D2");
			return String.Join(",", values);
		}

		/// <summary>
		/// The 0/1 flag, then ten commands of four digits (51 characters).
		/// </summary>
		public string BuildEvtMacro(int offset)
		{
			string macro = Form1.WorkBuff[offset].ToString();
			for (int i = 0; i < 10; i++) macro += "," + GetWord(offset + 1 + i * 2).ToString("D4");
			return macro;
		}

		/// <summary>
		/// The 0/1 flag, the code in bytes 1-8, sixteen commands of four digits, and an empty
		/// label, which the image does not hold: "1,A0,6511,...,0000,".
		/// </summary>
		public string BuildUsrMacro(int offset)
		{
			string macro = Form1.WorkBuff[offset] + "," + GetText(Form1.WorkBuff, offset + 1, 8);
			for (int i = 0; i < 16; i++) macro += "," + GetWord(offset + 9 + i * 2).ToString("D4");
			return macro + ",";
		}

		public string BuildPagingTones(int offset)
		{
			byte[] b = Form1.WorkBuff;
			return b[offset] + "," + b[offset + 1] + "," + b[offset + 2] + "," + b[offset + 3];
		}

		private int GetWord(int offset)
		{
			return Form1.WorkBuff[offset] + (Form1.WorkBuff[offset + 1] << 8);
		}

		/// <summary>
		/// ASCII text of at most length bytes, up to the first 0.
		/// </summary>
		private static string GetText(byte[] buffer, int offset, int length)
		{
			int end = Array.IndexOf(buffer, (byte)0, offset, length);
			return Encoding.ASCII.GetString(buffer, offset, (end < 0 ? offset + length : end) - offset);
		}
	}
}
