/*
 * A popup that lists Bluetooth devices from the ISewooSdk dependency service and lets the user
 * pick one. The picked device's address is saved into the Bluetooth parameter row through
 * SqliteParametre, and its name and MAC are copied into the static fields of clsGenel.
 * PageClosedTask lets a caller await the popup being dismissed, either by selecting a device or by
 * tapping close.
 */
using IxvoRix.IxvorixSdk.Models;
using IxvoRix.IxvorixSdk.Sewoo;
using ZenleRo.Models;
using ZenleRo.Models.Repository;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenleRo.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class PgBluetooth : PopupPage
	{
        /// <summary>
        /// Completes with true when a dismissal path in btnSelect_Clicked or pcClose_Tapped calls
        /// SetResult, so the opening page can await it to learn the popup has gone.
        /// </summary>
        public System.Threading.Tasks.Task PageClosedTask {
            get { return this.tcs.Task; }
        }

        private System.Threading.Tasks.TaskCompletionSource<bool> tcs { get; set; }

        public PgBluetooth()
		{
			InitializeComponent ();	
			
			this.tcs = new System.Threading.Tasks.TaskCompletionSource<bool>();

            // The list is filled in a main-thread callback rather than inline, so the items appear
            // once GetDeviceList returns after construction.
            Device.BeginInvokeOnMainThread(async () =>
            {
                var Liste = DependencyService.Get<ISewooSdk>().GetDeviceList().ToList();
                listBluetooth.ItemsSource = Liste;
            });
        }

        private async void btnSelect_Clicked(object sender, System.EventArgs e)
        {
            try
            {
                if (listBluetooth.SelectedItem == null)
                {
                    return;
                }

                // The device name is cleared before saving and only set again after a successful
                // save, so a failed save leaves it empty.
                BraviNix.clsGenel._btDevice = "";

                BluetoothDeviceModel device = (BluetoothDeviceModel)listBluetooth.SelectedItem;
                SqliteParametre sqliteParametre = new SqliteParametre();
                TblParametre parametre = await sqliteParametre.GetModelAsync(TblParametre.PRMADI_BLUETOOTH);
                if (parametre==null)
                {
                    // If no stored row exists yet, the entry with the same name from the default
                    // parameter list is used, and SaveModelAsync below then persists it.
                    parametre = TblParametre.PARAMSABIT().Where(x => x.Param_Adi == TblParametre.PRMADI_BLUETOOTH).FirstOrDefault();  
                    if (parametre==null)
                    {
                        await DisplayAlert("DraveVan Mobile", "Sistemsel bir hata oluştu, Lütfen program yöneticinizle görüşün!!", "Tamam");
                        await PopupNavigation.Instance.PopAsync(true);
                        this.tcs.SetResult(true);
                        return;
                    }
                }

                parametre.Param_Deger = device.DeviceAddress;
                int i = await sqliteParametre.SaveModelAsync(parametre);
                // A returned count of 0 is treated as a failed save.
                if (i==0)
                {
                    await DisplayAlert("DraveVan Mobile", "Kayıt işlemi yapılamadı.\r\nSistemsel bir hata oluştu, Lütfen program yöneticinizle görüşün!!", "Tamam");
                    await PopupNavigation.Instance.PopAsync(true);
                    this.tcs.SetResult(true);
                    return;
                }

                BraviNix.clsGenel._btDevice = device.DeviceName;
                BraviNix.clsGenel._btDeviceMac = device.DeviceAddress;

                await PopupNavigation.Instance.PopAsync(true);
                this.tcs.SetResult(true);
            }
            catch (System.Exception ex)
            {
                await DisplayAlert("DraveVan Mobile", ex.Message, "Tamam");
            }
        }

        /// <summary>
        /// Closing without a choice clears only the device name; the stored parameter and
        /// _btDeviceMac keep their earlier values.
        /// </summary>
        private void pcClose_Tapped(object sender, System.EventArgs e)
        {
            PopupNavigation.Instance.PopAsync(true);
            BraviNix.clsGenel._btDevice = "";
            this.tcs.SetResult(true);
        }
    }
}
