using System.Text;
using Com.Sewoo.Jpos;
using Com.Sewoo.Jpos.Printer;
using Java.Interop;
using Xunit;

namespace ZenleRo.Tests.Binding
{
    /// <summary>The binding's own rules for what crosses back from Java: arrays and strings.</summary>
    [Collection("Sewoo printer")]
    public class MarshallingTests
    {
        [Fact]
        public void ByteArrayWrittenByJava_ComesBackToTheCallersArray()
        {
            var buffer = new byte[8];

            int read = new ZPLPrinter().ReadData(buffer);

            Assert.Equal(ZplPrinterJava.Answer.Length, read);
            Assert.Equal(ZplPrinterJava.Answer, buffer[..read]);
        }

        [Fact]
        public void ArrayAndStringReturnedByJava_ReachTheCaller()
        {
            var service = new POSPrinterService();
            service.FontTypefaceList = "Roboto;Arial";

            byte[] form = new BindingJobTests.FormLoader().Load("/forms/etiket.frm");

            Assert.Equal(Encoding.UTF8.GetBytes("/forms/etiket.frm"), form);
            Assert.Equal("Roboto;Arial", service.FontTypefaceList);
        }

        /// <summary>The Java label printer, as far as these tests read from it: a status answer.</summary>
        [JavaClass("com/sewoo/jpos/printer/ZPLPrinter")]
        sealed class ZplPrinterJava : JavaInstance
        {
            internal static readonly byte[] Answer = Encoding.ASCII.GetBytes("030,0,0");

            [JavaMember("readData.([B)I")]
            int ReadData(byte[] buffer)
            {
                Answer.CopyTo(buffer, 0);
                return Answer.Length;
            }
        }

        /// <summary>The Java form loader, as far as these tests read from it: a form's bytes.</summary>
        [JavaClass("com/sewoo/jpos/printer/lkp31/FormFileLoader")]
        sealed class FormFileLoaderJava : JavaInstance
        {
            [JavaMember("loadFormData.(Ljava/lang/String;)[B")]
            byte[] LoadFormData(string path) => Encoding.UTF8.GetBytes(path);
        }
    }
}
