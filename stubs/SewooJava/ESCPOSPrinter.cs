// Stand-in for the Java class com.sewoo.jpos.printer.ESCPOSPrinter of the Sewoo printer SDK: the
// ESC/POS receipt printer. Each call is turned into the ESC/POS command bytes a receipt printer
// takes and written to the port of the BluetoothPort connected last (the printer stand-in appends
// them to bt-<ADDR>.out). Text is encoded with the charset given to the constructor (UTF-8 when none is).
using System;
using System.IO;
using System.Linq;
using System.Text;
using Java.Interop;

namespace SewooJava
{
    [JavaClass("com/sewoo/jpos/printer/ESCPOSPrinter")]
    sealed class ESCPOSPrinter : JavaInstance
    {
        const byte ESC = 0x1B;
        const byte GS = 0x1D;
        const byte LF = 0x0A;

        /// <summary>LK_BCS_Code128: GS k m = 73 takes the data with its code set in front ("{B").</summary>
        const int Code128 = 111;

        readonly Encoding charset;

        [JavaMember("<init>.(Ljava/lang/String;)V")]
        ESCPOSPrinter(string charset)
        {
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            this.charset = Encoding.GetEncoding(charset);
        }

        /// <summary>The connection given is not used: output goes to the port connected last.</summary>
        [JavaMember("<init>.(Ljava/lang/String;Lcom/sewoo/port/android/DeviceConnection;)V")]
        ESCPOSPrinter(string charset, object connection) : this(charset)
        {
        }

        /// <summary>The other constructors (none, or a connection) take the platform's default charset.</summary>
        ESCPOSPrinter() : this("UTF-8")
        {
        }

        static void Send(params byte[] data)
        {
            var port = BluetoothPort.Current;
            if (port == null)
                throw new Java.IO.IOException("socket closed");
            port.Write(data);
        }

        /// <summary>ESC t n: the printer's character table.</summary>
        [JavaMember("setCodepage.(I)I")]
        int SetCodepage(int codepage)
        {
            Send(ESC, (byte)'t', (byte)codepage);
            return 0;
        }

        /// <summary>
        /// ESC a alignment; attribute bits LK_FNT_FONTB (1) → ESC M, LK_FNT_BOLD (8) → ESC E,
        /// LK_FNT_UNDERLINE (128) → ESC -; textSize is the GS ! byte (LK_TXT_nWIDTH | LK_TXT_nHEIGHT).
        /// </summary>
        [JavaMember("printText.(Ljava/lang/String;III)V")]
        void PrintText(string data, int alignment, int attribute, int textSize)
        {
            Send(ESC, (byte)'a', (byte)alignment,
                ESC, (byte)'M', (byte)(attribute & 1),
                ESC, (byte)'E', (byte)((attribute & 8) != 0 ? 1 : 0),
                ESC, (byte)'-', (byte)((attribute & 128) != 0 ? 1 : 0),
                GS, (byte)'!', (byte)textSize);
            Send(charset.GetBytes(data ?? ""));
        }

        /// <summary>GS h height, GS w module width, GS H text position, GS k barcode.</summary>
        [JavaMember("printBarCode.(Ljava/lang/String;IIIII)V")]
        void PrintBarCode(string data, int symbology, int height, int width, int alignment, int textPosition)
        {
            if (symbology != Code128)
                throw new NotSupportedException("symbology " + symbology + " is not in this stand-in");
            var code = Encoding.ASCII.GetBytes("{B" + data);
            Send(ESC, (byte)'a', (byte)alignment,
                GS, (byte)'h', (byte)height,
                GS, (byte)'w', (byte)width,
                GS, (byte)'H', (byte)textPosition,
                GS, (byte)'k', 73, (byte)code.Length);
            Send(code);
        }

        /// <summary>GS ( k: model 2, module size, error correction (LK_QRCODE_EC_LEVEL_*), store, print.</summary>
        [JavaMember("printQRCode.(Ljava/lang/String;IIII)V")]
        void PrintQRCode(string data, int dataLength, int moduleSize, int ecLevel, int alignment)
        {
            var bytes = charset.GetBytes(data ?? "").Take(dataLength).ToArray();
            int n = bytes.Length + 3;
            Send(ESC, (byte)'a', (byte)alignment,
                GS, (byte)'(', (byte)'k', 4, 0, 49, 65, 50, 0,
                GS, (byte)'(', (byte)'k', 3, 0, 49, 67, (byte)moduleSize,
                GS, (byte)'(', (byte)'k', 3, 0, 49, 69, (byte)(48 + ecLevel),
                GS, (byte)'(', (byte)'k', (byte)(n % 256), (byte)(n / 256), 49, 80, 48);
            Send(bytes);
            Send(GS, (byte)'(', (byte)'k', 3, 0, 49, 81, 48);
        }

        /// <summary>
        /// The BMP file at the path (uncompressed, 1/4/8/24/32 bits a pixel) as a GS v 0 raster
        /// image, dark pixels printed; -1 (LK_FAIL) when it cannot be read, else 0 (LK_SUCCESS).
        /// </summary>
        [JavaMember("printBitmap.(Ljava/lang/String;I)I")]
        int PrintBitmap(string path, int alignment)
        {
            byte[] file;
            try
            {
                file = File.ReadAllBytes(path);
            }
            catch (Exception)
            {
                return -1;
            }
            if (file.Length < 54 || file[0] != 'B' || file[1] != 'M' || BitConverter.ToInt32(file, 30) != 0)
                return -1;
            int pixels = BitConverter.ToInt32(file, 10);
            int palette = 14 + BitConverter.ToInt32(file, 14);
            int width = BitConverter.ToInt32(file, 18);
            int height = Math.Abs(BitConverter.ToInt32(file, 22));
            bool bottomUp = BitConverter.ToInt32(file, 22) > 0;
            int bits = BitConverter.ToInt16(file, 28);
            int stride = (width * bits + 31) / 32 * 4;
            int rowBytes = (width + 7) / 8;
            var raster = new byte[rowBytes * height];
            for (int y = 0; y < height; y++)
            {
                int row = pixels + (bottomUp ? height - 1 - y : y) * stride;
                for (int x = 0; x < width; x++)
                {
                    int at = row + x * bits / 8;
                    if (bits <= 8)
                        at = palette + 4 * ((file[at] >> (8 - bits - x * bits % 8)) & ((1 << bits) - 1));
                    // Blue, green, red: dark when the luminance is below half.
                    if (file[at] * 114 + file[at + 1] * 587 + file[at + 2] * 299 < 128000)
                        raster[y * rowBytes + x / 8] |= (byte)(0x80 >> (x % 8));
                }
            }
            Send(ESC, (byte)'a', (byte)alignment,
                GS, (byte)'v', (byte)'0', 0, (byte)(rowBytes % 256), (byte)(rowBytes / 256), (byte)(height % 256), (byte)(height / 256));
            Send(raster);
            return 0;
        }

        [JavaMember("lineFeed.(I)V")]
        void LineFeed(int lfCount)
        {
            Send(Enumerable.Repeat(LF, Math.Max(lfCount, 0)).ToArray());
        }

        /// <summary>GS V 66 0: feed to the cutter and cut.</summary>
        [JavaMember("cutPaper.()V")]
        void CutPaper()
        {
            Send(GS, (byte)'V', 66, 0);
        }
    }
}
