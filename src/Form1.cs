/*
 * Main window of the controller editor. It loads a complete set of controller settings from an INI
 * file, from built-in defaults or from a USB download. Modal dialogs edit the settings, and the
 * form writes them back to an INI file or uploads them over USB. Settings pass through nvRam
 * properties, while the USB paths use the shared static WorkBuff, laid out by Offsets:
 * PopulateIntoNvram unpacks a downloaded image through a Download helper, and an UpLoad helper
 * packs the buffer for upload. toolStripStatusLabel1 is shared state: it holds the current file
 * name, and its "No File Loaded" value blocks upload and skips the save prompt on close.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DALDETRO.Properties;
using LibUsbDotNet;
using LibUsbDotNet.DeviceNotify;
using LibUsbDotNet.Info;
using LibUsbDotNet.LibUsb;
using LibUsbDotNet.Main;
using LibUsbDotNet.WinUsb;

namespace DALDETRO
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Matches the controller by the vendor and product IDs kept in application settings. It is
		/// built once, when Form1's static fields initialise, so a change to those settings only
		/// applies after the program restarts. Both USB paths pass it to UsbDevice.OpenUsbDevice,
		/// which returns null when no attached device has these IDs.
		/// </summary>
		public static UsbDeviceFinder m_usbFinder = new UsbDeviceFinder(Settings.Default.UsbVid, Settings.Default.UsbPid);
		/// <summary>
		/// Opened during static initialisation, before the first Form1 is constructed.
		/// </summary>
		public static IDeviceNotifier UsbDeviceNotifier = DeviceNotifier.OpenDeviceNotifier();
		/// <summary>
		/// Holds the open device only while a download or upload runs. The finally blocks of
		/// tbDownload_Click and UsbUpload close it and set it back to null, so between operations
		/// it is normally null and each operation opens the device again from m_usbFinder.
		/// </summary>
		public static UsbDevice m_usbDevice;
		/// <summary>
		/// Receives the downloaded settings image. Its 4096 bytes match the size of one bulk read,
		/// while the image is 3774 bytes: the last paging tone ends at 3771 and the checksum sits
		/// at 3772-3773. PopulateIntoNvram passes the Download helper only offsets into this
		/// buffer, not the buffer itself. That is why the buffer has to be filled and checked
		/// before those calls run.
		/// </summary>
		public static Byte[] WorkBuff = new Byte[4096];

		public static int VocID = 0;				// Voice ID for file transfer
		public static int VocLength = 16;			// Full message length in bytes ( 16, 36 or 64 )
		public static string VocIn = string.Empty;	// Voice Message name passed between the OpenFileDialog and the RecordVoice Dialog boxes. 
		public static string VocOut = string.Empty;	// Voice Message name(3) output from voicerecord screen.
		public static string VocHeader = string.Empty;  // 3 Character BGOD header string;
		public static bool VocCancel = false;		// Set to true on voice message recorder cancel button.
		/// <summary>
		/// Only tbOpenFile_Click sets this, and only after ReadINIFile accepted the file. Nothing
		/// in this class sets it back to false, and Load Defaults and a successful download leave
		/// it unchanged.
		/// </summary>
		public static bool FileLoaded = false;		// Set to true if an ini file is correctly loaded.
		public static bool InterDataDownloadOK = false;		// Cancels download flag.
		public static bool UploadChecksum = false;			// Goes true if checksum matched.

		/// <summary>
		/// Byte positions of each setting in the controller's settings image. Each group is a
		/// fixed-size record: zones and codes 8 bytes, timers 2, voice messages 32, IP addresses 4,
		/// ports 2, username and password 16, courtesy tones 8, schedule entries 8, event macros
		/// 22, user macros 42 and paging tones 4. The last paging tone ends at 3771, and the
		/// checksum follows at 3772-3773, so the image is 3774 bytes.
		/// </summary>
		public static class Offsets
		{
			/// <summary>
			/// Bytes 0-15 lie before the first zone. PopulateIntoNvram does not unpack them, and
			/// they still count towards the checksum because every byte from 0 to 3773 is summed.
			/// </summary>
			public const int NVRam = 0;
			/// <summary>
			/// Zone n starts at 16 + (n - 1) x 8. For example, zone 9 is at 16 + 64 = 80 and ends
			/// at 87, the byte just before Code1. PopulateIntoNvram copies each 8-byte record into
			/// a scratch array and passes it to SetZone with the zone number.
			/// </summary>
			public const int Zone1 = 16;
			public const int Zone2 = 24;
			public const int Zone3 = 32;
			public const int Zone4 = 40;
			public const int Zone5 = 48;
			public const int Zone6 = 56;
			public const int Zone7 = 64;
			public const int Zone8 = 72;
			public const int Zone9 = 80;
			/// <summary>
			/// Code n starts at 88 + (n - 1) x 8, so Code12 is at 176 and the code block ends at
			/// 183. Each 8-byte record is copied out and passed to SaveCode with its number from 1
			/// to 12.
			/// </summary>
			public const int Code1 = 88;
			public const int Code2 = 96;
			public const int Code3 = 104;
			public const int Code4 = 112;
			public const int Code5 = 120;
			public const int Code6 = 128;
			public const int Code7 = 136;
			public const int Code8 = 144;
			public const int Code9 = 152;
			public const int Code10 = 160;
			public const int Code11 = 168;
			public const int Code12 = 176;
			/// <summary>
			/// Timer n starts at 184 + (n - 1) x 2, so Timer20 at 222 closes the block at 223. Most
			/// timers are two-byte values stored low byte first. Timer7, Timer8, Timer10, Timer11
			/// and Timer12 are read from their first byte only, through addPeriod.
			/// </summary>
			public const int Timer1 = 184;
			public const int Timer2 = 186;
			public const int Timer3 = 188;
			public const int Timer4 = 190;
			public const int Timer5 = 192;
			public const int Timer6 = 194;
			public const int Timer7 = 196;
			public const int Timer8 = 198;
			public const int Timer9 = 200;
			public const int Timer10 = 202;
			public const int Timer11 = 204;
			public const int Timer12 = 206;
			public const int Timer13 = 208;
			public const int Timer14 = 210;
			public const int Timer15 = 212;
			public const int Timer16 = 214;
			public const int Timer17 = 216;
			public const int Timer18 = 218;
			public const int Timer19 = 220;
			public const int Timer20 = 222;
			/// <summary>
			/// From here to 238, each option takes a single byte. DTMF and CTCSS options are
			/// converted with ByteToString, and logic inputs and output switches are shown as the
			/// decimal byte value.
			/// </summary>
			public const int DTMFOverride = 224;
			public const int ForcedEntry = 225;
			public const int CTCSS1 = 226;
			public const int CTCSS2 = 227;
			public const int CTCSS3 = 228;
			public const int LogigIn1 = 229;
			public const int LogigIn2 = 230;
			public const int LogigIn3 = 231;
			public const int LogigIn4 = 232;
			public const int LogigIn5 = 233;
			public const int LogigOut1 = 234;
			public const int LogigOut2 = 235;
			public const int LogigOut3 = 236;
			public const int LogigOut4 = 237;
			public const int LogigOut5 = 238;
			/// <summary>
			/// Byte 239 lies between the last output switch and the first voice message and is not
			/// read in this file.
			/// </summary>
			public const int Spare_1 = 239;
			/// <summary>
			/// Message n starts at 240 + (n - 1) x 32.
			/// </summary>
			public const int VocMess1 = 240;
			public const int VocMess2 = 272;
			public const int VocMess3 = 304;
			public const int VocMess4 = 336;
			public const int VocMess5 = 368;
			public const int VocMess6 = 400;
			public const int VocMess7 = 432;
			public const int VocMess8 = 464;
			public const int VocMess9 = 496;
			public const int VocMess10 = 528;
			public const int VocMess11 = 560;
			public const int VocMess12 = 592;
			public const int VocMess13 = 624;
			public const int VocMess14 = 656;
			public const int VocMess15 = 688;
			public const int VocMess16 = 720;
			public const int VocMess17 = 752;
			public const int VocMess18 = 784;
			public const int VocMess19 = 816;
			public const int VocMess20 = 848;
			/// <summary>
			/// The CW text takes 16 bytes, 880-895. Speed, tone frequency and mute frequency follow
			/// at one byte each, 896-898, and byte 899 has no name here.
			/// </summary>
			public const int CwBuffer = 880;
			public const int CwSpeed = 896;
			public const int CwFreq = 897;
			public const int MuteFreq = 898;
			/// <summary>
			/// Three 4-byte addresses at 900, 904 and 908, followed by the UDP port at 912 and the
			/// TCP port at 914, two bytes each. The internet block ends with the 16-byte username
			/// and password, which run to 947.
			/// </summary>
			public const int InternetIPAddr = 900;
			public const int InternetMask = 904;
			public const int InternetRouter = 908;
			public const int UdpPort = 912;
			public const int TcpPort = 914;
			public const int UserName = 916;
			public const int Password = 932;
			/// <summary>
			/// Eight 8-byte courtesy tone records, 948 to 1011. PopulateIntoNvram does not index
			/// them one by one: PopulateCourtesyTones is called without an offset.
			/// </summary>
			public const int CTone1 = 948;
			public const int CTone2 = 956;
			public const int CTone3 = 964;
			public const int CTone4 = 972;
			public const int CTone5 = 980;
			public const int CTone6 = 988;
			public const int CTone7 = 996;
			public const int CTone8 = 1004;
			/// <summary>
			/// Zero-based. SchedPos0 fills the editor's SchPos1, and so on up to SchedPos19 into
			/// SchPos20. Entry n starts at 1012 + n x 8, so SchedPos19 is at 1164 and the block
			/// ends at 1171, just before EventMac0.
			/// </summary>
			public const int SchedPos0 = 1012;
			public const int SchedPos1 = 1020;
			public const int SchedPos2 = 1028;
			public const int SchedPos3 = 1036;
			public const int SchedPos4 = 1044;
			public const int SchedPos5 = 1052;
			public const int SchedPos6 = 1060;
			public const int SchedPos7 = 1068;
			public const int SchedPos8 = 1076;
			public const int SchedPos9 = 1084;
			public const int SchedPos10 = 1092;
			public const int SchedPos11 = 1100;
			public const int SchedPos12 = 1108;
			public const int SchedPos13 = 1116;
			public const int SchedPos14 = 1124;
			public const int SchedPos15 = 1132;
			public const int SchedPos16 = 1140;
			public const int SchedPos17 = 1148;
			public const int SchedPos18 = 1156;
			public const int SchedPos19 = 1164;
			/// <summary>
			/// Also zero-based: EventMac0 fills the editor's EventMac1. Record n starts at 1172 + n
			/// x 22. For n = 59 that is 1172 + 1298 = 2470, and the record ends at 2491, just
			/// before UserMac0.
			/// </summary>
			public const int EventMac0 = 1172;
			public const int EventMac1 = 1194;
			public const int EventMac2 = 1216;
			public const int EventMac3 = 1238;
			public const int EventMac4 = 1260;
			public const int EventMac5 = 1282;
			public const int EventMac6 = 1304;
			public const int EventMac7 = 1326;
			public const int EventMac8 = 1348;
			public const int EventMac9 = 1370;
			public const int EventMac10 = 1392;
			public const int EventMac11 = 1414;
			public const int EventMac12 = 1436;
			public const int EventMac13 = 1458;
			public const int EventMac14 = 1480;
			public const int EventMac15 = 1502;
			public const int EventMac16 = 1524;
			public const int EventMac17 = 1546;
			public const int EventMac18 = 1568;
			public const int EventMac19 = 1590;
			public const int EventMac20 = 1612;
			public const int EventMac21 = 1634;
			public const int EventMac22 = 1656;
			public const int EventMac23 = 1678;
			public const int EventMac24 = 1700;
			public const int EventMac25 = 1722;
			public const int EventMac26 = 1744;
			public const int EventMac27 = 1766;
			public const int EventMac28 = 1788;
			public const int EventMac29 = 1810;
			public const int EventMac30 = 1832;
			public const int EventMac31 = 1854;
			public const int EventMac32 = 1876;
			public const int EventMac33 = 1898;
			public const int EventMac34 = 1920;
			public const int EventMac35 = 1942;
			public const int EventMac36 = 1964;
			public const int EventMac37 = 1986;
			public const int EventMac38 = 2008;
			public const int EventMac39 = 2030;
			public const int EventMac40 = 2052;
			public const int EventMac41 = 2074;
			public const int EventMac42 = 2096;
			public const int EventMac43 = 2118;
			public const int EventMac44 = 2140;
			public const int EventMac45 = 2162;
			public const int EventMac46 = 2184;
			public const int EventMac47 = 2206;
			public const int EventMac48 = 2228;
			public const int EventMac49 = 2250;
			public const int EventMac50 = 2272;
			public const int EventMac51 = 2294;
			public const int EventMac52 = 2316;
			public const int EventMac53 = 2338;
			public const int EventMac54 = 2360;
			public const int EventMac55 = 2382;
			public const int EventMac56 = 2404;
			public const int EventMac57 = 2426;
			public const int EventMac58 = 2448;
			public const int EventMac59 = 2470;
			/// <summary>
			/// Zero-based like the event macros. Record n starts at 2492 + n x 42. For n = 29 that
			/// is 2492 + 1218 = 3710, and the record ends at 3751.
			/// </summary>
			public const int UserMac0 = 2492;
			public const int UserMac1 = 2534;
			public const int UserMac2 = 2576;
			public const int UserMac3 = 2618;
			public const int UserMac4 = 2660;
			public const int UserMac5 = 2702;
			public const int UserMac6 = 2744;
			public const int UserMac7 = 2786;
			public const int UserMac8 = 2828;
			public const int UserMac9 = 2870;
			public const int UserMac10 = 2912;
			public const int UserMac11 = 2954;
			public const int UserMac12 = 2996;
			public const int UserMac13 = 3038;
			public const int UserMac14 = 3080;
			public const int UserMac15 = 3122;
			public const int UserMac16 = 3164;
			public const int UserMac17 = 3206;
			public const int UserMac18 = 3248;
			public const int UserMac19 = 3290;
			public const int UserMac20 = 3332;
			public const int UserMac21 = 3374;
			public const int UserMac22 = 3416;
			public const int UserMac23 = 3458;
			public const int UserMac24 = 3500;
			public const int UserMac25 = 3542;
			public const int UserMac26 = 3584;
			public const int UserMac27 = 3626;
			public const int UserMac28 = 3668;
			public const int UserMac29 = 3710;
			/// <summary>
			/// Five 4-byte paging tone records at 3752, 3756, 3760, 3764 and 3768. The last one
			/// ends at 3771, the byte before the two checksum bytes.
			/// </summary>
			public const int PageTone0 = 3752;
			public const int PageTone1 = 3756;
			public const int PageTone2 = 3760;
			public const int PageTone3 = 3764;
			public const int PageTone4 = 3768;
		}

		public Form1()
		{
			// Must come first. It creates the tool buttons that ShowButtons disables at the end of
			// the constructor and the status labels the rest of the class reads.
			InitializeComponent();
			Text = "CAT-800 Repeater Controller Windows Editor - Version 3.00 ";
            // A saved position of (0, 0) counts as "never saved", so the window is centred and the
            // designer's Manual start position is replaced. A window closed exactly at the
            // top-left corner therefore also opens centred the next time.
            if ((Settings.Default.FormTop == 0) && (Settings.Default.FormLeft == 0))
            {
                StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            }
            else
            {
                // Restores the position that Form1_FormClosing stored in the settings when the
                // program last closed.
                Top = Settings.Default.FormTop;
                Left = Settings.Default.FormLeft;
            }
			// Editing, saving, upload and internet buttons start disabled. They are enabled after
			// Load Defaults, a successful Open or a download whose checksum matched.
			ShowButtons(false);
		}

		/// <summary>
		/// Close raises FormClosing. The save prompt, USB cleanup and saving of the window position
		/// all happen there, so this button takes the same path as the window's close box.
		/// </summary>
		private void tbExit_Click(object sender, EventArgs e)
		{ Close(); }

		/// <summary>
		/// Releases interface 0 when the device is a whole USB device, then closes it, but only if
		/// a device is held and open. Unlike the finally blocks of the download and upload paths,
		/// it does not set m_usbDevice to null.
		/// </summary>
		private void CloseUsbDevice()
		{
			if (m_usbDevice != null)
			{
				if (m_usbDevice.IsOpen)
				{
					// If this is a "whole" usb device (libusb-win32, linux libusb)
					// it will have an IUsbDevice interface. If not (WinUSB) the 
					// variable will be null indicating this is an interface of a 
					// device.
					IUsbDevice wholeUsbDevice = m_usbDevice as IUsbDevice;
					if (!ReferenceEquals(wholeUsbDevice, null))
					{	// Release interface #0.
						wholeUsbDevice.ReleaseInterface(0);
					}
					// The device is closed for both device kinds; only the interface release
					// depends on the cast above.
					m_usbDevice.Close();
				}
			}
		}

		private void Form1_FormClosing(object sender, FormClosingEventArgs e)
		{	// Application.Exit below raises this event again (Mono does not guard against that); that
			// call has nothing more to do.
			if (e.CloseReason == CloseReason.ApplicationExitCall) return;
			// The label holds "No File Loaded" only until something is loaded. After Open it holds
			// the path, after Load Defaults a default file name, and after a successful download
			// an empty string. Each of those three prompts for a save here.
			if (toolStripStatusLabel1.Text != "No File Loaded" )
			{
				string message = " Do you want to save any changes to: \r\n" + toolStripStatusLabel1.Text + "    ";
				const string caption = " CAT-800V3 Repeater Controller Editor";
				const MessageBoxButtons buttons = MessageBoxButtons.YesNoCancel;
				DialogResult result;
				// Yes saves and then exits, No exits without saving, and Cancel keeps the form
				// open.
				result = MessageBox.Show(message, caption, buttons, MessageBoxIcon.Question);
				if (result == System.Windows.Forms.DialogResult.Yes)
				{
					// A cancelled save dialog keeps the form open, as Cancel does.
					if (SaveFile())
					{
						// The device is closed and UsbDevice.Exit shuts down the USB library
						// before Application.Exit. Application.Exit raises this event again with
						// ApplicationExitCall, and that call returns at the top of the method.
						CloseUsbDevice();
						UsbDevice.Exit();
						Application.Exit();
					}
					else e.Cancel = true;
				}
				else if (result == System.Windows.Forms.DialogResult.No)
				{
					// Environment.Exit ends the process immediately, so the window position is not
					// written to the settings at the end of this method on this path.
					CloseUsbDevice();
					UsbDevice.Exit();
					Environment.Exit(0);
				}
				else if (result == System.Windows.Forms.DialogResult.Cancel)
				{
					// Keeps the window and the loaded data. Execution still reaches the end of the
					// method, so the current position is saved even though the form stays open.
					e.Cancel = true;
				}
			}
			else
			{
				// Nothing was loaded, so the form closes without asking.
				CloseUsbDevice();
				UsbDevice.Exit();
				Application.Exit();
			}
            // Reached on the Yes path, the Cancel path, a cancelled save dialog and the
            // nothing-loaded path. The constructor reads these values back at the next start and
            // treats (0, 0) as unset.
            Settings.Default.FormTop = this.Top;
            Settings.Default.FormLeft = this.Left;
			Settings.Default.Save();
		}

		private void tbDownload_Click(object sender, EventArgs e)
		{
			// Clears any message left in the second status bar by an earlier operation.
			toolStripStatusLabel2.Text = "";
			bool bCheckSum = false;
			// Runs before the device is even opened, so it takes effect whether or not the
			// download later succeeds.
			LoadEmpty();                                        // Reset memory to empty incase it is a forced download.
			ErrorCode ec;

			// Starts the download from an all-zero buffer, so nothing from an earlier download or
			// from another operation remains in WorkBuff.
			for (int i = 0; i < WorkBuff.Length; i++ ) 
				{ WorkBuff[i] = 0; } 	// Clear the global workspace buffer. 

			ec = ErrorCode.None;
			try
			{
				toolStripStatusLabel2.Text = "Download started..";
				// Returns null when no device matches m_usbFinder's IDs. The null check below
				// turns that into the "Device Not Found" message in the status bar, and the
				// finally block then reports a failed download.
				m_usbDevice = UsbDevice.OpenUsbDevice(m_usbFinder);
				// If the device is open and ready
				if (m_usbDevice == null) throw new Exception("Error: Device Not Found.");
				// Bulk reader
				UsbEndpointReader reader = m_usbDevice.OpenEndpointReader(ReadEndpointID.Ep01, 4096, EndpointType.Bulk);
				// Bulk Writer
				UsbEndpointWriter writer = m_usbDevice.OpenEndpointWriter(WriteEndpointID.Ep01, EndpointType.Bulk);
				int bytesWritten;
				// Each bulk read lands here first. Its 4096 bytes match the maximum read size
				// given to OpenEndpointReader.
				Byte[] WorkWriteBuff = new Byte[4096];

				Encoding ascii = Encoding.ASCII;
				// Sends the four-byte ASCII request with a 2000 ms timeout. A failed write stops
				// the download before any read, and its error code is put in front of the message
				// shown by the catch block.
				Byte[] uploadheader = ascii.GetBytes("DNLD");
				ec = writer.Write(uploadheader, 2000, out bytesWritten);
				if (ec != ErrorCode.None) throw new Exception(UsbDevice.LastErrorString);

				// Loop through data recieved
				ErrorCode ecRead = ErrorCode.None;
				// Loops while reads succeed. A read that returns no bytes, such as a timeout after
				// the device has sent everything, throws with a blank message, and that exception
				// is the normal way out of the loop. bCheckSum keeps the result of the last read
				// that delivered data.
				while (ecRead == ErrorCode.None)
				{
					int nRead = 0;
					// Waits up to 1000 ms for each block of data.
					ecRead = reader.Read(WorkWriteBuff, 1000, out nRead);
					if (nRead == 0) throw new Exception(" ");

					// Copies the whole 4096-byte receive buffer, not just nRead bytes, so each
					// read replaces all of WorkBuff. Bytes the device did not send in that read
					// come from WorkWriteBuff's earlier contents.
					for (int i = 0; i < WorkWriteBuff.Length; i++)
					{
						WorkBuff[i] = WorkWriteBuff[i];
					}
					Byte c3;
					Byte c4;
					ushort checksum;
					// The two checksum bytes are taken out and zeroed before summing, because the
					// sum covers bytes 0-3773, including their own positions. Byte 3772 must hold
					// the high byte and 3773 the low byte. For example, a sum of 70000 wraps to
					// 4464 (0x1170), so 0x11 and 0x70 are expected. The zeroed bytes stay zero in
					// WorkBuff afterwards.
					c3 = WorkBuff[3772];
					c4 = WorkBuff[3773];
					WorkBuff[3772] =0;
					WorkBuff[3773] = 0;
					checksum = GetChecksum(WorkBuff, 3774);
					if ((c3 == ((checksum >> 8) & 0xFF)) && (c4 == (checksum & 0xFF)))
					{
						bCheckSum = true;
					}
					else
					{
						bCheckSum = false;
					}
				}
			}
			catch (Exception Ex)
			{
				// ec is not None only when the header write failed. When the transfer ends in the
				// usual way, through the blank exception thrown in the read loop, the status bar
				// shows just that blank text.
				toolStripStatusLabel2.Text = (ec != ErrorCode.None ? ec + ":" : String.Empty) + Ex.Message;
			}
			finally
			{
				// Same release-and-close steps as CloseUsbDevice, but the reference is also
				// cleared, so the next upload or download opens the device afresh.
				if (m_usbDevice != null)
				{
					if (m_usbDevice.IsOpen)
					{
						// If this is a "whole" usb device (libusb-win32, linux libusb)
						// it will have an IUsbDevice interface. If not (WinUSB) the 
						// variable will be null indicating this is an interface of a 
						// device.
						IUsbDevice wholeUsbDevice = m_usbDevice as IUsbDevice;
						if (!ReferenceEquals(wholeUsbDevice, null))
						{
							// Release interface #0.
							wholeUsbDevice.ReleaseInterface(0);
						}
						m_usbDevice.Close();
					}
					m_usbDevice = null;
				}
				// Depends only on the last checksum comparison, not on how the try block ended. A
				// transfer that ended through the usual empty-read exception is reported as
				// successful when the data already received matched.
				if (bCheckSum)
				{
					// Unpacks WorkBuff into the editor's settings. It must run after the buffer
					// has been filled and its checksum checked, because it reads the buffer
					// directly through Offsets.
					PopulateIntoNvram();
					ShowButtons(true);               // Enable Buttons.
					toolStripStatusLabel2.Text = "Download complete. Editor populated with downloaded data.";
					// An empty label still differs from "No File Loaded", so upload becomes
					// allowed and closing the form prompts to save. SaveFile then suggests an
					// empty file name.
					toolStripStatusLabel1.Text = "";
					MessageBox.Show("CAT-800V3 Download Successful.", "CAT-800V3 USB Data Transfer", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				else
				{
					MessageBox.Show("CAT-800V3 Download Failed. ", "CAT-800V3 USB Data Transfer", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// Adds the first nBytes bytes as unsigned values in a 32-bit sum and keeps only the low 16
		/// bits. For 3774 bytes of 0xFF the sum is 962370, which wraps to 962370 - 14 x 65536 =
		/// 44866. The 32-bit sum cannot overflow for the 3774 bytes used here. nBytes must not
		/// exceed Buffer.Length.
		/// </summary>
		private ushort GetChecksum (byte[] Buffer, int nBytes)
		{
			// Compute the checksum from the received data
			uint Sum = 0;
			for (int i = 0; i < nBytes; i++)
			{
				Sum += Buffer[i];
			}
			return (ushort)Sum;
		}

		private void tbUpload_Click(object sender, EventArgs e)
		{
			UpLoad rMaps = new UpLoad();
			toolStripStatusLabel2.Text = "Upload started";
			// Blocks upload only when nothing has been loaded. Any other label value, including
			// the empty string left by a download, lets the upload go ahead.
			if (toolStripStatusLabel1.Text == "No File Loaded")
			{
				MessageBox.Show("Upload buffer does not contain any data to upload.", "USB upload report", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			else
			{
				// Fills the static UpLoad.ByteBuffer from the current settings. UsbUpload sends
				// exactly that buffer, so this call must come first.
				rMaps.PopulateByteBufferForUpload();
				// The confirmation box here appears only when UsbUpload returns true. The checksum
				// result of the transfer is also reported by UsbUpload itself, through its own
				// message boxes and the status bar.
				if (UsbUpload(UpLoad.ByteBuffer))   // Calls the usb upload function
				{ MessageBox.Show("Transfer Complete.", "CAT-800 USB Data Transfer", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); }
			}
			// Close the device
			CloseUsbDevice();
		}

		/// <summary>
		/// Sends the whole buffer as one asynchronous bulk write, then collects the device's reply
		/// and checks its first four bytes. Results and errors are shown in message boxes and the
		/// status bar from inside the method. The device is released in the finally block whatever
		/// happens, and m_usbDevice is left null.
		/// </summary>
		private bool UsbUpload(byte[] ByteBuffer)
		{
			try
			{
				// Returns null when no device matches. The exception thrown next is caught below
				// and its text is shown in a plain message box.
				m_usbDevice = UsbDevice.OpenUsbDevice(m_usbFinder);
				// If the device is open and ready
				if (m_usbDevice == null) throw new Exception("Device Not Found.");
				int bytesWritten;
				ErrorCode ec;
				UsbEndpointWriter writer = m_usbDevice.OpenEndpointWriter(WriteEndpointID.Ep01, EndpointType.Bulk);
				// Both directions use endpoint 1 in bulk mode. The reader allows up to 4096 bytes
				// per read and is used only after the write has finished.
				UsbEndpointReader reader = m_usbDevice.OpenEndpointReader(ReadEndpointID.Ep01, 4096, EndpointType.Bulk);

				// The writer is disposed when this block ends. The reader opened above stays open
				// to collect the reply.
				using (UsbEndpointWriter Usbwriter = writer)
				{
					UsbTransfer usbLastTransfer;
					// The whole buffer goes out in a single transfer, with 100 passed as the
					// transfer's timeout value.
					ec = Usbwriter.SubmitAsyncTransfer(ByteBuffer, 0, ByteBuffer.Length, 100, out usbLastTransfer);
					// Failed to Submit Transaction.
					if (ec != ErrorCode.None)
					{
						throw new Exception("Submit Async Write Failed.");
					}

					// Gives the transfer 200 ms. A transfer still running after that is cancelled,
					// and Wait then returns the number of bytes actually sent, which the status
					// text below reports.
					System.Threading.Thread.Sleep(200);
					if (!usbLastTransfer.IsCompleted) usbLastTransfer.Cancel();

					ec = usbLastTransfer.Wait(out bytesWritten);
					usbLastTransfer.Dispose();
				}

				// The reply is read into 1024 bytes, but only the first four are checked.
				Byte[] passback1 = new Byte[1024];

				ec = ErrorCode.None;
				// Repeats reads until one returns an error code, typically a timeout after 2000 ms
				// with no more data, so this step always takes at least that long. Each read
				// writes from index 0, so the bytes checked below come from the latest read that
				// delivered data.
				while(ec == ErrorCode.None)
				{
					int nRead;
					ec = reader.Read(passback1, 2000, out nRead);
				}
				// Now check that the CAT-800 sent back the checksum correct signal.
				// The first four bytes of the reply must match this fixed acknowledgement pattern
				// exactly. Anything else, including no reply at all (passback1 then stays all
				// zero), is reported as a checksum mismatch.
				if ((passback1[0] == 0x47) && (passback1[1] == 0x4F) && (passback1[2] == 0x4F) &&(passback1[3] == 0x44))
				{
					// bytesWritten is the count returned by Wait after the write, not anything
					// from the reply.
					toolStripStatusLabel2.Text = "Bytes Transferred: " + bytesWritten;
					MessageBox.Show("Checksum matched. Transfer Successful.", "CAT-800 USB Upload Data Transfer", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
				else
				{
					toolStripStatusLabel2.Text = "Bytes Transferred Failed ";
					MessageBox.Show("Transfer Failed. Checksums did not match", "CAT-800 USB Upload Data Transfer", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			catch (Exception ex) { MessageBox.Show((ex.Message)); }
			finally
			{
				// Same release-and-close sequence as in the download path. The reference is then
				// cleared so no stale handle outlives the call.
				if (m_usbDevice != null)
				{
					if (m_usbDevice.IsOpen)
					{
						// If this is a "whole" usb device (libusb-win32, linux libusb)
						// it will have an IUsbDevice interface. If not (WinUSB) the 
						// variable will be null indicating this is an interface of a 
						// device.
						IUsbDevice wholeUsbDevice = m_usbDevice as IUsbDevice;
						if (!ReferenceEquals(wholeUsbDevice, null))
						{
							// Release interface #0.
							wholeUsbDevice.ReleaseInterface(0);
						}
						m_usbDevice.Close();
					}
					m_usbDevice = null;
				}
			}
			return false;
		}

		private void tbLoadDefaults_Click(object sender, EventArgs e)
		{
			// Asks first because LoadDefaults replaces every group of settings in the editor at
			// once.
			if (MessageBox.Show("Loading default values will overwrite all settings. Load anyway?", "Load Defaults?", 
				   MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
			{	LoadDefaults();
				// This name becomes the suggested file name in SaveFile. It also differs from "No
				// File Loaded", so upload is allowed and closing the form prompts to save.
				toolStripStatusLabel1.Text = "CAT-800V3 Default.ini"; 
				ShowButtons(true);               // Enable Buttons.
			}
		}

		/// <summary>
		/// Sets every group of settings to fixed default values through nvRam properties. The nvRam
		/// instance is discarded when the method returns, so the effect of these assignments rests
		/// on nvRam's property setters.
		/// </summary>
		private void LoadDefaults()
		{	nvRam myLoadDefs = new nvRam();
			// Each zone is eight comma-separated 0/1 flags, the same count as the bytes in one
			// zone record. Zone 9 is all zeros by default.
			myLoadDefs.Zone1 = "1,0,1,0,1,1,0,1";
			myLoadDefs.Zone2 = "1,0,1,0,0,0,0,1";
			myLoadDefs.Zone3 = "1,0,1,0,0,0,0,1";
			myLoadDefs.Zone4 = "1,1,1,1,1,0,1,1";
			myLoadDefs.Zone5 = "1,1,1,1,1,0,0,0";
			myLoadDefs.Zone6 = "1,1,1,1,1,0,0,0";
			myLoadDefs.Zone7 = "1,1,0,0,0,0,0,0";
			myLoadDefs.Zone8 = "1,0,1,1,1,1,1,0";
			myLoadDefs.Zone9 = "0,0,0,0,0,0,0,0";
			// Codes are digit strings. The two unlock numbers have seven digits, while the command
			// codes above them have three.
			myLoadDefs.CodeControlCode1 = "100";
			myLoadDefs.CodeControlCode2 = "200";
			myLoadDefs.CodeControlCode3 = "300";
			myLoadDefs.CodeDTMFAccess = "325";
			myLoadDefs.CodeTimeOfDay = "400";
			myLoadDefs.CodeDTMFPadTest = "475";
			myLoadDefs.CodeSelectCourtesyTone = "600";
			myLoadDefs.CodePagingTone = "650";
			myLoadDefs.CodeVoiceDemo = "700";
			myLoadDefs.CodeDvrDemo = "725";
			myLoadDefs.CodeUnlockNum1 = "1234567";
			myLoadDefs.CodeUnlockNum2 = "7654321";
			// Whole numbers here are the two-byte timers. The five values with a decimal point are
			// exactly the timers that PopulateIntoNvram reads from a single byte through
			// addPeriod.
			myLoadDefs.TimerP1TimeOut = "180";
			myLoadDefs.TimerP2TimeOut = "180";
			myLoadDefs.TimerP3TimeOut = "180";
			myLoadDefs.TimerSystemID = "480";
			myLoadDefs.TimerPort2Inactivity = "600";
			myLoadDefs.TimerPort3Inactivity = "600";
			myLoadDefs.TimerTimedMessage1 = "300";
			myLoadDefs.TimerTimedMessage2 = "600";
			myLoadDefs.TimerTimedMessage3 = "900";
			myLoadDefs.TimerTimedMessage4 = "1200";
			// 1799 fits the two-byte, low-byte-first format as 0x0707, so both stored bytes are 7.
			myLoadDefs.TimerTxMessageDrop1 = "1799";
			myLoadDefs.TimerTxMessageDrop2 = "1799";
			myLoadDefs.TimerProgrammingLengrh = "600";
			myLoadDefs.TimerDTMFSleep = "60";
			myLoadDefs.TimerCorDropToCourtesyBeep = "1.0";
			myLoadDefs.TimerBeepToPTTDrop = "2.0";
			myLoadDefs.TimerPreVoice = "0.5";
			myLoadDefs.TimerTurnOnDelay = "1.0";
			myLoadDefs.TimerDtmfMutingDelay = "1.0";
			// The speed "20" is the value PopulateIntoNvram produces for a stored speed byte of
			// 14.
			myLoadDefs.CwMessPort1 = "CAT800/R";
			myLoadDefs.CwFreqPort1 = "1000";
			myLoadDefs.CwSpeedPort1 = "20";
			myLoadDefs.CwMuteFreqPort1 = "1046";
			// Each option is a single character or digit, matching the one-byte option slots at
			// offsets 224 to 238.
			myLoadDefs.ConfigDTMFForced = "D";
			myLoadDefs.ConfigDTMFOverride = "#";
			myLoadDefs.ConfigCTCSS_1_Input = "1";
			myLoadDefs.ConfigCTCSS_2_Input = "1";
			myLoadDefs.ConfigCTCSS_3_Input = "1";
			myLoadDefs.ConfigLogicInput1 = "0";
			myLoadDefs.ConfigLogicInput2 = "0";
			myLoadDefs.ConfigLogicInput3 = "0";
			myLoadDefs.ConfigLogicInput4 = "0";
			myLoadDefs.ConfigLogicInput5 = "0";
			myLoadDefs.ConfigOutputSwitch1 = "1";
			myLoadDefs.ConfigOutputSwitch2 = "1";
			myLoadDefs.ConfigOutputSwitch3 = "1";
			myLoadDefs.ConfigOutputSwitch4 = "1";
			myLoadDefs.ConfigOutputSwitch5 = "1";
			// Each courtesy tone has three frequencies, three delays and two between-tone delays,
			// eight values in all, which matches the 8-byte courtesy tone record. A frequency and
			// delay of 0 leave a later slot empty, as in tones 5 and 6.
			myLoadDefs.CT_1_Frequency_1 = "9";
			myLoadDefs.CT_1_Delay_1 = "3";
			myLoadDefs.CT_1_InBetween_Delay_1 = "1";
			myLoadDefs.CT_1_Frequency_2 = "16";
			myLoadDefs.CT_1_Delay_2 = "3";
			myLoadDefs.CT_1_InBetween_Delay_2 = "1";
			myLoadDefs.CT_1_Frequency_3 = "21";
			myLoadDefs.CT_1_Delay_3 = "3";
			myLoadDefs.CT_2_Frequency_1 = "21";
			myLoadDefs.CT_2_Delay_1 = "3";
			myLoadDefs.CT_2_InBetween_Delay_1 = "1";
			myLoadDefs.CT_2_Frequency_2 = "16";
			myLoadDefs.CT_2_Delay_2 = "3";
			myLoadDefs.CT_2_InBetween_Delay_2 = "1";
			myLoadDefs.CT_2_Frequency_3 = "9";
			myLoadDefs.CT_2_Delay_3 = "3";
			myLoadDefs.CT_3_Frequency_1 = "26";
			myLoadDefs.CT_3_Delay_1 = "3";
			myLoadDefs.CT_3_InBetween_Delay_1 = "2";
			myLoadDefs.CT_3_Frequency_2 = "29";
			myLoadDefs.CT_3_Delay_2 = "3";
			myLoadDefs.CT_3_InBetween_Delay_2 = "0";
			myLoadDefs.CT_3_Frequency_3 = "0";
			myLoadDefs.CT_3_Delay_3 = "0";
			myLoadDefs.CT_4_Frequency_1 = "29";
			myLoadDefs.CT_4_Delay_1 = "3";
			myLoadDefs.CT_4_InBetween_Delay_1 = "2";
			myLoadDefs.CT_4_Frequency_2 = "26";
			myLoadDefs.CT_4_Delay_2 = "3";
			myLoadDefs.CT_4_InBetween_Delay_2 = "0";
			myLoadDefs.CT_4_Frequency_3 = "0";
			myLoadDefs.CT_4_Delay_3 = "0";
			myLoadDefs.CT_5_Frequency_1 = "21";
			myLoadDefs.CT_5_Delay_1 = "3";
			myLoadDefs.CT_5_InBetween_Delay_1 = "0";
			myLoadDefs.CT_5_Frequency_2 = "0";
			myLoadDefs.CT_5_Delay_2 = "0";
			myLoadDefs.CT_5_InBetween_Delay_2 = "0";
			myLoadDefs.CT_5_Frequency_3 = "0";
			myLoadDefs.CT_5_Delay_3 = "0";
			myLoadDefs.CT_6_Frequency_1 = "14";
			myLoadDefs.CT_6_Delay_1 = "3";
			myLoadDefs.CT_6_InBetween_Delay_1 = "0";
			myLoadDefs.CT_6_Frequency_2 = "0";
			myLoadDefs.CT_6_Delay_2 = "0";
			myLoadDefs.CT_6_InBetween_Delay_2 = "0";
			myLoadDefs.CT_6_Frequency_3 = "0";
			myLoadDefs.CT_6_Delay_3 = "0";
			myLoadDefs.CT_7_Frequency_1 = "14";
			myLoadDefs.CT_7_Delay_1 = "3";
			myLoadDefs.CT_7_InBetween_Delay_1 = "0";
			myLoadDefs.CT_7_Frequency_2 = "21";
			myLoadDefs.CT_7_Delay_2 = "3";
			myLoadDefs.CT_7_InBetween_Delay_2 = "0";
			myLoadDefs.CT_7_Frequency_3 = "0";
			myLoadDefs.CT_7_Delay_3 = "0";
			myLoadDefs.CT_8_Frequency_1 = "21";
			myLoadDefs.CT_8_Delay_1 = "3";
			myLoadDefs.CT_8_InBetween_Delay_1 = "0";
			myLoadDefs.CT_8_Frequency_2 = "14";
			myLoadDefs.CT_8_Delay_2 = "3";
			myLoadDefs.CT_8_InBetween_Delay_2 = "0";
			myLoadDefs.CT_8_Frequency_3 = "0";
			myLoadDefs.CT_8_Delay_3 = "0";
			// Voice messages are comma-separated three-digit numbers. Message 8, the longest
			// default, has eight of them.
			myLoadDefs.VocMess1 = "275,008,456,746";
			myLoadDefs.VocMess2 = "847,654,595,001";
			myLoadDefs.VocMess3 = "847,654,595,002";
			myLoadDefs.VocMess4 = "838,595,001";
			myLoadDefs.VocMess5 = "838,595,002";
			myLoadDefs.VocMess6 = "838,595,003";
			myLoadDefs.VocMess7 = "838,595,004";
			myLoadDefs.VocMess8 = "275,008,456,830,838,482,100,103";
			myLoadDefs.VocMess9 = "830,838,482,100";
			myLoadDefs.VocMess10 = "595,010";
			myLoadDefs.VocMess11 = "595,011";
			myLoadDefs.VocMess12 = "595,012";
			myLoadDefs.VocMess13 = "595,013";
			myLoadDefs.VocMess14 = "595,014";
			myLoadDefs.VocMess15 = "595,015";
			myLoadDefs.VocMess16 = "595,016";
			myLoadDefs.VocMess17 = "595,017";
			myLoadDefs.VocMess18 = "595,018";
			myLoadDefs.VocMess19 = "595,019";
			myLoadDefs.VocMess20 = "595,020";
			// Every schedule entry defaults to eight two-digit zero fields, the same count as the
			// bytes in a schedule record.
			myLoadDefs.SchPos1 = "00,00,00,00,00,00,00,00";
			myLoadDefs.SchPos2 = "00,00,00,00,00,00,00,00";
			myLoadDefs.SchPos3 = "00,00,00,00,00,00,00,00";
			myLoadDefs.SchPos4 = "00,00,00,00,00,00,00,00";
			myLoadDefs.SchPos5 = "00,00,00,00,00,00,00,00";
			myLoadDefs.SchPos6 = "00,00,00,00,00,00,00,00";
			myLoadDefs.SchPos7 = "00,00,00,00,00,00,00,00";
			myLoadDefs.SchPos8 = "00,00,00,00,00,00,00,00";
			myLoadDefs.SchPos9 = "00,00,00,00,00,00,00,00";
			myLoadDefs.SchPos10 = "00,00,00,00,00,00,00,00";
			myLoadDefs.SchPos11 = "00,00,00,00,00,00,00,00";
			myLoadDefs.SchPos12 = "00,00,00,00,00,00,00,00";
			myLoadDefs.SchPos13 = "00,00,00,00,00,00,00,00";
			myLoadDefs.SchPos14 = "00,00,00,00,00,00,00,00";
			myLoadDefs.SchPos15 = "00,00,00,00,00,00,00,00";
			myLoadDefs.SchPos16 = "00,00,00,00,00,00,00,00";
			myLoadDefs.SchPos17 = "00,00,00,00,00,00,00,00";
			myLoadDefs.SchPos18 = "00,00,00,00,00,00,00,00";
			myLoadDefs.SchPos19 = "00,00,00,00,00,00,00,00";
			myLoadDefs.SchPos20 = "00,00,00,00,00,00,00,00";
			// An event macro is an enable flag followed by ten four-digit fields, 51 characters in
			// all, which is the length ConvertEventMacro cuts to. Macros 7 to 35 and 60 are
			// enabled by default; the rest are all zeros.
			myLoadDefs.EventMac1 =  "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac2 =  "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac3 =  "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac4 =  "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac5 =  "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac6 =  "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac7 =  "1,6811,6311,9800,9001,9656,6310,0000,0000,0000,0000";
			myLoadDefs.EventMac8 =  "1,6810,6311,9800,9001,9654,6310,0000,0000,0000,0000";
			myLoadDefs.EventMac9 =  "1,6821,6311,9800,9002,9656,6310,0000,0000,0000,0000";
			myLoadDefs.EventMac10 = "1,6820,6311,9800,9002,9654,6310,0000,0000,0000,0000";
			myLoadDefs.EventMac11 = "1,6831,6311,9800,9003,9656,6310,0000,0000,0000,0000";
			myLoadDefs.EventMac12 = "1,6830,6311,9800,9003,9654,6310,0000,0000,0000,0000";
			myLoadDefs.EventMac13 = "1,6841,6311,9800,9004,9656,6310,0000,0000,0000,0000";
			myLoadDefs.EventMac14 = "1,6840,6311,9800,9004,9654,6310,0000,0000,0000,0000";
			myLoadDefs.EventMac15 = "1,6851,6311,9800,9005,9656,6310,0000,0000,0000,0000";
			myLoadDefs.EventMac16 = "1,6850,6311,9800,9005,9654,6310,0000,0000,0000,0000";
			myLoadDefs.EventMac17 = "1,5011,3200,5010,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac18 = "1,6111,3400,6110,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac19 = "1,3400,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac20 = "1,4000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac21 = "1,4000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac22 = "1,4000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac23 = "1,6311,9746,9838,9664,6310,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac24 = "1,6311,9746,9838,9664,9283,6310,0000,0000,0000,0000";
			myLoadDefs.EventMac25 = "1,6311,9650,9530,9875,6310,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac26 = "1,6311,9650,9530,9324,6310,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac27 = "1,6311,3002,6310,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac28 = "1,6311,3003,6310,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac29 = "1,6311,3004,6310,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac30 = "1,6311,3005,6310,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac31 = "1,6311,3006,6310,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac32 = "1,6311,3007,6310,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac33 = "1,6311,3008,6310,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac34 = "1,6311,9561,9002,9838,9664,6310,7120,0000,0000,0000";
			myLoadDefs.EventMac35 = "1,6311,9561,9003,9838,9664,6310,7130,0000,0000,0000";
			myLoadDefs.EventMac36 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac37 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac38 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac39 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac40 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac41 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac42 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac43 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac44 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac45 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac46 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac47 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac48 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac49 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac50 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac51 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac52 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac53 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac54 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac55 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac56 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac57 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac58 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac59 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac60 = "1,6311,6001,9275,9008,9456,9746,9999,6001,6310,0000";
			// A user macro is an enable flag, a key field, a run of four-digit command fields and
			// a trailing description. Unused slots have flag 0, an empty key field and a
			// placeholder description that carries the macro number.
			myLoadDefs.UserMac1 = "1,A0,6511,7000,6510,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,Read Port #1 Connection";
			myLoadDefs.UserMac2 = "1,A2,7121,6411,9002,9875,6410,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,Connect Port #1 & #2";
			myLoadDefs.UserMac3 = "1,B2,7120,6411,9002,9324,6410,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,Disconnect Port #1 & 2";
			myLoadDefs.UserMac4 = "1,A3,7131,6421,9003,9875,6420,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,Connect Port #1 & #3";
			myLoadDefs.UserMac5 = "1,B3,7130,6421,9003,9324,6420,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,Disconnect Port #1 & #3";
			myLoadDefs.UserMac6 = "1,A23,7231,6431,9002,9003,9875,6430,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,Connect Port #1 & #2 & #3";
			myLoadDefs.UserMac7 = "1,B23,7230,6431,9002,9003,9324,6430,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,Disconnect Port #1 & #2 & #3";
			myLoadDefs.UserMac8 = "0,,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,User Macro #8 Message";
			myLoadDefs.UserMac9 = "0,,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,User Macro #9 Message";
			myLoadDefs.UserMac10 = "1,811,6811,6511,9800,9001,9656,6510,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,Turn Switch #1 ON";
			myLoadDefs.UserMac11 = "1,810,6810,6511,9800,9001,9654,6510,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,Turn Switch #1 OFF";
			myLoadDefs.UserMac12 = "1,821,6821,6511,9800,9002,9656,6510,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,Turn Switch #2 ON";
			myLoadDefs.UserMac13 = "1,820,6820,6511,9800,9002,9654,6510,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,Turn Switch #2 OFF";
			myLoadDefs.UserMac14 = "1,831,6831,6511,9800,9003,9656,6510,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,Turn Switch #3 ON";
			myLoadDefs.UserMac15 = "1,830,6830,6511,9800,9003,9654,6510,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,Turn Switch #3 OFF";
			myLoadDefs.UserMac16 = "1,841,6841,6511,9800,9004,9656,6510,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,Turn Switch #4 ON";
			myLoadDefs.UserMac17 = "1,840,6840,6511,9800,9004,9654,6510,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,Turn Switch #4 OFF";
			myLoadDefs.UserMac18 = "1,851,6851,6511,9800,9005,9656,6510,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,Turn Switch #5 ON";
			myLoadDefs.UserMac19 = "1,850,6850,6511,9800,9005,9654,6510,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,Turn Switch #5 OFF";
			myLoadDefs.UserMac20 = "0,,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,User Macro #20 Message";
			myLoadDefs.UserMac21 = "0,,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,User Macro #21 Message";
			myLoadDefs.UserMac22 = "0,,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,User Macro #22 Message";
			myLoadDefs.UserMac23 = "0,,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,User Macro #23 Message";
			myLoadDefs.UserMac24 = "0,,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,User Macro #24 Message";
			myLoadDefs.UserMac25 = "0,,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,User Macro #25 Message";
			myLoadDefs.UserMac26 = "0,,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,User Macro #26 Message";
			myLoadDefs.UserMac27 = "0,,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,User Macro #27 Message";
			myLoadDefs.UserMac28 = "0,,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,User Macro #28 Message";
			myLoadDefs.UserMac29 = "0,,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,User Macro #29 Message";
			myLoadDefs.UserMac30 = "0,,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,User Macro #30 Message";
			// Each paging tone is four digits, matching the 4-byte paging tone records.
			myLoadDefs.PagingTone1 = "2,4,6,8";
			myLoadDefs.PagingTone2 = "6,8,5,9";
			myLoadDefs.PagingTone3 = "3,5,6,9";
			myLoadDefs.PagingTone4 = "3,5,6,9";
			myLoadDefs.PagingTone5 = "3,5,6,9";
			// These network values are the same fallbacks that ReadINIFile uses when a file lacks
			// the internet settings keys.
			myLoadDefs.IPAddress = "192.168.1.245";
			myLoadDefs.IPMask = "255.255.255.0";
			myLoadDefs.IPRouter = "192.168.1.1";
			myLoadDefs.IPUDPPortNum = "1465";
			myLoadDefs.IPTCPPortNum = "80";
			myLoadDefs.IPUsername = "cat800";
			myLoadDefs.IPPassword = "cat800";
		}

		/// <summary>
		/// Clears the settings before a download. Zones, schedules and event macros get all-zero
		/// strings in the same field layout as the defaults, and the other groups get empty
		/// strings. User macros and paging tones are not assigned here, so they keep their current
		/// values until a download replaces them.
		/// </summary>
		private void LoadEmpty()
		{
			nvRam myLoadDefs = new nvRam();
			myLoadDefs.Zone1 = "0,0,0,0,0,0,0,0";
			myLoadDefs.Zone2 = "0,0,0,0,0,0,0,0";
			myLoadDefs.Zone3 = "0,0,0,0,0,0,0,0";
			myLoadDefs.Zone4 = "0,0,0,0,0,0,0,0";
			myLoadDefs.Zone5 = "0,0,0,0,0,0,0,0";
			myLoadDefs.Zone6 = "0,0,0,0,0,0,0,0";
			myLoadDefs.Zone7 = "0,0,0,0,0,0,0,0";
			myLoadDefs.Zone8 = "0,0,0,0,0,0,0,0";
			myLoadDefs.Zone9 = "0,0,0,0,0,0,0,0";
			myLoadDefs.CodeControlCode1 = "";
			myLoadDefs.CodeControlCode2 = "";
			myLoadDefs.CodeControlCode3 = "";
			myLoadDefs.CodeDTMFAccess = "";
			myLoadDefs.CodeTimeOfDay = "";
			myLoadDefs.CodeDTMFPadTest = "";
			myLoadDefs.CodeSelectCourtesyTone = "";
			myLoadDefs.CodePagingTone = "";
			myLoadDefs.CodeVoiceDemo = "";
			myLoadDefs.CodeDvrDemo = "";
			myLoadDefs.CodeUnlockNum1 = "";
			myLoadDefs.CodeUnlockNum2 = "";
			myLoadDefs.TimerP1TimeOut = "";
			myLoadDefs.TimerP2TimeOut = "";
			myLoadDefs.TimerP3TimeOut = "";
			myLoadDefs.TimerSystemID = "";
			myLoadDefs.TimerPort2Inactivity = "";
			myLoadDefs.TimerPort3Inactivity = "";
			myLoadDefs.TimerTimedMessage1 = "";
			myLoadDefs.TimerTimedMessage2 = "";
			myLoadDefs.TimerTimedMessage3 = "";
			myLoadDefs.TimerTimedMessage4 = "";
			myLoadDefs.TimerTxMessageDrop1 = "";
			myLoadDefs.TimerTxMessageDrop2 = "";
			myLoadDefs.TimerProgrammingLengrh = "";
			myLoadDefs.TimerDTMFSleep = "";
			myLoadDefs.TimerCorDropToCourtesyBeep = "";
			myLoadDefs.TimerBeepToPTTDrop = "";
			myLoadDefs.TimerPreVoice = "";
			myLoadDefs.TimerTurnOnDelay = "";
			myLoadDefs.TimerDtmfMutingDelay = "";
			myLoadDefs.CwMessPort1 = "";
			myLoadDefs.CwFreqPort1 = "";
			myLoadDefs.CwSpeedPort1 = "";
			myLoadDefs.CwMuteFreqPort1 = "";
			myLoadDefs.ConfigDTMFForced = "";
			myLoadDefs.ConfigDTMFOverride = "";
			myLoadDefs.ConfigCTCSS_1_Input = "";
			myLoadDefs.ConfigCTCSS_2_Input = "";
			myLoadDefs.ConfigCTCSS_3_Input = "";
			myLoadDefs.ConfigLogicInput1 = "";
			myLoadDefs.ConfigLogicInput2 = "";
			myLoadDefs.ConfigLogicInput3 = "";
			myLoadDefs.ConfigLogicInput4 = "";
			myLoadDefs.ConfigLogicInput5 = "";
			myLoadDefs.ConfigOutputSwitch1 = "";
			myLoadDefs.ConfigOutputSwitch2 = "";
			myLoadDefs.ConfigOutputSwitch3 = "";
			myLoadDefs.ConfigOutputSwitch4 = "";
			myLoadDefs.ConfigOutputSwitch5 = "";
			myLoadDefs.CT_1_Frequency_1 = "";
			myLoadDefs.CT_1_Delay_1 = "";
			myLoadDefs.CT_1_InBetween_Delay_1 = "";
			myLoadDefs.CT_1_Frequency_2 = "";
			myLoadDefs.CT_1_Delay_2 = "";
			myLoadDefs.CT_1_InBetween_Delay_2 = "";
			myLoadDefs.CT_1_Frequency_3 = "";
			myLoadDefs.CT_1_Delay_3 = "";
			myLoadDefs.CT_2_Frequency_1 = "";
			myLoadDefs.CT_2_Delay_1 = "";
			myLoadDefs.CT_2_InBetween_Delay_1 = "";
			myLoadDefs.CT_2_Frequency_2 = "";
			myLoadDefs.CT_2_Delay_2 = "";
			myLoadDefs.CT_2_InBetween_Delay_2 = "";
			myLoadDefs.CT_2_Frequency_3 = "";
			myLoadDefs.CT_2_Delay_3 = "";
			myLoadDefs.CT_3_Frequency_1 = "";
			myLoadDefs.CT_3_Delay_1 = "";
			myLoadDefs.CT_3_InBetween_Delay_1 = "";
			myLoadDefs.CT_3_Frequency_2 = "";
			myLoadDefs.CT_3_Delay_2 = "";
			myLoadDefs.CT_3_InBetween_Delay_2 = "";
			myLoadDefs.CT_3_Frequency_3 = "";
			myLoadDefs.CT_3_Delay_3 = "";
			myLoadDefs.CT_4_Frequency_1 = "";
			myLoadDefs.CT_4_Delay_1 = "";
			myLoadDefs.CT_4_InBetween_Delay_1 = "";
			myLoadDefs.CT_4_Frequency_2 = "";
			myLoadDefs.CT_4_Delay_2 = "";
			myLoadDefs.CT_4_InBetween_Delay_2 = "";
			myLoadDefs.CT_4_Frequency_3 = "";
			myLoadDefs.CT_4_Delay_3 = "";
			myLoadDefs.CT_5_Frequency_1 = "";
			myLoadDefs.CT_5_Delay_1 = "";
			myLoadDefs.CT_5_InBetween_Delay_1 = "";
			myLoadDefs.CT_5_Frequency_2 = "";
			myLoadDefs.CT_5_Delay_2 = "";
			myLoadDefs.CT_5_InBetween_Delay_2 = "";
			myLoadDefs.CT_5_Frequency_3 = "";
			myLoadDefs.CT_5_Delay_3 = "";
			myLoadDefs.CT_6_Frequency_1 = "";
			myLoadDefs.CT_6_Delay_1 = "";
			myLoadDefs.CT_6_InBetween_Delay_1 = "";
			myLoadDefs.CT_6_Frequency_2 = "";
			myLoadDefs.CT_6_Delay_2 = "";
			myLoadDefs.CT_6_InBetween_Delay_2 = "";
			myLoadDefs.CT_6_Frequency_3 = "";
			myLoadDefs.CT_6_Delay_3 = "";
			myLoadDefs.CT_7_Frequency_1 = "";
			myLoadDefs.CT_7_Delay_1 = "";
			myLoadDefs.CT_7_InBetween_Delay_1 = "";
			myLoadDefs.CT_7_Frequency_2 = "";
			myLoadDefs.CT_7_Delay_2 = "";
			myLoadDefs.CT_7_InBetween_Delay_2 = "";
			myLoadDefs.CT_7_Frequency_3 = "";
			myLoadDefs.CT_7_Delay_3 = "";
			myLoadDefs.CT_8_Frequency_1 = "";
			myLoadDefs.CT_8_Delay_1 = "";
			myLoadDefs.CT_8_InBetween_Delay_1 = "";
			myLoadDefs.CT_8_Frequency_2 = "";
			myLoadDefs.CT_8_Delay_2 = "";
			myLoadDefs.CT_8_InBetween_Delay_2 = "";
			myLoadDefs.CT_8_Frequency_3 = "";
			myLoadDefs.CT_8_Delay_3 = "";
			myLoadDefs.VocMess1 = "";
			myLoadDefs.VocMess2 = "";
			myLoadDefs.VocMess3 = "";
			myLoadDefs.VocMess4 = "";
			myLoadDefs.VocMess5 = "";
			myLoadDefs.VocMess6 = "";
			myLoadDefs.VocMess7 = "";
			myLoadDefs.VocMess8 = "";
			myLoadDefs.VocMess9 = "";
			myLoadDefs.VocMess10 = "";
			myLoadDefs.VocMess11 = "";
			myLoadDefs.VocMess12 = "";
			myLoadDefs.VocMess13 = "";
			myLoadDefs.VocMess14 = "";
			myLoadDefs.VocMess15 = "";
			myLoadDefs.VocMess16 = "";
			myLoadDefs.VocMess17 = "";
			myLoadDefs.VocMess18 = "";
			myLoadDefs.VocMess19 = "";
			myLoadDefs.VocMess20 = "";
			myLoadDefs.SchPos1 = "00,00,00,00,00,00,00,00";
			myLoadDefs.SchPos2 = "00,00,00,00,00,00,00,00";
			myLoadDefs.SchPos3 = "00,00,00,00,00,00,00,00";
			myLoadDefs.SchPos4 = "00,00,00,00,00,00,00,00";
			myLoadDefs.SchPos5 = "00,00,00,00,00,00,00,00";
			myLoadDefs.SchPos6 = "00,00,00,00,00,00,00,00";
			myLoadDefs.SchPos7 = "00,00,00,00,00,00,00,00";
			myLoadDefs.SchPos8 = "00,00,00,00,00,00,00,00";
			myLoadDefs.SchPos9 = "00,00,00,00,00,00,00,00";
			myLoadDefs.SchPos10 = "00,00,00,00,00,00,00,00";
			myLoadDefs.SchPos11 = "00,00,00,00,00,00,00,00";
			myLoadDefs.SchPos12 = "00,00,00,00,00,00,00,00";
			myLoadDefs.SchPos13 = "00,00,00,00,00,00,00,00";
			myLoadDefs.SchPos14 = "00,00,00,00,00,00,00,00";
			myLoadDefs.SchPos15 = "00,00,00,00,00,00,00,00";
			myLoadDefs.SchPos16 = "00,00,00,00,00,00,00,00";
			myLoadDefs.SchPos17 = "00,00,00,00,00,00,00,00";
			myLoadDefs.SchPos18 = "00,00,00,00,00,00,00,00";
			myLoadDefs.SchPos19 = "00,00,00,00,00,00,00,00";
			myLoadDefs.SchPos20 = "00,00,00,00,00,00,00,00";
			myLoadDefs.EventMac1 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac2 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac3 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac4 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac5 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac6 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac7 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac8 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac9 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac10 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac11 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac12 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac13 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac14 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac15 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac16 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac17 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac18 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac19 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac20 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac21 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac22 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac23 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac24 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac25 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac26 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac27 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac28 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac29 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac30 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac31 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac32 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac33 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac34 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac35 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac36 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac37 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac38 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac39 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac40 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac41 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac42 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac43 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac44 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac45 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac46 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac47 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac48 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac49 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac50 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac51 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac52 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac53 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac54 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac55 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac56 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac57 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac58 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac59 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.EventMac60 = "0,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000";
			myLoadDefs.IPAddress = "";
			myLoadDefs.IPMask = "";
			myLoadDefs.IPRouter = "";
			myLoadDefs.IPUDPPortNum = "";
			myLoadDefs.IPTCPPortNum = "";
			myLoadDefs.IPUsername = "";
			myLoadDefs.IPPassword = "";
		}

		/// <summary>
		/// Enables or disables the fourteen buttons that need loaded data. Load Defaults, Open,
		/// Download, Help and Exit are not touched here, so they stay enabled at all times.
		/// </summary>
		public void ShowButtons( bool btn)
		{
			tbSetup.Enabled = btn;
			tbSaveToFile.Enabled = btn;
			tbConfigZones.Enabled = btn;
			tbSetupCodes.Enabled = btn;
			tbSetupTimers.Enabled = btn;
			tbSetupCW.Enabled = btn;
			tbCourtesyTones.Enabled = btn;
			tbVoiceMessages.Enabled = btn;
			tbEventMacros.Enabled = btn;
			tbUserMacros.Enabled = btn;
			tbPaging.Enabled = btn;
			tbSchedular.Enabled = btn;
			tbUpload.Enabled = btn;
			tbInternet.Enabled = btn;
		}

		private void tbInternet_Click(object sender, EventArgs e)
		{
			// Opens a modal dialog, so the main form stays blocked until it closes. Nothing is
			// passed to the dialog or read back from it here.
			UDP InterIp = new UDP();
			InterIp.ShowDialog();
		}

		private void tbConfigZones_Click(object sender, EventArgs e)
		{
			// Modal as well. No data is handed over from this handler.
			Zones zone = new Zones();
			zone.ShowDialog();
		}

		private void tbSetupCodes_Click(object sender, EventArgs e)
		{
			Codes codes = new Codes();
			codes.ShowDialog();
		}

		private void tbSetupTimers_Click(object sender, EventArgs e)
		{
			Timers timer = new Timers();
			timer.ShowDialog();
		}

		private void tbSetupCW_Click(object sender, EventArgs e)
		{
			CwMess cw = new CwMess();
			cw.ShowDialog();
		}

		private void tbSetup_Click(object sender, EventArgs e)
		{
			Setup setup = new Setup();
			setup.ShowDialog();
		}

		private void tbCourtesyTones_Click(object sender, EventArgs e)
		{
			// The wait cursor covers the three setup calls, which fill the frequency and delay
			// combo boxes and then select values in them. They run in that order before the dialog
			// is shown.
			Cursor.Current = Cursors.WaitCursor;
			CTones cto = new CTones();
			cto.LoadComboFreq();
			cto.LoadComboDelay();
			cto.SetCombos();
			cto.ShowDialog();
			Cursor.Current = Cursors.Default;
		}

		private void tbVoiceMessages_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			Voice vce = new Voice();
			vce.ShowDialog();
			// Resets the form's own Cursor property rather than Cursor.Current, which the courtesy
			// tone handler resets.
			this.Cursor = Cursors.Default;
		}

		private void tbEventMacros_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			EventMacro evm = new EventMacro();
			evm.ShowDialog();
			this.Cursor = Cursors.Default;
		}

		private void tbUserMacros_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			UserMacros usm = new UserMacros();
			usm.ShowDialog();
		}

		private void tbPaging_Click(object sender, EventArgs e)
		{
			// Paging tones are edited in the numPageSelect dialog.
			numPageSelect pg = new numPageSelect();
			pg.ShowDialog();
		}

		private void tbSchedular_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			Scheduler sched = new Scheduler();
			sched.ShowDialog();
		}

		private void tbOpenFile_Click(object sender, EventArgs e)
		{
			// The try covers the dialog, the name check and the INI read. An exception from any of
			// them is shown in an error box, and any settings assigned before it stay assigned.
			try
			{
				// Clears the designer's placeholder name and any name left from an earlier open.
				openFileDialog1.FileName = "";
				openFileDialog1.FilterIndex = 1;
				openFileDialog1.Filter = "CAT-800 File(s) *.ini|*.ini";
				// The dialog starts in CAT FILES\CAT-800V3 under the user's Documents folder.
				openFileDialog1.InitialDirectory = Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\" + "CAT FILES" + "\\" + "CAT-800V3" ;
				if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					// Kept because CheckFileName writes the new path into the label before the
					// file is read, and a file that is then refused must not leave its name
					// behind.
					string label = toolStripStatusLabel1.Text;
					// Only a name ending in lower-case ".ini" passes. Any other name shows an
					// error box, and nothing is read.
					if (CheckFileName(openFileDialog1.FileName))
					{
						Cursor.Current = Cursors.WaitCursor;
						// A file that ReadINIFile refused leaves the buttons, FileLoaded and the
						// file label as they were before.
						if (ReadINIFile(openFileDialog1.FileName))
						{
							ShowButtons(true);               // Enable Buttons.
							// Set only by a file open. Load Defaults and Download do not set it.
							FileLoaded = true;
						}
						else toolStripStatusLabel1.Text = label;
						this.Cursor = Cursors.Default;
					}
				}
			}
			catch (Exception ex) { MessageBox.Show(ex.Message, "CAT-800 Editor", MessageBoxButtons.OK, MessageBoxIcon.Error); }
			finally {}
		}

		/// <summary>
		/// Compares the last four characters exactly, so "FILE.INI" is rejected. A name shorter
		/// than four characters makes Substring throw, and the caller's catch block reports it. On
		/// success the full path is also written into the file label, which marks data as loaded
		/// for upload and closing.
		/// </summary>
		private bool CheckFileName(string FLName)
		{
			string strTemp = FLName.Substring(FLName.Length - 4, 4);
			if (strTemp == ".ini")
			{
				toolStripStatusLabel1.Text = FLName;
				return true;
			}
			else
			{
				string message = "Error, Filename must contain the extension .ini.";
				MessageBox.Show(message, "File Open/Save", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
		}

		/// <summary>
		/// Reads every setting from the file into nvRam properties and returns true when data was
		/// loaded. The CAT-ID Controller key decides the path: the V3 value loads directly, the
		/// older value asks before converting, and any other value shows an error. Missing keys
		/// fall back to each call's default: all-zero zones, "0" for courtesy tones, the network
		/// defaults for internet settings, and empty strings for the rest.
		/// </summary>
		private bool ReadINIFile(string FLname)
		{
			IniFile MyIni = new IniFile(FLname);
			nvRam myRAM = new nvRam();

			// Check file is a V3 file set..
			if (MyIni.ReadValue("CAT-ID", "Controller", "") == "CAT-800V3")
			{	myRAM.Zone1 = MyIni.ReadValue("ZONES", "ZONE-1", "0,0,0,0,0,0,0,0");
				myRAM.Zone2 = MyIni.ReadValue("ZONES", "ZONE-2", "0,0,0,0,0,0,0,0");
				myRAM.Zone3 = MyIni.ReadValue("ZONES", "ZONE-3", "0,0,0,0,0,0,0,0");
				myRAM.Zone4 = MyIni.ReadValue("ZONES", "ZONE-4", "0,0,0,0,0,0,0,0");
				myRAM.Zone5 = MyIni.ReadValue("ZONES", "ZONE-5", "0,0,0,0,0,0,0,0");
				myRAM.Zone6 = MyIni.ReadValue("ZONES", "ZONE-6", "0,0,0,0,0,0,0,0");
				myRAM.Zone7 = MyIni.ReadValue("ZONES", "ZONE-7", "0,0,0,0,0,0,0,0");
				myRAM.Zone8 = MyIni.ReadValue("ZONES", "ZONE-8", "0,0,0,0,0,0,0,0");
				myRAM.Zone9 = MyIni.ReadValue("ZONES", "ZONE-9", "0,0,0,0,0,0,0,0");
				myRAM.CodeControlCode1 = MyIni.ReadValue("CODES", "Control Operator Port 1", "");
				myRAM.CodeControlCode2 = MyIni.ReadValue("CODES", "Control Operator Port 2", "");
				myRAM.CodeControlCode3 = MyIni.ReadValue("CODES", "Control Operator Port 3", "");
				myRAM.CodeDTMFAccess = MyIni.ReadValue("CODES", "DTMF Access", "");
				myRAM.CodeTimeOfDay = MyIni.ReadValue("CODES", "Time of Day", "");
				myRAM.CodeDTMFPadTest = MyIni.ReadValue("CODES", "DTMF Pad Test", "");
				myRAM.CodeSelectCourtesyTone = MyIni.ReadValue("CODES", "Select Courtesy Tone", "");
				myRAM.CodePagingTone = MyIni.ReadValue("CODES", "Paging Tone", "");
				myRAM.CodeVoiceDemo = MyIni.ReadValue("CODES", "Voice Demo", "");
				myRAM.CodeDvrDemo = MyIni.ReadValue("CODES", "Play DVR Track", "");
				myRAM.CodeUnlockNum1 = MyIni.ReadValue("CODES", "Unlock Number 1", "");
				myRAM.CodeUnlockNum2 = MyIni.ReadValue("CODES", "Unlock Number 2", "");
				myRAM.TimerP1TimeOut = MyIni.ReadValue("TIMERS", "Port 1 Timeout", "");
				myRAM.TimerP2TimeOut = MyIni.ReadValue("TIMERS", "Port 2 Timeout", "");
				myRAM.TimerP3TimeOut = MyIni.ReadValue("TIMERS", "Port 3 Timeout", "");
				myRAM.TimerSystemID = MyIni.ReadValue("TIMERS", "System ID Timer", "");
				myRAM.TimerPort2Inactivity = MyIni.ReadValue("TIMERS", "Port 2 Inactivity Timer", "");
				myRAM.TimerPort3Inactivity = MyIni.ReadValue("TIMERS", "Port 3 Inactivity Timer", "");
				myRAM.TimerProgrammingLengrh = MyIni.ReadValue("TIMERS", "Programming Length", "");
				myRAM.TimerTimedMessage1 = MyIni.ReadValue("TIMERS", "Timed Message 1", "");
				myRAM.TimerTimedMessage2 = MyIni.ReadValue("TIMERS", "Timed Message 2", "");
				myRAM.TimerTimedMessage3 = MyIni.ReadValue("TIMERS", "Timed Message 3", "");
				myRAM.TimerTimedMessage4 = MyIni.ReadValue("TIMERS", "Timed Message 4", "");
				myRAM.TimerTxMessageDrop1 = MyIni.ReadValue("TIMERS", "Transmitter Drop Message 1", "");
				myRAM.TimerTxMessageDrop2 = MyIni.ReadValue("TIMERS", "Transmitter Drop Message 2", "");
				myRAM.TimerDTMFSleep = MyIni.ReadValue("TIMERS", "DTMF Sleep Timer", "");
				myRAM.TimerCorDropToCourtesyBeep = MyIni.ReadValue("TIMERS", "Cor To Beep", "");
				myRAM.TimerBeepToPTTDrop = MyIni.ReadValue("TIMERS", "Beep To PTT Drop", "");
				myRAM.TimerPreVoice = MyIni.ReadValue("TIMERS", "Pre Voice Timer", "");
				myRAM.TimerTurnOnDelay = MyIni.ReadValue("TIMERS", "Turn On Delay", "");
				myRAM.TimerDtmfMutingDelay = MyIni.ReadValue("TIMERS", "Muting Delay", "");
				myRAM.CwMessPort1 = MyIni.ReadValue("CW MESSAGES", "CW Message", "");
				myRAM.CwFreqPort1 = MyIni.ReadValue("CW MESSAGES", "CW Frequency", "");
				myRAM.CwSpeedPort1 = MyIni.ReadValue("CW MESSAGES", "CW Speed", "");
				myRAM.CwMuteFreqPort1 = MyIni.ReadValue("CW MESSAGES", "Mute Frequency", "");
				// Override is read before Forced here and written in the same order by
				// WriteINIFile. Key order has no effect on the values read.
				myRAM.ConfigDTMFOverride = MyIni.ReadValue("OPTIONS", "DTMF Override", "");
				myRAM.ConfigDTMFForced = MyIni.ReadValue("OPTIONS", "DTMF Forced", "");
				myRAM.ConfigCTCSS_1_Input = MyIni.ReadValue("OPTIONS", "CTCSS Port 1", "");
				myRAM.ConfigCTCSS_2_Input = MyIni.ReadValue("OPTIONS", "CTCSS Port 2", "");
				myRAM.ConfigCTCSS_3_Input = MyIni.ReadValue("OPTIONS", "CTCSS Port 3", "");
				myRAM.ConfigLogicInput1 = MyIni.ReadValue("OPTIONS", "Logic Input 1", "");
				myRAM.ConfigLogicInput2 = MyIni.ReadValue("OPTIONS", "Logic Input 2", "");
				myRAM.ConfigLogicInput3 = MyIni.ReadValue("OPTIONS", "Logic Input 3", "");
				myRAM.ConfigLogicInput4 = MyIni.ReadValue("OPTIONS", "Logic Input 4", "");
				myRAM.ConfigLogicInput5 = MyIni.ReadValue("OPTIONS", "Logic Input 5", "");
				myRAM.ConfigOutputSwitch1 = MyIni.ReadValue("OPTIONS", "Output Switch 1", "");
				myRAM.ConfigOutputSwitch2 = MyIni.ReadValue("OPTIONS", "Output Switch 2", "");
				myRAM.ConfigOutputSwitch3 = MyIni.ReadValue("OPTIONS", "Output Switch 3", "");
				myRAM.ConfigOutputSwitch4 = MyIni.ReadValue("OPTIONS", "Output Switch 4", "");
				myRAM.ConfigOutputSwitch5 = MyIni.ReadValue("OPTIONS", "Output Switch 5", "");
				// The courtesy tone sections are named COURTESY TONE 1 to 8, each with the same
				// eight keys.
				myRAM.CT_1_Frequency_1 = MyIni.ReadValue("COURTESY TONE 1", "Tone 1 Frequency", "0");
				myRAM.CT_1_Delay_1 = MyIni.ReadValue("COURTESY TONE 1", "Tone 1 Delay", "0");
				myRAM.CT_1_InBetween_Delay_1 = MyIni.ReadValue("COURTESY TONE 1", "Between Tone Delay 1", "0");
				myRAM.CT_1_Frequency_2 = MyIni.ReadValue("COURTESY TONE 1", "Tone 2 Frequency", "0");
				myRAM.CT_1_Delay_2 = MyIni.ReadValue("COURTESY TONE 1", "Tone 2 Delay", "0");
				myRAM.CT_1_InBetween_Delay_2 = MyIni.ReadValue("COURTESY TONE 1", "Between Tone Delay 2", "0");
				myRAM.CT_1_Frequency_3 = MyIni.ReadValue("COURTESY TONE 1", "Tone 3 Frequency", "0");
				myRAM.CT_1_Delay_3 = MyIni.ReadValue("COURTESY TONE 1", "Tone 3 Delay", "0");
				myRAM.CT_2_Frequency_1 = MyIni.ReadValue("COURTESY TONE 2", "Tone 1 Frequency", "0");
				myRAM.CT_2_Delay_1 = MyIni.ReadValue("COURTESY TONE 2", "Tone 1 Delay", "0");
				myRAM.CT_2_InBetween_Delay_1 = MyIni.ReadValue("COURTESY TONE 2", "Between Tone Delay 1", "0");
				myRAM.CT_2_Frequency_2 = MyIni.ReadValue("COURTESY TONE 2", "Tone 2 Frequency", "0");
				myRAM.CT_2_Delay_2 = MyIni.ReadValue("COURTESY TONE 2", "Tone 2 Delay", "0");
				myRAM.CT_2_InBetween_Delay_2 = MyIni.ReadValue("COURTESY TONE 2", "Between Tone Delay 2", "0");
				myRAM.CT_2_Frequency_3 = MyIni.ReadValue("COURTESY TONE 2", "Tone 3 Frequency", "0");
				myRAM.CT_2_Delay_3 = MyIni.ReadValue("COURTESY TONE 2", "Tone 3 Delay", "0");
				myRAM.CT_3_Frequency_1 = MyIni.ReadValue("COURTESY TONE 3", "Tone 1 Frequency", "0");
				myRAM.CT_3_Delay_1 = MyIni.ReadValue("COURTESY TONE 3", "Tone 1 Delay", "0");
				myRAM.CT_3_InBetween_Delay_1 = MyIni.ReadValue("COURTESY TONE 3", "Between Tone Delay 1", "0");
				myRAM.CT_3_Frequency_2 = MyIni.ReadValue("COURTESY TONE 3", "Tone 2 Frequency", "0");
				myRAM.CT_3_Delay_2 = MyIni.ReadValue("COURTESY TONE 3", "Tone 2 Delay", "0");
				myRAM.CT_3_InBetween_Delay_2 = MyIni.ReadValue("COURTESY TONE 3", "Between Tone Delay 2", "0");
				myRAM.CT_3_Frequency_3 = MyIni.ReadValue("COURTESY TONE 3", "Tone 3 Frequency", "0");
				myRAM.CT_3_Delay_3 = MyIni.ReadValue("COURTESY TONE 3", "Tone 3 Delay", "0");
				myRAM.CT_4_Frequency_1 = MyIni.ReadValue("COURTESY TONE 4", "Tone 1 Frequency", "0");
				myRAM.CT_4_Delay_1 = MyIni.ReadValue("COURTESY TONE 4", "Tone 1 Delay", "0");
				myRAM.CT_4_InBetween_Delay_1 = MyIni.ReadValue("COURTESY TONE 4", "Between Tone Delay 1", "0");
				myRAM.CT_4_Frequency_2 = MyIni.ReadValue("COURTESY TONE 4", "Tone 2 Frequency", "0");
				myRAM.CT_4_Delay_2 = MyIni.ReadValue("COURTESY TONE 4", "Tone 2 Delay", "0");
				myRAM.CT_4_InBetween_Delay_2 = MyIni.ReadValue("COURTESY TONE 4", "Between Tone Delay 2", "0");
				myRAM.CT_4_Frequency_3 = MyIni.ReadValue("COURTESY TONE 4", "Tone 3 Frequency", "0");
				myRAM.CT_4_Delay_3 = MyIni.ReadValue("COURTESY TONE 4", "Tone 3 Delay", "0");
				myRAM.CT_5_Frequency_1 = MyIni.ReadValue("COURTESY TONE 5", "Tone 1 Frequency", "0");
				myRAM.CT_5_Delay_1 = MyIni.ReadValue("COURTESY TONE 5", "Tone 1 Delay", "0");
				myRAM.CT_5_InBetween_Delay_1 = MyIni.ReadValue("COURTESY TONE 5", "Between Tone Delay 1", "0");
				myRAM.CT_5_Frequency_2 = MyIni.ReadValue("COURTESY TONE 5", "Tone 2 Frequency", "0");
				myRAM.CT_5_Delay_2 = MyIni.ReadValue("COURTESY TONE 5", "Tone 2 Delay", "0");
				myRAM.CT_5_InBetween_Delay_2 = MyIni.ReadValue("COURTESY TONE 5", "Between Tone Delay 2", "0");
				myRAM.CT_5_Frequency_3 = MyIni.ReadValue("COURTESY TONE 5", "Tone 3 Frequency", "0");
				myRAM.CT_5_Delay_3 = MyIni.ReadValue("COURTESY TONE 5", "Tone 3 Delay", "0");
				myRAM.CT_6_Frequency_1 = MyIni.ReadValue("COURTESY TONE 6", "Tone 1 Frequency", "0");
				myRAM.CT_6_Delay_1 = MyIni.ReadValue("COURTESY TONE 6", "Tone 1 Delay", "0");
				myRAM.CT_6_InBetween_Delay_1 = MyIni.ReadValue("COURTESY TONE 6", "Between Tone Delay 1", "0");
				myRAM.CT_6_Frequency_2 = MyIni.ReadValue("COURTESY TONE 6", "Tone 2 Frequency", "0");
				myRAM.CT_6_Delay_2 = MyIni.ReadValue("COURTESY TONE 6", "Tone 2 Delay", "0");
				myRAM.CT_6_InBetween_Delay_2 = MyIni.ReadValue("COURTESY TONE 6", "Between Tone Delay 2", "0");
				myRAM.CT_6_Frequency_3 = MyIni.ReadValue("COURTESY TONE 6", "Tone 3 Frequency", "0");
				myRAM.CT_6_Delay_3 = MyIni.ReadValue("COURTESY TONE 6", "Tone 3 Delay", "0");
				myRAM.CT_7_Frequency_1 = MyIni.ReadValue("COURTESY TONE 7", "Tone 1 Frequency", "0");
				myRAM.CT_7_Delay_1 = MyIni.ReadValue("COURTESY TONE 7", "Tone 1 Delay", "0");
				myRAM.CT_7_InBetween_Delay_1 = MyIni.ReadValue("COURTESY TONE 7", "Between Tone Delay 1", "0");
				myRAM.CT_7_Frequency_2 = MyIni.ReadValue("COURTESY TONE 7", "Tone 2 Frequency", "0");
				myRAM.CT_7_Delay_2 = MyIni.ReadValue("COURTESY TONE 7", "Tone 2 Delay", "0");
				myRAM.CT_7_InBetween_Delay_2 = MyIni.ReadValue("COURTESY TONE 7", "Between Tone Delay 2", "0");
				myRAM.CT_7_Frequency_3 = MyIni.ReadValue("COURTESY TONE 7", "Tone 3 Frequency", "0");
				myRAM.CT_7_Delay_3 = MyIni.ReadValue("COURTESY TONE 7", "Tone 3 Delay", "0");
				myRAM.CT_8_Frequency_1 = MyIni.ReadValue("COURTESY TONE 8", "Tone 1 Frequency", "0");
				myRAM.CT_8_Delay_1 = MyIni.ReadValue("COURTESY TONE 8", "Tone 1 Delay", "0");
				myRAM.CT_8_InBetween_Delay_1 = MyIni.ReadValue("COURTESY TONE 8", "Between Tone Delay 1", "0");
				myRAM.CT_8_Frequency_2 = MyIni.ReadValue("COURTESY TONE 8", "Tone 2 Frequency", "0");
				myRAM.CT_8_Delay_2 = MyIni.ReadValue("COURTESY TONE 8", "Tone 2 Delay", "0");
				myRAM.CT_8_InBetween_Delay_2 = MyIni.ReadValue("COURTESY TONE 8", "Between Tone Delay 2", "0");
				myRAM.CT_8_Frequency_3 = MyIni.ReadValue("COURTESY TONE 8", "Tone 3 Frequency", "0");
				myRAM.CT_8_Delay_3 = MyIni.ReadValue("COURTESY TONE 8", "Tone 3 Delay", "0");
				// Messages are read as plain strings, with no conversion.
				myRAM.VocMess1 = MyIni.ReadValue("VOICE MESSAGES", "Message 1", "");
				myRAM.VocMess2 = MyIni.ReadValue("VOICE MESSAGES", "Message 2", "");
				myRAM.VocMess3 = MyIni.ReadValue("VOICE MESSAGES", "Message 3", "");
				myRAM.VocMess4 = MyIni.ReadValue("VOICE MESSAGES", "Message 4", "");
				myRAM.VocMess5 = MyIni.ReadValue("VOICE MESSAGES", "Message 5", "");
				myRAM.VocMess6 = MyIni.ReadValue("VOICE MESSAGES", "Message 6", "");
				myRAM.VocMess7 = MyIni.ReadValue("VOICE MESSAGES", "Message 7", "");
				myRAM.VocMess8 = MyIni.ReadValue("VOICE MESSAGES", "Message 8", "");
				myRAM.VocMess9 = MyIni.ReadValue("VOICE MESSAGES", "Message 9", "");
				myRAM.VocMess10 = MyIni.ReadValue("VOICE MESSAGES", "Message 10", "");
				myRAM.VocMess11 = MyIni.ReadValue("VOICE MESSAGES", "Message 11", "");
				myRAM.VocMess12 = MyIni.ReadValue("VOICE MESSAGES", "Message 12", "");
				myRAM.VocMess13 = MyIni.ReadValue("VOICE MESSAGES", "Message 13", "");
				myRAM.VocMess14 = MyIni.ReadValue("VOICE MESSAGES", "Message 14", "");
				myRAM.VocMess15 = MyIni.ReadValue("VOICE MESSAGES", "Message 15", "");
				myRAM.VocMess16 = MyIni.ReadValue("VOICE MESSAGES", "Message 16", "");
				myRAM.VocMess17 = MyIni.ReadValue("VOICE MESSAGES", "Message 17", "");
				myRAM.VocMess18 = MyIni.ReadValue("VOICE MESSAGES", "Message 18", "");
				myRAM.VocMess19 = MyIni.ReadValue("VOICE MESSAGES", "Message 19", "");
				myRAM.VocMess20 = MyIni.ReadValue("VOICE MESSAGES", "Message 20", "");
				myRAM.EventMac1 = MyIni.ReadValue("EVENT MACROS", "Event 1", "");
				myRAM.EventMac2 = MyIni.ReadValue("EVENT MACROS", "Event 2", "");
				myRAM.EventMac3 = MyIni.ReadValue("EVENT MACROS", "Event 3", "");
				myRAM.EventMac4 = MyIni.ReadValue("EVENT MACROS", "Event 4", "");
				myRAM.EventMac5 = MyIni.ReadValue("EVENT MACROS", "Event 5", "");
				myRAM.EventMac6 = MyIni.ReadValue("EVENT MACROS", "Event 6", "");
				myRAM.EventMac7 = MyIni.ReadValue("EVENT MACROS", "Event 7", "");
				myRAM.EventMac8 = MyIni.ReadValue("EVENT MACROS", "Event 8", "");
				myRAM.EventMac9 = MyIni.ReadValue("EVENT MACROS", "Event 9", "");
				myRAM.EventMac10 = MyIni.ReadValue("EVENT MACROS", "Event 10", "");
				myRAM.EventMac11 = MyIni.ReadValue("EVENT MACROS", "Event 11", "");
				myRAM.EventMac12 = MyIni.ReadValue("EVENT MACROS", "Event 12", "");
				myRAM.EventMac13 = MyIni.ReadValue("EVENT MACROS", "Event 13", "");
				myRAM.EventMac14 = MyIni.ReadValue("EVENT MACROS", "Event 14", "");
				myRAM.EventMac15 = MyIni.ReadValue("EVENT MACROS", "Event 15", "");
				myRAM.EventMac16 = MyIni.ReadValue("EVENT MACROS", "Event 16", "");
				myRAM.EventMac17 = MyIni.ReadValue("EVENT MACROS", "Event 17", "");
				myRAM.EventMac18 = MyIni.ReadValue("EVENT MACROS", "Event 18", "");
				myRAM.EventMac19 = MyIni.ReadValue("EVENT MACROS", "Event 19", "");
				myRAM.EventMac20 = MyIni.ReadValue("EVENT MACROS", "Event 20", "");
				myRAM.EventMac21 = MyIni.ReadValue("EVENT MACROS", "Event 21", "");
				myRAM.EventMac22 = MyIni.ReadValue("EVENT MACROS", "Event 22", "");
				myRAM.EventMac23 = MyIni.ReadValue("EVENT MACROS", "Event 23", "");
				myRAM.EventMac24 = MyIni.ReadValue("EVENT MACROS", "Event 24", "");
				myRAM.EventMac25 = MyIni.ReadValue("EVENT MACROS", "Event 25", "");
				myRAM.EventMac26 = MyIni.ReadValue("EVENT MACROS", "Event 26", "");
				myRAM.EventMac27 = MyIni.ReadValue("EVENT MACROS", "Event 27", "");
				myRAM.EventMac28 = MyIni.ReadValue("EVENT MACROS", "Event 28", "");
				myRAM.EventMac29 = MyIni.ReadValue("EVENT MACROS", "Event 29", "");
				myRAM.EventMac30 = MyIni.ReadValue("EVENT MACROS", "Event 30", "");
				myRAM.EventMac31 = MyIni.ReadValue("EVENT MACROS", "Event 31", "");
				myRAM.EventMac32 = MyIni.ReadValue("EVENT MACROS", "Event 32", "");
				myRAM.EventMac33 = MyIni.ReadValue("EVENT MACROS", "Event 33", "");
				myRAM.EventMac34 = MyIni.ReadValue("EVENT MACROS", "Event 34", "");
				myRAM.EventMac35 = MyIni.ReadValue("EVENT MACROS", "Event 35", "");
				myRAM.EventMac36 = MyIni.ReadValue("EVENT MACROS", "Event 36", "");
				myRAM.EventMac37 = MyIni.ReadValue("EVENT MACROS", "Event 37", "");
				myRAM.EventMac38 = MyIni.ReadValue("EVENT MACROS", "Event 38", "");
				myRAM.EventMac39 = MyIni.ReadValue("EVENT MACROS", "Event 39", "");
				myRAM.EventMac40 = MyIni.ReadValue("EVENT MACROS", "Event 40", "");
				myRAM.EventMac41 = MyIni.ReadValue("EVENT MACROS", "Event 41", "");
				myRAM.EventMac42 = MyIni.ReadValue("EVENT MACROS", "Event 42", "");
				myRAM.EventMac43 = MyIni.ReadValue("EVENT MACROS", "Event 43", "");
				myRAM.EventMac44 = MyIni.ReadValue("EVENT MACROS", "Event 44", "");
				myRAM.EventMac45 = MyIni.ReadValue("EVENT MACROS", "Event 45", "");
				myRAM.EventMac46 = MyIni.ReadValue("EVENT MACROS", "Event 46", "");
				myRAM.EventMac47 = MyIni.ReadValue("EVENT MACROS", "Event 47", "");
				myRAM.EventMac48 = MyIni.ReadValue("EVENT MACROS", "Event 48", "");
				myRAM.EventMac49 = MyIni.ReadValue("EVENT MACROS", "Event 49", "");
				myRAM.EventMac50 = MyIni.ReadValue("EVENT MACROS", "Event 50", "");
				myRAM.EventMac51 = MyIni.ReadValue("EVENT MACROS", "Event 51", "");
				myRAM.EventMac52 = MyIni.ReadValue("EVENT MACROS", "Event 52", "");
				myRAM.EventMac53 = MyIni.ReadValue("EVENT MACROS", "Event 53", "");
				myRAM.EventMac54 = MyIni.ReadValue("EVENT MACROS", "Event 54", "");
				myRAM.EventMac55 = MyIni.ReadValue("EVENT MACROS", "Event 55", "");
				myRAM.EventMac56 = MyIni.ReadValue("EVENT MACROS", "Event 56", "");
				myRAM.EventMac57 = MyIni.ReadValue("EVENT MACROS", "Event 57", "");
				myRAM.EventMac58 = MyIni.ReadValue("EVENT MACROS", "Event 58", "");
				myRAM.EventMac59 = MyIni.ReadValue("EVENT MACROS", "Event 59", "");
				myRAM.EventMac60 = MyIni.ReadValue("EVENT MACROS", "Event 60", "");
				myRAM.UserMac1 = MyIni.ReadValue("USER MACROS", "User 1", "");
				myRAM.UserMac2 = MyIni.ReadValue("USER MACROS", "User 2", "");
				myRAM.UserMac3 = MyIni.ReadValue("USER MACROS", "User 3", "");
				myRAM.UserMac4 = MyIni.ReadValue("USER MACROS", "User 4", "");
				myRAM.UserMac5 = MyIni.ReadValue("USER MACROS", "User 5", "");
				myRAM.UserMac6 = MyIni.ReadValue("USER MACROS", "User 6", "");
				myRAM.UserMac7 = MyIni.ReadValue("USER MACROS", "User 7", "");
				myRAM.UserMac8 = MyIni.ReadValue("USER MACROS", "User 8", "");
				myRAM.UserMac9 = MyIni.ReadValue("USER MACROS", "User 9", "");
				myRAM.UserMac10 = MyIni.ReadValue("USER MACROS", "User 10", "");
				myRAM.UserMac11 = MyIni.ReadValue("USER MACROS", "User 11", "");
				myRAM.UserMac12 = MyIni.ReadValue("USER MACROS", "User 12", "");
				myRAM.UserMac13 = MyIni.ReadValue("USER MACROS", "User 13", "");
				myRAM.UserMac14 = MyIni.ReadValue("USER MACROS", "User 14", "");
				myRAM.UserMac15 = MyIni.ReadValue("USER MACROS", "User 15", "");
				myRAM.UserMac16 = MyIni.ReadValue("USER MACROS", "User 16", "");
				myRAM.UserMac17 = MyIni.ReadValue("USER MACROS", "User 17", "");
				myRAM.UserMac18 = MyIni.ReadValue("USER MACROS", "User 18", "");
				myRAM.UserMac19 = MyIni.ReadValue("USER MACROS", "User 19", "");
				myRAM.UserMac20 = MyIni.ReadValue("USER MACROS", "User 20", "");
				myRAM.UserMac21 = MyIni.ReadValue("USER MACROS", "User 21", "");
				myRAM.UserMac22 = MyIni.ReadValue("USER MACROS", "User 22", "");
				myRAM.UserMac23 = MyIni.ReadValue("USER MACROS", "User 23", "");
				myRAM.UserMac24 = MyIni.ReadValue("USER MACROS", "User 24", "");
				myRAM.UserMac25 = MyIni.ReadValue("USER MACROS", "User 25", "");
				myRAM.UserMac26 = MyIni.ReadValue("USER MACROS", "User 26", "");
				myRAM.UserMac27 = MyIni.ReadValue("USER MACROS", "User 27", "");
				myRAM.UserMac28 = MyIni.ReadValue("USER MACROS", "User 28", "");
				myRAM.UserMac29 = MyIni.ReadValue("USER MACROS", "User 29", "");
				myRAM.UserMac30 = MyIni.ReadValue("USER MACROS", "User 30", "");
				myRAM.SchPos1 = MyIni.ReadValue("SCHEDULER", "Scheduler Pos 1", "");
				myRAM.SchPos2 = MyIni.ReadValue("SCHEDULER", "Scheduler Pos 2", "");
				myRAM.SchPos3 = MyIni.ReadValue("SCHEDULER", "Scheduler Pos 3", "");
				myRAM.SchPos4 = MyIni.ReadValue("SCHEDULER", "Scheduler Pos 4", "");
				myRAM.SchPos5 = MyIni.ReadValue("SCHEDULER", "Scheduler Pos 5", "");
				myRAM.SchPos6 = MyIni.ReadValue("SCHEDULER", "Scheduler Pos 6", "");
				myRAM.SchPos7 = MyIni.ReadValue("SCHEDULER", "Scheduler Pos 7", "");
				myRAM.SchPos8 = MyIni.ReadValue("SCHEDULER", "Scheduler Pos 8", "");
				myRAM.SchPos9 = MyIni.ReadValue("SCHEDULER", "Scheduler Pos 9", "");
				myRAM.SchPos10 = MyIni.ReadValue("SCHEDULER", "Scheduler Pos 10", "");
				myRAM.SchPos11 = MyIni.ReadValue("SCHEDULER", "Scheduler Pos 11", "");
				myRAM.SchPos12 = MyIni.ReadValue("SCHEDULER", "Scheduler Pos 12", "");
				myRAM.SchPos13 = MyIni.ReadValue("SCHEDULER", "Scheduler Pos 13", "");
				myRAM.SchPos14 = MyIni.ReadValue("SCHEDULER", "Scheduler Pos 14", "");
				myRAM.SchPos15 = MyIni.ReadValue("SCHEDULER", "Scheduler Pos 15", "");
				myRAM.SchPos16 = MyIni.ReadValue("SCHEDULER", "Scheduler Pos 16", "");
				myRAM.SchPos17 = MyIni.ReadValue("SCHEDULER", "Scheduler Pos 17", "");
				myRAM.SchPos18 = MyIni.ReadValue("SCHEDULER", "Scheduler Pos 18", "");
				myRAM.SchPos19 = MyIni.ReadValue("SCHEDULER", "Scheduler Pos 19", "");
				myRAM.SchPos20 = MyIni.ReadValue("SCHEDULER", "Scheduler Pos 20", "");
				myRAM.PagingTone1 = MyIni.ReadValue("PAGING TONES", "Paging Tone 1", "");
				myRAM.PagingTone2 = MyIni.ReadValue("PAGING TONES", "Paging Tone 2", "");
				myRAM.PagingTone3 = MyIni.ReadValue("PAGING TONES", "Paging Tone 3", "");
				myRAM.PagingTone4 = MyIni.ReadValue("PAGING TONES", "Paging Tone 4", "");
				myRAM.PagingTone5 = MyIni.ReadValue("PAGING TONES", "Paging Tone 5", "");
				myRAM.IPAddress = MyIni.ReadValue("INTERNET SETTINGS", "IP Address", "192.168.1.245");
				myRAM.IPMask = MyIni.ReadValue("INTERNET SETTINGS", "MASK Address", "255.255.255.0");
				myRAM.IPRouter = MyIni.ReadValue("INTERNET SETTINGS", "ROUTER Address", "192.168.1.1");
				myRAM.IPUDPPortNum = MyIni.ReadValue("INTERNET SETTINGS", "UDP Port Number", "1465");
				myRAM.IPTCPPortNum = MyIni.ReadValue("INTERNET SETTINGS", "TCP Port Number", "80");
				myRAM.IPUsername = MyIni.ReadValue("INTERNET SETTINGS", "Username", "cat800");
				myRAM.IPPassword = MyIni.ReadValue("INTERNET SETTINGS", "Password", "cat800");
				// Returning true makes tbOpenFile_Click enable the buttons and set FileLoaded, and
				// leaves the opened path in the label.
				return true;
			}
			else
			{
				// Check for a v2 file set..
				if (MyIni.ReadValue("CAT-ID", "Controller", "") == "CAT-800")
				{
					string message = " Do you want to convert your older CAT-800 file? \r\n";
					const string caption = " CAT-800V3 File Conversion";
					const MessageBoxButtons buttons = MessageBoxButtons.YesNoCancel;
					DialogResult result;

					// Only Yes converts. No and Cancel both fall through to return false, so the
					// caller puts back the previous file label.
					result = MessageBox.Show(message, caption, buttons, MessageBoxIcon.Question);
					if (result == DialogResult.Yes)
					{
						// The older format uses the same section and key names as V3 for every
						// group. Only the event macros are treated differently: they go through
						// ConvertEventMacro.
						myRAM.Zone1 = MyIni.ReadValue("ZONES", "ZONE-1", "0,0,0,0,0,0,0,0");
						myRAM.Zone2 = MyIni.ReadValue("ZONES", "ZONE-2", "0,0,0,0,0,0,0,0");
						myRAM.Zone3 = MyIni.ReadValue("ZONES", "ZONE-3", "0,0,0,0,0,0,0,0");
						myRAM.Zone4 = MyIni.ReadValue("ZONES", "ZONE-4", "0,0,0,0,0,0,0,0");
						myRAM.Zone5 = MyIni.ReadValue("ZONES", "ZONE-5", "0,0,0,0,0,0,0,0");
						myRAM.Zone6 = MyIni.ReadValue("ZONES", "ZONE-6", "0,0,0,0,0,0,0,0");
						myRAM.Zone7 = MyIni.ReadValue("ZONES", "ZONE-7", "0,0,0,0,0,0,0,0");
						myRAM.Zone8 = MyIni.ReadValue("ZONES", "ZONE-8", "0,0,0,0,0,0,0,0");
						myRAM.Zone9 = MyIni.ReadValue("ZONES", "ZONE-9", "0,0,0,0,0,0,0,0");
						myRAM.CodeControlCode1 = MyIni.ReadValue("CODES", "Control Operator Port 1", "");
						myRAM.CodeControlCode2 = MyIni.ReadValue("CODES", "Control Operator Port 2", "");
						myRAM.CodeControlCode3 = MyIni.ReadValue("CODES", "Control Operator Port 3", "");
						myRAM.CodeDTMFAccess = MyIni.ReadValue("CODES", "DTMF Access", "");
						myRAM.CodeTimeOfDay = MyIni.ReadValue("CODES", "Time of Day", "");
						myRAM.CodeDTMFPadTest = MyIni.ReadValue("CODES", "DTMF Pad Test", "");
						myRAM.CodeSelectCourtesyTone = MyIni.ReadValue("CODES", "Select Courtesy Tone", "");
						myRAM.CodePagingTone = MyIni.ReadValue("CODES", "Paging Tone", "");
						myRAM.CodeVoiceDemo = MyIni.ReadValue("CODES", "Voice Demo", "");
						myRAM.CodeDvrDemo = MyIni.ReadValue("CODES", "Play DVR Track", "");
						myRAM.CodeUnlockNum1 = MyIni.ReadValue("CODES", "Unlock Number 1", "");
						myRAM.CodeUnlockNum2 = MyIni.ReadValue("CODES", "Unlock Number 2", "");
						myRAM.TimerP1TimeOut = MyIni.ReadValue("TIMERS", "Port 1 Timeout", "");
						myRAM.TimerP2TimeOut = MyIni.ReadValue("TIMERS", "Port 2 Timeout", "");
						myRAM.TimerP3TimeOut = MyIni.ReadValue("TIMERS", "Port 3 Timeout", "");
						myRAM.TimerSystemID = MyIni.ReadValue("TIMERS", "System ID Timer", "");
						myRAM.TimerPort2Inactivity = MyIni.ReadValue("TIMERS", "Port 2 Inactivity Timer", "");
						myRAM.TimerPort3Inactivity = MyIni.ReadValue("TIMERS", "Port 3 Inactivity Timer", "");
						myRAM.TimerProgrammingLengrh = MyIni.ReadValue("TIMERS", "Programming Length", "");
						myRAM.TimerTimedMessage1 = MyIni.ReadValue("TIMERS", "Timed Message 1", "");
						myRAM.TimerTimedMessage2 = MyIni.ReadValue("TIMERS", "Timed Message 2", "");
						myRAM.TimerTimedMessage3 = MyIni.ReadValue("TIMERS", "Timed Message 3", "");
						myRAM.TimerTimedMessage4 = MyIni.ReadValue("TIMERS", "Timed Message 4", "");
						myRAM.TimerTxMessageDrop1 = MyIni.ReadValue("TIMERS", "Transmitter Drop Message 1", "");
						myRAM.TimerTxMessageDrop2 = MyIni.ReadValue("TIMERS", "Transmitter Drop Message 2", "");
						myRAM.TimerDTMFSleep = MyIni.ReadValue("TIMERS", "DTMF Sleep Timer", "");
						myRAM.TimerCorDropToCourtesyBeep = MyIni.ReadValue("TIMERS", "Cor To Beep", "");
						myRAM.TimerBeepToPTTDrop = MyIni.ReadValue("TIMERS", "Beep To PTT Drop", "");
						myRAM.TimerPreVoice = MyIni.ReadValue("TIMERS", "Pre Voice Timer", "");
						myRAM.TimerTurnOnDelay = MyIni.ReadValue("TIMERS", "Turn On Delay", "");
						myRAM.TimerDtmfMutingDelay = MyIni.ReadValue("TIMERS", "Muting Delay", "");
						myRAM.CwMessPort1 = MyIni.ReadValue("CW MESSAGES", "CW Message", "");
						myRAM.CwFreqPort1 = MyIni.ReadValue("CW MESSAGES", "CW Frequency", "");
						myRAM.CwSpeedPort1 = MyIni.ReadValue("CW MESSAGES", "CW Speed", "");
						myRAM.CwMuteFreqPort1 = MyIni.ReadValue("CW MESSAGES", "Mute Frequency", "");
						myRAM.ConfigDTMFOverride = MyIni.ReadValue("OPTIONS", "DTMF Override", "");
						myRAM.ConfigDTMFForced = MyIni.ReadValue("OPTIONS", "DTMF Forced", "");
						myRAM.ConfigCTCSS_1_Input = MyIni.ReadValue("OPTIONS", "CTCSS Port 1", "");
						myRAM.ConfigCTCSS_2_Input = MyIni.ReadValue("OPTIONS", "CTCSS Port 2", "");
						myRAM.ConfigCTCSS_3_Input = MyIni.ReadValue("OPTIONS", "CTCSS Port 3", "");
						myRAM.ConfigLogicInput1 = MyIni.ReadValue("OPTIONS", "Logic Input 1", "");
						myRAM.ConfigLogicInput2 = MyIni.ReadValue("OPTIONS", "Logic Input 2", "");
						myRAM.ConfigLogicInput3 = MyIni.ReadValue("OPTIONS", "Logic Input 3", "");
						myRAM.ConfigLogicInput4 = MyIni.ReadValue("OPTIONS", "Logic Input 4", "");
						myRAM.ConfigLogicInput5 = MyIni.ReadValue("OPTIONS", "Logic Input 5", "");
						myRAM.ConfigOutputSwitch1 = MyIni.ReadValue("OPTIONS", "Output Switch 1", "");
						myRAM.ConfigOutputSwitch2 = MyIni.ReadValue("OPTIONS", "Output Switch 2", "");
						myRAM.ConfigOutputSwitch3 = MyIni.ReadValue("OPTIONS", "Output Switch 3", "");
						myRAM.ConfigOutputSwitch4 = MyIni.ReadValue("OPTIONS", "Output Switch 4", "");
						myRAM.ConfigOutputSwitch5 = MyIni.ReadValue("OPTIONS", "Output Switch 5", "");
						myRAM.CT_1_Frequency_1 = MyIni.ReadValue("COURTESY TONE 1", "Tone 1 Frequency", "0");
						myRAM.CT_1_Delay_1 = MyIni.ReadValue("COURTESY TONE 1", "Tone 1 Delay", "0");
						myRAM.CT_1_InBetween_Delay_1 = MyIni.ReadValue("COURTESY TONE 1", "Between Tone Delay 1", "0");
						myRAM.CT_1_Frequency_2 = MyIni.ReadValue("COURTESY TONE 1", "Tone 2 Frequency", "0");
						myRAM.CT_1_Delay_2 = MyIni.ReadValue("COURTESY TONE 1", "Tone 2 Delay", "0");
						myRAM.CT_1_InBetween_Delay_2 = MyIni.ReadValue("COURTESY TONE 1", "Between Tone Delay 2", "0");
						myRAM.CT_1_Frequency_3 = MyIni.ReadValue("COURTESY TONE 1", "Tone 3 Frequency", "0");
						myRAM.CT_1_Delay_3 = MyIni.ReadValue("COURTESY TONE 1", "Tone 3 Delay", "0");
						myRAM.CT_2_Frequency_1 = MyIni.ReadValue("COURTESY TONE 2", "Tone 1 Frequency", "0");
						myRAM.CT_2_Delay_1 = MyIni.ReadValue("COURTESY TONE 2", "Tone 1 Delay", "0");
						myRAM.CT_2_InBetween_Delay_1 = MyIni.ReadValue("COURTESY TONE 2", "Between Tone Delay 1", "0");
						myRAM.CT_2_Frequency_2 = MyIni.ReadValue("COURTESY TONE 2", "Tone 2 Frequency", "0");
						myRAM.CT_2_Delay_2 = MyIni.ReadValue("COURTESY TONE 2", "Tone 2 Delay", "0");
						myRAM.CT_2_InBetween_Delay_2 = MyIni.ReadValue("COURTESY TONE 2", "Between Tone Delay 2", "0");
						myRAM.CT_2_Frequency_3 = MyIni.ReadValue("COURTESY TONE 2", "Tone 3 Frequency", "0");
						myRAM.CT_2_Delay_3 = MyIni.ReadValue("COURTESY TONE 2", "Tone 3 Delay", "0");
						myRAM.CT_3_Frequency_1 = MyIni.ReadValue("COURTESY TONE 3", "Tone 1 Frequency", "0");
						myRAM.CT_3_Delay_1 = MyIni.ReadValue("COURTESY TONE 3", "Tone 1 Delay", "0");
						myRAM.CT_3_InBetween_Delay_1 = MyIni.ReadValue("COURTESY TONE 3", "Between Tone Delay 1", "0");
						myRAM.CT_3_Frequency_2 = MyIni.ReadValue("COURTESY TONE 3", "Tone 2 Frequency", "0");
						myRAM.CT_3_Delay_2 = MyIni.ReadValue("COURTESY TONE 3", "Tone 2 Delay", "0");
						myRAM.CT_3_InBetween_Delay_2 = MyIni.ReadValue("COURTESY TONE 3", "Between Tone Delay 2", "0");
						myRAM.CT_3_Frequency_3 = MyIni.ReadValue("COURTESY TONE 3", "Tone 3 Frequency", "0");
						myRAM.CT_3_Delay_3 = MyIni.ReadValue("COURTESY TONE 3", "Tone 3 Delay", "0");
						myRAM.CT_4_Frequency_1 = MyIni.ReadValue("COURTESY TONE 4", "Tone 1 Frequency", "0");
						myRAM.CT_4_Delay_1 = MyIni.ReadValue("COURTESY TONE 4", "Tone 1 Delay", "0");
						myRAM.CT_4_InBetween_Delay_1 = MyIni.ReadValue("COURTESY TONE 4", "Between Tone Delay 1", "0");
						myRAM.CT_4_Frequency_2 = MyIni.ReadValue("COURTESY TONE 4", "Tone 2 Frequency", "0");
						myRAM.CT_4_Delay_2 = MyIni.ReadValue("COURTESY TONE 4", "Tone 2 Delay", "0");
						myRAM.CT_4_InBetween_Delay_2 = MyIni.ReadValue("COURTESY TONE 4", "Between Tone Delay 2", "0");
						myRAM.CT_4_Frequency_3 = MyIni.ReadValue("COURTESY TONE 4", "Tone 3 Frequency", "0");
						myRAM.CT_4_Delay_3 = MyIni.ReadValue("COURTESY TONE 4", "Tone 3 Delay", "0");
						myRAM.CT_5_Frequency_1 = MyIni.ReadValue("COURTESY TONE 5", "Tone 1 Frequency", "0");
						myRAM.CT_5_Delay_1 = MyIni.ReadValue("COURTESY TONE 5", "Tone 1 Delay", "0");
						myRAM.CT_5_InBetween_Delay_1 = MyIni.ReadValue("COURTESY TONE 5", "Between Tone Delay 1", "0");
						myRAM.CT_5_Frequency_2 = MyIni.ReadValue("COURTESY TONE 5", "Tone 2 Frequency", "0");
						myRAM.CT_5_Delay_2 = MyIni.ReadValue("COURTESY TONE 5", "Tone 2 Delay", "0");
						myRAM.CT_5_InBetween_Delay_2 = MyIni.ReadValue("COURTESY TONE 5", "Between Tone Delay 2", "0");
						myRAM.CT_5_Frequency_3 = MyIni.ReadValue("COURTESY TONE 5", "Tone 3 Frequency", "0");
						myRAM.CT_5_Delay_3 = MyIni.ReadValue("COURTESY TONE 5", "Tone 3 Delay", "0");
						myRAM.CT_6_Frequency_1 = MyIni.ReadValue("COURTESY TONE 6", "Tone 1 Frequency", "0");
						myRAM.CT_6_Delay_1 = MyIni.ReadValue("COURTESY TONE 6", "Tone 1 Delay", "0");
						myRAM.CT_6_InBetween_Delay_1 = MyIni.ReadValue("COURTESY TONE 6", "Between Tone Delay 1", "0");
						myRAM.CT_6_Frequency_2 = MyIni.ReadValue("COURTESY TONE 6", "Tone 2 Frequency", "0");
						myRAM.CT_6_Delay_2 = MyIni.ReadValue("COURTESY TONE 6", "Tone 2 Delay", "0");
						myRAM.CT_6_InBetween_Delay_2 = MyIni.ReadValue("COURTESY TONE 6", "Between Tone Delay 2", "0");
						myRAM.CT_6_Frequency_3 = MyIni.ReadValue("COURTESY TONE 6", "Tone 3 Frequency", "0");
						myRAM.CT_6_Delay_3 = MyIni.ReadValue("COURTESY TONE 6", "Tone 3 Delay", "0");
						myRAM.CT_7_Frequency_1 = MyIni.ReadValue("COURTESY TONE 7", "Tone 1 Frequency", "0");
						myRAM.CT_7_Delay_1 = MyIni.ReadValue("COURTESY TONE 7", "Tone 1 Delay", "0");
						myRAM.CT_7_InBetween_Delay_1 = MyIni.ReadValue("COURTESY TONE 7", "Between Tone Delay 1", "0");
						myRAM.CT_7_Frequency_2 = MyIni.ReadValue("COURTESY TONE 7", "Tone 2 Frequency", "0");
						myRAM.CT_7_Delay_2 = MyIni.ReadValue("COURTESY TONE 7", "Tone 2 Delay", "0");
						myRAM.CT_7_InBetween_Delay_2 = MyIni.ReadValue("COURTESY TONE 7", "Between Tone Delay 2", "0");
						myRAM.CT_7_Frequency_3 = MyIni.ReadValue("COURTESY TONE 7", "Tone 3 Frequency", "0");
						myRAM.CT_7_Delay_3 = MyIni.ReadValue("COURTESY TONE 7", "Tone 3 Delay", "0");
						myRAM.CT_8_Frequency_1 = MyIni.ReadValue("COURTESY TONE 8", "Tone 1 Frequency", "0");
						myRAM.CT_8_Delay_1 = MyIni.ReadValue("COURTESY TONE 8", "Tone 1 Delay", "0");
						myRAM.CT_8_InBetween_Delay_1 = MyIni.ReadValue("COURTESY TONE 8", "Between Tone Delay 1", "0");
						myRAM.CT_8_Frequency_2 = MyIni.ReadValue("COURTESY TONE 8", "Tone 2 Frequency", "0");
						myRAM.CT_8_Delay_2 = MyIni.ReadValue("COURTESY TONE 8", "Tone 2 Delay", "0");
						myRAM.CT_8_InBetween_Delay_2 = MyIni.ReadValue("COURTESY TONE 8", "Between Tone Delay 2", "0");
						myRAM.CT_8_Frequency_3 = MyIni.ReadValue("COURTESY TONE 8", "Tone 3 Frequency", "0");
						myRAM.CT_8_Delay_3 = MyIni.ReadValue("COURTESY TONE 8", "Tone 3 Delay", "0");
						myRAM.VocMess1 = MyIni.ReadValue("VOICE MESSAGES", "Message 1", "");
						myRAM.VocMess2 = MyIni.ReadValue("VOICE MESSAGES", "Message 2", "");
						myRAM.VocMess3 = MyIni.ReadValue("VOICE MESSAGES", "Message 3", "");
						myRAM.VocMess4 = MyIni.ReadValue("VOICE MESSAGES", "Message 4", "");
						myRAM.VocMess5 = MyIni.ReadValue("VOICE MESSAGES", "Message 5", "");
						myRAM.VocMess6 = MyIni.ReadValue("VOICE MESSAGES", "Message 6", "");
						myRAM.VocMess7 = MyIni.ReadValue("VOICE MESSAGES", "Message 7", "");
						myRAM.VocMess8 = MyIni.ReadValue("VOICE MESSAGES", "Message 8", "");
						myRAM.VocMess9 = MyIni.ReadValue("VOICE MESSAGES", "Message 9", "");
						myRAM.VocMess10 = MyIni.ReadValue("VOICE MESSAGES", "Message 10", "");
						myRAM.VocMess11 = MyIni.ReadValue("VOICE MESSAGES", "Message 11", "");
						myRAM.VocMess12 = MyIni.ReadValue("VOICE MESSAGES", "Message 12", "");
						myRAM.VocMess13 = MyIni.ReadValue("VOICE MESSAGES", "Message 13", "");
						myRAM.VocMess14 = MyIni.ReadValue("VOICE MESSAGES", "Message 14", "");
						myRAM.VocMess15 = MyIni.ReadValue("VOICE MESSAGES", "Message 15", "");
						myRAM.VocMess16 = MyIni.ReadValue("VOICE MESSAGES", "Message 16", "");
						myRAM.VocMess17 = MyIni.ReadValue("VOICE MESSAGES", "Message 17", "");
						myRAM.VocMess18 = MyIni.ReadValue("VOICE MESSAGES", "Message 18", "");
						myRAM.VocMess19 = MyIni.ReadValue("VOICE MESSAGES", "Message 19", "");
						myRAM.VocMess20 = MyIni.ReadValue("VOICE MESSAGES", "Message 20", "");
						// Event macros from the v2 editor are trimmed to the v3 field count.
						String line = MyIni.ReadValue("EVENT MACROS", "Event 1", "");
						//  "1,6811,6311,9800,9001,9656,6310,0000,0000,0000,0000" Example of V2
						myRAM.EventMac1 = ConvertEventMacro(line);
						line = MyIni.ReadValue("EVENT MACROS", "Event 2", "");
						myRAM.EventMac2 = ConvertEventMacro(line);
						line = MyIni.ReadValue("EVENT MACROS", "Event 3", "");
						myRAM.EventMac3 = ConvertEventMacro(line);
						line = MyIni.ReadValue("EVENT MACROS", "Event 4", "");
						myRAM.EventMac4 = ConvertEventMacro(line);
						line = MyIni.ReadValue("EVENT MACROS", "Event 5", "");
						myRAM.EventMac5 = ConvertEventMacro(line);
						line = MyIni.ReadValue("EVENT MACROS", "Event 6", "");
						myRAM.EventMac6 = ConvertEventMacro(line);
						line = MyIni.ReadValue("EVENT MACROS", "Event 7", "");
						myRAM.EventMac7 = ConvertEventMacro(line);
						line = MyIni.ReadValue("EVENT MACROS", "Event 8", "");
						myRAM.EventMac8 = ConvertEventMacro(line);
						line = MyIni.ReadValue("EVENT MACROS", "Event 9", "");
						myRAM.EventMac9 = ConvertEventMacro(line);
						line = MyIni.ReadValue("EVENT MACROS", "Event 10", "");
						myRAM.EventMac10 = ConvertEventMacro(line);
						line = MyIni.ReadValue("EVENT MACROS", "Event 11", "");
						myRAM.EventMac11 = ConvertEventMacro(line);
						line = MyIni.ReadValue("EVENT MACROS", "Event 12", "");
						myRAM.EventMac12 = ConvertEventMacro(line);
						line = MyIni.ReadValue("EVENT MACROS", "Event 13", "");
						myRAM.EventMac13 = ConvertEventMacro(line);
						line = MyIni.ReadValue("EVENT MACROS", "Event 14", "");
						myRAM.EventMac14 = ConvertEventMacro(line);
						line = MyIni.ReadValue("EVENT MACROS", "Event 15", "");
						myRAM.EventMac15 = ConvertEventMacro(line);
						line = MyIni.ReadValue("EVENT MACROS", "Event 16", "");
						myRAM.EventMac16 = ConvertEventMacro(line);
						line = MyIni.ReadValue("EVENT MACROS", "Event 17", "");
						myRAM.EventMac17 = ConvertEventMacro(line);
						line = MyIni.ReadValue("EVENT MACROS", "Event 18", "");
						myRAM.EventMac18 = ConvertEventMacro(line);
						line = MyIni.ReadValue("EVENT MACROS", "Event 19", "");
						myRAM.EventMac19 = ConvertEventMacro(line);
						line = MyIni.ReadValue("EVENT MACROS", "Event 20", "");
						myRAM.EventMac20 = ConvertEventMacro(line);
						line = MyIni.ReadValue("EVENT MACROS", "Event 21", "");
						myRAM.EventMac21 = ConvertEventMacro(line);
						line = MyIni.ReadValue("EVENT MACROS", "Event 22", "");
						myRAM.EventMac22 = ConvertEventMacro(line);
						line = MyIni.ReadValue("EVENT MACROS", "Event 23", "");
						myRAM.EventMac23 = ConvertEventMacro(line);
						line = MyIni.ReadValue("EVENT MACROS", "Event 24", "");
						myRAM.EventMac24 = ConvertEventMacro(line);
						line = MyIni.ReadValue("EVENT MACROS", "Event 25", "");
						myRAM.EventMac25 = ConvertEventMacro(line);
						line = MyIni.ReadValue("EVENT MACROS", "Event 26", "");
						myRAM.EventMac26 = ConvertEventMacro(line);
						line = MyIni.ReadValue("EVENT MACROS", "Event 27", "");
						myRAM.EventMac27 = ConvertEventMacro(line);
						line = MyIni.ReadValue("EVENT MACROS", "Event 28", "");
						myRAM.EventMac28 = ConvertEventMacro(line);
						line = MyIni.ReadValue("EVENT MACROS", "Event 29", "");
						myRAM.EventMac29 = ConvertEventMacro(line);
						line = MyIni.ReadValue("EVENT MACROS", "Event 30", "");
						myRAM.EventMac30 = ConvertEventMacro(line);
						line = MyIni.ReadValue("EVENT MACROS", "Event 31", "");
						myRAM.EventMac31 = ConvertEventMacro(line);
						line = MyIni.ReadValue("EVENT MACROS", "Event 32", "");
						myRAM.EventMac32 = ConvertEventMacro(line);
						line = MyIni.ReadValue("EVENT MACROS", "Event 33", "");
						myRAM.EventMac33 = ConvertEventMacro(line);
						line = MyIni.ReadValue("EVENT MACROS", "Event 34", "");
						myRAM.EventMac34 = ConvertEventMacro(line);
						line = MyIni.ReadValue("EVENT MACROS", "Event 35", "");
						myRAM.EventMac35 = ConvertEventMacro(line);
						line = MyIni.ReadValue("EVENT MACROS", "Event 36", "");
						myRAM.EventMac36 = ConvertEventMacro(line);
						line = MyIni.ReadValue("EVENT MACROS", "Event 37", "");
						myRAM.EventMac37 = ConvertEventMacro(line);
						line = MyIni.ReadValue("EVENT MACROS", "Event 38", "");
						myRAM.EventMac38 = ConvertEventMacro(line);
						line = MyIni.ReadValue("EVENT MACROS", "Event 39", "");
						myRAM.EventMac39 = ConvertEventMacro(line);
						line = MyIni.ReadValue("EVENT MACROS", "Event 40", "");
						myRAM.EventMac40 = ConvertEventMacro(line);
						line = MyIni.ReadValue("EVENT MACROS", "Event 41", "");
						myRAM.EventMac41 = ConvertEventMacro(line);
						line = MyIni.ReadValue("EVENT MACROS", "Event 42", "");
						myRAM.EventMac42 = ConvertEventMacro(line);
						line = MyIni.ReadValue("EVENT MACROS", "Event 43", "");
						myRAM.EventMac43 = ConvertEventMacro(line);
						line = MyIni.ReadValue("EVENT MACROS", "Event 44", "");
						myRAM.EventMac44 = ConvertEventMacro(line);
						line = MyIni.ReadValue("EVENT MACROS", "Event 45", "");
						myRAM.EventMac45 = ConvertEventMacro(line);
						line = MyIni.ReadValue("EVENT MACROS", "Event 46", "");
						myRAM.EventMac46 = ConvertEventMacro(line);
						line = MyIni.ReadValue("EVENT MACROS", "Event 47", "");
						myRAM.EventMac47 = ConvertEventMacro(line);
						line = MyIni.ReadValue("EVENT MACROS", "Event 48", "");
						myRAM.EventMac48 = ConvertEventMacro(line);
						line = MyIni.ReadValue("EVENT MACROS", "Event 49", "");
						myRAM.EventMac49 = ConvertEventMacro(line);
						line = MyIni.ReadValue("EVENT MACROS", "Event 50", "");
						myRAM.EventMac50 = ConvertEventMacro(line);
						line = MyIni.ReadValue("EVENT MACROS", "Event 51", "");
						myRAM.EventMac51 = ConvertEventMacro(line);
						line = MyIni.ReadValue("EVENT MACROS", "Event 52", "");
						myRAM.EventMac52 = ConvertEventMacro(line);
						line = MyIni.ReadValue("EVENT MACROS", "Event 53", "");
						myRAM.EventMac53 = ConvertEventMacro(line);
						line = MyIni.ReadValue("EVENT MACROS", "Event 54", "");
						myRAM.EventMac54 = ConvertEventMacro(line);
						line = MyIni.ReadValue("EVENT MACROS", "Event 55", "");
						myRAM.EventMac55 = ConvertEventMacro(line);
						line = MyIni.ReadValue("EVENT MACROS", "Event 56", "");
						myRAM.EventMac56 = ConvertEventMacro(line);
						line = MyIni.ReadValue("EVENT MACROS", "Event 57", "");
						myRAM.EventMac57 = ConvertEventMacro(line);
						line = MyIni.ReadValue("EVENT MACROS", "Event 58", "");
						myRAM.EventMac58 = ConvertEventMacro(line);
						line = MyIni.ReadValue("EVENT MACROS", "Event 59", "");
						myRAM.EventMac59 = ConvertEventMacro(line);
						line = MyIni.ReadValue("EVENT MACROS", "Event 60", "");
						myRAM.EventMac60 = ConvertEventMacro(line);
						// User macros, schedules, paging tones and internet settings are taken
						// over unchanged from the older file.
						myRAM.UserMac1 = MyIni.ReadValue("USER MACROS", "User 1", "");
						myRAM.UserMac2 = MyIni.ReadValue("USER MACROS", "User 2", "");
						myRAM.UserMac3 = MyIni.ReadValue("USER MACROS", "User 3", "");
						myRAM.UserMac4 = MyIni.ReadValue("USER MACROS", "User 4", "");
						myRAM.UserMac5 = MyIni.ReadValue("USER MACROS", "User 5", "");
						myRAM.UserMac6 = MyIni.ReadValue("USER MACROS", "User 6", "");
						myRAM.UserMac7 = MyIni.ReadValue("USER MACROS", "User 7", "");
						myRAM.UserMac8 = MyIni.ReadValue("USER MACROS", "User 8", "");
						myRAM.UserMac9 = MyIni.ReadValue("USER MACROS", "User 9", "");
						myRAM.UserMac10 = MyIni.ReadValue("USER MACROS", "User 10", "");
						myRAM.UserMac11 = MyIni.ReadValue("USER MACROS", "User 11", "");
						myRAM.UserMac12 = MyIni.ReadValue("USER MACROS", "User 12", "");
						myRAM.UserMac13 = MyIni.ReadValue("USER MACROS", "User 13", "");
						myRAM.UserMac14 = MyIni.ReadValue("USER MACROS", "User 14", "");
						myRAM.UserMac15 = MyIni.ReadValue("USER MACROS", "User 15", "");
						myRAM.UserMac16 = MyIni.ReadValue("USER MACROS", "User 16", "");
						myRAM.UserMac17 = MyIni.ReadValue("USER MACROS", "User 17", "");
						myRAM.UserMac18 = MyIni.ReadValue("USER MACROS", "User 18", "");
						myRAM.UserMac19 = MyIni.ReadValue("USER MACROS", "User 19", "");
						myRAM.UserMac20 = MyIni.ReadValue("USER MACROS", "User 20", "");
						myRAM.UserMac21 = MyIni.ReadValue("USER MACROS", "User 21", "");
						myRAM.UserMac22 = MyIni.ReadValue("USER MACROS", "User 22", "");
						myRAM.UserMac23 = MyIni.ReadValue("USER MACROS", "User 23", "");
						myRAM.UserMac24 = MyIni.ReadValue("USER MACROS", "User 24", "");
						myRAM.UserMac25 = MyIni.ReadValue("USER MACROS", "User 25", "");
						myRAM.UserMac26 = MyIni.ReadValue("USER MACROS", "User 26", "");
						myRAM.UserMac27 = MyIni.ReadValue("USER MACROS", "User 27", "");
						myRAM.UserMac28 = MyIni.ReadValue("USER MACROS", "User 28", "");
						myRAM.UserMac29 = MyIni.ReadValue("USER MACROS", "User 29", "");
						myRAM.UserMac30 = MyIni.ReadValue("USER MACROS", "User 30", "");
						myRAM.SchPos1 = MyIni.ReadValue("SCHEDULER", "Scheduler Pos 1", "");
						myRAM.SchPos2 = MyIni.ReadValue("SCHEDULER", "Scheduler Pos 2", "");
						myRAM.SchPos3 = MyIni.ReadValue("SCHEDULER", "Scheduler Pos 3", "");
						myRAM.SchPos4 = MyIni.ReadValue("SCHEDULER", "Scheduler Pos 4", "");
						myRAM.SchPos5 = MyIni.ReadValue("SCHEDULER", "Scheduler Pos 5", "");
						myRAM.SchPos6 = MyIni.ReadValue("SCHEDULER", "Scheduler Pos 6", "");
						myRAM.SchPos7 = MyIni.ReadValue("SCHEDULER", "Scheduler Pos 7", "");
						myRAM.SchPos8 = MyIni.ReadValue("SCHEDULER", "Scheduler Pos 8", "");
						myRAM.SchPos9 = MyIni.ReadValue("SCHEDULER", "Scheduler Pos 9", "");
						myRAM.SchPos10 = MyIni.ReadValue("SCHEDULER", "Scheduler Pos 10", "");
						myRAM.SchPos11 = MyIni.ReadValue("SCHEDULER", "Scheduler Pos 11", "");
						myRAM.SchPos12 = MyIni.ReadValue("SCHEDULER", "Scheduler Pos 12", "");
						myRAM.SchPos13 = MyIni.ReadValue("SCHEDULER", "Scheduler Pos 13", "");
						myRAM.SchPos14 = MyIni.ReadValue("SCHEDULER", "Scheduler Pos 14", "");
						myRAM.SchPos15 = MyIni.ReadValue("SCHEDULER", "Scheduler Pos 15", "");
						myRAM.SchPos16 = MyIni.ReadValue("SCHEDULER", "Scheduler Pos 16", "");
						myRAM.SchPos17 = MyIni.ReadValue("SCHEDULER", "Scheduler Pos 17", "");
						myRAM.SchPos18 = MyIni.ReadValue("SCHEDULER", "Scheduler Pos 18", "");
						myRAM.SchPos19 = MyIni.ReadValue("SCHEDULER", "Scheduler Pos 19", "");
						myRAM.SchPos20 = MyIni.ReadValue("SCHEDULER", "Scheduler Pos 20", "");
						myRAM.PagingTone1 = MyIni.ReadValue("PAGING TONES", "Paging Tone 1", "");
						myRAM.PagingTone2 = MyIni.ReadValue("PAGING TONES", "Paging Tone 2", "");
						myRAM.PagingTone3 = MyIni.ReadValue("PAGING TONES", "Paging Tone 3", "");
						myRAM.PagingTone4 = MyIni.ReadValue("PAGING TONES", "Paging Tone 4", "");
						myRAM.PagingTone5 = MyIni.ReadValue("PAGING TONES", "Paging Tone 5", "");
						myRAM.IPAddress = MyIni.ReadValue("INTERNET SETTINGS", "IP Address", "192.168.1.245");
						myRAM.IPMask = MyIni.ReadValue("INTERNET SETTINGS", "MASK Address", "255.255.255.0");
						myRAM.IPRouter = MyIni.ReadValue("INTERNET SETTINGS", "ROUTER Address", "192.168.1.1");
						myRAM.IPUDPPortNum = MyIni.ReadValue("INTERNET SETTINGS", "UDP Port Number", "1465");
						myRAM.IPTCPPortNum = MyIni.ReadValue("INTERNET SETTINGS", "TCP Port Number", "80");
						myRAM.IPUsername = MyIni.ReadValue("INTERNET SETTINGS", "Username", "cat800");
						myRAM.IPPassword = MyIni.ReadValue("INTERNET SETTINGS", "Password", "cat800");
						// The label still shows the old file's path, so a later save suggests that
						// name unless the user picks a new one.
						toolStripStatusLabel2.Text = "File conversion almost complete. Now save data with a new file name to complete conversion.";
						return true;
					}
				}
				else
				{
					// Reached when the controller key is missing or holds any other value,
					// including any INI file that is not a settings file for this editor.
					MessageBox.Show("Error - Incorrect or corrupt CAT-800V3 file.", "CAT-800", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				// Reached after the error box and after a declined conversion. Either way the
				// editor's data is left as it was.
				return false;
			}
		}

		/// <summary>
		/// Counts commas to find the number of fields. Ten or more commas, meaning eleven or more
		/// fields, cut the string to its first 51 characters. A flag plus ten comma-separated
		/// four-digit fields such as "1,6811,...,0000" is exactly 1 + 10 x 5 = 51 characters, so a
		/// string of that form comes back unchanged. Fewer commas, including an empty string,
		/// return the input as it is. Ten or more commas in under 51 characters make Substring
		/// throw.
		/// </summary>
		private String ConvertEventMacro(String tmp)
		{
			String retVal = "";
			// Reject Macros With Incorrect Number of Fields
			//  "1,6811,6311,9800,9001,9656,6310,0000,0000,0000,0000"
			int count = tmp.Split(',').Length - 1;
			if(count > 9)
			{	retVal = tmp.Substring(0, 51);	}
			else
			{	retVal = tmp;	}
			return retVal;
		}

		private void tbSaveToFile_Click(object sender, EventArgs e)
		{
			// The boolean result is not needed here. A cancelled dialog leaves the label and files
			// untouched.
			SaveFile();
		}

		/// <summary>
		/// The dialog suggests the current file label as the name. That is a full path after Open,
		/// "CAT-800V3 Default.ini" after Load Defaults, and empty after a download. Cancelling the
		/// dialog writes nothing, leaves the label unchanged and returns false.
		/// </summary>
		private bool SaveFile()
		{
			// A full path after Open pre-selects that file. An empty label, after a download,
			// starts with no name.
			saveFileDialog1.FileName = toolStripStatusLabel1.Text;
			saveFileDialog1.FilterIndex = 1;
			saveFileDialog1.Filter = "CAT-800V3 File(s) *.ini|*.ini";
			saveFileDialog1.InitialDirectory = Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\" + "CAT FILES" + "\\" + "CAT-800V3";
			if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				// The file is written before the label changes, so an exception while writing
				// leaves the previous file name shown.
				WriteINIFile(saveFileDialog1.FileName);
				// The saved path becomes the current file name, used by the next save and by the
				// close prompt.
				toolStripStatusLabel1.Text = saveFileDialog1.FileName;
				// Removes any conversion reminder that ReadINIFile left in the second status bar.
				toolStripStatusLabel2.Text = "";
				return true;
			}
			return false;
		}

        /// <summary>
        /// Writes every setting from nvRam properties under the same section and key names that
        /// ReadINIFile reads, so a saved file loads back through the V3 path. The nvRam instance
        /// here is only read from.
        /// </summary>
        private void WriteINIFile(string FLName)
		{
			IniFile MyIni = new IniFile(FLName);
			nvRam myRAM = new nvRam();
			// Written first with exactly the value that ReadINIFile checks. A file without it
			// would be refused as incorrect or corrupt when opened again.
			MyIni.WriteValue("CAT-ID", "Controller", "CAT-800V3");

			MyIni.WriteValue("ZONES", "ZONE-1", myRAM.Zone1);
			MyIni.WriteValue("ZONES", "ZONE-2", myRAM.Zone2);
			MyIni.WriteValue("ZONES", "ZONE-3", myRAM.Zone3);
			MyIni.WriteValue("ZONES", "ZONE-4", myRAM.Zone4);
			MyIni.WriteValue("ZONES", "ZONE-5", myRAM.Zone5);
			MyIni.WriteValue("ZONES", "ZONE-6", myRAM.Zone6);
			MyIni.WriteValue("ZONES", "ZONE-7", myRAM.Zone7);
			MyIni.WriteValue("ZONES", "ZONE-8", myRAM.Zone8);
			MyIni.WriteValue("ZONES", "ZONE-9", myRAM.Zone9);

			// Code key names must stay identical to those in ReadINIFile; for example, CodeDvrDemo
			// is stored under "Play DVR Track".
			MyIni.WriteValue("CODES", "Control Operator Port 1", myRAM.CodeControlCode1);
			MyIni.WriteValue("CODES", "Control Operator Port 2", myRAM.CodeControlCode2);
			MyIni.WriteValue("CODES", "Control Operator Port 3", myRAM.CodeControlCode3);
			MyIni.WriteValue("CODES", "DTMF Access", myRAM.CodeDTMFAccess);
			MyIni.WriteValue("CODES", "Time of Day", myRAM.CodeTimeOfDay);
			MyIni.WriteValue("CODES", "DTMF Pad Test", myRAM.CodeDTMFPadTest);
			MyIni.WriteValue("CODES", "Select Courtesy Tone", myRAM.CodeSelectCourtesyTone);
			MyIni.WriteValue("CODES", "Paging Tone", myRAM.CodePagingTone);
			MyIni.WriteValue("CODES", "Voice Demo", myRAM.CodeVoiceDemo);
			MyIni.WriteValue("CODES", "Play DVR Track", myRAM.CodeDvrDemo);
			MyIni.WriteValue("CODES", "Unlock Number 1", myRAM.CodeUnlockNum1);
			MyIni.WriteValue("CODES", "Unlock Number 2", myRAM.CodeUnlockNum2);

			MyIni.WriteValue("TIMERS", "Port 1 Timeout", myRAM.TimerP1TimeOut);
			MyIni.WriteValue("TIMERS", "Port 2 Timeout", myRAM.TimerP2TimeOut);
			MyIni.WriteValue("TIMERS", "Port 3 Timeout", myRAM.TimerP3TimeOut);
			MyIni.WriteValue("TIMERS", "System ID Timer", myRAM.TimerSystemID);
			MyIni.WriteValue("TIMERS", "Port 2 Inactivity Timer", myRAM.TimerPort2Inactivity);
			MyIni.WriteValue("TIMERS", "Port 3 Inactivity Timer", myRAM.TimerPort3Inactivity);
			// Programming Length sits between the inactivity timers and the timed messages, in the
			// same position as in ReadINIFile.
			MyIni.WriteValue("TIMERS", "Programming Length", myRAM.TimerProgrammingLengrh);
			MyIni.WriteValue("TIMERS", "Timed Message 1", myRAM.TimerTimedMessage1);
			MyIni.WriteValue("TIMERS", "Timed Message 2", myRAM.TimerTimedMessage2);
			MyIni.WriteValue("TIMERS", "Timed Message 3", myRAM.TimerTimedMessage3);
			MyIni.WriteValue("TIMERS", "Timed Message 4", myRAM.TimerTimedMessage4);
			MyIni.WriteValue("TIMERS", "Transmitter Drop Message 1", myRAM.TimerTxMessageDrop1);
			MyIni.WriteValue("TIMERS", "Transmitter Drop Message 2", myRAM.TimerTxMessageDrop2);
			MyIni.WriteValue("TIMERS", "DTMF Sleep Timer", myRAM.TimerDTMFSleep);
			MyIni.WriteValue("TIMERS", "Cor To Beep", myRAM.TimerCorDropToCourtesyBeep);
			MyIni.WriteValue("TIMERS", "Beep To PTT Drop", myRAM.TimerBeepToPTTDrop);
			MyIni.WriteValue("TIMERS", "Pre Voice Timer", myRAM.TimerPreVoice);
			MyIni.WriteValue("TIMERS", "Turn On Delay", myRAM.TimerTurnOnDelay);
			MyIni.WriteValue("TIMERS", "Muting Delay", myRAM.TimerDtmfMutingDelay);
			MyIni.WriteValue("CW MESSAGES", "CW Message", myRAM.CwMessPort1);
			MyIni.WriteValue("CW MESSAGES", "CW Frequency", myRAM.CwFreqPort1);
			MyIni.WriteValue("CW MESSAGES", "CW Speed", myRAM.CwSpeedPort1);
			MyIni.WriteValue("CW MESSAGES", "Mute Frequency", myRAM.CwMuteFreqPort1);
			MyIni.WriteValue("OPTIONS", "DTMF Override", myRAM.ConfigDTMFOverride);
			MyIni.WriteValue("OPTIONS", "DTMF Forced", myRAM.ConfigDTMFForced);
			MyIni.WriteValue("OPTIONS", "CTCSS Port 1", myRAM.ConfigCTCSS_1_Input);
			MyIni.WriteValue("OPTIONS", "CTCSS Port 2", myRAM.ConfigCTCSS_2_Input);
			MyIni.WriteValue("OPTIONS", "CTCSS Port 3", myRAM.ConfigCTCSS_3_Input);
			MyIni.WriteValue("OPTIONS", "Logic Input 1", myRAM.ConfigLogicInput1);
			MyIni.WriteValue("OPTIONS", "Logic Input 2", myRAM.ConfigLogicInput2);
			MyIni.WriteValue("OPTIONS", "Logic Input 3", myRAM.ConfigLogicInput3);
			MyIni.WriteValue("OPTIONS", "Logic Input 4", myRAM.ConfigLogicInput4);
			MyIni.WriteValue("OPTIONS", "Logic Input 5", myRAM.ConfigLogicInput5);
			MyIni.WriteValue("OPTIONS", "Output Switch 1", myRAM.ConfigOutputSwitch1);
			MyIni.WriteValue("OPTIONS", "Output Switch 2", myRAM.ConfigOutputSwitch2);
			MyIni.WriteValue("OPTIONS", "Output Switch 3", myRAM.ConfigOutputSwitch3);
			MyIni.WriteValue("OPTIONS", "Output Switch 4", myRAM.ConfigOutputSwitch4);
			MyIni.WriteValue("OPTIONS", "Output Switch 5", myRAM.ConfigOutputSwitch5);
			// Each courtesy tone section gets the same eight keys, numbered by section rather than
			// by key name.
			MyIni.WriteValue("COURTESY TONE 1", "Tone 1 Frequency", myRAM.CT_1_Frequency_1);
			MyIni.WriteValue("COURTESY TONE 1", "Tone 1 Delay", myRAM.CT_1_Delay_1);
			MyIni.WriteValue("COURTESY TONE 1", "Between Tone Delay 1", myRAM.CT_1_InBetween_Delay_1);
			MyIni.WriteValue("COURTESY TONE 1", "Tone 2 Frequency", myRAM.CT_1_Frequency_2);
			MyIni.WriteValue("COURTESY TONE 1", "Tone 2 Delay", myRAM.CT_1_Delay_2);
			MyIni.WriteValue("COURTESY TONE 1", "Between Tone Delay 2", myRAM.CT_1_InBetween_Delay_2);
			MyIni.WriteValue("COURTESY TONE 1", "Tone 3 Frequency", myRAM.CT_1_Frequency_3);
			MyIni.WriteValue("COURTESY TONE 1", "Tone 3 Delay", myRAM.CT_1_Delay_3);
			MyIni.WriteValue("COURTESY TONE 2", "Tone 1 Frequency", myRAM.CT_2_Frequency_1);
			MyIni.WriteValue("COURTESY TONE 2", "Tone 1 Delay", myRAM.CT_2_Delay_1);
			MyIni.WriteValue("COURTESY TONE 2", "Between Tone Delay 1", myRAM.CT_2_InBetween_Delay_1);
			MyIni.WriteValue("COURTESY TONE 2", "Tone 2 Frequency", myRAM.CT_2_Frequency_2);
			MyIni.WriteValue("COURTESY TONE 2", "Tone 2 Delay", myRAM.CT_2_Delay_2);
			MyIni.WriteValue("COURTESY TONE 2", "Between Tone Delay 2", myRAM.CT_2_InBetween_Delay_2);
			MyIni.WriteValue("COURTESY TONE 2", "Tone 3 Frequency", myRAM.CT_2_Frequency_3);
			MyIni.WriteValue("COURTESY TONE 2", "Tone 3 Delay", myRAM.CT_2_Delay_3);
			MyIni.WriteValue("COURTESY TONE 3", "Tone 1 Frequency", myRAM.CT_3_Frequency_1);
			MyIni.WriteValue("COURTESY TONE 3", "Tone 1 Delay", myRAM.CT_3_Delay_1);
			MyIni.WriteValue("COURTESY TONE 3", "Between Tone Delay 1", myRAM.CT_3_InBetween_Delay_1);
			MyIni.WriteValue("COURTESY TONE 3", "Tone 2 Frequency", myRAM.CT_3_Frequency_2);
			MyIni.WriteValue("COURTESY TONE 3", "Tone 2 Delay", myRAM.CT_3_Delay_2);
			MyIni.WriteValue("COURTESY TONE 3", "Between Tone Delay 2", myRAM.CT_3_InBetween_Delay_2);
			MyIni.WriteValue("COURTESY TONE 3", "Tone 3 Frequency", myRAM.CT_3_Frequency_3);
			MyIni.WriteValue("COURTESY TONE 3", "Tone 3 Delay", myRAM.CT_3_Delay_3);
			MyIni.WriteValue("COURTESY TONE 4", "Tone 1 Frequency", myRAM.CT_4_Frequency_1);
			MyIni.WriteValue("COURTESY TONE 4", "Tone 1 Delay", myRAM.CT_4_Delay_1);
			MyIni.WriteValue("COURTESY TONE 4", "Between Tone Delay 1", myRAM.CT_4_InBetween_Delay_1);
			MyIni.WriteValue("COURTESY TONE 4", "Tone 2 Frequency", myRAM.CT_4_Frequency_2);
			MyIni.WriteValue("COURTESY TONE 4", "Tone 2 Delay", myRAM.CT_4_Delay_2);
			MyIni.WriteValue("COURTESY TONE 4", "Between Tone Delay 2", myRAM.CT_4_InBetween_Delay_2);
			MyIni.WriteValue("COURTESY TONE 4", "Tone 3 Frequency", myRAM.CT_4_Frequency_3);
			MyIni.WriteValue("COURTESY TONE 4", "Tone 3 Delay", myRAM.CT_4_Delay_3);
			MyIni.WriteValue("COURTESY TONE 5", "Tone 1 Frequency", myRAM.CT_5_Frequency_1);
			MyIni.WriteValue("COURTESY TONE 5", "Tone 1 Delay", myRAM.CT_5_Delay_1);
			MyIni.WriteValue("COURTESY TONE 5", "Between Tone Delay 1", myRAM.CT_5_InBetween_Delay_1);
			MyIni.WriteValue("COURTESY TONE 5", "Tone 2 Frequency", myRAM.CT_5_Frequency_2);
			MyIni.WriteValue("COURTESY TONE 5", "Tone 2 Delay", myRAM.CT_5_Delay_2);
			MyIni.WriteValue("COURTESY TONE 5", "Between Tone Delay 2", myRAM.CT_5_InBetween_Delay_2);
			MyIni.WriteValue("COURTESY TONE 5", "Tone 3 Frequency", myRAM.CT_5_Frequency_3);
			MyIni.WriteValue("COURTESY TONE 5", "Tone 3 Delay", myRAM.CT_5_Delay_3);
			MyIni.WriteValue("COURTESY TONE 6", "Tone 1 Frequency", myRAM.CT_6_Frequency_1);
			MyIni.WriteValue("COURTESY TONE 6", "Tone 1 Delay", myRAM.CT_6_Delay_1);
			MyIni.WriteValue("COURTESY TONE 6", "Between Tone Delay 1", myRAM.CT_6_InBetween_Delay_1);
			MyIni.WriteValue("COURTESY TONE 6", "Tone 2 Frequency", myRAM.CT_6_Frequency_2);
			MyIni.WriteValue("COURTESY TONE 6", "Tone 2 Delay", myRAM.CT_6_Delay_2);
			MyIni.WriteValue("COURTESY TONE 6", "Between Tone Delay 2", myRAM.CT_6_InBetween_Delay_2);
			MyIni.WriteValue("COURTESY TONE 6", "Tone 3 Frequency", myRAM.CT_6_Frequency_3);
			MyIni.WriteValue("COURTESY TONE 6", "Tone 3 Delay", myRAM.CT_6_Delay_3);
			MyIni.WriteValue("COURTESY TONE 7", "Tone 1 Frequency", myRAM.CT_7_Frequency_1);
			MyIni.WriteValue("COURTESY TONE 7", "Tone 1 Delay", myRAM.CT_7_Delay_1);
			MyIni.WriteValue("COURTESY TONE 7", "Between Tone Delay 1", myRAM.CT_7_InBetween_Delay_1);
			MyIni.WriteValue("COURTESY TONE 7", "Tone 2 Frequency", myRAM.CT_7_Frequency_2);
			MyIni.WriteValue("COURTESY TONE 7", "Tone 2 Delay", myRAM.CT_7_Delay_2);
			MyIni.WriteValue("COURTESY TONE 7", "Between Tone Delay 2", myRAM.CT_7_InBetween_Delay_2);
			MyIni.WriteValue("COURTESY TONE 7", "Tone 3 Frequency", myRAM.CT_7_Frequency_3);
			MyIni.WriteValue("COURTESY TONE 7", "Tone 3 Delay", myRAM.CT_7_Delay_3);
			MyIni.WriteValue("COURTESY TONE 8", "Tone 1 Frequency", myRAM.CT_8_Frequency_1);
			MyIni.WriteValue("COURTESY TONE 8", "Tone 1 Delay", myRAM.CT_8_Delay_1);
			MyIni.WriteValue("COURTESY TONE 8", "Between Tone Delay 1", myRAM.CT_8_InBetween_Delay_1);
			MyIni.WriteValue("COURTESY TONE 8", "Tone 2 Frequency", myRAM.CT_8_Frequency_2);
			MyIni.WriteValue("COURTESY TONE 8", "Tone 2 Delay", myRAM.CT_8_Delay_2);
			MyIni.WriteValue("COURTESY TONE 8", "Between Tone Delay 2", myRAM.CT_8_InBetween_Delay_2);
			MyIni.WriteValue("COURTESY TONE 8", "Tone 3 Frequency", myRAM.CT_8_Frequency_3);
			MyIni.WriteValue("COURTESY TONE 8", "Tone 3 Delay", myRAM.CT_8_Delay_3);
			MyIni.WriteValue("VOICE MESSAGES", "Message 1", myRAM.VocMess1);
			MyIni.WriteValue("VOICE MESSAGES", "Message 2", myRAM.VocMess2);
			MyIni.WriteValue("VOICE MESSAGES", "Message 3", myRAM.VocMess3);
			MyIni.WriteValue("VOICE MESSAGES", "Message 4", myRAM.VocMess4);
			MyIni.WriteValue("VOICE MESSAGES", "Message 5", myRAM.VocMess5);
			MyIni.WriteValue("VOICE MESSAGES", "Message 6", myRAM.VocMess6);
			MyIni.WriteValue("VOICE MESSAGES", "Message 7", myRAM.VocMess7);
			MyIni.WriteValue("VOICE MESSAGES", "Message 8", myRAM.VocMess8);
			MyIni.WriteValue("VOICE MESSAGES", "Message 9", myRAM.VocMess9);
			MyIni.WriteValue("VOICE MESSAGES", "Message 10", myRAM.VocMess10);
			MyIni.WriteValue("VOICE MESSAGES", "Message 11", myRAM.VocMess11);
			MyIni.WriteValue("VOICE MESSAGES", "Message 12", myRAM.VocMess12);
			MyIni.WriteValue("VOICE MESSAGES", "Message 13", myRAM.VocMess13);
			MyIni.WriteValue("VOICE MESSAGES", "Message 14", myRAM.VocMess14);
			MyIni.WriteValue("VOICE MESSAGES", "Message 15", myRAM.VocMess15);
			MyIni.WriteValue("VOICE MESSAGES", "Message 16", myRAM.VocMess16);
			MyIni.WriteValue("VOICE MESSAGES", "Message 17", myRAM.VocMess17);
			MyIni.WriteValue("VOICE MESSAGES", "Message 18", myRAM.VocMess18);
			MyIni.WriteValue("VOICE MESSAGES", "Message 19", myRAM.VocMess19);
			MyIni.WriteValue("VOICE MESSAGES", "Message 20", myRAM.VocMess20);

			// Event macros are written exactly as held. The 51-character form produced by
			// ConvertEventMacro is kept only if nothing has changed it since.
			MyIni.WriteValue("EVENT MACROS", "Event 1", myRAM.EventMac1);
			MyIni.WriteValue("EVENT MACROS", "Event 2", myRAM.EventMac2);
			MyIni.WriteValue("EVENT MACROS", "Event 3", myRAM.EventMac3);
			MyIni.WriteValue("EVENT MACROS", "Event 4", myRAM.EventMac4);
			MyIni.WriteValue("EVENT MACROS", "Event 5", myRAM.EventMac5);
			MyIni.WriteValue("EVENT MACROS", "Event 6", myRAM.EventMac6);
			MyIni.WriteValue("EVENT MACROS", "Event 7", myRAM.EventMac7);
			MyIni.WriteValue("EVENT MACROS", "Event 8", myRAM.EventMac8);
			MyIni.WriteValue("EVENT MACROS", "Event 9", myRAM.EventMac9);
			MyIni.WriteValue("EVENT MACROS", "Event 10", myRAM.EventMac10);
			MyIni.WriteValue("EVENT MACROS", "Event 11", myRAM.EventMac11);
			MyIni.WriteValue("EVENT MACROS", "Event 12", myRAM.EventMac12);
			MyIni.WriteValue("EVENT MACROS", "Event 13", myRAM.EventMac13);
			MyIni.WriteValue("EVENT MACROS", "Event 14", myRAM.EventMac14);
			MyIni.WriteValue("EVENT MACROS", "Event 15", myRAM.EventMac15);
			MyIni.WriteValue("EVENT MACROS", "Event 16", myRAM.EventMac16);
			MyIni.WriteValue("EVENT MACROS", "Event 17", myRAM.EventMac17);
			MyIni.WriteValue("EVENT MACROS", "Event 18", myRAM.EventMac18);
			MyIni.WriteValue("EVENT MACROS", "Event 19", myRAM.EventMac19);
			MyIni.WriteValue("EVENT MACROS", "Event 20", myRAM.EventMac20);
			MyIni.WriteValue("EVENT MACROS", "Event 21", myRAM.EventMac21);
			MyIni.WriteValue("EVENT MACROS", "Event 22", myRAM.EventMac22);
			MyIni.WriteValue("EVENT MACROS", "Event 23", myRAM.EventMac23);
			MyIni.WriteValue("EVENT MACROS", "Event 24", myRAM.EventMac24);
			MyIni.WriteValue("EVENT MACROS", "Event 25", myRAM.EventMac25);
			MyIni.WriteValue("EVENT MACROS", "Event 26", myRAM.EventMac26);
			MyIni.WriteValue("EVENT MACROS", "Event 27", myRAM.EventMac27);
			MyIni.WriteValue("EVENT MACROS", "Event 28", myRAM.EventMac28);
			MyIni.WriteValue("EVENT MACROS", "Event 29", myRAM.EventMac29);
			MyIni.WriteValue("EVENT MACROS", "Event 30", myRAM.EventMac30);
			MyIni.WriteValue("EVENT MACROS", "Event 31", myRAM.EventMac31);
			MyIni.WriteValue("EVENT MACROS", "Event 32", myRAM.EventMac32);
			MyIni.WriteValue("EVENT MACROS", "Event 33", myRAM.EventMac33);
			MyIni.WriteValue("EVENT MACROS", "Event 34", myRAM.EventMac34);
			MyIni.WriteValue("EVENT MACROS", "Event 35", myRAM.EventMac35);
			MyIni.WriteValue("EVENT MACROS", "Event 36", myRAM.EventMac36);
			MyIni.WriteValue("EVENT MACROS", "Event 37", myRAM.EventMac37);
			MyIni.WriteValue("EVENT MACROS", "Event 38", myRAM.EventMac38);
			MyIni.WriteValue("EVENT MACROS", "Event 39", myRAM.EventMac39);
			MyIni.WriteValue("EVENT MACROS", "Event 40", myRAM.EventMac40);
			MyIni.WriteValue("EVENT MACROS", "Event 41", myRAM.EventMac41);
			MyIni.WriteValue("EVENT MACROS", "Event 42", myRAM.EventMac42);
			MyIni.WriteValue("EVENT MACROS", "Event 43", myRAM.EventMac43);
			MyIni.WriteValue("EVENT MACROS", "Event 44", myRAM.EventMac44);
			MyIni.WriteValue("EVENT MACROS", "Event 45", myRAM.EventMac45);
			MyIni.WriteValue("EVENT MACROS", "Event 46", myRAM.EventMac46);
			MyIni.WriteValue("EVENT MACROS", "Event 47", myRAM.EventMac47);
			MyIni.WriteValue("EVENT MACROS", "Event 48", myRAM.EventMac48);
			MyIni.WriteValue("EVENT MACROS", "Event 49", myRAM.EventMac49);
			MyIni.WriteValue("EVENT MACROS", "Event 50", myRAM.EventMac50);
			MyIni.WriteValue("EVENT MACROS", "Event 51", myRAM.EventMac51);
			MyIni.WriteValue("EVENT MACROS", "Event 52", myRAM.EventMac52);
			MyIni.WriteValue("EVENT MACROS", "Event 53", myRAM.EventMac53);
			MyIni.WriteValue("EVENT MACROS", "Event 54", myRAM.EventMac54);
			MyIni.WriteValue("EVENT MACROS", "Event 55", myRAM.EventMac55);
			MyIni.WriteValue("EVENT MACROS", "Event 56", myRAM.EventMac56);
			MyIni.WriteValue("EVENT MACROS", "Event 57", myRAM.EventMac57);
			MyIni.WriteValue("EVENT MACROS", "Event 58", myRAM.EventMac58);
			MyIni.WriteValue("EVENT MACROS", "Event 59", myRAM.EventMac59);
			MyIni.WriteValue("EVENT MACROS", "Event 60", myRAM.EventMac60);

			// User macros include their trailing description text in the same value.
			MyIni.WriteValue("USER MACROS", "User 1", myRAM.UserMac1);
			MyIni.WriteValue("USER MACROS", "User 2", myRAM.UserMac2);
			MyIni.WriteValue("USER MACROS", "User 3", myRAM.UserMac3);
			MyIni.WriteValue("USER MACROS", "User 4", myRAM.UserMac4);
			MyIni.WriteValue("USER MACROS", "User 5", myRAM.UserMac5);
			MyIni.WriteValue("USER MACROS", "User 6", myRAM.UserMac6);
			MyIni.WriteValue("USER MACROS", "User 7", myRAM.UserMac7);
			MyIni.WriteValue("USER MACROS", "User 8", myRAM.UserMac8);
			MyIni.WriteValue("USER MACROS", "User 9", myRAM.UserMac9);
			MyIni.WriteValue("USER MACROS", "User 10", myRAM.UserMac10);
			MyIni.WriteValue("USER MACROS", "User 11", myRAM.UserMac11);
			MyIni.WriteValue("USER MACROS", "User 12", myRAM.UserMac12);
			MyIni.WriteValue("USER MACROS", "User 13", myRAM.UserMac13);
			MyIni.WriteValue("USER MACROS", "User 14", myRAM.UserMac14);
			MyIni.WriteValue("USER MACROS", "User 15", myRAM.UserMac15);
			MyIni.WriteValue("USER MACROS", "User 16", myRAM.UserMac16);
			MyIni.WriteValue("USER MACROS", "User 17", myRAM.UserMac17);
			MyIni.WriteValue("USER MACROS", "User 18", myRAM.UserMac18);
			MyIni.WriteValue("USER MACROS", "User 19", myRAM.UserMac19);
			MyIni.WriteValue("USER MACROS", "User 20", myRAM.UserMac20);
			MyIni.WriteValue("USER MACROS", "User 21", myRAM.UserMac21);
			MyIni.WriteValue("USER MACROS", "User 22", myRAM.UserMac22);
			MyIni.WriteValue("USER MACROS", "User 23", myRAM.UserMac23);
			MyIni.WriteValue("USER MACROS", "User 24", myRAM.UserMac24);
			MyIni.WriteValue("USER MACROS", "User 25", myRAM.UserMac25);
			MyIni.WriteValue("USER MACROS", "User 26", myRAM.UserMac26);
			MyIni.WriteValue("USER MACROS", "User 27", myRAM.UserMac27);
			MyIni.WriteValue("USER MACROS", "User 28", myRAM.UserMac28);
			MyIni.WriteValue("USER MACROS", "User 29", myRAM.UserMac29);
			MyIni.WriteValue("USER MACROS", "User 30", myRAM.UserMac30);

			MyIni.WriteValue("SCHEDULER", "Scheduler Pos 1", myRAM.SchPos1);
			MyIni.WriteValue("SCHEDULER", "Scheduler Pos 2", myRAM.SchPos2);
			MyIni.WriteValue("SCHEDULER", "Scheduler Pos 3", myRAM.SchPos3);
			MyIni.WriteValue("SCHEDULER", "Scheduler Pos 4", myRAM.SchPos4);
			MyIni.WriteValue("SCHEDULER", "Scheduler Pos 5", myRAM.SchPos5);
			MyIni.WriteValue("SCHEDULER", "Scheduler Pos 6", myRAM.SchPos6);
			MyIni.WriteValue("SCHEDULER", "Scheduler Pos 7", myRAM.SchPos7);
			MyIni.WriteValue("SCHEDULER", "Scheduler Pos 8", myRAM.SchPos8);
			MyIni.WriteValue("SCHEDULER", "Scheduler Pos 9", myRAM.SchPos9);
			MyIni.WriteValue("SCHEDULER", "Scheduler Pos 10", myRAM.SchPos10);
			MyIni.WriteValue("SCHEDULER", "Scheduler Pos 11", myRAM.SchPos11);
			MyIni.WriteValue("SCHEDULER", "Scheduler Pos 12", myRAM.SchPos12);
			MyIni.WriteValue("SCHEDULER", "Scheduler Pos 13", myRAM.SchPos13);
			MyIni.WriteValue("SCHEDULER", "Scheduler Pos 14", myRAM.SchPos14);
			MyIni.WriteValue("SCHEDULER", "Scheduler Pos 15", myRAM.SchPos15);
			MyIni.WriteValue("SCHEDULER", "Scheduler Pos 16", myRAM.SchPos16);
			MyIni.WriteValue("SCHEDULER", "Scheduler Pos 17", myRAM.SchPos17);
			MyIni.WriteValue("SCHEDULER", "Scheduler Pos 18", myRAM.SchPos18);
			MyIni.WriteValue("SCHEDULER", "Scheduler Pos 19", myRAM.SchPos19);
			MyIni.WriteValue("SCHEDULER", "Scheduler Pos 20", myRAM.SchPos20);

			MyIni.WriteValue("PAGING TONES", "Paging Tone 1", myRAM.PagingTone1);
			MyIni.WriteValue("PAGING TONES", "Paging Tone 2", myRAM.PagingTone2);
			MyIni.WriteValue("PAGING TONES", "Paging Tone 3", myRAM.PagingTone3);
			MyIni.WriteValue("PAGING TONES", "Paging Tone 4", myRAM.PagingTone4);
			MyIni.WriteValue("PAGING TONES", "Paging Tone 5", myRAM.PagingTone5);
			MyIni.WriteValue("INTERNET SETTINGS", "IP Address", myRAM.IPAddress);
			MyIni.WriteValue("INTERNET SETTINGS", "MASK Address", myRAM.IPMask);
			MyIni.WriteValue("INTERNET SETTINGS", "ROUTER Address", myRAM.IPRouter);
			// TCP is written before UDP. When the file is read back, the keys, not their order,
			// connect each value to its property.
			MyIni.WriteValue("INTERNET SETTINGS", "TCP Port Number", myRAM.IPTCPPortNum);
			MyIni.WriteValue("INTERNET SETTINGS", "UDP Port Number", myRAM.IPUDPPortNum);
			MyIni.WriteValue("INTERNET SETTINGS", "Username", myRAM.IPUsername);
			MyIni.WriteValue("INTERNET SETTINGS", "Password", myRAM.IPPassword);
		}

		/// <summary>
		/// Unpacks the downloaded image in WorkBuff into nvRam properties, group by group, using
		/// Offsets. Zones and codes are copied into a scratch array and handed to the Download
		/// helper. Timers and options are decoded inline, and the remaining groups go through
		/// Download methods given an offset or no argument. tbDownload_Click calls it only after
		/// the checksum matched, so WorkBuff holds a complete image.
		/// </summary>
		public void PopulateIntoNvram()
		{
			nvRam myNvram = new nvRam();
			Download rMaps = new Download();

			// Only the first 8 of its 16 bytes are ever overwritten, so bytes 8-15 stay zero. The
			// same array is reused for every zone and every code.
			Byte[] bNvram = new Byte[16];        // One Line ( 8 bytes by 2 chars wide)
			int iTemp = 0;

			// *NOTE** Always use BlockCopy to move data so Unicode is handled properly.
			System.Buffer.BlockCopy(WorkBuff, Offsets.Zone1, bNvram, 0, 8);	    // Copy CAT-800 Bytes 16-24 Zone 1
			// SetZone receives the zone number starting at 1, together with the zone's eight
			// bytes.
			rMaps.SetZone(1, bNvram);

			System.Buffer.BlockCopy(WorkBuff, Offsets.Zone2, bNvram, 0, 8);	    // Copy CAT-800 Bytes 24-32 Zone 2
			rMaps.SetZone(2, bNvram);
			System.Buffer.BlockCopy(WorkBuff, Offsets.Zone3, bNvram, 0, 8);	        // Copy CAT-800 Bytes 32-40 Zone 3
			rMaps.SetZone(3, bNvram);
			System.Buffer.BlockCopy(WorkBuff, Offsets.Zone4, bNvram, 0, 8);	        // Copy CAT-800 Bytes 40-48 Zone 4
			rMaps.SetZone(4, bNvram);
			System.Buffer.BlockCopy(WorkBuff, Offsets.Zone5, bNvram, 0, 8);	        // Copy CAT-800 Bytes 48-56 Zone 5
			rMaps.SetZone(5, bNvram);
			System.Buffer.BlockCopy(WorkBuff, Offsets.Zone6, bNvram, 0, 8);	        // Copy CAT-800 Bytes 56-64 Zone 6
			rMaps.SetZone(6, bNvram);
			System.Buffer.BlockCopy(WorkBuff, Offsets.Zone7, bNvram, 0, 8);	        // Copy CAT-800 Bytes 64-72 Zone 7
			rMaps.SetZone(7, bNvram);
			System.Buffer.BlockCopy(WorkBuff, Offsets.Zone8, bNvram, 0, 8);	        // Copy CAT-800 Bytes 72-80 Zone 8
			rMaps.SetZone(8, bNvram);
			System.Buffer.BlockCopy(WorkBuff, Offsets.Zone9, bNvram, 0, 8);	        // Copy CAT-800 Bytes 80-88 Zone 9
			rMaps.SetZone(9, bNvram);

			System.Buffer.BlockCopy(WorkBuff, Offsets.Code1, bNvram, 0, 8);	        // Copy CAT-800 Bytes 88-96 Code (NvCodeU)
			// SaveCode receives numbers 1 to 12 in offset order, with Code1 at 88 through Code12
			// at 176.
			rMaps.SaveCode(1, bNvram);
			System.Buffer.BlockCopy(WorkBuff, Offsets.Code2, bNvram, 0, 8);	        // Copy CAT-800 Bytes 96-104 Code (NvCodeA)
			rMaps.SaveCode(2, bNvram);
			System.Buffer.BlockCopy(WorkBuff, Offsets.Code3, bNvram, 0, 8);	        // Copy CAT-800 Bytes 104-112 Code (NvCodeB)
			rMaps.SaveCode(3, bNvram);
			System.Buffer.BlockCopy(WorkBuff, Offsets.Code4, bNvram, 0, 8);	        // Copy CAT-800 Bytes 112-120 Code (NvCodePadTest)
			rMaps.SaveCode(4, bNvram);
			System.Buffer.BlockCopy(WorkBuff, Offsets.Code5, bNvram, 0, 8);	        // Copy CAT-800 Bytes 120-128 Code (NvCodeTime)
			rMaps.SaveCode(5, bNvram);
			System.Buffer.BlockCopy(WorkBuff, Offsets.Code6, bNvram, 0, 8);	        // Copy CAT-800 Bytes 128-136 Code (NvCodeTone)
			rMaps.SaveCode(6, bNvram);
			System.Buffer.BlockCopy(WorkBuff, Offsets.Code7, bNvram, 0, 8);	        // Copy CAT-800 Bytes 136-144 Code (NvCodePage)
			rMaps.SaveCode(7, bNvram);
			System.Buffer.BlockCopy(WorkBuff, Offsets.Code8, bNvram, 0, 8);	        // Copy CAT-800 Bytes 144-152 Code (NvCodeVdemo)
			rMaps.SaveCode(8, bNvram);
			System.Buffer.BlockCopy(WorkBuff, Offsets.Code9, bNvram, 0, 8);	        // Copy CAT-800 Bytes 152-160 Code (NvCodeDemo)
			rMaps.SaveCode(9, bNvram);
			System.Buffer.BlockCopy(WorkBuff, Offsets.Code10, bNvram, 0, 8);	    // Copy CAT-800 Bytes 160-168 Code (Null) space
			rMaps.SaveCode(10, bNvram);
			System.Buffer.BlockCopy(WorkBuff, Offsets.Code11, bNvram, 0, 8);	    // Copy CAT-800 Bytes 168-176 Code (NvCodeUNL1)
			rMaps.SaveCode(11, bNvram);
			System.Buffer.BlockCopy(WorkBuff, Offsets.Code12, bNvram, 0, 8);	    // Copy CAT-800 Bytes 176-184 Code (NvCodeUNL2)
			rMaps.SaveCode(12, bNvram);

			/* Result for the next 40 bytes.
				184-185 is NVTimerP1TimeOut
				186-187 is NVTimerP2TimeOut
				188-189 is NVTimerP3TimeOut
				190-191 is NVTimerP2Inactive
				192-193 is NVTimerP3Inactive
				194-195 is NVTimerSystemID
				196-197 is NVTimerCorBeep (.1 sec's)
				198-199 is NVTimerBeepPTTDrop (.1 sec's)
				200-201 is NVTimerDTMFSleep
				202-203 is NVTimerPreVoice (.1 sec's)
				204-205 is NVTimerTurnOnDelay (.1 sec's)
				206-207 is NVTimerDTMFMuting (.1 sec's)
				208-209 is NVTimerTimedMess1
				210-211 is NVTimerTimedMess2
				212-213 is NVTimerTimedMess3
				214-215 is NVTimerTimedMess4
				216-217 is NVTimerTxMess1
				218-219 is NVTimerTxMess2
				220-221 is NVTimerProgrammingLength
				222-223  not used.
			*/

			iTemp = WorkBuff[Offsets.Timer1] + (WorkBuff[Offsets.Timer1 + 1] << 8);  //Program Timer  NVTimerP1TimeOut                // Load Timer 1 - in seconds
			// Each two-byte timer is stored low byte first. Bytes 0xB4, 0x00 give 180 + 0 x 256 =
			// 180, and bytes 0x07, 0x07 give 7 + 7 x 256 = 1799. The number is stored as a decimal
			// string.
			myNvram.TimerP1TimeOut = iTemp.ToString();
			iTemp = WorkBuff[Offsets.Timer2] + (WorkBuff[Offsets.Timer2 + 1] << 8);  //Program Timer  NVTimerP2TimeOut                // Load Timer 2 - in seconds
			myNvram.TimerP2TimeOut = iTemp.ToString();
			iTemp = WorkBuff[Offsets.Timer3] + (WorkBuff[Offsets.Timer3 + 1] << 8);  //Program Timer  NVTimerP3TimeOut                // Load Timer 3 - in seconds
			myNvram.TimerP3TimeOut = iTemp.ToString();
			iTemp = WorkBuff[Offsets.Timer4] + (WorkBuff[Offsets.Timer4 + 1] << 8);  //Program Timer   NVTimerP2Inactive              // Load Timer 2 Inactive Timer - in seconds
			myNvram.TimerPort2Inactivity = iTemp.ToString();
			iTemp = WorkBuff[Offsets.Timer5] + (WorkBuff[Offsets.Timer5 + 1] << 8);  //Program Timer  NVTimerP3Inactive              // Load Timer 3 Inactive Timer - in seconds
			myNvram.TimerPort3Inactivity = iTemp.ToString();
			iTemp = WorkBuff[Offsets.Timer6] + (WorkBuff[Offsets.Timer6 + 1] << 8);  //Program Timer   NVTimerSystemID               // Load Timer ID Code - in seconds
			myNvram.TimerSystemID = iTemp.ToString();
			// These single-byte timers go through addPeriod instead. Only the first byte of each
			// two-byte slot is read.
			myNvram.TimerCorDropToCourtesyBeep = rMaps.addPeriod(WorkBuff[Offsets.Timer7]);  //Program Timer   NVTimerCorBeep                 // Cor To Beep time (10th/sec)
			myNvram.TimerBeepToPTTDrop = rMaps.addPeriod(WorkBuff[Offsets.Timer8]);  //Program Timer   NVTimerBeepPTTDrop             // CT Complete To PTT Drop (10th/sec)
			iTemp = WorkBuff[Offsets.Timer9] + (WorkBuff[Offsets.Timer9 + 1] << 8);  //Program Timer   NVTimerDTMFSleep               // Sleep Timer
			myNvram.TimerDTMFSleep = iTemp.ToString();
			myNvram.TimerPreVoice = rMaps.addPeriod(WorkBuff[Offsets.Timer10]);  //Program Timer   NVTimerPreVoice                // Pre Voice Delay (in 10th/sec)
			myNvram.TimerTurnOnDelay = rMaps.addPeriod(WorkBuff[Offsets.Timer11]);  //Program Timer   NVTimerTurnOnDelay             // COS Hold Off Timer (in 10th/sec)
			myNvram.TimerDtmfMutingDelay = rMaps.addPeriod(WorkBuff[Offsets.Timer12]);  //Program Timer   NVTimerDTMFMuting              // Muting Hold Off After DTMF Tone (10th/sec)
			iTemp = WorkBuff[Offsets.Timer13] + (WorkBuff[Offsets.Timer13 + 1] << 8);  //Program Timer  NVTimerTimedMess1
			myNvram.TimerTimedMessage1 = iTemp.ToString();
			iTemp = WorkBuff[Offsets.Timer14] + (WorkBuff[Offsets.Timer14 + 1] << 8);  //Program Timer  NVTimerTimedMess2
			myNvram.TimerTimedMessage2 = iTemp.ToString();
			iTemp = WorkBuff[Offsets.Timer15] + (WorkBuff[Offsets.Timer15 + 1] << 8);  //Program Timer  NVTimerTimedMess3
			myNvram.TimerTimedMessage3 = iTemp.ToString();
			iTemp = WorkBuff[Offsets.Timer16] + (WorkBuff[Offsets.Timer16 + 1] << 8);  //Program Timer  NVTimerTimedMess4
			myNvram.TimerTimedMessage4 = iTemp.ToString();
			iTemp = WorkBuff[Offsets.Timer17] + (WorkBuff[Offsets.Timer17 + 1] << 8); //Program Timer  NVTimerTxMess1
			myNvram.TimerTxMessageDrop1 = iTemp.ToString();
			iTemp = WorkBuff[Offsets.Timer18] + (WorkBuff[Offsets.Timer18 + 1] << 8);  //Program Timer  NVTimerTxMess2
			myNvram.TimerTxMessageDrop2 = iTemp.ToString();
			// Timer20 at 222 is not read here.
			iTemp = WorkBuff[Offsets.Timer19] + (WorkBuff[Offsets.Timer19 + 1] << 8);  //Program Timer  NVTimerProgrammingLength
			myNvram.TimerProgrammingLengrh = iTemp.ToString();

			// DTMF and CTCSS options go through ByteToString. The logic input and output switch
			// options below are shown as the plain decimal value of their byte.
			myNvram.ConfigDTMFOverride = rMaps.ByteToString(WorkBuff[Offsets.DTMFOverride]);   //Setup Option NVConfigDTMFOver    // DTMF Override Key - letter data - A-D, *, #
			myNvram.ConfigDTMFForced = rMaps.ByteToString(WorkBuff[Offsets.ForcedEntry]);     //Setup Option NVConfigDTMFForced  // Letter Code Required Before DTMF Command
			myNvram.ConfigCTCSS_1_Input = rMaps.ByteToString(WorkBuff[Offsets.CTCSS1]);         //Setup Option NVConfigCTCSS_1p    // CTCSS Input Port 1 - Character 0-9, A-D, *, #
			myNvram.ConfigCTCSS_2_Input = rMaps.ByteToString(WorkBuff[Offsets.CTCSS2]);         //Setup Option NVConfigCTCSS_2p    // CTCSS Input Port 2 - Character 0-9, A-D, *, #
			myNvram.ConfigCTCSS_3_Input = rMaps.ByteToString(WorkBuff[Offsets.CTCSS3]);         //Setup Option NVConfigCTCSS_3p    // CTCSS Input Port 3 - Character 0-9, A-D, *, #
			myNvram.ConfigLogicInput1 = WorkBuff[Offsets.LogigIn1].ToString();              //Setup Option NVConfigLogic_1     // Logic Input Port 1 Numeric         Logic0-5
			myNvram.ConfigLogicInput2 = WorkBuff[Offsets.LogigIn2].ToString();              //Setup Option NVConfigLogic_2     // Logic Input Port 2 Numeric         Logic0-5
			myNvram.ConfigLogicInput3 = WorkBuff[Offsets.LogigIn3].ToString();              //Setup Option NVConfigLogic_3     // Logic Input Port 3 Numeric         Logic0-5
			myNvram.ConfigLogicInput4 = WorkBuff[Offsets.LogigIn4].ToString();              //Setup Option NVConfigLogic_4     // Logic Input Port 4 Numeric         Logic0-5
			myNvram.ConfigLogicInput5 = WorkBuff[Offsets.LogigIn5].ToString();              //Setup Option NVConfigLogic_5     // Logic Input Port 5 Numeric         Logic0-5
			myNvram.ConfigOutputSwitch1 = WorkBuff[Offsets.LogigOut1].ToString();           //Setup Option NVConfigSwitch_1    // Switch Output Port 1               Switch0-1
			myNvram.ConfigOutputSwitch2 = WorkBuff[Offsets.LogigOut2].ToString();           //Setup Option NVConfigSwitch_2    // Switch Output Port 2               Switch0-1
			myNvram.ConfigOutputSwitch3 = WorkBuff[Offsets.LogigOut3].ToString();           //Setup Option NVConfigSwitch_3    // Switch Output Port 3               Switch0-1
			myNvram.ConfigOutputSwitch4 = WorkBuff[Offsets.LogigOut4].ToString();           //Setup Option NVConfigSwitch_4    // Switch Output Port 4               Switch0-1
			myNvram.ConfigOutputSwitch5 = WorkBuff[Offsets.LogigOut5].ToString();           //Setup Option NVConfigSwitch_5    // Switch Output Port 5               Switch0-1

			// Twenty messages of 32 bytes each, starting at 240: message n starts at 240 + (n - 1)
			// x 32, so message 20 is at 848 and the block ends at 879.
			myNvram.VocMess1 = rMaps.BuildMessage(Offsets.VocMess1);                                 //Vocab Messages NVKeyVocabMessage[20}          20@32
			myNvram.VocMess2 = rMaps.BuildMessage(Offsets.VocMess2);                                  
			myNvram.VocMess3 = rMaps.BuildMessage(Offsets.VocMess3);                                    
			myNvram.VocMess4 = rMaps.BuildMessage(Offsets.VocMess4);                                    
			myNvram.VocMess5 = rMaps.BuildMessage(Offsets.VocMess5);                                    
			myNvram.VocMess6 = rMaps.BuildMessage(Offsets.VocMess6);                                    
			myNvram.VocMess7 = rMaps.BuildMessage(Offsets.VocMess7);                                    
			myNvram.VocMess8 = rMaps.BuildMessage(Offsets.VocMess8);                                    
			myNvram.VocMess9 = rMaps.BuildMessage(Offsets.VocMess9);                                    
			myNvram.VocMess10 = rMaps.BuildMessage(Offsets.VocMess10);                                    
			myNvram.VocMess11 = rMaps.BuildMessage(Offsets.VocMess11);                                   
			myNvram.VocMess12 = rMaps.BuildMessage(Offsets.VocMess12);                                    
			myNvram.VocMess13 = rMaps.BuildMessage(Offsets.VocMess13);                                    
			myNvram.VocMess14 = rMaps.BuildMessage(Offsets.VocMess14);                                    
			myNvram.VocMess15 = rMaps.BuildMessage(Offsets.VocMess15);                                    
			myNvram.VocMess16 = rMaps.BuildMessage(Offsets.VocMess16);                                    
			myNvram.VocMess17 = rMaps.BuildMessage(Offsets.VocMess17);                                    
			myNvram.VocMess18 = rMaps.BuildMessage(Offsets.VocMess18);                                   
			myNvram.VocMess19 = rMaps.BuildMessage(Offsets.VocMess19);                                    
			myNvram.VocMess20 = rMaps.BuildMessage(Offsets.VocMess20);                                    

																						//CwName         // CW Message N
			rMaps.PopulateCWID();													// Pass CW as string 30 chars

			// Only the four stored values listed map to a speed, and larger stored values give
			// lower speeds: 22 gives 10, while 10 gives 25. Any other byte assigns nothing to
			// CwSpeedPort1 in this method.
			switch (WorkBuff[Offsets.CwSpeed])
			{	case 22:
					myNvram.CwSpeedPort1 = "10";                                     //CwSpeed                 NVCWSpeed 22, 18 ,14 or 10.     
					break;
				case 18:
					myNvram.CwSpeedPort1 = "15";                                     //CwSpeed                 NVCWSpeed 22, 18 ,14 or 10.     
					break;
				case 14:
					myNvram.CwSpeedPort1 = "20";                                     //CwSpeed                 NVCWSpeed 22, 18 ,14 or 10.     
					break;
				case 10:
					myNvram.CwSpeedPort1 = "25";                                     //CwSpeed                 NVCWSpeed 22, 18 ,14 or 10.     
					break;
			}
			// The CW tone and the mute tone bytes use different converters, PopulateCWToneFreq and
			// PopulateToneFreq.
			myNvram.CwFreqPort1 = rMaps.PopulateCWToneFreq(WorkBuff[Offsets.CwFreq]);    //F CwFreq                NVCWFreq 9,16 or 21
			myNvram.CwMuteFreqPort1 = rMaps.PopulateToneFreq(WorkBuff[Offsets.MuteFreq]); //F MuteFreq              NVToneFreq 14,  17,  21, 26 or 29
			// Each address is built from the 4 bytes starting at its offset.
			myNvram.IPAddress = rMaps.BuildInternetAddress(Offsets.InternetIPAddr);                     //INTERNET SETTINGS  Internet_IP_Addr        (900-903 @ 4)
			myNvram.IPMask = rMaps.BuildInternetAddress(Offsets.InternetMask);                         //INTERNET SETTINGS  Internet_IP_Mask        (904-907 @ 4)
			myNvram.IPRouter = rMaps.BuildInternetAddress(Offsets.InternetRouter);                     //INTERNET SETTINGS  Internet_IP_Router      (908-911 @ 4)
			// TCP is at 914 and UDP at 912, the reverse of the order in which they are assigned
			// here.
			myNvram.IPTCPPortNum = rMaps.BuildInternetPorts(Offsets.TcpPort);                                            //INTERNET SETTINGS  Internet_TCP_Port       (914-915 @ 2)
			myNvram.IPUDPPortNum = rMaps.BuildInternetPorts(Offsets.UdpPort);                                            //INTERNET SETTINGS  Internet_UDP_Port       (912=913 @ 2)
			myNvram.IPUsername = rMaps.BuildUsername(Offsets.UserName);                                                 //INTERNET SETTINGS  Internet_Username       (916-931 @ 16)
			myNvram.IPPassword = rMaps.BuildPassword(Offsets.Password);                                                 //INTERNET SETTINGS  Internet_Password       (932-947 @ 16)

			// Courtesy tones, like the CW text above, are handled by a Download method that takes
			// no offset.
			rMaps.PopulateCourtesyTones();

			// The zero-based offsets feed the one-based editor fields, from SchedPos0 into SchPos1
			// through SchedPos19 into SchPos20.
			myNvram.SchPos1 = rMaps.BuildScheduler(Offsets.SchedPos0);                                                     //Program Scheduler ( MAX:23:99)
			myNvram.SchPos2 = rMaps.BuildScheduler(Offsets.SchedPos1);
			myNvram.SchPos3 = rMaps.BuildScheduler(Offsets.SchedPos2);
			myNvram.SchPos4 = rMaps.BuildScheduler(Offsets.SchedPos3);
			myNvram.SchPos5 = rMaps.BuildScheduler(Offsets.SchedPos4);
			myNvram.SchPos6 = rMaps.BuildScheduler(Offsets.SchedPos5);
			myNvram.SchPos7 = rMaps.BuildScheduler(Offsets.SchedPos6);
			myNvram.SchPos8 = rMaps.BuildScheduler(Offsets.SchedPos7);
			myNvram.SchPos9 = rMaps.BuildScheduler(Offsets.SchedPos8);
			myNvram.SchPos10 = rMaps.BuildScheduler(Offsets.SchedPos9);
			myNvram.SchPos11 = rMaps.BuildScheduler(Offsets.SchedPos10);
			myNvram.SchPos12 = rMaps.BuildScheduler(Offsets.SchedPos11);
			myNvram.SchPos13 = rMaps.BuildScheduler(Offsets.SchedPos12);
			myNvram.SchPos14 = rMaps.BuildScheduler(Offsets.SchedPos13);
			myNvram.SchPos15 = rMaps.BuildScheduler(Offsets.SchedPos14);
			myNvram.SchPos16 = rMaps.BuildScheduler(Offsets.SchedPos15);
			myNvram.SchPos17 = rMaps.BuildScheduler(Offsets.SchedPos16);
			myNvram.SchPos18 = rMaps.BuildScheduler(Offsets.SchedPos17);
			myNvram.SchPos19 = rMaps.BuildScheduler(Offsets.SchedPos18);
			myNvram.SchPos20 = rMaps.BuildScheduler(Offsets.SchedPos19);
			// event macros
			myNvram.EventMac1 = rMaps.BuildEvtMacro(Offsets.EventMac0);									        //Program Event Macros
			// Event macro n in the editor comes from the record at Offsets.EventMac(n - 1).
			myNvram.EventMac2 = rMaps.BuildEvtMacro(Offsets.EventMac1);
			myNvram.EventMac3 = rMaps.BuildEvtMacro(Offsets.EventMac2);
			myNvram.EventMac4 = rMaps.BuildEvtMacro(Offsets.EventMac3);
			myNvram.EventMac5 = rMaps.BuildEvtMacro(Offsets.EventMac4);
			myNvram.EventMac6 = rMaps.BuildEvtMacro(Offsets.EventMac5);
			myNvram.EventMac7 = rMaps.BuildEvtMacro(Offsets.EventMac6);
			myNvram.EventMac8 = rMaps.BuildEvtMacro(Offsets.EventMac7);
			myNvram.EventMac9 = rMaps.BuildEvtMacro(Offsets.EventMac8);
			myNvram.EventMac10 = rMaps.BuildEvtMacro(Offsets.EventMac9);
			myNvram.EventMac11 = rMaps.BuildEvtMacro(Offsets.EventMac10);
			myNvram.EventMac12 = rMaps.BuildEvtMacro(Offsets.EventMac11);
			myNvram.EventMac13 = rMaps.BuildEvtMacro(Offsets.EventMac12);
			myNvram.EventMac14 = rMaps.BuildEvtMacro(Offsets.EventMac13);
			myNvram.EventMac15 = rMaps.BuildEvtMacro(Offsets.EventMac14);
			myNvram.EventMac16 = rMaps.BuildEvtMacro(Offsets.EventMac15);
			myNvram.EventMac17 = rMaps.BuildEvtMacro(Offsets.EventMac16);
			myNvram.EventMac18 = rMaps.BuildEvtMacro(Offsets.EventMac17);
			myNvram.EventMac19 = rMaps.BuildEvtMacro(Offsets.EventMac18);
			myNvram.EventMac20 = rMaps.BuildEvtMacro(Offsets.EventMac19);
			myNvram.EventMac21 = rMaps.BuildEvtMacro(Offsets.EventMac20);
			myNvram.EventMac22 = rMaps.BuildEvtMacro(Offsets.EventMac21);
			myNvram.EventMac23 = rMaps.BuildEvtMacro(Offsets.EventMac22);
			myNvram.EventMac24 = rMaps.BuildEvtMacro(Offsets.EventMac23);
			myNvram.EventMac25 = rMaps.BuildEvtMacro(Offsets.EventMac24);
			myNvram.EventMac26 = rMaps.BuildEvtMacro(Offsets.EventMac25);
			myNvram.EventMac27 = rMaps.BuildEvtMacro(Offsets.EventMac26);
			myNvram.EventMac28 = rMaps.BuildEvtMacro(Offsets.EventMac27);
			myNvram.EventMac29 = rMaps.BuildEvtMacro(Offsets.EventMac28);
			myNvram.EventMac30 = rMaps.BuildEvtMacro(Offsets.EventMac29);
			myNvram.EventMac31 = rMaps.BuildEvtMacro(Offsets.EventMac30);
			myNvram.EventMac32 = rMaps.BuildEvtMacro(Offsets.EventMac31);
			myNvram.EventMac33 = rMaps.BuildEvtMacro(Offsets.EventMac32);
			myNvram.EventMac34 = rMaps.BuildEvtMacro(Offsets.EventMac33);
			myNvram.EventMac35 = rMaps.BuildEvtMacro(Offsets.EventMac34);
			myNvram.EventMac36 = rMaps.BuildEvtMacro(Offsets.EventMac35);
			myNvram.EventMac37 = rMaps.BuildEvtMacro(Offsets.EventMac36);
			myNvram.EventMac38 = rMaps.BuildEvtMacro(Offsets.EventMac37);
			myNvram.EventMac39 = rMaps.BuildEvtMacro(Offsets.EventMac38);
			myNvram.EventMac40 = rMaps.BuildEvtMacro(Offsets.EventMac39);
			myNvram.EventMac41 = rMaps.BuildEvtMacro(Offsets.EventMac40);
			myNvram.EventMac42 = rMaps.BuildEvtMacro(Offsets.EventMac41);
			myNvram.EventMac43 = rMaps.BuildEvtMacro(Offsets.EventMac42);
			myNvram.EventMac44 = rMaps.BuildEvtMacro(Offsets.EventMac43);
			myNvram.EventMac45 = rMaps.BuildEvtMacro(Offsets.EventMac44);
			myNvram.EventMac46 = rMaps.BuildEvtMacro(Offsets.EventMac45);
			myNvram.EventMac47 = rMaps.BuildEvtMacro(Offsets.EventMac46);
			myNvram.EventMac48 = rMaps.BuildEvtMacro(Offsets.EventMac47);
			myNvram.EventMac49 = rMaps.BuildEvtMacro(Offsets.EventMac48);
			myNvram.EventMac50 = rMaps.BuildEvtMacro(Offsets.EventMac49);
			myNvram.EventMac51 = rMaps.BuildEvtMacro(Offsets.EventMac50);
			myNvram.EventMac52 = rMaps.BuildEvtMacro(Offsets.EventMac51);
			myNvram.EventMac53 = rMaps.BuildEvtMacro(Offsets.EventMac52);
			myNvram.EventMac54 = rMaps.BuildEvtMacro(Offsets.EventMac53);
			myNvram.EventMac55 = rMaps.BuildEvtMacro(Offsets.EventMac54);
			myNvram.EventMac56 = rMaps.BuildEvtMacro(Offsets.EventMac55);
			myNvram.EventMac57 = rMaps.BuildEvtMacro(Offsets.EventMac56);
			myNvram.EventMac58 = rMaps.BuildEvtMacro(Offsets.EventMac57);
			myNvram.EventMac59 = rMaps.BuildEvtMacro(Offsets.EventMac58);
			myNvram.EventMac60 = rMaps.BuildEvtMacro(Offsets.EventMac59);

			// User macros use the same offset-by-one numbering across all 30 records.
			myNvram.UserMac1 = rMaps.BuildUsrMacro(Offsets.UserMac0);							                    // User Control
			myNvram.UserMac2 = rMaps.BuildUsrMacro(Offsets.UserMac1);
			myNvram.UserMac3 = rMaps.BuildUsrMacro(Offsets.UserMac2);
			myNvram.UserMac4 = rMaps.BuildUsrMacro(Offsets.UserMac3);
			myNvram.UserMac5 = rMaps.BuildUsrMacro(Offsets.UserMac4);
			myNvram.UserMac6 = rMaps.BuildUsrMacro(Offsets.UserMac5);
			myNvram.UserMac7 = rMaps.BuildUsrMacro(Offsets.UserMac6);
			myNvram.UserMac8 = rMaps.BuildUsrMacro(Offsets.UserMac7);
			myNvram.UserMac9 = rMaps.BuildUsrMacro(Offsets.UserMac8);
			myNvram.UserMac10 = rMaps.BuildUsrMacro(Offsets.UserMac9);
			myNvram.UserMac11 = rMaps.BuildUsrMacro(Offsets.UserMac10);
			myNvram.UserMac12 = rMaps.BuildUsrMacro(Offsets.UserMac11);
			myNvram.UserMac13 = rMaps.BuildUsrMacro(Offsets.UserMac12);
			myNvram.UserMac14 = rMaps.BuildUsrMacro(Offsets.UserMac13);
			myNvram.UserMac15 = rMaps.BuildUsrMacro(Offsets.UserMac14);
			myNvram.UserMac16 = rMaps.BuildUsrMacro(Offsets.UserMac15);
			myNvram.UserMac17 = rMaps.BuildUsrMacro(Offsets.UserMac16);
			myNvram.UserMac18 = rMaps.BuildUsrMacro(Offsets.UserMac17);
			myNvram.UserMac19 = rMaps.BuildUsrMacro(Offsets.UserMac18);
			myNvram.UserMac20 = rMaps.BuildUsrMacro(Offsets.UserMac19);
			myNvram.UserMac21 = rMaps.BuildUsrMacro(Offsets.UserMac20);
			myNvram.UserMac22 = rMaps.BuildUsrMacro(Offsets.UserMac21);
			myNvram.UserMac23 = rMaps.BuildUsrMacro(Offsets.UserMac22);
			myNvram.UserMac24 = rMaps.BuildUsrMacro(Offsets.UserMac23);
			myNvram.UserMac25 = rMaps.BuildUsrMacro(Offsets.UserMac24);
			myNvram.UserMac26 = rMaps.BuildUsrMacro(Offsets.UserMac25);
			myNvram.UserMac27 = rMaps.BuildUsrMacro(Offsets.UserMac26);
			myNvram.UserMac28 = rMaps.BuildUsrMacro(Offsets.UserMac27);
			myNvram.UserMac29 = rMaps.BuildUsrMacro(Offsets.UserMac28);
			myNvram.UserMac30 = rMaps.BuildUsrMacro(Offsets.UserMac29);

			// The five paging tones are the last group in the image. Nothing after them is
			// unpacked, and the checksum bytes that follow were zeroed by the download.
			myNvram.PagingTone1 = rMaps.BuildPagingTones(Offsets.PageTone0);
			myNvram.PagingTone2 = rMaps.BuildPagingTones(Offsets.PageTone1);
			myNvram.PagingTone3 = rMaps.BuildPagingTones(Offsets.PageTone2);
			myNvram.PagingTone4 = rMaps.BuildPagingTones(Offsets.PageTone3);
			myNvram.PagingTone5 = rMaps.BuildPagingTones(Offsets.PageTone4);
		}

		private void Form1_Paint(object sender, PaintEventArgs e)
		{
			// Draws an 8-pixel black line across the form at y = 48. It covers about y = 44 to 52,
			// directly under the 44-pixel tool strip. The pen is created and disposed on every
			// paint.
			Pen mypen = new Pen(Color.Black, 8);
			e.Graphics.DrawLine(mypen, 0, 48, Width, 48);
			mypen.Dispose();
		}

		private void tbHelp_Click(object sender, EventArgs e)
		{
			// Opens the PDF through the shell by a relative name, so it is looked for in the
			// process's current directory. A missing file or a missing viewer raises an exception,
			// and its full text, stack trace included, is shown in a plain message box.
			try
			{	System.Diagnostics.Process.Start("help.pdf");	}
			catch (Exception ex)
			{ MessageBox.Show(ex.ToString()); }
		}

    }
}
