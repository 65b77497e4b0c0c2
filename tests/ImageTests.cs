/*
 * Checks the controller's settings image both ways: UpLoad turns nvRam values into
 * UpLoad.ByteBuffer, and PopulateIntoNvram decodes Form1.WorkBuff back into nvRam. Put and PutText
 * write raw bytes into WorkBuff at fixed offsets, so a test can build an image by hand; two-byte
 * numbers go low byte first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Xunit;

namespace DALDETRO.Tests
{
	/// <summary>
	/// The controller's settings image: UpLoad builds it, PopulateIntoNvram (through Download)
	/// reads it.
	/// </summary>
	public class ImageTests
	{
		private static void Put(int offset, params byte[] bytes)
		{
			Array.Copy(bytes, 0, Form1.WorkBuff, offset, bytes.Length);
		}

		private static void PutText(int offset, string text)
		{
			Put(offset, Encoding.ASCII.GetBytes(text));
		}

		[Fact]
		public void UploadThenDownloadGivesBackTheDefaults()
		{
			Form1 form = Ui.EditorWithDefaults();
			Dictionary<string, string> expected = Ui.Values();
			// The image holds no user macro labels.
			foreach (string name in expected.Keys.Where(n => n.StartsWith("UserMac")).ToList())
				expected[name] = expected[name].Substring(0, expected[name].LastIndexOf(',') + 1);

			new UpLoad().PopulateByteBufferForUpload();
			Array.Clear(Form1.WorkBuff, 0, Form1.WorkBuff.Length);
			// WorkBuff is cleared and given the first 4096 bytes of the upload.
			Buffer.BlockCopy(UpLoad.ByteBuffer, 0, Form1.WorkBuff, 0, 4096);
			foreach (string name in expected.Keys) new nvRam().SetByName(name, "changed");
			// Only CodeDTMFAccess is set back before decoding; every other value must come back
			// from the image.
			new nvRam().CodeDTMFAccess = expected["CodeDTMFAccess"];
			form.PopulateIntoNvram();
			Assert.Equal(expected, Ui.Values());
		}

		[Fact]
		public void DownloadDecodesEachKindOfField()
		{
			Array.Clear(Form1.WorkBuff, 0, Form1.WorkBuff.Length);
			Put(16, 1, 0, 0, 1, 0, 0, 0, 1);
			PutText(120, "400");
			PutText(176, "76543210");
			// Low byte first, 0x2C, 0x01 is 0x012C, which reads back as 300.
			Put(184, 0x2C, 0x01);
			// 15 reads back as 1.5 and the 5 at 202 as 0.5, so these timers count tenths.
			Put(196, 15);
			Put(202, 5);
			// 0x23 is the ASCII '#'.
			Put(224, 0x23);
			Put(229, 3);
			// Three voice words low byte first, 0x0113 = 275, 8 and 0x01C8 = 456, each shown with
			// three digits as 275,008,456.
			Put(240, 0x13, 0x01, 8, 0, 0xC8, 0x01, 0, 0, 9, 0);
			PutText(880, "CAT800/R");
			Put(896, 18, 16, 99);
			Put(900, 192, 168, 1, 245);
			// 0x05B9 = 1465, the port number.
			Put(912, 0xB9, 0x05);
			PutText(916, "cat800");
			Put(948, 9, 3, 1, 16, 3, 2, 21, 4, 26);
			Put(1012, 1, 2, 3, 4, 5, 6, 7, 23);
			// Flag 1, then codes 0x1A9B = 6811 and 0x18A7 = 6311; the zero codes read as 0000.
			Put(1172, 1, 0x9B, 0x1A, 0xA7, 0x18);
			// Flag 1, the letters A and 0 padded with zeros to eight bytes, then code 0x196F =
			// 6511.
			Put(2492, 1, 0x41, 0x30, 0, 0, 0, 0, 0, 0, 0x6F, 0x19);
			Put(3752, 2, 4, 6, 8);
			new Form1().PopulateIntoNvram();

			nvRam nvram = new nvRam();
			Assert.Equal("1,0,0,1,0,0,0,1", nvram.Zone1);
			Assert.Equal("400", nvram.CodeTimeOfDay);
			Assert.Equal("", nvram.CodeDvrDemo);
			Assert.Equal("76543210", nvram.CodeUnlockNum2);
			Assert.Equal("300", nvram.TimerP1TimeOut);
			Assert.Equal("1.5", nvram.TimerCorDropToCourtesyBeep);
			Assert.Equal("0.5", nvram.TimerPreVoice);
			Assert.Equal("#", nvram.ConfigDTMFOverride);
			Assert.Equal("", nvram.ConfigDTMFForced);
			Assert.Equal("3", nvram.ConfigLogicInput1);
			Assert.Equal("275,008,456", nvram.VocMess1);
			Assert.Equal("CAT800/R", nvram.CwMessPort1);
			Assert.Equal("15", nvram.CwSpeedPort1);
			Assert.Equal("800", nvram.CwFreqPort1);
			Assert.Equal("", nvram.CwMuteFreqPort1);
			Assert.Equal("192.168.1.245", nvram.IPAddress);
			Assert.Equal("1465", nvram.IPUDPPortNum);
			Assert.Equal("cat800", nvram.IPUsername);
			Assert.Equal("9", nvram.CT_1_Frequency_1);
			Assert.Equal("2", nvram.CT_1_InBetween_Delay_2);
			Assert.Equal("4", nvram.CT_1_Delay_3);
			Assert.Equal("26", nvram.CT_2_Frequency_1);
			Assert.Equal("01,02,03,04,05,06,07,23", nvram.SchPos1);
			Assert.Equal("1,6811,6311,0000,0000,0000,0000,0000,0000,0000,0000", nvram.EventMac1);
			Assert.Equal("1,A0,6511,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,", nvram.UserMac1);
			Assert.Equal("2,4,6,8", nvram.PagingTone1);
		}

		[Fact]
		public void UploadTakesBadTextAsZeroAndEndsWithTheChecksum()
		{
			Ui.EditorWithDefaults();
			nvRam nvram = new nvRam();
			// Each value below is short, missing, malformed or out of range; the checks show which
			// bytes it yields.
			nvram.Zone1 = "1,0,1,";
			nvram.CodeTimeOfDay = null;
			nvram.TimerP1TimeOut = "1O0";
			nvram.TimerP2TimeOut = "";
			nvram.TimerPreVoice = "x";
			nvram.CwSpeedPort1 = "12";
			nvram.IPAddress = "a.b";
			nvram.IPUDPPortNum = "70000000000";
			nvram.EventMac1 = null;
			nvram.UserMac1 = "";
			new UpLoad().PopulateByteBufferForUpload();

			byte[] b = UpLoad.ByteBuffer;
			// Zone1 with three values fills its other five bytes with zero.
			Assert.Equal(new byte[] { 1, 0, 1, 0, 0, 0, 0, 0 }, b.Skip(16).Take(8));
			Assert.Equal(new byte[8], b.Skip(120).Take(8));
			Assert.Equal(new byte[4], b.Skip(184).Take(4));
			Assert.Equal(10, b[196]);
			Assert.Equal(0, b[202]);
			Assert.Equal(0, b[896]);
			// An address that is not four numbers and a port too large for 16 bits both leave
			// zeros.
			Assert.Equal(new byte[6], b.Skip(900).Take(4).Concat(b.Skip(912).Take(2)));
			Assert.Equal(new byte[22], b.Skip(1172).Take(22));
			Assert.Equal(new byte[42], b.Skip(2492).Take(42));
			// The checksum is the sum of bytes 0 to 3771, high byte first: a sum of 1000 would
			// store 3 then 232.
			int sum = b.Take(3772).Sum(x => x);
			Assert.Equal(sum >> 8 & 0xFF, b[3772]);
			Assert.Equal(sum & 0xFF, b[3773]);
		}
	}
}
