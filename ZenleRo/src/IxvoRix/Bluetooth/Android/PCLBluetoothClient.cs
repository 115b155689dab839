/*
 * Init builds an AndroidBluetoothClient and discards it, keeping only its constructor's effects.
 */
namespace IxvoRix.Bluetooth.Android
{
	public static class PCLBluetoothClient
	{
		public static void Init()
		{
			new AndroidBluetoothClient();	
		}
	}
}
