using System.Collections.Generic;
using System.Threading.Tasks;

namespace IxvoRix.Bluetooth
{
	/// <summary>
	/// Platform Bluetooth contract. Every query is asynchronous, so callers must await the result
	/// before using it.
	/// </summary>
	public interface IBluetoothClient
	{
		/// <summary>
		/// Checks whether Bluetooth is turned on and activated on the device.
		/// A device should activate Bluetooth before connecting to the remote device.
		/// </summary>
		Task<bool> IsBluetoothOn();
		/// <summary>
		/// Returns Generic type IBluetoothDevice list.
		/// Also returns bonded Bluetooth devices
		/// </summary>
		Task<List<IBluetoothDevice>> GetPairedDevices();
		/// <summary>
		/// Search for SDP UUID
		/// </summary>
		Task<List<IBluetoothDevice>> FindDevicesWithIdentifier(string identifier);
	}
}
