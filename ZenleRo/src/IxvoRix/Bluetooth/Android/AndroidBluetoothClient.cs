using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using IxvoRix.Bluetooth.Android.Extensions;
using Xamarin.Forms;

namespace IxvoRix.Bluetooth.Android
{
	/// <summary>
	/// IBluetoothClient over the phone's default Bluetooth adapter. Creating it registers it as the
	/// IBluetoothClient that DependencyService gives out.
	/// </summary>
	public class AndroidBluetoothClient : IBluetoothClient
	{
		public AndroidBluetoothClient()
		{
			DependencyService.RegisterSingleton<IBluetoothClient>(this);
		}

		public Task<bool> IsBluetoothOn()
		{
			using (var adapter = global::Android.Bluetooth.BluetoothAdapter.DefaultAdapter)
				return Task.FromResult(adapter != null && adapter.IsEnabled);
		}

		/// <summary>
		/// The bonded devices; an empty list when the phone has no adapter.
		/// </summary>
		public Task<List<IBluetoothDevice>> GetPairedDevices()
		{
			using (var adapter = global::Android.Bluetooth.BluetoothAdapter.DefaultAdapter)
				return Task.FromResult(adapter?.BondedDevices.Select(x => x.GetIDevice()).ToList() ?? new List<IBluetoothDevice>());
		}

		/// <summary>
		/// The bonded devices that report the service UUID given as text.
		/// </summary>
		public async Task<List<IBluetoothDevice>> FindDevicesWithIdentifier(string identifier)
		{
			var id = Guid.Parse(identifier);
			return (await GetPairedDevices()).Where(x => x.UniqueIdentifiers.Contains(id)).ToList();
		}
	}
}
