/*
 * Printer contract: list Bluetooth device models, connect by address, disconnect, and print a
 * string or a SewooPrinterItemModel list, each async result signalling success.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using IxvoRix.IxvorixSdk.Models;

namespace IxvoRix.IxvorixSdk.Sewoo
{
    public interface ISewooSdk
    {
        bool IsConnect { get; }
        IList<BluetoothDeviceModel> GetDeviceList();
        Task<bool> Connect(string deviceAddress);
        Task<bool> DisConnect();
        Task<bool> Print(string item);
        Task<bool> Print(List<SewooPrinterItemModel> items);
    }
}
