/*
 * Edits one named scheme of rows stored through SqliteZebraPrinter. A row named pageBegin holds
 * the page width and height, and the other rows are items, each with a type (Text, Graphic,
 * Barcode or QrCode), a position and fields for that type. The constructor loads the page size and
 * the item list, leaving out the pageBegin and pageEnd rows. Selecting an item copies it into the
 * form and into zebraPrinter, and the item save validates the form, updates that row or builds a
 * new one, then reloads the list. Form children in slItem are shown by AutomationId: All stays
 * visible, and the others only when their id contains the current type name.
 */
using ZenleRo.Models.Repository;
using ZenleRo.Models.Tables;
using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenleRo.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PgEtiketDizaynZebra : ContentPage
    {
        /// <summary>
        /// Scheme name. The constructor sets it, and both save handlers overwrite it from
        /// textSemaAdi before writing.
        /// </summary>
        string scheme;
        SqliteZebraPrinter sqliteZebraPrinter;
        /// <summary>
        /// Row being edited. Null means the next item save inserts a new row. List selection sets
        /// it, and Yeni and a successful item save clear it.
        /// </summary>
        TblZebraPrinter zebraPrinter;
        /// <summary>
        /// The loading work is posted with BeginInvokeOnMainThread, so the awaited reads and
        /// control updates run on the main thread after the constructor returns. A null or empty
        /// scheme leaves the name field editable and shows a default 600 by 350 page. A given name
        /// locks the field and loads that scheme's rows.
        /// </summary>
        public PgEtiketDizaynZebra(string scheme)
        {
            InitializeComponent();
            this.scheme = scheme;
            sqliteZebraPrinter = new SqliteZebraPrinter();
            Device.BeginInvokeOnMainThread(async () =>
            {
                textSemaAdi.Text = scheme;
                if (!string.IsNullOrEmpty(scheme))
                {
                    textSemaAdi.IsEnabled = false;
                    // The pageBegin row carries the page size. When the scheme has no such row
                    // yet, the same 600 by 350 defaults are shown.
                    var data = await sqliteZebraPrinter.GetModelAsync(scheme, "pageBegin");
                    if (data != null)
                    {
                        textPageWidth.Text = data.PageWidth.ToString();
                        textPageHeight.Text = data.PageHeight.ToString();
                    }
                    else
                    {
                        textPageWidth.Text = "600";
                        textPageHeight.Text = "350";
                    }
                    var list = await sqliteZebraPrinter.GetScheme(scheme);
                    // pageBegin and pageEnd are page-level rows, not items, so they are kept out
                    // of the item list. The same filter is applied again after each item save.
                    list = list.Where(x => x.Name != "pageBegin" && x.Name != "pageEnd").ToList();
                    listItems.ItemsSource = list;
                }
                else
                {
                    textPageWidth.Text = "600";
                    textPageHeight.Text = "350";
                }
            });
        }



        private void ListItems_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            if (e.SelectedItem == null)
            {
                return;
            }
            zebraPrinter = (TblZebraPrinter)e.SelectedItem;
            foreach (View item in slItem.Children)
            {
                if (item.AutomationId != "All")
                {
                    item.IsVisible = false;
                }
            }
            // Maps the stored type code to the picker's type name, using exact matches so "^B" and
            // "^BQ" stay apart. For example, "^GB" becomes "Graphic", and only children whose
            // AutomationId contains "Graphic" are then shown. A code with no match is used
            // unchanged.
            var type = zebraPrinter.Type;
            if (type == "^A0")
            {
                type = "Text";
            }
            else if (type == "^GB")
            {
                type = "Graphic";
            }
            else if (type == "^B")
            {
                type = "Barcode";
            }
            else if (type == "^BQ")
            {
                type = "QrCode";
            }
            foreach (View item in slItem.Children)
            {
                var aid = item.AutomationId;
                if (aid == "All" || aid.Contains(type))
                {
                    item.IsVisible = true;
                }
            }
            listItems.IsVisible = false;
            scrollItem.IsVisible = true;
            // When this changes the picker's selection, PickerType_SelectedIndexChanged runs and
            // applies the same visibility rule for the same type.
            pickerType.SelectedItem = type;

            textName.Text = zebraPrinter.Name;
            textFixName.Text = zebraPrinter.FixName;
            textLeft.Text = zebraPrinter.Left.ToString();
            textTop.Text = zebraPrinter.Top.ToString();

            textTextFontSize.Text = zebraPrinter.TextFontSize.ToString();
            textText.Text = zebraPrinter.Text;
            textLineWidth.Text = zebraPrinter.LineWidth.ToString();
            textLineHeight.Text = zebraPrinter.LineHeight.ToString();
            textLineSize.Text = zebraPrinter.LineSize.ToString();
            // These fields are nullable, so ?. turns a missing value into null text and leaves the
            // control empty instead of throwing.
            textBarcodeType.Text = zebraPrinter.BarcodeType?.ToString();
            textBarcodeSize.Text = zebraPrinter.BarcodeSize?.ToString();
            textQRSize.Text = zebraPrinter.QRSize?.ToString();
            pickerQRq.SelectedItem = zebraPrinter.QRq?.ToString();
            // Clearing the selection lets the same row be tapped again later, since reselecting an
            // already selected item would raise no event.
            listItems.SelectedItem = null;
        }


        /// <summary>
        /// Only switches the view back to the list and leaves zebraPrinter and the form contents as
        /// they are.
        /// </summary>
        private void BtnList_Clicked(object sender, EventArgs e)
        {
            listItems.IsVisible = true;
            scrollItem.IsVisible = false;
        }

        /// <summary>
        /// Shows the form again with whatever it last held.
        /// </summary>
        private void BtnItemDetay_Clicked(object sender, EventArgs e)
        {
            listItems.IsVisible = false;
            scrollItem.IsVisible = true;
        }

        /// <summary>
        /// Only the pageBegin row is written here, so the page size can be saved without touching
        /// any item.
        /// </summary>
        private async void BtnSavePageSize_Clicked(object sender, EventArgs e)
        {
            // A new scheme takes the name typed in textSemaAdi; an existing one shows its own.
            scheme = textSemaAdi.Text;
            // Empty text gets the same alert as a size that is not a number or is 0.
            if (string.IsNullOrEmpty(textPageWidth.Text) || string.IsNullOrEmpty(textPageHeight.Text))
            {
                await DisplayAlert("Ixvorix50", "Sayfa Boyutlarını giriniz!!", "Tamam");
                return;
            }
            // Both sizes must parse as integers other than 0. For example, a width of "600" with a
            // height of "0" is rejected, and so is "abc".
            if (!int.TryParse(textPageWidth.Text, out int pageWidth) || !int.TryParse(textPageHeight.Text, out int pageHeight) || pageWidth == 0 || pageHeight == 0)
            {
                await DisplayAlert("Ixvorix50", "Sayfa Boyutlarını giriniz!!", "Tamam");
                return;
            }
            // The pageBegin row is re-read so an existing one is updated instead of a second one
            // being inserted. It is kept apart from the row being edited.
            var pageBegin = await sqliteZebraPrinter.GetModelAsync(scheme, "pageBegin");
            if (pageBegin == null)
            {
                pageBegin = new TblZebraPrinter(scheme, "pageBegin", pageWidth, pageHeight);
            }
            else
            {
                pageBegin.PageWidth = pageWidth;
                pageBegin.PageHeight = pageHeight;
            }
            // A result of 0 is reported as a failed save, and any other value passes with no
            // message.
            var result = await sqliteZebraPrinter.SaveModelAsync(pageBegin);
            if (result == 0)
            {
                await DisplayAlert("Ixvorix50", "Kayıt işlemi yapılamadı!", "Tamam");
            }
        }

        /// <summary>
        /// Prepares the form for a new item. Every child not marked All is hidden, and its entry
        /// text or picker selection is cleared. Children marked All are neither hidden nor cleared.
        /// </summary>
        private void BtnYeniItem_Clicked(object sender, EventArgs e)
        {
            listItems.IsVisible = false;
            scrollItem.IsVisible = true;


            foreach (View item in slItem.Children)
            {
                if (item.AutomationId != "All")
                {
                    item.IsVisible = false;
                    if (item is Entry entry)
                    {
                        entry.Text = "";
                    }
                    else if (item is Picker picker)
                    {
                        picker.SelectedIndex = -1;
                    }
                }
            }
            // Clearing the type raises PickerType_SelectedIndexChanged, which hides the
            // type-specific children and then returns because no type is selected.
            pickerType.SelectedItem = null;
            // With no row being edited, the next item save builds and inserts a new row.
            zebraPrinter = null;
        }

        /// <summary>
        /// Checks run in a fixed order: type, Name, FixName, Left and Top, then the fields of the
        /// chosen type. The first failed check shows an alert and returns, so nothing is saved.
        /// Each type branch either calls that type's constructor overload or updates the selected
        /// row's shared fields and its type fields.
        /// </summary>
        private async void BtnSaveItem_Clicked(object sender, EventArgs e)
        {
            scheme = textSemaAdi.Text;
            if (pickerType.SelectedItem == null)
            {
                await DisplayAlert("", "Kontrol Tipini Seçin", "Tamam");
                return;
            }
            if (string.IsNullOrEmpty(textName.Text))
            {
                await DisplayAlert("", "Name bilgisini girin!", "Tamam");
                return;
            }
            if (string.IsNullOrEmpty(textFixName.Text))
            {
                await DisplayAlert("", "FixName bilgisini girin!", "Tamam");
                return;
            }
            if (string.IsNullOrEmpty(textLeft.Text) || string.IsNullOrEmpty(textTop.Text))
            {
                await DisplayAlert("", "Kontrol Left/Top bilgilerini girin", "Tamam");
                return;
            }
            // Left and Top must be integers of 0 or more. For example, "-5" or "12.5" is rejected.
            if (!int.TryParse(textLeft.Text, out int left) || !int.TryParse(textTop.Text, out int top) || left < 0 || top < 0)
            {
                await DisplayAlert("", "Kontrol Left/Top bilgilerini girin", "Tamam");
                return;
            }
            if (pickerType.SelectedItem == "Text")
            {
                if (string.IsNullOrEmpty(textTextFontSize.Text))
                {
                    await DisplayAlert("", "Kontrol FontSize bilgilerini girin", "Tamam");
                    return;
                }
                // The font size must be above 10, so "10" is rejected and "11" is accepted.
                if (!int.TryParse(textTextFontSize.Text, out int fontSize) || fontSize <= 10)
                {
                    await DisplayAlert("", "Kontrol FontSize bilgilerini girin", "Tamam");
                    return;
                }
                if (zebraPrinter == null)
                {
                    zebraPrinter = new TblZebraPrinter(scheme, textName.Text, textFixName.Text, left, top, textText.Text, fontSize);
                }
                else
                {
                    zebraPrinter.Name = textName.Text;
                    zebraPrinter.FixName = textFixName.Text;
                    zebraPrinter.Left = left;
                    zebraPrinter.Top = top;
                    zebraPrinter.Text = textText.Text;
                    zebraPrinter.TextFontSize = fontSize;
                }
            }
            else if (pickerType.SelectedItem == "Graphic")
            {
                if (string.IsNullOrEmpty(textLineWidth.Text))
                {
                    await DisplayAlert("", "Kontrol LineWidth bilgilerini girin", "Tamam");
                    return;
                }
                if (!int.TryParse(textLineWidth.Text, out int lineWidth) || lineWidth <= 0)
                {
                    await DisplayAlert("", "Kontrol LineWidth bilgilerini girin", "Tamam");
                    return;
                }
                if (string.IsNullOrEmpty(textLineHeight.Text))
                {
                    await DisplayAlert("", "Kontrol LineHeight bilgilerini girin", "Tamam");
                    return;
                }
                if (!int.TryParse(textLineHeight.Text, out int lineHeight) || lineHeight <= 0)
                {
                    await DisplayAlert("", "Kontrol LineHeight bilgilerini girin", "Tamam");
                    return;
                }
                if (string.IsNullOrEmpty(textLineSize.Text))
                {
                    await DisplayAlert("", "Kontrol LineSize bilgilerini girin", "Tamam");
                    return;
                }
                // LineWidth and LineHeight must be at least 1, but LineSize must be at least 2.
                // For example, a LineSize of "1" is rejected.
                if (!int.TryParse(textLineSize.Text, out int lineSize) || lineSize <= 1)
                {
                    await DisplayAlert("", "Kontrol LineSize bilgilerini girin", "Tamam");
                    return;
                }
                if (zebraPrinter == null)
                {
                    zebraPrinter = new TblZebraPrinter(scheme, textName.Text, textFixName.Text, left, top, lineWidth, lineHeight, lineSize);
                }
                else
                {
                    zebraPrinter.Name = textName.Text;
                    zebraPrinter.FixName = textFixName.Text;
                    zebraPrinter.Left = left;
                    zebraPrinter.Top = top;
                    zebraPrinter.LineWidth = lineWidth;
                    zebraPrinter.LineHeight = lineHeight;
                    zebraPrinter.LineSize = lineSize;
                }
            }
            else if (pickerType.SelectedItem == "Barcode")
            {
                // BarcodeType is only checked for being non-empty and is stored as typed, while
                // BarcodeSize must be a positive integer.
                if (string.IsNullOrEmpty(textBarcodeType.Text))
                {
                    await DisplayAlert("", "Kontrol BarcodeType bilgilerini girin (3N)", "Tamam");
                    return;
                }
                if (string.IsNullOrEmpty(textBarcodeSize.Text))
                {
                    await DisplayAlert("", "Kontrol BarcodeSize bilgilerini girin", "Tamam");
                    return;
                }
                if (!int.TryParse(textBarcodeSize.Text, out int barcodeSize) || barcodeSize <= 0)
                {
                    await DisplayAlert("", "Kontrol BarcodeSize bilgilerini girin", "Tamam");
                    return;
                }
                if (zebraPrinter == null)
                {
                    zebraPrinter = new TblZebraPrinter(scheme, textName.Text, textFixName.Text, left, top, textText.Text, barcodeSize, textBarcodeType.Text);
                }
                else
                {
                    zebraPrinter.Name = textName.Text;
                    zebraPrinter.FixName = textFixName.Text;
                    zebraPrinter.Left = left;
                    zebraPrinter.Top = top;
                    zebraPrinter.BarcodeSize = barcodeSize;
                    zebraPrinter.BarcodeType = textBarcodeType.Text;
                }


            }
            else if (pickerType.SelectedItem == "QrCode")
            {
                if (pickerQRq.SelectedItem == null)
                {
                    await DisplayAlert("", "Kontrol QRq bilgilerini girin", "Tamam");
                    return;
                }
                if (string.IsNullOrEmpty(textQRSize.Text))
                {
                    await DisplayAlert("", "Kontrol QRSize bilgilerini girin", "Tamam");
                    return;
                }
                if (!int.TryParse(textQRSize.Text, out int qrSize) || qrSize <= 0)
                {
                    await DisplayAlert("", "Kontrol QRSize bilgilerini girin", "Tamam");
                    return;
                }
                if (zebraPrinter == null)
                {
                    // The QRq picker's selected item is converted to an int with Convert.ToInt32,
                    // both for a new row and for an update.
                    zebraPrinter = new TblZebraPrinter(scheme, textName.Text, textFixName.Text, left, top, textText.Text, qrSize, Convert.ToInt32(pickerQRq.SelectedItem));
                }
                else
                {
                    zebraPrinter.Name = textName.Text;
                    zebraPrinter.FixName = textFixName.Text;
                    zebraPrinter.Left = left;
                    zebraPrinter.Top = top;
                    zebraPrinter.QRSize = qrSize;
                    zebraPrinter.QRq = Convert.ToInt32(pickerQRq.SelectedItem);
                }
            }
            else
            {
                // Reached when the picker holds a value that none of the four branches matched.
                await DisplayAlert("", "Geçersiz Seçim", "Tamam");
                return;
            }
            // When the save succeeds, clearing zebraPrinter makes the next save insert a new row.
            // The list is then reloaded with the same filter as the constructor and shown again.
            // Otherwise the form stays open, and zebraPrinter keeps the object built or updated
            // above.
            var result = await sqliteZebraPrinter.SaveModelAsync(zebraPrinter);
            if (result > 0)
            {
                zebraPrinter = null;
                var list = await sqliteZebraPrinter.GetScheme(scheme);
                list = list.Where(x => x.Name != "pageBegin" && x.Name != "pageEnd").ToList();
                listItems.ItemsSource = list;
                listItems.IsVisible = true;
                scrollItem.IsVisible = false;
            }
        }
        /// <summary>
        /// All non-All children are hidden first, so switching types never leaves the previous
        /// type's fields showing. If the type was cleared, only the All children remain visible.
        /// For example, choosing "QrCode" shows only the children whose id contains "QrCode", plus
        /// the All ones.
        /// </summary>
        private void PickerType_SelectedIndexChanged(object sender, EventArgs e)
        {
            foreach (View item in slItem.Children)
            {
                if (item.AutomationId != "All")
                {
                    item.IsVisible = false;
                }
            }
            if (pickerType.SelectedItem == null)
            {
                return;
            }
            var tip = pickerType.SelectedItem.ToString();

            foreach (View item in slItem.Children)
            {
                var aid = item.AutomationId;
                if (aid == "All" || aid.Contains(tip))
                {
                    item.IsVisible = true;
                }
            }
        }
    }
}
