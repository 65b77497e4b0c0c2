/*
 * Runs the editor's USB and Internet transfers against a Controller started before each test on
 * the editor's default UDP port 1465 and stopped after it, then checks message texts, status text
 * and the controller's image. Ui drives the form: Click presses a toolbar button and hands each
 * window that opens, in order, to the handlers after it, and Ui.Messages holds the texts shown
 * during that click. Values set through one nvRam are seen through another, so a test edits the
 * editor's data without opening its dialogs.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using ControllerStandIn;
using DALDETRO.Properties;
using Xunit;

namespace DALDETRO.Tests
{
	/// <summary>
	/// USB Upload, USB Download and the Internet dialog against the controller stand-in, with its
	/// default ports and ids, as the editor's settings and Load Defaults give them.
	/// </summary>
	public class ControllerTests : IDisposable
	{
		/// <summary>
		/// xUnit builds a new instance for each test, so every test gets its own controller, and
		/// Dispose stops it even when the test fails.
		/// </summary>
		private Controller controller = new Controller(1465, 4660, 22136);

		public ControllerTests() { controller.Start(); }

		public void Dispose() { controller.Stop(); }

		/// <summary>
		/// First item of statusStrip2, where the USB transfers report their byte count or result.
		/// </summary>
		private static string Status(Form1 form)
		{
			return ((StatusStrip)Ui.Field(form, "statusStrip2")).Items[0].Text;
		}

		/// <summary>
		/// Reads eight bytes of the controller's image as ASCII with trailing NULs cut, so "401"
		/// stored at offset 120 as '4','0','1' and five zeros reads back as "401".
		/// </summary>
		private string ImageText(int offset)
		{
			return Encoding.ASCII.GetString(controller.Image, offset, 8).TrimEnd('\0');
		}

		[Fact]
		public void UsbUploadIsTakenAndUsbDownloadBringsItBack()
		{
			Form1 form = Ui.EditorWithDefaults();
			nvRam nvram = new nvRam();
			nvram.CodeTimeOfDay = "401";
			Ui.Click(form, "tbUpload", Ui.Answer("OK"));
			Assert.Equal("Checksum matched. Transfer Successful.", Ui.Messages.Single());
			Assert.Equal("Bytes Transferred: 5120", Status(form));
			Assert.Equal("401", ImageText(120));

			// Changed locally after the upload, so only the download can bring back 401.
			nvram.CodeTimeOfDay = "999";
			Ui.Click(form, "tbDownload", Ui.Answer("OK"));
			Assert.Equal("CAT-800V3 Download Successful.", Ui.Messages.Single());
			Assert.Equal("Download complete. Editor populated with downloaded data.", Status(form));
			Assert.Equal("401", nvram.CodeTimeOfDay);
		}

		[Fact]
		public void UsbUploadWithABadChecksumIsRefused()
		{
			Form1 form = Ui.EditorWithDefaults();
			// Builds the real image and then changes byte 120 after its checksum was written, so
			// the sums cannot match.
			new UpLoad().PopulateByteBufferForUpload();
			byte[] corrupted = (byte[])UpLoad.ByteBuffer.Clone();
			corrupted[120]++;
			// UsbUpload is private; calling it by reflection sends this chosen buffer instead of
			// the one the button builds.
			MethodInfo usbUpload = typeof(Form1).GetMethod("UsbUpload", BindingFlags.NonPublic | BindingFlags.Instance);
			Ui.Run(() => usbUpload.Invoke(form, new object[] { corrupted }), Ui.Answer("OK"));
			Assert.Equal("Transfer Failed. Checksums did not match", Ui.Messages.Single());
			// The controller's image stays all zero, so a refused upload stores nothing.
			Assert.Equal(new byte[Controller.ImageSize], controller.Image);
		}

		[Fact]
		public void UsbWithNoDeviceFails()
		{
			// Stopped before the editor opens, so neither transfer finds a device.
			controller.Stop();
			Form1 form = Ui.EditorWithDefaults();
			Ui.Click(form, "tbUpload", Ui.Answer("OK"));
			Assert.Equal("Device Not Found.", Ui.Messages.Single());
			Ui.Click(form, "tbDownload", Ui.Answer("OK"));
			// The trailing space is part of the expected text.
			Assert.Equal("CAT-800V3 Download Failed. ", Ui.Messages.Single());
			// The editor is left blank, each zone with its eight values.
			Assert.Equal("0,0,0,0,0,0,0,0", new nvRam().Zone9);
		}

		[Fact]
		public void InternetLogsInDownloadsUploadsSetsTheClockAndRemembersTheAddress()
		{
			Form1 form = Ui.EditorWithDefaults();
			new UpLoad().PopulateByteBufferForUpload();
			// Seeds the controller with the defaults' image, so it holds the same settings the
			// editor has.
			Array.Copy(UpLoad.ByteBuffer, controller.Image, Controller.ImageSize);
			nvRam nvram = new nvRam();
			string login = null, clock = null;
			// The handler works the Internet dialog; the two OK answers close the download and
			// upload messages, since Login and Set Clock report inside the dialog.
			Ui.Click(form, "tbInternet", dialog =>
			{
				Ui.Field(dialog, "txtPublicAddress").Text = "127.0.0.1";
				Ui.Press(dialog, "Login");
				login = Ui.Field(dialog, "lblPassFail").Text;
				// Download overwrites this 999 from the controller; Upload then sends 402, which
				// the image check below expects.
				nvram.CodeTimeOfDay = "999";
				Ui.Press(dialog, "Download");
				nvram.CodeTimeOfDay = "402";
				Ui.Press(dialog, "Upload");
				Ui.Press(dialog, "Set Clock");
				clock = Ui.Field(dialog, "btnSetCATClock").Text;
				Ui.Press(dialog, "OK");
			}, Ui.Answer("OK"), Ui.Answer("OK"));
			Assert.Equal("Pass", login);
			Assert.Equal(new[] { "Download Completed OK.", "Upload Completed OK." }, Ui.Messages);
			Assert.Equal("402", ImageText(120));
			Assert.Equal("Clock Set OK", clock);
			// The address is kept in the settings and shown by a freshly made UDP dialog.
			Assert.Equal("127.0.0.1", Settings.Default.IpPublicAddr);
			Assert.Equal("127.0.0.1", Ui.Field(new UDP(), "txtPublicAddress").Text);
		}

		[Fact]
		public void InternetWorksOnAPortAbove32767AndReportsAControllerThatStopsReplying()
		{
			controller.Stop();
			// 40000 is above 32767, the largest signed 16-bit value, and the editor's port setting
			// is changed to match it.
			controller = new Controller(40000, 4660, 22136);
			controller.Start();
			Form1 form = Ui.EditorWithDefaults();
			nvRam nvram = new nvRam();
			nvram.IPUDPPortNum = "40000";
			new UpLoad().PopulateByteBufferForUpload();
			Array.Copy(UpLoad.ByteBuffer, controller.Image, Controller.ImageSize);
			string clock = null;
			Ui.Click(form, "tbInternet", dialog =>
			{
				Ui.Field(dialog, "txtPublicAddress").Text = "127.0.0.1";
				Ui.Press(dialog, "Login");
				nvram.CodeTimeOfDay = "403";
				Ui.Press(dialog, "Upload");
				Ui.Press(dialog, "Set Clock");
				clock = Ui.Field(dialog, "btnSetCATClock").Text;
				// Stopping the controller here makes the following Download the only transfer that
				// fails.
				controller.Stop();
				Ui.Press(dialog, "Download");
				Ui.Press(dialog, "OK");
			}, Ui.Answer("OK"), Ui.Answer("OK"), Ui.Answer("OK"));
			// Only the first two message texts are checked.
			Assert.Equal(new[] { "Upload Completed OK.", "Download Failed." }, Ui.Messages.Take(2));
			Assert.Equal("403", ImageText(120));
			Assert.Equal("Clock Set OK", clock);
		}

		[Fact]
		public void InternetRefusesABadAddressAndAWrongPassword()
		{
			Form1 form = Ui.EditorWithDefaults();
			new UpLoad().PopulateByteBufferForUpload();
			Array.Copy(UpLoad.ByteBuffer, controller.Image, Controller.ImageSize);
			new nvRam().IPPassword = "wrong";
			string login = null;
			Ui.Click(form, "tbInternet", dialog =>
			{
				// A host name instead of dotted numbers is refused with a message, before any
				// login.
				Ui.Field(dialog, "txtPublicAddress").Text = "controller";
				Ui.Press(dialog, "Login");
				Ui.Field(dialog, "txtPublicAddress").Text = "127.0.0.1";
				Ui.Press(dialog, "Login");
				// With a valid address, the wrong password shows Fail in the label rather than a
				// message box.
				login = Ui.Field(dialog, "lblPassFail").Text;
				Ui.Press(dialog, "OK");
			}, Ui.Answer("OK"));
			Assert.Equal("IP address is not valid", Ui.Messages.Single());
			Assert.Equal("Fail", login);
		}
	}
}
