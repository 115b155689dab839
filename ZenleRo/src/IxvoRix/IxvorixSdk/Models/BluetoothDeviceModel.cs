/*
 * Pairs a Bluetooth device name with its address; ToString shows only the name.
 */
namespace IxvoRix.IxvorixSdk.Models
{
    public class BluetoothDeviceModel
    {
        public string DeviceName { get; set; }
        public string DeviceAddress { get; set; }
        public override string ToString()
        {
            return DeviceName;
        }
    }
}
