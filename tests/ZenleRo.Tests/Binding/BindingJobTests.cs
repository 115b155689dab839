/*
 * Drives each Sewoo binding type (Bluetooth port, ESC/POS, CPCL/EPL/ZPL label printers, LKP31 page
 * printer and forms, POS service, card reader, image converter, debug log) and checks that the
 * Java side saw the matching call. Most tests wrap their calls in During, which returns the log
 * entries made while the actions ran and swallows Java exceptions. AssertCalled then looks for a
 * class, a member written as "name.(descriptor)return" and the arguments. One test instead
 * connects a Bluetooth port whose output goes to a temp folder and reads back the bytes written.
 * Two nested subclasses expose protected Java members, and MarshallingTests reuses FormLoader.
 */
using System.Collections.Generic;
using Android.Graphics;
using Android.OS;
using Com.Sewoo.Jpos;
using Com.Sewoo.Jpos.Command;
using Com.Sewoo.Jpos.Image;
using Com.Sewoo.Jpos.Printer;
using Com.Sewoo.Jpos.Printer.Lkp31;
using Com.Sewoo.Port.Android;
using Com.Sewoo.Request.Android;
using Xunit;
using static ZenleRo.Tests.Binding.JavaCalls;
using ESCPOSPrinter = Com.Sewoo.Jpos.Printer.ESCPOSPrinter;

namespace ZenleRo.Tests.Binding
{
    /// <summary>
    /// Each binding member reaches its Java method with the caller's arguments. Printing
    /// goes to the port connected last, so tests that print share one collection.
    /// </summary>
    [Collection("Sewoo printer")]
    public class BindingJobTests
    {
        [Fact]
        public void BluetoothPort_ForwardsConnectDisconnectDevicesAndStreams()
        {
            // The class name uses Java's slash form, because that is how the log records
            // ClassName.
            const string port = "com/sewoo/port/android/BluetoothPort";
            const string address = "AA:BB:CC:DD:EE:26";
            var bt = new BluetoothPort();

            // During runs every lambda even when an earlier one throws a Java exception, so a
            // failed connect to an absent device does not hide the calls after it.
            var calls = During(
                () => bt.Connect(address),
                () => bt.Connect(address, true),
                () => bt.ConnectInsecure(address),
                () => bt.Disconnect(address, false),
                () => bt.Disconnect(),
                () => bt.GetPairedDevicesAddress(26),
                () => bt.GetPairedDevicesName(26),
#pragma warning disable CS0618 // the Java streams are deprecated, not gone
                () => _ = bt.InputStream,
                () => _ = bt.OutputStream);
#pragma warning restore CS0618

            // After the dot comes the JNI descriptor: "(Ljava/lang/String;Z)V" means a string and
            // a boolean parameter with a void return, so each overload is matched separately.
            AssertCalled(calls, port, "connect.(Ljava/lang/String;)V", address);
            AssertCalled(calls, port, "connect.(Ljava/lang/String;Z)V", address, true);
            AssertCalled(calls, port, "connectInsecure.(Ljava/lang/String;)V", address);
            AssertCalled(calls, port, "disconnect.(Ljava/lang/String;Z)V", address, false);
            AssertCalled(calls, port, "disconnect.()V");
            AssertCalled(calls, port, "getPairedDevicesAddress.(I)Ljava/lang/String;", 26);
            AssertCalled(calls, port, "getPairedDevicesName.(I)Ljava/lang/String;", 26);
            // The deprecated properties reach Java through their getters, so the member is the
            // getter name with an empty parameter list.
            AssertCalled(calls, port, "getInputStream.()Ljava/io/InputStream;");
            AssertCalled(calls, port, "getOutputStream.()Ljava/io/OutputStream;");
        }

        [Fact]
        public void ESCPOSPrinter_ForwardsTextCodesImagesPaperPageModeStatusAndRawIO()
        {
            const string escpos = "com/sewoo/jpos/printer/ESCPOSPrinter";
            // Later lambdas read this captured variable after the first one assigns it, so the
            // order of actions matters. If the constructor threw a Java exception, printer would
            // stay null and the next lambda would throw a NullReferenceException, which During
            // does not catch.
            ESCPOSPrinter printer = null;
            var logo = new Bitmap();
            // Same treats any non-string IEnumerable as a sequence, so this array is compared
            // element by element with what Java received.
            var raw = new byte[] { 0x1B, 0x40, 0x27 };

            var calls = During(
                () => printer = new ESCPOSPrinter("ISO-8859-9"),
                () => printer.PrintText("Elma", 1, 8, 17),
                () => printer.PrintBarCode("8690000000027", ESCPOSConst.LKBCSCode128, 70, 3, 1, 2),
                () => printer.PrintQRCode("Elma 27", 7, 4, 1, 1),
                () => printer.PrintBitmap(logo, 1),
                () => printer.LineFeed(27),
                () => printer.SetPageMode(true),
                () => printer.PrinterCheck(2700),
                () => printer.SendByte(raw));

            // Constructors are logged under the member name "<init>".
            AssertCalled(calls, escpos, "<init>.(Ljava/lang/String;)V", "ISO-8859-9");
            AssertCalled(calls, escpos, "printText.(Ljava/lang/String;III)V", "Elma", 1, 8, 17);
            AssertCalled(calls, escpos, "printBarCode.(Ljava/lang/String;IIIII)V", "8690000000027", ESCPOSConst.LKBCSCode128, 70, 3, 1, 2);
            AssertCalled(calls, escpos, "printQRCode.(Ljava/lang/String;IIII)V", "Elma 27", 7, 4, 1, 1);
            // The bitmap is a Java peer, and Same matches it by resolving its Handle, so the very
            // same instance has to reach Java.
            AssertCalled(calls, escpos, "printBitmap.(Landroid/graphics/Bitmap;I)I", logo, 1);
            AssertCalled(calls, escpos, "lineFeed.(I)V", 27);
            AssertCalled(calls, escpos, "setPageMode.(Z)V", true);
            AssertCalled(calls, escpos, "printerCheck.(I)I", 2700);
            AssertCalled(calls, escpos, "sendByte.([B)V", raw);
        }

        /// <summary>A printer made without a charset (none, or a connection) prints on the port connected last; one with a charset and a connection keeps the charset.</summary>
        [Fact]
        public void ESCPOSPrinter_OtherConstructorsPrintOnTheConnectedPort()
        {
            // Both environment variables are process-wide. The test later reads the port's output
            // from a file in this folder named after the address, with dashes in place of the
            // colons.
            var folder = System.IO.Directory.CreateTempSubdirectory("j27-").FullName;
            System.Environment.SetEnvironmentVariable("BT_OUT", folder);
            System.Environment.SetEnvironmentVariable("BT_PAIRED", "Printer=AA:BB:CC:DD:EE:27");
            var port = new BluetoothPort();
            port.Connect("AA:BB:CC:DD:EE:27");
            // The three printers cover no charset, a null connection, and a charset with a null
            // connection, in that order.
            new ESCPOSPrinter().PrintText("Elma\n", 0, 0, 0);
            new ESCPOSPrinter((IDeviceConnection)null).CutPaper();
            new ESCPOSPrinter("ISO-8859-9", null).PrintText("Ş", 0, 0, 0);
            port.Disconnect();

            var sent = System.Text.Encoding.Latin1.GetString(System.IO.File.ReadAllBytes(System.IO.Path.Combine(folder, "bt-AA-BB-CC-DD-EE-27.out")));
            Assert.Contains("\u001D!\0Elma\n\u001DVB\0", sent);
            // Ş encodes to 0xDE in ISO-8859-9, so this ending shows the last printer kept its
            // charset and wrote after the other two.
            Assert.EndsWith("\u001D!\0\u00DE", sent);
        }

        [Fact]
        public void LabelPrinters_ForwardCpclEplAndZplCommands()
        {
            var cpcl = new CPCLPrinter();
            var epl = new EPLPrinter();
            var zpl = new ZPLPrinter();
            // The descriptor takes a java.util.ArrayList, and Same compares this list with it item
            // by item.
            var barcodeField = new List<string> { "N", "28" };

            var calls = During(
                () => cpcl.PrintGS1(0, "GS1-128", 2, 3, 10, 28, "0108690000000028"),
                () => cpcl.PrintForm(true),
                () => epl.SetupPrinter("400", "280", 0, "24", "0", 8, 4, 0),
                () => epl.PrintDeviceFont(10, 28, 0, 3, 1, 1, 0, "Elma"),
                () => epl.EndPage(28),
                () => zpl.PrintText('0', 'N', 30, 28, 10, 20, "Elma"),
                () => zpl.PrintBarcode("BC", barcodeField, 10, 60, "8690000000028"),
                () => zpl.EndPage(28));

            AssertCalled(calls, "com/sewoo/jpos/printer/CPCLPrinter", "printGS1.(ILjava/lang/String;IIIILjava/lang/String;)I", 0, "GS1-128", 2, 3, 10, 28, "0108690000000028");
            AssertCalled(calls, "com/sewoo/jpos/printer/CPCLPrinter", "printForm.(Z)I", true);
            AssertCalled(calls, "com/sewoo/jpos/printer/EPLPrinter", "setupPrinter.(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;III)I", "400", "280", 0, "24", "0", 8, 4, 0);
            AssertCalled(calls, "com/sewoo/jpos/printer/EPLPrinter", "printDeviceFont.(IIIIIIILjava/lang/String;)I", 10, 28, 0, 3, 1, 1, 0, "Elma");
            AssertCalled(calls, "com/sewoo/jpos/printer/EPLPrinter", "endPage.(I)I", 28);
            // Java char parameters appear as C in the descriptor.
            AssertCalled(calls, "com/sewoo/jpos/printer/ZPLPrinter", "printText.(CCIIIILjava/lang/String;)V", '0', 'N', 30, 28, 10, 20, "Elma");
            AssertCalled(calls, "com/sewoo/jpos/printer/ZPLPrinter", "printBarcode.(Ljava/lang/String;Ljava/util/ArrayList;IILjava/lang/String;)V", "BC", barcodeField, 10, 60, "8690000000028");
            AssertCalled(calls, "com/sewoo/jpos/printer/ZPLPrinter", "endPage.(I)V", 28);
        }

        [Fact]
        public void PagePrinterAndForms_ForwardLayoutAndStoredForms()
        {
            var lkp = new LKP31Printer();
            var forms = new FormPrinter();
            var loader = new FormLoader();
            var files = new[] { "/forms/etiket29.frm" };

            var calls = During(
                () => lkp.SetPageMode(true),
                () => lkp.PrintTextXY(10, 29, "Elma"),
                () => lkp.PrintBoxXY(0, 0, 290, 129, 2),
                () => lkp.LoadForm("ETIKET29"),
                () => forms.SaveForm(files),
                () => forms.LoadForm("ETIKET29"),
                () => loader.Sizes(files));

            AssertCalled(calls, "com/sewoo/jpos/printer/lkp31/LKP31Printer", "setPageMode.(Z)V", true);
            AssertCalled(calls, "com/sewoo/jpos/printer/lkp31/LKP31Printer", "PrintTextXY.(IILjava/lang/String;)I", 10, 29, "Elma");
            AssertCalled(calls, "com/sewoo/jpos/printer/lkp31/LKP31Printer", "PrintBoxXY.(IIIII)I", 0, 0, 290, 129, 2);
            AssertCalled(calls, "com/sewoo/jpos/printer/lkp31/LKP31Printer", "LoadForm.(Ljava/lang/String;)I", "ETIKET29");
            // Without the cast, params would take the string[] as the whole argument array (array
            // covariance) and expect one string argument instead of the array.
            AssertCalled(calls, "com/sewoo/jpos/printer/lkp31/FormPrinter", "saveForm.([Ljava/lang/String;)V", (object)files);
            AssertCalled(calls, "com/sewoo/jpos/printer/lkp31/FormPrinter", "loadForm.(Ljava/lang/String;)V", "ETIKET29");
            // calcFileSizes is protected, so it is reached through FormLoader.Sizes.
            AssertCalled(calls, "com/sewoo/jpos/printer/lkp31/FormFileLoader", "calcFileSizes.([Ljava/lang/String;)I", (object)files);
        }

        [Fact]
        public void ServiceReaderImagesAndLog_ForwardTheirCalls()
        {
            var service = new POSPrinterService();
            var msr = new CardReader();
            var handler = new Handler();
            var converter = new MobileImageConverter();
            // The jagged array maps to Java's [[I, and Same recurses into each inner array.
            var pixels = new[] { new[] { 0, 255 }, new[] { 30, 30 } };
            var dump = new byte[] { 0x30, 0xAB };

            var calls = During(
                () => service.PrintNormal(2, "Elma\n"),
                () => msr.Handler = handler,
                () => msr.Mode(30),
                () => converter.ConvertBitImage(pixels, 130),
                () => new ImageLoader(),
                () => new DebugLog().PrintHex(dump, 2));

            AssertCalled(calls, "com/sewoo/jpos/POSPrinterService", "printNormal.(ILjava/lang/String;)V", 2, "Elma\n");
            AssertCalled(calls, "com/sewoo/request/android/BaseMSR", "setHandler.(Landroid/os/Handler;)V", handler);
            AssertCalled(calls, "com/sewoo/request/android/BaseMSR", "sendMSRMode.(I)V", 30);
            AssertCalled(calls, "com/sewoo/jpos/image/MobileImageConverter", "convertBitImage.([[II)[B", pixels, 130);
            // A constructor called with no later use is still logged, as "<init>.()V".
            AssertCalled(calls, "com/sewoo/jpos/image/ImageLoader", "<init>.()V");
            AssertCalled(calls, "com/sewoo/request/android/DebugLog", "printHex.([BI)V", dump, 2);
        }

        /// <summary>Reaches the protected members of the Java form loader.</summary>
        internal sealed class FormLoader : FormFileLoader
        {
            /// <summary>
            /// Both wrappers exist only because the Java members are protected; MarshallingTests
            /// uses Load to read a form's bytes back.
            /// </summary>
            public int Sizes(string[] files) => CalcFileSizes(files);

            public byte[] Load(string path) => LoadFormData(path);
        }

        /// <summary>A card reader as an app would write one: the Java side calls SendRecvMSRData.</summary>
        sealed class CardReader : BaseMSR
        {
            public void Mode(int mode) => SendMSRMode(mode);

            /// <summary>
            /// The body is empty, so any data the Java side passes in is discarded.
            /// </summary>
            protected override void SendRecvMSRData(byte[] p0, int p1)
            {
            }
        }
    }
}
