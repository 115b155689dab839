// Stand-in for LinkOS.Plugin.ConnectionBuilder (package LinkOS.Plugin): builds Bluetooth
// connections ("BT:" + address) over the stand-in printer link of Mono.Android
// (Android.Bluetooth.BluetoothPrinterLink), so opening an unpaired address fails, written bytes
// reach the printer's output file and the printer's answers are read back.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using System.Threading;
using Android.Bluetooth;
using LinkOS.Plugin.Abstractions;

namespace LinkOS.Plugin
{
    /// <summary>
    /// Builds connections over BluetoothPrinterLink: Open connects to the address after "BT:",
    /// Write sends bytes, and SendAndWaitForResponse polls Read until a timeout runs out or the
    /// terminator arrives.
    /// </summary>
    public static class ConnectionBuilder
    {
        public static IConnectionBuilder Current { get; } = new BluetoothConnectionBuilder();

        sealed class BluetoothConnectionBuilder : IConnectionBuilder
        {
            public IConnection Build(string description)
            {
                // Only "BT:" descriptions are accepted in this stub, and other kinds such as TCP
                // throw, unlike the Zebra builder.
                if (description == null || !description.StartsWith("BT:", StringComparison.OrdinalIgnoreCase))
                    throw new ArgumentException("Unsupported connection description: " + description, nameof(description));
                return new BluetoothConnection(description.Substring(3));
            }
        }

        sealed class BluetoothConnection : IConnection
        {
            readonly string address;
            BluetoothPrinterLink link;

            public BluetoothConnection(string address)
            {
                this.address = address;
            }

            public bool IsConnected => link != null && link.IsOpen;

            public void Open()
            {
                if (!IsConnected)
                    link = BluetoothPrinterLink.Open(address);
            }

            public void Close()
            {
                link?.Close();
            }

            public void Write(byte[] data)
            {
                if (!IsConnected)
                    throw new InvalidOperationException("The connection is not open");
                link.Write(data, 0, data.Length);
            }

            public byte[] SendAndWaitForResponse(byte[] data, int initialResponseTimeout, int responseCompletionTimeout, string terminator)
            {
                Write(data);
                var answer = new List<byte>();
                var buffer = new byte[256];
                var clock = Stopwatch.StartNew();
                var timeout = initialResponseTimeout;
                while (clock.ElapsedMilliseconds < timeout)
                {
                    var count = link.Read(buffer, 0, buffer.Length);
                    if (count == 0)
                    {
                        Thread.Sleep(10);
                        continue;
                    }
                    answer.AddRange(new ArraySegment<byte>(buffer, 0, count));
                    if (!string.IsNullOrEmpty(terminator) && Encoding.UTF8.GetString(answer.ToArray()).EndsWith(terminator, StringComparison.Ordinal))
                        break;
                    clock.Restart();
                    timeout = responseCompletionTimeout;
                }
                return answer.ToArray();
            }
        }
    }
}
