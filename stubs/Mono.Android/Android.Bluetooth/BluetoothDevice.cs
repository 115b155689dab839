// Stand-in for android.bluetooth (BluetoothAdapter, BluetoothDevice, BluetoothSocket) as
// Mono.Android binds it. The paired devices are those named by the environment variable
// BT_PAIRED ("Name=AA:BB:CC:DD:EE:FF;Other=11:22:33:44:55:66"); none when it is unset. An RFCOMM
// connection to a paired device reaches the printer stand-in (BluetoothPrinterLink.cs).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.OS;
using Android.Runtime;

namespace Android.Bluetooth
{
    public enum BluetoothDeviceType
    {
        Unknown = 0,
        Classic = 1,
        Le = 2,
        Dual = 3,
    }

    [Register("android/bluetooth/BluetoothAdapter", DoNotGenerateAcw = true)]
    public sealed class BluetoothAdapter : Java.Lang.Object
    {
        /// <summary>The serial port profile, the one service record a printer offers.</summary>
        internal const string SerialPortUuid = "00001101-0000-1000-8000-00805f9b34fb";

        BluetoothAdapter()
        {
        }

        /// <summary>
        /// A new adapter on each call here; Android returns one shared adapter, or null without
        /// Bluetooth.
        /// </summary>
        public static BluetoothAdapter DefaultAdapter => new BluetoothAdapter();

        /// <summary>
        /// Always true here; Android reports whether Bluetooth is switched on.
        /// </summary>
        public bool IsEnabled => true;

        public ICollection<BluetoothDevice> BondedDevices
        {
            get
            {
                var paired = System.Environment.GetEnvironmentVariable("BT_PAIRED") ?? "";
                return paired.Split(';', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries)
                    .Select(entry => entry.Split('=', 2))
                    .Where(parts => parts.Length == 2)
                    .Select(parts => new BluetoothDevice(parts[0].Trim(), parts[1].Trim().ToUpperInvariant()))
                    .ToList();
            }
        }
    }

    [Register("android/bluetooth/BluetoothDevice", DoNotGenerateAcw = true)]
    public sealed class BluetoothDevice : Java.Lang.Object
    {
        internal BluetoothDevice(string name, string address)
        {
            Name = name;
            Address = address;
        }

        public string Name { get; }

        public string Address { get; }

        /// <summary>
        /// Always Classic here, where Android reports the device's own type.
        /// </summary>
        public BluetoothDeviceType Type => BluetoothDeviceType.Classic;

        /// <summary>
        /// Starts no SDP query and sends no UUID broadcast here; it only returns true.
        /// </summary>
        public bool FetchUuidsWithSdp() => true;

        public ParcelUuid[] GetUuids() => new[] { new ParcelUuid(Java.Util.UUID.FromString(BluetoothAdapter.SerialPortUuid)) };

        /// <summary>
        /// The uuid argument is ignored here; Android looks it up by SDP when connecting.
        /// </summary>
        public BluetoothSocket CreateRfcommSocketToServiceRecord(Java.Util.UUID uuid) => new BluetoothSocket(this);

        /// <summary>Starts bonding; false, as on a phone, for a device already bonded (every device here is).</summary>
        public bool CreateBond() => !BluetoothAdapter.DefaultAdapter.BondedDevices.Any(d => d.Address == Address);
    }

    [Register("android/bluetooth/BluetoothSocket", DoNotGenerateAcw = true)]
    public sealed class BluetoothSocket : Java.Lang.Object
    {
        BluetoothPrinterLink link;

        internal BluetoothSocket(BluetoothDevice device)
        {
            RemoteDevice = device;
        }

        public BluetoothDevice RemoteDevice { get; }

        public bool IsConnected => link != null && link.IsOpen;

        public Stream InputStream => link?.InputStream;

        public Stream OutputStream => link?.OutputStream;

        public void Connect()
        {
            link = BluetoothPrinterLink.Open(RemoteDevice.Address);
        }

        public void Close()
        {
            link?.Close();
        }
    }
}

namespace Android.OS
{
    [Register("android/os/ParcelUuid", DoNotGenerateAcw = true)]
    public sealed class ParcelUuid : Java.Lang.Object
    {
        public ParcelUuid(Java.Util.UUID uuid)
        {
            Uuid = uuid;
        }

        public Java.Util.UUID Uuid { get; }

        public override string ToString() => Uuid.ToString();
    }
}

namespace Java.Util
{
    [Register("java/util/UUID", DoNotGenerateAcw = true)]
    public sealed class UUID : Java.Lang.Object
    {
        readonly Guid value;

        UUID(Guid value)
        {
            this.value = value;
        }

        public static UUID FromString(string name) => new UUID(Guid.Parse(name));

        public override string ToString() => value.ToString();
    }
}

namespace Java.IO
{
    [Register("java/io/IOException", DoNotGenerateAcw = true)]
    public class IOException : Java.Lang.Exception
    {
        public IOException(string message)
            : base(message)
        {
        }
    }
}
