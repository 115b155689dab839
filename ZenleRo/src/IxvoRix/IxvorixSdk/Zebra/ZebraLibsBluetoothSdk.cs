/*
 * Declares EZebraTypes, covering page boundaries and print-line kinds, and IZebraSdk, which
 * connects by address and prints one string or a list.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using IxvoRix.IxvorixSdk.Models;

namespace IxvoRix.IxvorixSdk.Zebra
{
    /// <summary>
    /// Values run 0 to 5 in declared order; inserting a member shifts all later values.
    /// </summary>
    public enum EZebraTypes
    {
        PageBegin,
        PageEnd,
        PrintLine_Text,
        PrintLine_Graphic,
        PrintLine_Barcode,
        PrintLine_QrCode
    }

    public interface IZebraSdk
    {
        bool IsConnect { get; }

        string DeviceAddress { get; }

        IList<BluetoothDeviceModel> GetDeviceList();

        Task<bool> Connect(string deviceAddress);

        Task<bool> DisConnect();

        Task<bool> Print(string item);

        Task<bool> Print(List<string> items);
    }
}
