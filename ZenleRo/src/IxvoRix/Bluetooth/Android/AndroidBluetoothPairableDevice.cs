using System.Threading.Tasks;

namespace IxvoRix.Bluetooth.Android
{
	/// <summary>
	/// A device to pair with (made by BluetoothExtensions.GetPairableBluetoothDevice).
	/// </summary>
	public class AndroidBluetoothPairableDevice : IPairableBluetoothDevice
	{
		public string Name { get; set; }
		public string Address { get; set; }
		public global::Android.Bluetooth.BluetoothDevice BluetoothDevice { get; set; }

		/// <summary>
		/// Starts bonding; Android asks the user to confirm and finishes it later.
		/// </summary>
		public Task Pair()
		{
			BluetoothDevice.CreateBond();
			return Task.CompletedTask;
		}
	}
}
