using System;
using System.Globalization;
using System.Text;

namespace DALDETRO
{
	/// <summary>
	/// Builds the controller's settings image from the editor's strings, the exact inverse of
	/// Download and PopulateIntoNvram. Text that is null, empty or not a number is sent as 0.
	/// </summary>
	class UpLoad
	{
		/// <summary>
		/// The image to send. The UDP upload sends it whole as ten blocks of 512 bytes; the
		/// controller reads the first 3774.
		/// </summary>
		public static byte[] ByteBuffer = new byte[5120];

		/// <summary>
		/// The timers in the order of their two-byte slots from Offsets.Timer1.
		/// </summary>
		private static readonly string[] TimerNames = { "TimerP1TimeOut", "TimerP2TimeOut", "TimerP3TimeOut", "TimerPort2Inactivity", "TimerPort3Inactivity", "TimerSystemID", "TimerCorDropToCourtesyBeep", "TimerBeepToPTTDrop", "TimerDTMFSleep", "TimerPreVoice", "TimerTurnOnDelay", "TimerDtmfMutingDelay", "TimerTimedMessage1", "TimerTimedMessage2", "TimerTimedMessage3", "TimerTimedMessage4", "TimerTxMessageDrop1", "TimerTxMessageDrop2", "TimerProgrammingLengrh" };
		private static readonly string[] CwSpeeds = { "10", "15", "20", "25" };
		private static readonly byte[] CwSpeedCodes = { 22, 18, 14, 10 };

		/// <summary>
		/// Clears ByteBuffer, writes every setting at its place and the checksum at 3772 (high
		/// byte) and 3773 (low byte): the low 16 bits of the sum of bytes 0-3771.
		/// </summary>
		public void PopulateByteBufferForUpload()
		{
			nvRam nvram = new nvRam();
			Array.Clear(ByteBuffer, 0, ByteBuffer.Length);

			for (int z = 0; z < 9; z++)
			{
				string[] bits = Fields(nvram.GetByName("Zone" + (z + 1)));
				for (int i = 0; i < 8 && i < bits.Length; i++)
				{ if (bits[i] == "1") ByteBuffer[Form1.Offsets.Zone1 + z * 8 + i] = 1; }
			}

			// Slot 10 is the controller's unused (Null) space and stays 0.
			string[] codes = { nvram.CodeControlCode1, nvram.CodeControlCode2, nvram.CodeControlCode3, nvram.CodeDTMFPadTest, nvram.CodeTimeOfDay, nvram.CodeSelectCourtesyTone, nvram.CodePagingTone, nvram.CodeVoiceDemo, nvram.CodeDvrDemo, null, nvram.CodeUnlockNum1, nvram.CodeUnlockNum2 };
			for (int i = 0; i < codes.Length; i++) PutText(Form1.Offsets.Code1 + i * 8, codes[i], 8);

			// The five timers kept in tenths of a second ("1.0" is 10) fill only the first byte
			// of their slot.
			for (int i = 0; i < TimerNames.Length; i++)
			{
				string timer = nvram.GetByName(TimerNames[i]);
				int offset = Form1.Offsets.Timer1 + i * 2;
				double seconds;
				if (i == 6 || i == 7 || i == 9 || i == 10 || i == 11)
				{
					if (double.TryParse(timer, NumberStyles.Float, CultureInfo.InvariantCulture, out seconds))
						ByteBuffer[offset] = (byte)(int)Math.Round(seconds * 10);
				}
				else PutWord(offset, Number(timer));
			}

			PutText(Form1.Offsets.DTMFOverride, nvram.ConfigDTMFOverride, 1);
			PutText(Form1.Offsets.ForcedEntry, nvram.ConfigDTMFForced, 1);
			PutText(Form1.Offsets.CTCSS1, nvram.ConfigCTCSS_1_Input, 1);
			PutText(Form1.Offsets.CTCSS2, nvram.ConfigCTCSS_2_Input, 1);
			PutText(Form1.Offsets.CTCSS3, nvram.ConfigCTCSS_3_Input, 1);
			for (int i = 0; i < 5; i++)
			{
				ByteBuffer[Form1.Offsets.LogigIn1 + i] = (byte)Number(nvram.GetByName("ConfigLogicInput" + (i + 1)));
				ByteBuffer[Form1.Offsets.LogigOut1 + i] = (byte)Number(nvram.GetByName("ConfigOutputSwitch" + (i + 1)));
			}

			// Up to sixteen word numbers a message; the first 0 ends it.
			for (int m = 0; m < 20; m++)
			{
				string[] words = Fields(nvram.GetByName("VocMess" + (m + 1)));
				for (int i = 0; i < 16 && i < words.Length; i++) PutWord(Form1.Offsets.VocMess1 + m * 32 + i * 2, Number(words[i]));
			}

			PutText(Form1.Offsets.CwBuffer, nvram.CwMessPort1, 16);
			ByteBuffer[Form1.Offsets.CwSpeed] = Code(nvram.CwSpeedPort1, CwSpeeds, CwSpeedCodes);
			ByteBuffer[Form1.Offsets.CwFreq] = Code(nvram.CwFreqPort1, Download.CwToneFreqs, Download.CwToneCodes);
			ByteBuffer[Form1.Offsets.MuteFreq] = Code(nvram.CwMuteFreqPort1, Download.ToneFreqs, Download.ToneCodes);

			PutBytes(Form1.Offsets.InternetIPAddr, (nvram.IPAddress ?? "").Split('.'), 4);
			PutBytes(Form1.Offsets.InternetMask, (nvram.IPMask ?? "").Split('.'), 4);
			PutBytes(Form1.Offsets.InternetRouter, (nvram.IPRouter ?? "").Split('.'), 4);
			PutWord(Form1.Offsets.UdpPort, Number(nvram.IPUDPPortNum));
			PutWord(Form1.Offsets.TcpPort, Number(nvram.IPTCPPortNum));
			PutText(Form1.Offsets.UserName, nvram.IPUsername, 16);
			PutText(Form1.Offsets.Password, nvram.IPPassword, 16);

			for (int tone = 0; tone < 8; tone++)
			{
				for (int f = 0; f < 8; f++)
				{ ByteBuffer[Form1.Offsets.CTone1 + tone * 8 + f] = (byte)Number(nvram.GetByName("CT_" + (tone + 1) + "_" + Download.CTFields[f])); }
			}

			for (int s = 0; s < 20; s++) PutBytes(Form1.Offsets.SchedPos0 + s * 8, Fields(nvram.GetByName("SchPos" + (s + 1))), 8);

			// Event macro: the flag, then ten commands.
			for (int e = 0; e < 60; e++)
			{
				string[] fields = Fields(nvram.GetByName("EventMac" + (e + 1)));
				int offset = Form1.Offsets.EventMac0 + e * 22;
				ByteBuffer[offset] = (byte)Number(fields[0]);
				for (int i = 0; i < 10 && i + 1 < fields.Length; i++) PutWord(offset + 1 + i * 2, Number(fields[i + 1]));
			}

			// User macro: the flag, the code in bytes 1-8 and sixteen commands. The label after
			// them is the editor's own and is not sent.
			for (int u = 0; u < 30; u++)
			{
				string[] fields = Fields(nvram.GetByName("UserMac" + (u + 1)));
				int offset = Form1.Offsets.UserMac0 + u * 42;
				ByteBuffer[offset] = (byte)Number(fields[0]);
				if (fields.Length > 1) PutText(offset + 1, fields[1], 8);
				for (int i = 0; i < 16 && i + 2 < fields.Length; i++) PutWord(offset + 9 + i * 2, Number(fields[i + 2]));
			}

			for (int p = 0; p < 5; p++) PutBytes(Form1.Offsets.PageTone0 + p * 4, Fields(nvram.GetByName("PagingTone" + (p + 1))), 4);

			int sum = 0;
			for (int i = 0; i < 3772; i++) sum += ByteBuffer[i];
			ByteBuffer[3772] = (byte)(sum >> 8);
			ByteBuffer[3773] = (byte)sum;
		}

		private static string[] Fields(string value)
		{
			return (value ?? "").Split(',');
		}

		/// <summary>
		/// The whole number in text, or 0 for text that is null, empty or not a number.
		/// </summary>
		private static int Number(string text)
		{
			int value;
			int.TryParse(text, out value);
			return value;
		}

		/// <summary>
		/// The code that stands for text in a table, or 0 for text outside it.
		/// </summary>
		private static byte Code(string text, string[] values, byte[] codes)
		{
			int i = Array.IndexOf(values, text);
			return i < 0 ? (byte)0 : codes[i];
		}

		private static void PutWord(int offset, int value)
		{
			ByteBuffer[offset] = (byte)value;
			ByteBuffer[offset + 1] = (byte)(value >> 8);
		}

		private static void PutBytes(int offset, string[] values, int count)
		{
			for (int i = 0; i < count && i < values.Length; i++) ByteBuffer[offset + i] = (byte)Number(values[i]);
		}

		/// <summary>
		/// ASCII text, cut to length bytes; the bytes after it stay 0.
		/// </summary>
		private static void PutText(int offset, string text, int length)
		{
			byte[] bytes = Encoding.ASCII.GetBytes(text ?? "");
			Array.Copy(bytes, 0, ByteBuffer, offset, Math.Min(bytes.Length, length));
		}
	}
}
