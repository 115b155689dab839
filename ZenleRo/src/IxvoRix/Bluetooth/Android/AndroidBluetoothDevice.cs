using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;

namespace IxvoRix.Bluetooth.Android
{
	/// <summary>
	/// A paired device (made by BluetoothExtensions.GetIDevice) and its RFCOMM connection.
	/// </summary>
	public class AndroidBluetoothDevice : IBluetoothDevice
	{
		/// <summary>
		/// The serial port profile: the RFCOMM service a Bluetooth printer offers.
		/// </summary>
		const string SerialPortProfile = "00001101-0000-1000-8000-00805F9B34FB";

		global::Android.Bluetooth.BluetoothSocket socket;

		public string Name { get; set; }
		public string Address { get; set; }
		public BluetoothDeviceType Type { get; set; }
		public List<Guid> UniqueIdentifiers { get; } = new List<Guid>();
		public global::Android.Bluetooth.BluetoothDevice BluetoothDevice { get; set; }

		/// <summary>
		/// Opens an RFCOMM connection to the device's serial port profile service. Its service
		/// record gives the channel, so port is not used. Fails when the device cannot be reached.
		/// </summary>
		public Task Connect(int port)
		{
			return Task.Run(() =>
			{
				var s = BluetoothDevice.CreateRfcommSocketToServiceRecord(global::Java.Util.UUID.FromString(SerialPortProfile));
				s.Connect();
				socket = s;
			});
		}

		/// <summary>
		/// Sends the text as UTF-8 bytes over the open connection.
		/// </summary>
		public Task Write(string message)
		{
			return Task.Run(() =>
			{
				if (socket == null)
					throw new global::Java.IO.IOException("socket closed");
				var bytes = Encoding.UTF8.GetBytes(message);
				socket.OutputStream.Write(bytes, 0, bytes.Length);
				socket.OutputStream.Flush();
			});
		}

		public Task Disconnect()
		{
			socket?.Close();
			socket = null;
			return Task.CompletedTask;
		}
	}
}
