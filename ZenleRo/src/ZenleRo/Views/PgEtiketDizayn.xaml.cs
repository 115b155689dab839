/*
 * A page for editing the rows of a named label scheme, where each row is a TblTscPrinter record
 * stored through SqliteTscPrinter. It switches between a list view (gridHeader) and a detail
 * editor (scrollItem), and marks the active one by colouring btnList or btnDetay blue.
 * selectedItem is the shared state: list selection or the new-row button sets it, DetayGoruntule
 * copies it into the editors, and BtnKaydet writes the editors back and saves it. Every save or
 * delete ends in SchemeLoad, which clears the selection and refills the bound collection. Label
 * width and height are stored on every row, and BtnWHSave pushes new values to all of them.
 */
using ZenleRo.Models;
using ZenleRo.Models.Repository;
using ZenleRo.Models.Tables;
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenleRo.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class PgEtiketDizayn : ContentPage
	{
        #region [Degiskenler]

        /// <summary>
        /// Null or empty means the scheme has no name yet; it is set by the constructor or by
        /// BtnOlustur_Clicked.
        /// </summary>
        string schemeName = null;
        SqliteTscPrinter sqliteTscPrinter;
        /// <summary>
        /// This exact instance is set as BindingContext in the constructor, so SchemeLoad clears
        /// and refills it rather than replacing it.
        /// </summary>
        ObservableCollection<TblTscPrinter> Scheme;
        /// <summary>
        /// The row shown in the detail editor; null means nothing is selected, and Id 0 marks a new
        /// unsaved row.
        /// </summary>
        TblTscPrinter selectedItem;

        #endregion

        /// <summary>
        /// Resets the selection and returns to the list view before reloading. Each row carries its
        /// own W and H, so the boxes end up showing the last row's values: rows with W 60 and then
        /// 80 leave 80. With no rows, the boxes keep their current text.
        /// </summary>
        private async Task SchemeLoad()
        {
            try
            {
                selectedItem = null;
                gridHeader.IsVisible = true;
                scrollItem.IsVisible = false;
                btnList.TextColor = Color.Blue;
                btnDetay.TextColor = Color.Black;

                Scheme.Clear();
                var Liste = await sqliteTscPrinter.GetScheme(schemeName);
                foreach (TblTscPrinter item in Liste)
                {
                    textW.Text = item.W.ToString();
                    textH.Text = item.H.ToString();
                    Scheme.Add(item);
                }
            }
            catch (Exception ex)
            {
               await DisplayAlert("DraveVan Mobile", ex.Message, "Tamam");
            }
        }

        /// <summary>
        /// Does nothing without a selection; otherwise it switches to the detail view and fills
        /// every editor from selectedItem.
        /// </summary>
        private void DetayGoruntule()
        {
            if(selectedItem == null)
            {
                return;
            }

            gridHeader.IsVisible = false;
            scrollItem.IsVisible = true;
            btnList.TextColor = Color.Black;
            btnDetay.TextColor = Color.Blue;

            pickerType.SelectedItem = selectedItem.Type;
            textName.Text = selectedItem.Name;
            textText.Text = selectedItem.Text;
            textX.Text = selectedItem.X.ToString();
            textY.Text = selectedItem.Y.ToString();
            textSize.Text = selectedItem.Size;
            textRotation.Text = selectedItem.Rotation.ToString();
            textHeight.Text = selectedItem.Height.ToString();
            textMultiplicationX.Text = selectedItem.XMultiplication.ToString();
            textMultiplicationY.Text = selectedItem.YMultiplication.ToString();
            textNarrow.Text = selectedItem.Narrow.ToString();
            textWide.Text = selectedItem.Wide.ToString();

            // Text rows do not use Narrow, Wide or Height, so those editors are disabled;
            // PickerType_SelectedIndexChanged applies the same rule when the type changes.
            if(selectedItem.Type == "Text")
            {
                textNarrow.IsEnabled = false;
                textWide.IsEnabled = false;
                textHeight.IsEnabled = false;
            }
            else
            {
                textNarrow.IsEnabled = true;
                textWide.IsEnabled = true;
                textHeight.IsEnabled = true;
            }

            // Delete is only offered for rows with a positive Id, so a new row from
            // BtnIslemAc_Clicked (Id 0) cannot be deleted.
            btnSil.IsEnabled = selectedItem.Id > 0;
        }

        public PgEtiketDizayn(string schemeName)
		{
			InitializeComponent ();

            this.schemeName = schemeName;
            sqliteTscPrinter = new SqliteTscPrinter();
            textSchemeName.Text = schemeName;
            // These 60 by 40 defaults stay until SchemeLoad overwrites them from stored rows.
            textW.Text = "60";
            textH.Text = "40";
            Scheme = new ObservableCollection<TblTscPrinter>();
            BindingContext = Scheme;
            gridHeader.IsVisible = true;
            scrollItem.IsVisible = false;
            btnList.TextColor = Color.Blue;
            btnDetay.TextColor = Color.Black;

            // For an existing scheme the name is locked and adding rows is allowed at once; a new
            // scheme must first be named through btnOlustur.
            if (!string.IsNullOrEmpty(schemeName))
            {
                btnOlustur.IsVisible = false;
                btnSatirAc.IsVisible = true;
                textSchemeName.IsReadOnly = true;
                btnWHSave.IsVisible = true;

                // The constructor cannot await, so the load is queued on the main thread.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await SchemeLoad();
                });
            }
            else
            {
                btnOlustur.IsVisible = true;
                btnSatirAc.IsVisible = false;
                textSchemeName.IsReadOnly = false;
                btnWHSave.IsVisible = true;
            }
        }

        private void BtnList_Cliced(object sender, EventArgs e)
        {
            gridHeader.IsVisible = true;
            scrollItem.IsVisible = false;
            btnList.TextColor = Color.Blue;
            btnDetay.TextColor = Color.Black;
        }

        /// <summary>
        /// Unlike DetayGoruntule, this only switches views and leaves the editors holding whatever
        /// they last showed.
        /// </summary>
        private void BtnDetay_Cliced(object sender, EventArgs e)
        {
            if (selectedItem == null)
            {
                return;
            }

            gridHeader.IsVisible = false;
            scrollItem.IsVisible = true;
            btnList.TextColor = Color.Black;
            btnDetay.TextColor = Color.Blue;
        }

        private void ListIslemler_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // The list reports a null selection when it is cleared; that event is ignored so
            // selectedItem stays as it was.
            if (e.SelectedItem == null)
            {
                return;
            }

            selectedItem = (TblTscPrinter)e.SelectedItem;
            DetayGoruntule();
        }

        private void BtnOlustur_Clicked(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(textSchemeName.Text))
            {
                return;
            }

            // Only the in-memory name is fixed here; nothing is stored until a row is saved,
            // because BtnKaydet_Clicked writes schemeName onto each row.
            schemeName = textSchemeName.Text;
            btnOlustur.IsVisible = false;
            btnSatirAc.IsVisible = true;
            textSchemeName.IsReadOnly = true;

            Device.BeginInvokeOnMainThread(async () =>
            {
                await SchemeLoad();
            });
        }

        private void BtnIslemAc_Clicked(object sender, EventArgs e)
        {
            // A fresh row with Id 0, so DetayGoruntule shows its default field values and keeps
            // delete disabled.
            selectedItem = new TblTscPrinter() { Id = 0 };
            DetayGoruntule();
        }

        private void PickerType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (pickerType.SelectedItem != null)
            {
                string item = pickerType.SelectedItem.ToString();
                if (item == "Text")
                {
                    textNarrow.IsEnabled = false;
                    textWide.IsEnabled = false;
                    textHeight.IsEnabled = false;
                }
                else
                {
                    textNarrow.IsEnabled = true;
                    textWide.IsEnabled = true;
                    textHeight.IsEnabled = true;
                }
            }
        }

        private void BtnSabitText_Clicked(object sender, EventArgs e)
        {
            pickerText.Focus();
        }

        private void PickerText_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Appends the chosen entry wrapped in angle brackets with a space on each side, so
            // choosing Name adds " <Name> " to the text.
            textText.Text += " <" + pickerText.SelectedItem.ToString() + "> ";
            textText.Focus();
        }

        /// <summary>
        /// Every check returns silently with no message. W and H must be positive integers; type,
        /// name, text, X and Y must be filled in; and Barcode rows need a height. Empty optional
        /// fields are then filled with defaults written back into the boxes, and all numeric fields
        /// are parsed before any of them are copied.
        /// </summary>
        private async void BtnKaydet_Clicked(object sender, EventArgs e)
        {
            //ZORUNLUM KONTROLLERI
            if (string.IsNullOrEmpty(textW.Text) || string.IsNullOrEmpty(textH.Text))
            {
                return;
            }

            if (!int.TryParse(textW.Text, out int wKontrol) || !int.TryParse(textH.Text, out int hKontrol) || wKontrol <= 0 || hKontrol <= 0)
            {
                return;
            }

            if (pickerType.SelectedItem == null || string.IsNullOrEmpty(pickerType.SelectedItem.ToString()) || string.IsNullOrEmpty(textName.Text) || string.IsNullOrEmpty(textText.Text) || string.IsNullOrEmpty(textX.Text) || string.IsNullOrEmpty(textY.Text))
            {
                return;
            }

            if (pickerType.SelectedItem.ToString() == "Barcode" && string.IsNullOrEmpty(textHeight.Text))
            {
                return;
            }

            // A Text row's height editor is disabled, so an empty height gets 50 to keep the
            // integer check below from failing.
            if (pickerType.SelectedItem.ToString() == "Text" && string.IsNullOrEmpty(textHeight.Text))
            {
                textHeight.Text = "50";
            }

            if (string.IsNullOrEmpty(textSize.Text))
            {
                textSize.Text = "3";
            }

            if (string.IsNullOrEmpty(textRotation.Text))
            {
                textRotation.Text = "0";
            }

            if (string.IsNullOrEmpty(textMultiplicationX.Text))
            {
                textMultiplicationX.Text = "1";
            }

            if (string.IsNullOrEmpty(textMultiplicationY.Text))
            {
                textMultiplicationY.Text = "1";
            }

            if (string.IsNullOrEmpty(textNarrow.Text))
            {
                textNarrow.Text = "3";
            }

            if (string.IsNullOrEmpty(textWide.Text))
            {
                textWide.Text = "2";
            }

            // Defaults are written before this check so empty optional fields pass; a non-numeric
            // entry such as "abc" in any of these stops the save. Size is not parsed and is stored
            // as text.
            if (!int.TryParse(textX.Text, out _) || !int.TryParse(textY.Text, out _) || !int.TryParse(textRotation.Text, out _) || !int.TryParse(textMultiplicationX.Text, out _) || !int.TryParse(textMultiplicationY.Text, out _) || !int.TryParse(textHeight.Text, out _) || !int.TryParse(textNarrow.Text, out _) || !int.TryParse(textWide.Text, out _))
            {
                return;
            }

            selectedItem.Name = textName.Text;
            selectedItem.Text = textText.Text;
            selectedItem.X = Convert.ToInt32(textX.Text);
            selectedItem.Y = Convert.ToInt32(textY.Text);
            selectedItem.Size = textSize.Text;
            selectedItem.Rotation = Convert.ToInt32(textRotation.Text);
            selectedItem.XMultiplication = Convert.ToInt32(textMultiplicationX.Text);
            selectedItem.YMultiplication = Convert.ToInt32(textMultiplicationY.Text);
            selectedItem.Height = Convert.ToInt32(textHeight.Text);
            selectedItem.Narrow = Convert.ToInt32(textNarrow.Text);
            selectedItem.Wide = Convert.ToInt32(textWide.Text);
            selectedItem.SchemeName = schemeName;
            // The current W and H are written only onto this row; other rows keep their own values
            // until BtnWHSave_Clicked runs.
            selectedItem.W = wKontrol;
            selectedItem.H = hKontrol;
            // Every saved row gets barcode type EAN13 and HumanReadable 1, whatever its type.
            selectedItem.BarcodeType = "EAN13";
            selectedItem.Type = pickerType.SelectedItem.ToString();
            selectedItem.HumanReadable = 1;

            int i = await sqliteTscPrinter.SaveModelAsync(selectedItem);
            // A positive count means success; SchemeLoad then clears the selection and returns to
            // the list view.
            if (i > 0)
            {
                await SchemeLoad();
            }
            else
            {
                await DisplayAlert("DraveVan Mobile", "Satır kayıt işlemi yapılamadı!","Tamam");
            }
        }

        private async void BtnSil_Clicked(object sender, EventArgs e)
        {
            if (selectedItem == null)
            {
                return;
            }

            bool Okay = await DisplayAlert("Ixvorix50T", "Satır kaydını silmek istiyor musunuz?", "Sil", "Hayır");
            if (!Okay)
            {
                return;
            }

            // A positive count means the row was removed; the reload drops it from the list and
            // clears the selection.
            int i = await sqliteTscPrinter.DeleteModelAsync(selectedItem);
            if (i > 0)
            {
                await SchemeLoad();
            }
            else
            {
                await DisplayAlert("DraveVan Mobile", "Satır silme işlemi yapılamadı!", "Tamam");
            }
        }

        private async void BtnWHSave_Clicked(object sender, EventArgs e)
        {
            // Applies one width and height to every stored row of the scheme with a separate save
            // per row, ignoring each save's result, then reloads. Invalid or non-positive input
            // such as "0" changes nothing.
            if (!int.TryParse(textW.Text, out int w) || !int.TryParse(textH.Text, out int h) || w <= 0 || h <= 0)
            {
                return;
            }

            var Liste = await sqliteTscPrinter.GetScheme(schemeName);
            foreach (var item in Liste)
            {
                item.W = w;
                item.H = h;

                await sqliteTscPrinter.SaveModelAsync(item);
            }
            await SchemeLoad();
        }
    }
}
