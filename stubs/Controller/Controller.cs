// Stand-in for the repeater controller, a device that these machines lack. It is not the
// controller: it holds one settings image of 3774 bytes (blank at start: all 0, whose checksum
// is 0) and serves it on loopback, printing a line for each request.
// - USB face, which the LibUsbDotNet replacement reaches: a TCP port on 127.0.0.1
//   (USB_LOOPBACK_PORT or 47700). It first sends its vendor and product ids, then takes and
//   gives transfers as frames of a 4-byte length and the bytes. "DNLD" is answered with the
//   image; an image of 3774 bytes or more whose checksum (3772-3773) matches replaces it and is
//   answered "GOOD", any other is answered "FAIL".
// - UDP face, which the editor's Internet dialog talks to, on 127.0.0.1 and ::1.
// Usage: Controller [udpPort [vid [pid]]], by default 1465, 4660 and 22136 as the editor's.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace ControllerStandIn
{
	public class Controller
	{
		public const int ImageSize = 3774;
		public byte[] Image = new byte[ImageSize];
		private int udpPort, usbPort, vid, pid;
		private TcpListener usb;
		private UdpClient udp4, udp6;

		public Controller(int udpPort, int vid, int pid)
		{
			if (!int.TryParse(Environment.GetEnvironmentVariable("USB_LOOPBACK_PORT"), out usbPort)) usbPort = 47700;
			this.udpPort = udpPort;
			this.vid = vid;
			this.pid = pid;
		}

		static void Main(string[] args)
		{
			int[] values = { 1465, 4660, 22136 };
			for (int i = 0; i < args.Length && i < 3; i++) values[i] = int.Parse(args[i]);
			new Controller(values[0], values[1], values[2]).Start();
			Thread.Sleep(Timeout.Infinite);
		}

		public void Start()
		{
			usb = new TcpListener(IPAddress.Loopback, usbPort);
			usb.Start();
			Run(ServeUsb);
			udp4 = new UdpClient(new IPEndPoint(IPAddress.Loopback, udpPort));
			Run(() => ServeUdp(udp4));
			try
			{
				udp6 = new UdpClient(new IPEndPoint(IPAddress.IPv6Loopback, udpPort));
				Run(() => ServeUdp(udp6));
			}
			catch (SocketException) { }
			Log("Controller stand-in: USB on 127.0.0.1:" + usbPort + " (vid " + vid + ", pid " + pid + "), UDP port " + udpPort);
		}

		public void Stop()
		{
			usb.Stop();
			udp4.Close();
			if (udp6 != null) udp6.Close();
		}

		private static void Run(ThreadStart serve)
		{
			Thread thread = new Thread(serve);
			thread.IsBackground = true;
			thread.Start();
		}

		private static void Log(string line)
		{
			Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " " + line);
		}

		/// <summary>
		/// The low 16 bits of the sum of bytes 0-3771 match bytes 3772 (high) and 3773 (low).
		/// </summary>
		private static bool ChecksumMatches(byte[] image)
		{
			return (Sum(image, 3772) & 0xFFFF) == (image[3772] << 8 | image[3773]);
		}

		private static int Sum(byte[] buffer, int count)
		{
			int sum = 0;
			for (int i = 0; i < count; i++) sum += buffer[i];
			return sum;
		}

		/// <summary>
		/// Keeps a new image whose checksum matches and says whether it did.
		/// </summary>
		private bool TakeImage(byte[] data, string face)
		{
			bool matches = data.Length >= ImageSize && ChecksumMatches(data);
			if (matches) lock (Image) Array.Copy(data, Image, ImageSize);
			Log(face + ": upload of " + data.Length + " bytes, " + (matches ? "checksum matched, image kept" : "checksum mismatch, refused"));
			return matches;
		}

		private void ServeUsb()
		{
			while (true)
			{
				TcpClient client;
				try { client = usb.AcceptTcpClient(); }
				catch (Exception) { return; }
				try
				{
					NetworkStream stream = client.GetStream();
					stream.Write(new byte[] { (byte)vid, (byte)(vid >> 8), (byte)pid, (byte)(pid >> 8) }, 0, 4);
					while (true)
					{
						byte[] data = ReadFully(stream, BitConverter.ToInt32(ReadFully(stream, 4), 0));
						if (data.Length == 4 && Encoding.ASCII.GetString(data) == "DNLD")
						{
							Log("USB: DNLD, image sent");
							lock (Image) SendFrame(stream, Image);
						}
						else SendFrame(stream, Encoding.ASCII.GetBytes(TakeImage(data, "USB") ? "GOOD" : "FAIL"));
					}
				}
				catch (Exception) { }
				client.Close();
			}
		}

		private static byte[] ReadFully(Stream stream, int count)
		{
			byte[] data = new byte[count];
			for (int n = 0; n < count; )
			{
				int got = stream.Read(data, n, count - n);
				if (got == 0) throw new EndOfStreamException();
				n += got;
			}
			return data;
		}

		private static void SendFrame(Stream stream, byte[] data)
		{
			stream.Write(BitConverter.GetBytes(data.Length), 0, 4);
			stream.Write(data, 0, data.Length);
		}

		/// <summary>
		/// Serves one UDP socket. Each packet is 0, an opcode, then its data; every reply goes
		/// to the sender's address and port.
		/// </summary>
		private void ServeUdp(UdpClient udp)
		{
			while (true)
			{
				IPEndPoint sender = new IPEndPoint(IPAddress.Any, 0);
				byte[] packet;
				try { packet = udp.Receive(ref sender); }
				catch (ObjectDisposedException) { return; }
				catch (SocketException) { if (udp.Client == null) return; continue; }
				if (packet.Length < 2) continue;
				try
				{
					switch (packet[1])
					{
						case 6: Login(udp, sender, packet); break;
						case 7:
							Log("UDP: logout");
							Reply(udp, sender, 0, 4, 0, 0);
							break;
						case 1: SendImage(udp, sender); break;
						case 2: ReceiveImage(udp, sender); break;
						case 0x0A:
							// Seconds, minutes, hours, day of the week, day, month and year in BCD.
							Log(String.Format("UDP: Set Clock to 20{6:X2}-{5:X2}-{4:X2} {2:X2}:{1:X2}:{0:X2}, day of the week {3:X}", packet[2], packet[3], packet[4], packet[5], packet[6], packet[7], packet[8]));
							Reply(udp, sender, 0, 0x0B);
							break;
					}
				}
				catch (SocketException ex) { Log("UDP: " + ex.Message); }
				finally { if (udp.Client != null) udp.Client.ReceiveTimeout = 0; }
			}
		}

		private static void Reply(UdpClient udp, IPEndPoint to, params byte[] data)
		{
			udp.Send(data, data.Length, to);
		}

		private static string Text(byte[] buffer, int offset, int length)
		{
			int end = Array.IndexOf(buffer, (byte)0, offset, length);
			return Encoding.ASCII.GetString(buffer, offset, (end < 0 ? offset + length : end) - offset);
		}

		/// <summary>
		/// The user name at 4-19 and the password at 21-36 must equal those in the image (916 and
		/// 932, 16 bytes each).
		/// </summary>
		private void Login(UdpClient udp, IPEndPoint sender, byte[] packet)
		{
			bool pass;
			lock (Image) pass = packet.Length >= 37 && Text(packet, 4, 16) == Text(Image, 916, 16) && Text(packet, 21, 16) == Text(Image, 932, 16);
			Log("UDP: login " + (pass ? "accepted" : "refused"));
			Reply(udp, sender, 0, (byte)(pass ? 4 : 5), 0, 0);
		}

		/// <summary>
		/// Sends the image as 512-byte data blocks numbered from 1, each after the ACK of the one
		/// before, with the checksum of bytes 0-3771 (taken with bytes 9 and 10 as 0) at 9-10.
		/// </summary>
		private void SendImage(UdpClient udp, IPEndPoint sender)
		{
			byte[] image;
			lock (Image) image = (byte[])Image.Clone();
			image[9] = 0;
			image[10] = 0;
			int sum = Sum(image, 3772);
			image[9] = (byte)(sum >> 8);
			image[10] = (byte)sum;
			udp.Client.ReceiveTimeout = 2000;
			for (int block = 1; (block - 1) * 512 < ImageSize; block++)
			{
				int length = Math.Min(512, ImageSize - (block - 1) * 512);
				byte[] packet = new byte[4 + length];
				packet[1] = 3;
				packet[2] = (byte)(block >> 8);
				packet[3] = (byte)block;
				Array.Copy(image, (block - 1) * 512, packet, 4, length);
				udp.Send(packet, packet.Length, sender);
				byte[] ack = udp.Receive(ref sender);
				if (ack[1] != 4 || (ack[2] << 8 | ack[3]) != block) { Log("UDP: download stopped at block " + block); return; }
			}
			Log("UDP: download, image sent");
		}

		/// <summary>
		/// Acknowledges the write request with block 0, takes blocks 1-10 (5120 bytes), then
		/// answers 8 when the image's checksum matches, else 5.
		/// </summary>
		private void ReceiveImage(UdpClient udp, IPEndPoint sender)
		{
			byte[] data = new byte[5120];
			udp.Client.ReceiveTimeout = 2000;
			Reply(udp, sender, 0, 4, 0, 0);
			for (int block = 1; block <= 10; block++)
			{
				byte[] packet = udp.Receive(ref sender);
				if (packet[1] != 3 || (packet[2] << 8 | packet[3]) != block) { Log("UDP: upload stopped at block " + block); return; }
				Array.Copy(packet, 4, data, (block - 1) * 512, Math.Min(512, packet.Length - 4));
				Reply(udp, sender, 0, 4, (byte)(block >> 8), (byte)block);
			}
			Reply(udp, sender, 0, (byte)(TakeImage(data, "UDP") ? 8 : 5), 0, 0);
		}
	}
}
