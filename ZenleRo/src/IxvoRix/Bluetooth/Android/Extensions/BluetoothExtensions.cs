/*
 * Extension methods wrap a native Android BluetoothDevice in the library's own device objects.
 * GetIDevice copies name and address, maps the native device type and collects service UUIDs, and
 * swallows failures in either step. GetPairableBluetoothDevice copies only name, address and the
 * native handle.
 */
using System;
using System.Linq;
using Android.OS;
using ParcelUuid = Android.OS.ParcelUuid;
using Java.Lang;
using Xamarin.Forms.Internals;

namespace IxvoRix.Bluetooth.Android.Extensions
{
	public static class BluetoothExtensions
	{
		public static IBluetoothDevice GetIDevice(this global::Android.Bluetooth.BluetoothDevice bluetoothDevice)
		{
			var device = new AndroidBluetoothDevice
			{
				Name = bluetoothDevice.Name,
				Address = bluetoothDevice.Address,
			};

			device.BluetoothDevice = bluetoothDevice;
			try
			{
				// A native type outside these four cases, or an exception while reading it, leaves
				// Type unset by this method.
				switch (bluetoothDevice.Type)
				{
					case global::Android.Bluetooth.BluetoothDeviceType.Classic: device.Type = BluetoothDeviceType.Classic; break;
					case global::Android.Bluetooth.BluetoothDeviceType.Dual: device.Type = BluetoothDeviceType.Dual; break;
					case global::Android.Bluetooth.BluetoothDeviceType.Le: device.Type = BluetoothDeviceType.Le; break;
					case global::Android.Bluetooth.BluetoothDeviceType.Unknown: device.Type = BluetoothDeviceType.Unknown; break;
				}
			}
			catch (System.Exception e)
			{
				// ignored
			}
			try
			{
				// GetUuids returns the UUIDs Android has already cached, and the SDP fetch started
				// here completes later, so a first call can return null and add nothing.
				device.BluetoothDevice.FetchUuidsWithSdp();
				ParcelUuid[] uuids = bluetoothDevice.GetUuids();
				if (uuids != null)
				{
					foreach (var uuid in uuids.ToList())
					{
						var id = uuid.ToString();
						device.UniqueIdentifiers.Add(Guid.Parse(id));
					}
				}
			}
			catch (Java.Lang.Exception e)
			{
				// ignored
			}
			
			return device;
		}
		public static IPairableBluetoothDevice GetPairableBluetoothDevice(this global::Android.Bluetooth.BluetoothDevice bluetoothDevice)
		{
			return new AndroidBluetoothPairableDevice
			{
				Name = bluetoothDevice.Name,
				Address = bluetoothDevice.Address,
				BluetoothDevice = bluetoothDevice
			};
		}
	}
}
