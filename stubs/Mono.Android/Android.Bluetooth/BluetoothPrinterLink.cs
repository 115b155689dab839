// Stand-in for the printer at the far end of a Bluetooth connection. Bytes written are appended
// to bt-AA-BB-CC-DD-EE-FF.out in the folder named by BT_OUT (default: the current folder). Zebra
// SGD lines are answered as a printer would: `! U1 setvar "x" "v"` stores v, `! U1 getvar "x"`
// answers "v" ("?" for a name never set). Opening an address that is not paired fails as a phone's
// connect does.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Android.Bluetooth
{
    public sealed class BluetoothPrinterLink
    {
        static readonly ConcurrentDictionary<string, ConcurrentDictionary<string, string>> settings = new ConcurrentDictionary<string, ConcurrentDictionary<string, string>>();
        readonly Queue<byte> answer = new Queue<byte>();
        readonly ConcurrentDictionary<string, string> printerSettings;

        BluetoothPrinterLink(string address)
        {
            Address = address;
            printerSettings = settings.GetOrAdd(address, _ => new ConcurrentDictionary<string, string>());
            IsOpen = true;
            InputStream = new LinkStream(this, false);
            OutputStream = new LinkStream(this, true);
        }

        public string Address { get; }

        public bool IsOpen { get; private set; }

        public Stream InputStream { get; }

        public Stream OutputStream { get; }

        /// <summary>The file that receives what is sent to the printer at this address.</summary>
        public static string OutputPath(string address)
        {
            var folder = System.Environment.GetEnvironmentVariable("BT_OUT");
            return Path.Combine(string.IsNullOrEmpty(folder) ? Directory.GetCurrentDirectory() : folder, "bt-" + address.ToUpperInvariant().Replace(':', '-') + ".out");
        }

        /// <summary>Connects to a paired device; any other address fails.</summary>
        public static BluetoothPrinterLink Open(string address)
        {
            if (address == null || !BluetoothAdapter.DefaultAdapter.BondedDevices.Any(d => string.Equals(d.Address, address, StringComparison.OrdinalIgnoreCase)))
                throw new Java.IO.IOException("read failed, socket might closed or timeout, read ret: -1");
            return new BluetoothPrinterLink(address.ToUpperInvariant());
        }

        public void Write(byte[] data, int offset, int count)
        {
            if (!IsOpen)
                throw new Java.IO.IOException("socket closed");
            var path = OutputPath(Address);
            lock (settings)
            {
                using (var file = new FileStream(path, FileMode.Append, FileAccess.Write))
                    file.Write(data, offset, count);
            }
            var text = Encoding.UTF8.GetString(data, offset, count);
            foreach (Match m in Regex.Matches(text, "! U1 (setvar|getvar) \"([^\"]*)\"(?: \"([^\"]*)\")?"))
            {
                if (m.Groups[1].Value == "setvar")
                {
                    printerSettings[m.Groups[2].Value] = m.Groups[3].Value;
                }
                else
                {
                    var value = printerSettings.TryGetValue(m.Groups[2].Value, out var v) ? v : "?";
                    lock (answer)
                    {
                        foreach (var b in Encoding.UTF8.GetBytes("\"" + value + "\""))
                            answer.Enqueue(b);
                    }
                }
            }
        }

        /// <summary>Bytes of the printer's answer waiting to be read.</summary>
        public int Available
        {
            get { lock (answer) return answer.Count; }
        }

        public int Read(byte[] buffer, int offset, int count)
        {
            lock (answer)
            {
                int n = 0;
                while (n < count && answer.Count > 0)
                    buffer[offset + n++] = answer.Dequeue();
                return n;
            }
        }

        public void Close()
        {
            IsOpen = false;
        }

        sealed class LinkStream : Stream
        {
            readonly BluetoothPrinterLink link;
            readonly bool output;

            public LinkStream(BluetoothPrinterLink link, bool output)
            {
                this.link = link;
                this.output = output;
            }

            public override bool CanRead => !output;
            public override bool CanSeek => false;
            public override bool CanWrite => output;
            public override long Length => throw new NotSupportedException();
            public override long Position { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
            public override void Flush() { }
            public override int Read(byte[] buffer, int offset, int count) => link.Read(buffer, offset, count);
            public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();
            public override void SetLength(long value) => throw new NotSupportedException();
            public override void Write(byte[] buffer, int offset, int count) => link.Write(buffer, offset, count);
        }
    }
}
