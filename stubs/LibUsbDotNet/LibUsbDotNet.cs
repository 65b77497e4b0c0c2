// Replacement for the LibUsbDotNet library, which the package registry here does not serve.
// It holds only the members that Form1 calls, and does the work of a USB library against the
// controller stand-in (stubs/Controller): the "device" is reached over a loopback TCP port,
// USB_LOOPBACK_PORT in the environment or 47700. On connecting, the device sends its vendor and
// product ids (two bytes each, low byte first); after that each bulk transfer, either way, is
// one frame of a 4-byte length (low byte first) and its bytes.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using LibUsbDotNet.Info;
using LibUsbDotNet.LibUsb;
using LibUsbDotNet.Main;

namespace LibUsbDotNet
{
	/// <summary>
	/// An open USB device. OpenUsbDevice opens the device that the finder names, or returns null
	/// when no such device answers.
	/// </summary>
	public abstract class UsbDevice
	{
		public static string LastErrorString = String.Empty;

		public static UsbDevice OpenUsbDevice(UsbDeviceFinder finder)
		{
			return LibUsbDevice.Open(finder);
		}

		/// <summary>
		/// Frees the library. Each device closes its own connection, so nothing is left here.
		/// </summary>
		public static void Exit() { }

		public abstract bool IsOpen { get; }
		public abstract bool Close();
		public abstract UsbEndpointReader OpenEndpointReader(ReadEndpointID readEndpointID, int readBufferSize, EndpointType endpointType);
		public abstract UsbEndpointWriter OpenEndpointWriter(WriteEndpointID writeEndpointID, EndpointType endpointType);
	}

	/// <summary>
	/// A device opened whole, whose interfaces this program claims and releases itself.
	/// </summary>
	public interface IUsbDevice
	{
		bool ReleaseInterface(int interfaceID);
	}

	public class UsbEndpointReader
	{
		private LibUsbDevice device;

		internal UsbEndpointReader(LibUsbDevice device) { this.device = device; }

		/// <summary>
		/// Copies the next transfer that the device sent into buffer. With none within timeout
		/// milliseconds, transferLength is 0 and the error is IoTimedOut.
		/// </summary>
		public ErrorCode Read(byte[] buffer, int timeout, out int transferLength)
		{
			return device.Receive(buffer, timeout, out transferLength);
		}
	}

	public class UsbEndpointWriter : IDisposable
	{
		private LibUsbDevice device;

		internal UsbEndpointWriter(LibUsbDevice device) { this.device = device; }

		public ErrorCode Write(byte[] buffer, int timeout, out int transferLength)
		{
			return device.Send(buffer, 0, buffer.Length, out transferLength);
		}

		/// <summary>
		/// Sends count bytes from offset as one bulk transfer. The loopback write ends before
		/// this returns, so the transfer handed back is already complete.
		/// </summary>
		public ErrorCode SubmitAsyncTransfer(byte[] buffer, int offset, int count, int timeout, out UsbTransfer transferContext)
		{
			int transferLength;
			ErrorCode ec = device.Send(buffer, offset, count, out transferLength);
			transferContext = new UsbTransfer(ec, transferLength);
			return ErrorCode.None;
		}

		public void Dispose() { }
	}
}

namespace LibUsbDotNet.Main
{
	public enum ErrorCode
	{
		None = 0,
		IoTimedOut,
		IoSyncFailed
	}

	public enum ReadEndpointID { Ep01 = 0x81 }

	public enum WriteEndpointID { Ep01 = 0x01 }

	public enum EndpointType { Bulk = 2 }

	/// <summary>
	/// Picks a device by its vendor and product ids.
	/// </summary>
	public class UsbDeviceFinder
	{
		public int Vid;
		public int Pid;

		public UsbDeviceFinder(int vid, int pid)
		{
			Vid = vid;
			Pid = pid;
		}
	}

	public class UsbTransfer : IDisposable
	{
		private ErrorCode result;
		private int transferLength;

		internal UsbTransfer(ErrorCode result, int transferLength)
		{
			this.result = result;
			this.transferLength = transferLength;
		}

		public bool IsCompleted { get { return true; } }

		public bool Cancel() { return false; }

		public ErrorCode Wait(out int transferredCount)
		{
			transferredCount = transferLength;
			return result;
		}

		public void Dispose() { }
	}
}

namespace LibUsbDotNet.Info
{
	/// <summary>
	/// The ids that a device reports when it is reached.
	/// </summary>
	public class UsbDeviceInfo
	{
		public int Vid;
		public int Pid;

		public UsbDeviceInfo(byte[] descriptor)
		{
			Vid = descriptor[0] | (descriptor[1] << 8);
			Pid = descriptor[2] | (descriptor[3] << 8);
		}
	}
}

namespace LibUsbDotNet.LibUsb
{
	/// <summary>
	/// A whole device on the loopback port. A thread queues each transfer that the device sends
	/// until a read takes it.
	/// </summary>
	public class LibUsbDevice : UsbDevice, IUsbDevice
	{
		private TcpClient client;
		private NetworkStream stream;
		private BlockingCollection<byte[]> received = new BlockingCollection<byte[]>();

		internal static UsbDevice Open(UsbDeviceFinder finder)
		{
			int port;
			if (!int.TryParse(Environment.GetEnvironmentVariable("USB_LOOPBACK_PORT"), out port)) port = 47700;
			TcpClient client = new TcpClient();
			try
			{
				client.Connect(IPAddress.Loopback, port);
				client.ReceiveTimeout = 1000;
				UsbDeviceInfo info = new UsbDeviceInfo(ReadFully(client.GetStream(), 4));
				if (info.Vid == finder.Vid && info.Pid == finder.Pid)
				{
					client.ReceiveTimeout = 0;
					return new LibUsbDevice(client);
				}
				LastErrorString = "Device Not Found.";
			}
			catch (Exception ex) { LastErrorString = ex.Message; }
			client.Close();
			return null;
		}

		private LibUsbDevice(TcpClient client)
		{
			this.client = client;
			stream = client.GetStream();
			Thread reader = new Thread(ReadTransfers);
			reader.IsBackground = true;
			reader.Start();
		}

		private void ReadTransfers()
		{
			try
			{
				while (true)
				{
					byte[] header = ReadFully(stream, 4);
					received.Add(ReadFully(stream, BitConverter.ToInt32(header, 0)));
				}
			}
			catch (Exception) { }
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

		internal ErrorCode Send(byte[] buffer, int offset, int count, out int transferLength)
		{
			transferLength = 0;
			try
			{
				stream.Write(BitConverter.GetBytes(count), 0, 4);
				stream.Write(buffer, offset, count);
			}
			catch (Exception ex)
			{
				LastErrorString = ex.Message;
				return ErrorCode.IoSyncFailed;
			}
			transferLength = count;
			return ErrorCode.None;
		}

		internal ErrorCode Receive(byte[] buffer, int timeout, out int transferLength)
		{
			byte[] data;
			transferLength = 0;
			if (!received.TryTake(out data, timeout)) return ErrorCode.IoTimedOut;
			transferLength = Math.Min(data.Length, buffer.Length);
			Array.Copy(data, buffer, transferLength);
			return ErrorCode.None;
		}

		public override bool IsOpen { get { return client.Connected; } }

		public override bool Close()
		{
			client.Close();
			return true;
		}

		public override UsbEndpointReader OpenEndpointReader(ReadEndpointID readEndpointID, int readBufferSize, EndpointType endpointType)
		{
			return new UsbEndpointReader(this);
		}

		public override UsbEndpointWriter OpenEndpointWriter(WriteEndpointID writeEndpointID, EndpointType endpointType)
		{
			return new UsbEndpointWriter(this);
		}

		public bool ReleaseInterface(int interfaceID) { return true; }
	}
}

namespace LibUsbDotNet.WinUsb
{
	/// <summary>
	/// WinUSB opens a device by one of its interfaces. The loopback device is always opened
	/// whole (LibUsbDevice), so this only keeps the namespace that Form1 imports.
	/// </summary>
	public static class WinUsbDevice { }
}

namespace LibUsbDotNet.DeviceNotify
{
	/// <summary>
	/// Tells of devices plugged in or out. Form1 opens one and listens to none of its events.
	/// </summary>
	public interface IDeviceNotifier { }

	public static class DeviceNotifier
	{
		private class LoopbackNotifier : IDeviceNotifier { }

		public static IDeviceNotifier OpenDeviceNotifier()
		{
			return new LoopbackNotifier();
		}
	}
}
