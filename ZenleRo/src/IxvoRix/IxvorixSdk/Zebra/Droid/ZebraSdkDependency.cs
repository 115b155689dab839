/*
 * Android dependency for IZebraSdk. Its one working member lists the Bluetooth devices already
 * paired with the phone. Connect, DisConnect and both Print overloads return false without doing
 * anything, and the two properties report a fixed disconnected state.
 */
using Android.Bluetooth;
using IxvoRix.IxvorixSdk.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.Util;
using Android.OS;
using Android.Content;
using LinkOS.Plugin.Abstractions;
using Xamarin.Forms;

/// <summary>
/// - Android path için eklendi
/// </summary>
[assembly: Xamarin.Forms.Dependency(typeof(IxvoRix.IxvorixSdk.Zebra.Droid.ZebraSdkDependency))]
namespace IxvoRix.IxvorixSdk.Zebra.Droid
{
    public class ZebraSdkDependency : IZebraSdk
    {
        /// <summary>
        /// The value is fixed: it always reports not connected, and DeviceAddress is always empty.
        /// </summary>
        public bool IsConnect => false;
        public string DeviceAddress => "";
        /// <summary>
        /// Interface'den gelen method ile kullanılmaktadır.
        /// Bağlanan adres bilgisi
        /// </summary>
        /// <param name="deviceAddress"></param>
        /// <returns></returns>
        public async Task<bool> Connect(string deviceAddress)
        {
            // Has no awaits, so the task completes at once with false.
            return false;
        }
        public async Task<bool> DisConnect()
        {
            return false;
        }
        /// <summary>
        /// - Bluetooth adaptörlerini çeker, çift kayıtlı olanları getirir
        /// </summary>
        /// <returns></returns>
        public IList<BluetoothDeviceModel> GetDeviceList()
        {
            try
            {
                // DefaultAdapter is null on a device without Bluetooth, and the null-conditional
                // then returns null. Callers get null in that case as well as after a logged
                // exception, so they must handle null, not only an empty list.
                using (BluetoothAdapter btAdapter = BluetoothAdapter.DefaultAdapter)
                    return btAdapter?.BondedDevices.Select(x => new BluetoothDeviceModel()
                    {
                        DeviceAddress = x.Address,
                        DeviceName = x.Name
                    }).ToList();
            }
            catch (Exception ex)
            {
                // Logs under the "ZebraSdk" tag and returns null instead of rethrowing.
                Log.Error("ZebraSdk", ex.Message);
                return null;
            }
        }
        public async Task<bool> Print(string item)
        {
            return false;
        }
        public async Task<bool> Print(List<string> items)
        {
            return false;
        }
    }
}
