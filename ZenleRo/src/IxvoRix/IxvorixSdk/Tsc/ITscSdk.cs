/*
 * Printer contract in which most calls name a port: connect, disconnect, write text or
 * TblTscPrinter records, send raw commands and request a test response, while Port, IsConnected
 * and IsHeaderStart expose state.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using IxvoRix.IxvorixSdk.Models;
using ZenleRo.Models.Tables;

namespace IxvoRix.IxvorixSdk.Tsc
{
    public interface ITscSdk
    {
        string Port { get; set; }

        bool IsConnected { get; }

        bool IsHeaderStart { get; }

        IList<BluetoothDeviceModel> GetDeviceList();

        Task<bool> Connect(string port);

        Task<bool> Disconnect();

        /// <summary>
        /// Omitted sizes fall back to w 60 and h 40; passing only w keeps h at 40.
        /// </summary>
        void TransactionStart(string port, int w = 60, int h = 40);

        void TransactionEnd();

        Task Write(string message, string port);

        Task Write(TblTscPrinter item, string port);

        Task Write(List<TblTscPrinter> items, string port);

        Task SendCommand(string message, string port);

        /// <summary>
        /// Test printer
        /// </summary>
        /// <param name="port"></param>
        /// <returns>PPLA,65,200,VER=3.0.4</returns>
        Task<string> TestPrint(string port);
    }
}
