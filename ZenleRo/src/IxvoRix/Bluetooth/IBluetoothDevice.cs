using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace IxvoRix.Bluetooth
{
	/// <summary>
	/// Values follow declaration order, Classic 0 to Unknown 3. GetIDevice maps each Android type
	/// to the member of the same name.
	/// </summary>
	public enum BluetoothDeviceType
	{
		Classic,
		Dual,
		Le,
		Unknown
	}

	/// <summary>
	/// A device reduced to what pairing needs. It carries no type or UUID data.
	/// </summary>
	public interface IPairableBluetoothDevice
	{
		/// <summary>
		/// Friendly name of device. Doesn't guarantee to return.
		/// </summary>
		string Name { get; set; }
		/// <summary>
		/// Hardware MAC-48 address of device
		/// </summary>
		string Address { get; set; }
		/// <summary>
		/// Pairs with the device.
		/// </summary>
		Task Pair();
	}

	/// <summary>
	/// A paired device with the service UUIDs it reported, over which text can be sent.
	/// </summary>
	public interface IBluetoothDevice
	{
		string Name { get; set; }
		string Address { get; set; }
		BluetoothDeviceType Type { get; set; }
		List<Guid> UniqueIdentifiers { get; }
		/// <summary>
		/// Opens an RFCOMM connection to the device.
		/// </summary>
		Task Connect(int port);
		Task Write(string message);
		Task Disconnect();
	}
}
