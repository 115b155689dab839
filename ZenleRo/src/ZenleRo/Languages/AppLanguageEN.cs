/*
 * Supplies the English text for the app's user interface by implementing IAppLanguage with
 * read-only string properties, each of which returns a fixed literal. Property names group the
 * texts by prefix, such as Shared_, MainPage_, PgMalKabul_, PgUrunBilgisi_, PgStokGetir_ or
 * Settings_. Code that holds an IAppLanguage reads these properties instead of hard-coding text.
 * The class keeps no state and needs no set-up, so its properties may be read in any order and any
 * number of times. A few values carry composite-format placeholders such as {0}, or begin or end
 * with a space, which matters to whoever fills them in or joins them to other text.
 */
namespace ZenleRo.Languages
{
    /// <summary>
    /// Implements IAppLanguage. A property added to the interface without a default body must also
    /// be added here, or this class no longer compiles.
    /// </summary>
    public class AppLanguageEN : IAppLanguage
    {
        /// <summary>
        /// Getters have no backing field. Each read returns the same interned string literal, so
        /// reading is cheap and never yields null.
        /// </summary>
        public string Shared_CurrentLanguage { get { return "English"; } }
        public string Shared_AppName { get { return "DraveVan Mobile"; } }
        public string Shared_Loading { get { return "Loading.."; } }
        public string Shared_OK { get { return "OK"; } }
        public string Shared_Cancel { get { return "Cancel"; } }
        public string Shared_Back { get { return "Back"; } }
        public string Shared_Confirm { get { return "Confirm"; } }
        public string Shared_Alert { get { return "Alert!"; } }
        public string Shared_Yes { get { return "Yes"; } }
        public string Shared_No { get { return "No"; } }
        /// <summary>
        /// A constant "." whatever the device culture is. The separator changes only when a
        /// different IAppLanguage implementation is in use, not with the phone's regional settings.
        /// </summary>
        public string Shared_DecimalSeparator { get { return "."; } }
        public string Shared_CheckInternetMessage { get { return "Please check your internet connection"; } }
        public string Shared_CheckCameraPermission { get { return "Please allow camera permission"; } }

        /// <summary>
        /// The Btn1 to Btn8 menu names carry no meaning of their own, so the text each one returns
        /// is the only way to tell the entries apart in this class.
        /// </summary>
        public string MainPage_ToolbarItem_BtnMI_Tanimlar { get { return "Settings"; } }
        public string MainPage_ToolbarItem_BtnMI_StokGetir { get { return "Items Update"; } }
        public string MainPage_ToolbarItem_BtnMI_UrunBarkodGetir { get { return "Barcode SYNC"; } }
        public string MainPage_ToolbarItem_BtnMI_UrunSil { get { return "Delete All Items"; } }
        public string MainPage_ToolbarItem_BtnMI_HareketGonder { get { return "Trasfer to DraveVan Office"; } }
        public string MainPage_ToolbarItem_BtnMI_Hakkinda { get { return "About"; } }
        public string MainPage_ToolbarItem_BtnMI_Cikis { get { return "Exit"; } }
        public string MainPage_ToolbarItem_BtnMI_Cikis_Message { get { return "Do you want to sign out?"; } }
        /// <summary>
        /// Holds the same text as PgStokGetir_Dialog_Message_DbClear. They are separate properties,
        /// so editing one leaves the other unchanged.
        /// </summary>
        public string MainPage_ToolbarItem_BtnMI_UrunSil_LoadingTitle { get { return "Database Cleaning!!"; } }
        public string MainPage_ToolbarItem_BtnMI_UrunSil_Message { get { return "Products and Additional Barcode Definitions Deleted from the Device.."; } }
        public string MainPage_Menu_Btn1 { get { return "Order - Good in"; } }
        public string MainPage_Menu_Btn2 { get { return "Transfer"; } }
        public string MainPage_Menu_Btn3 { get { return "Price Check"; } }
        public string MainPage_Menu_Btn4 { get { return "Labeling"; } }
        public string MainPage_Menu_Btn5 { get { return "Inventory Slip, Count"; } }
        public string MainPage_Menu_Btn6 { get { return "Label Printer"; } }
        public string MainPage_Menu_Btn7 { get { return "Bluetooth Test 1"; } }
        public string MainPage_Menu_Btn8 { get { return "Bluetooth Test 2"; } }

        /// <summary>
        /// The PgMalKabul_ texts cover validation and delete messages for file names, two toolbar
        /// items, an input hint and a transaction list with a delete action.
        /// </summary>
        public string PgMalKabul_Dialog_Message_FileNameInValid { get { return "Enter the file name!!"; } }
        public string PgMalKabul_Dialog_Message_FileNameAlreadyExists { get { return "Filename already exists, enter another filename!!"; } }
        public string PgMalKabul_Dialog_Message_FileNameDelete { get { return "Do you want to delete the file record?"; } }

        public string PgMalKabul_ToolbarItem_BtnBekle { get { return "Pending Transactions"; } }
        public string PgMalKabul_ToolbarItem_BtnListele { get { return "All Transactions"; } }
        public string PgMalKabul_LblInfo { get { return "Enter File Number"; } }
        public string PgMalKabul_TextDosya_Adi { get { return "Enter file number.."; } }
        public string PgMalKabul_LstHareket_Title { get { return "Transaction List"; } }
        public string PgMalKabul_LstHareket_ItemDelete { get { return "Delete"; } }

        public string PgMalKabulGirisi_lblTitle { get { return "File Detail"; } }
        /// <summary>
        /// The trailing space is part of the value, so any text joined directly after it stays
        /// separated by one space.
        /// </summary>
        public string PgMalKabulGirisi_lblTitle_Enter { get { return "Enter "; } }
        public string PgMalKabulGirisi_lblTitle_Girisi { get { return ""; } }
        public string PgMalKabulGirisi_lblDosya_Adi { get { return "Selected File name:"; } }
        public string PgMalKabulGirisi_lblBarkod { get { return "Barcode"; } }
        public string PgMalKabulGirisi_textBarkod { get { return "Enter barcode.."; } }
        public string PgMalKabulGirisi_lblMiktar { get { return "Quantity"; } }
        public string PgMalKabulGirisi_textMiktar { get { return "Enter quantity"; } }
        public string PgMalKabulGirisi_btnEkle { get { return "Add"; } }
        public string PgMalKabulGirisi_btnUpdate { get { return "Update"; } }
        public string PgMalKabulGirisi_lblSeri { get { return "Serial Input"; } }
        public string PgMalKabulGirisi_lblListTitle { get { return "Transaction List"; } }
        /// <summary>
        /// Composite-format text with one placeholder. string.Format(text, "A1") yields "Stock
        /// number A1 is not defined. Do you still want to continue?". Calling string.Format with no
        /// argument throws FormatException.
        /// </summary>
        public string PgMalKabulGirisi_BarcodeNotFoundMessage { get { return "Stock number {0} is not defined. Do you still want to continue?"; } }
        /// <summary>
        /// Uses the same {0} slot as the message above but drops the question, so it suits a plain
        /// notice that offers no choice to continue.
        /// </summary>
        public string PgMalKabulGirisi_BarcodeNotFound2Message { get { return "Stock number {0} is not defined."; } }
        public string PgMalKabulGirisi_DeleteQuestion { get { return "Do you want to delete the record?"; } }
        public string PgMalKabulGirisi_ItemBarkod { get { return "Barcode"; } }
        public string PgMalKabulGirisi_ItemUrunAciklama { get { return "Description"; } }
        public string PgMalKabulGirisi_ItemUrunAciklamaNon { get { return "UNDEFINED"; } }
        public string PgMalKabulGirisi_ItemAdet { get { return "Quantity"; } }
        public string PgMalKabulGirisi_ItemPrice { get { return "Price"; } }
        public string PgMalKabulGirisi_BarkodNullValidation { get { return "Enter the barcode number!!"; } }
        public string PgMalKabulGirisi_FileNotLoaded { get { return "Could not fetch last record!!"; } }
        public string PgMalKabulGirisi_FileNotSaved { get { return "File Record Failed!!"; } }
        public string PgMalKabulGirisi_ItemNotSaved { get { return "Failed to add record!!"; } }
        /// <summary>
        /// The \n and \t are C# escapes, so the value holds real line breaks and tabs. With the
        /// arguments "123", "Milk" and "2.50", string.Format gives "Product Detail", a blank line,
        /// "Barcode:&lt;tab&gt;123", "Name:&lt;tab&gt;Milk", "Price:&lt;tab&gt;2.50", another blank
        /// line and then the ADD instruction. Fewer than three arguments make string.Format throw
        /// FormatException.
        /// </summary>
        public string PgMalKabulGirisi_ProductDetail { get { return "Product Detail\n\nBarcode:\t{0}\nName:\t{1}\nPrice:\t{2}\n\nPress the ADD button to add the product to the list."; } }

        /// <summary>
        /// These PgUrunBilgisi_ messages start in lowercase and hold no {0} placeholder.
        /// string.Format returns them unchanged, so a barcode shown with them has to be joined
        /// outside the string.
        /// </summary>
        public string PgUrunBilgisi_Dialog_Message_NotfoundProduct { get { return "barcode number not found!!!"; } }
        public string PgUrunBilgisi_Dialog_Message_ProductDelete { get { return "Do you want to delete the product numbered barcode?"; } }
        public string PgUrunBilgisi_Dialog_Message_ProductDeleteSuccess { get { return "barcode number has been deleted."; } }
        public string PgUrunBilgisi_Dialog_Message_ProductDeleteError { get { return "barcode number could not be deleted!!"; } }
        public string PgUrunBilgisi_ToolbarItem_BtnTI_Qr { get { return ""; } }
        public string PgUrunBilgisi_ToolbarItem_BtnTI_Liste { get { return "Product List"; } }
        public string PgUrunBilgisi_ToolbarItem_BtnTI_Yeni { get { return "New Product Entry"; } }

        /// <summary>
        /// Search caption and input hint for looking up a product by barcode. The caption ends in "
        /// : ", like the field labels below it.
        /// </summary>
        public string PgUrunBilgisi_LblAra_Title { get { return "Barcode : "; } }
        public string PgUrunBilgisi_LblAra_PlaceHolder { get { return "Enter barcode number.."; } }

        public string PgUrunBilgisi_LblBarkod { get { return "Barcode : "; } }
        public string PgUrunBilgisi_LblAdi { get { return "Product : "; } }
        public string PgUrunBilgisi_LblFiyati { get { return "Price : "; } }
        /// <summary>
        /// Abbreviated field labels, each ending in " : ". Appending a value directly gives text
        /// such as "C : 10" with no extra spacing needed.
        /// </summary>
        public string PgUrunBilgisi_LblCK { get { return "C : "; } }
        public string PgUrunBilgisi_LblSAM { get { return "LPA. : "; } }
        public string PgUrunBilgisi_LblEM { get { return "AoS : "; } }
        public string PgUrunBilgisi_LblBC { get { return "U.C : "; } }
        public string PgUrunBilgisi_LblBF { get { return "U.P. : "; } }
        public string PgUrunBilgisi_BtnEkBarkod { get { return "Aditional Barcodes"; } }
        public string PgUrunBilgisi_BtnSil { get { return "DELETE"; } }

        /// <summary>
        /// Captions for the list view, followed by the page title and the search hint.
        /// </summary>
        public string PgUrunBilgisi_LblUrunId { get { return "Product Id: "; } }
        public string PgUrunBilgisi_LblUrunAdi { get { return "Product Name: "; } }
        public string PgUrunBilgisi_PageTitle { get { return "Products List"; } }
        public string PgUrunBilgisi_TxtAra { get { return "Search.."; } }

        /// <summary>
        /// Validation text naming both required fields together, so one message covers a missing
        /// barcode, a missing name or both.
        /// </summary>
        public string PgUrunGirisi_Dialog_Message_IsValid { get { return "Enter the Barcode Number and Product Name fields!!"; } }
        /// <summary>
        /// Starts in lowercase with no placeholder, like the PgUrunBilgisi_ messages, so the
        /// barcode it refers to is not part of this value.
        /// </summary>
        public string PgUrunGirisi_Dialog_Message_ProductIsNotNull { get { return "numbered barcode previously saved"; } }
        public string PgUrunGirisi_Dialog_Message_ProductAddSuccess { get { return "Registration Successful."; } }

        public string PgUrunGirisi_Title { get { return "New Product"; } }
        public string PgUrunGirisi_LblId { get { return "Id : "; } }
        public string PgUrunGirisi_LblBarkod { get { return "Barcode : "; } }
        public string PgUrunGirisi_LblAdi { get { return "Name : "; } }
        public string PgUrunGirisi_LblFiyat { get { return "Price : "; } }
        public string PgUrunGirisi_LblSam { get { return "LPA : "; } }
        public string PgUrunGirisi_LblEM { get { return "AoS : "; } }
        public string PgUrunGirisi_LblCevkat { get { return "ANSWER : "; } }
        public string PgUrunGirisi_LblSira { get { return "Order : "; } }
        public string PgUrunGirisi_LblUrunNo { get { return "Product Number : "; } }
        public string PgUrunGirisi_BtnEkle { get { return "Add"; } }

        /// <summary>
        /// The PgEtiketleme_ texts cover label printing: a not-found notice, a missing printer
        /// brand notice, the reader-type choice dialog, field captions and the printed label list.
        /// </summary>
        public string PgEtiketleme_Dialog_Message_ProductIsNotNull { get { return "Not found product!"; } }
        public string PgEtiketleme_Dialog_Message_BluetoothCompany { get { return "Bluetooth Printer Brand Not Selected!"; } }
        /// <summary>
        /// The dialog title sits with the three option texts below it (Quick, Normal, Terminal) and
        /// a closing question on whether to keep the chosen option permanently.
        /// </summary>
        public string PgEtiketleme_Dialog_Message_BarcodeType_Title { get { return "Change barcode reader type."; } }
        public string PgEtiketleme_Dialog_Message_BarcodeType_Quick { get { return "Quick"; } }
        public string PgEtiketleme_Dialog_Message_BarcodeType_Normal { get { return "Normal"; } }
        public string PgEtiketleme_Dialog_Message_BarcodeType_Terminal { get { return "Terminal"; } }
        public string PgEtiketleme_Dialog_Message_BarcodeType_Save { get { return "Do you want to save the change permanently?"; } }

        public string PgEtiketleme_LblUrunKodu { get { return "Product Code"; } }
        public string PgEtiketleme_LblUrunAciklama { get { return "Product Description"; } }
        public string PgEtiketleme_LblUrunFiyat { get { return "Product Price"; } }
        public string PgEtiketleme_LblUrunBarkod { get { return "Product Barcode"; } }
        public string PgEtiketleme_LblSearchTitle { get { return "Product Search"; } }
        public string PgEtiketleme_TextSearch { get { return "Enter barcode.."; } }
        public string PgEtiketleme_LblTitle { get { return "Quick Label Print"; } }
        public string PgEtiketleme_TextBarcode { get { return "Barcode"; } }
        public string PgEtiketleme_LblListTitle { get { return "Printered Label List"; } }

        /// <summary>
        /// The _Yes and _No properties give this one question its own longer button texts instead
        /// of Shared_Yes and Shared_No.
        /// </summary>
        public string PgStokGetir_Dialog_Message_ProductDeleteQuestion { get { return "Products will be Deleted and Transfer. Do you want to continue?"; } }
        public string PgStokGetir_Dialog_Message_ProductDeleteQuestion_Yes { get { return "Delete and Continue"; } }
        public string PgStokGetir_Dialog_Message_ProductDeleteQuestion_No { get { return "Continue Without Deleting"; } }
        public string PgStokGetir_Dialog_Message_DbClear { get { return "Database Cleaning!!"; } }
        public string PgStokGetir_Dialog_Message_UrunlerAktariliyor { get { return "Transferring Products"; } }
        /// <summary>
        /// The leading space is part of the value. Putting a count directly in front, for example
        /// "250", gives "250 record transferred.".
        /// </summary>
        public string PgStokGetir_Dialog_Message_UrunlerAktarildi { get { return " record transferred."; } }
        public string PgStokGetir_Dialog_Message_UrunlerAktarildiBitti { get { return "Transfer from Remote DB to Local DB completed."; } }
        public string PgStokGetir_Dialog_Message_BarkodlarAktariliyor { get { return "Product barcodes are being transferred."; } }
        /// <summary>
        /// Same leading-space pattern as the record count text. A count of 3 in front gives "3
        /// additional barcode has been transferred.".
        /// </summary>
        public string PgStokGetir_Dialog_Message_BarkodlarAktarildi { get { return " additional barcode has been transferred."; } }
        public string PgStokGetir_Dialog_Message_BarkodMaskeleriAktariliyor { get { return "Transferring barcode masks."; } }
        public string PgStokGetir_Dialog_Message_BirimlerAktariliyor { get { return "Units are being transferred."; } }

        /// <summary>
        /// The PgStokGetir_ texts serve the stock transfer options and the wider settings captions
        /// that follow, including barcode handling, updates, Bluetooth and connection fields.
        /// </summary>
        public string PgStokGetir_Title { get { return "Products"; } }        
        public string PgStokGetir_LblLoading { get { return "Loading recordings"; } }
        public string PgStokGetir_TextAra { get { return "Product search.."; } }
        /// <summary>
        /// Captions for the transfer choices: all stocks, active stocks only, a date range, or only
        /// products whose price changed.
        /// </summary>
        public string PgStokGetir_LblTum { get { return "Transfer All Stocks"; } }
        public string PgStokGetir_LblAktif { get { return "Transfer Active Stocks"; } }
        public string PgStokGetir_LblTarihler { get { return "Date Range"; } }
        public string PgStokGetir_LblFiyat { get { return "Bring Products That Change Price"; } }

        public string PgStokGetir_LblLokasyon { get { return "Store Number"; } }
        public string PgStokGetir_TextLokasyon { get { return "Store no"; } }
        public string PgStokGetir_LblBirimleriAktar { get { return "Unit Definitions Transferring"; } }
        public string PgStokGetir_LblBarkodMaske { get { return "Barcode Mask Definitions Transferring"; } }
        /// <summary>
        /// Option caption for clearing existing stocks before a transfer. It pairs in meaning with
        /// the delete-and-continue question text above.
        /// </summary>
        public string PgStokGetir_LblStokSil { get { return "Clear Existing Stocks First"; } }
        public string PgStokGetir_BtnAktar { get { return "Start Transfer"; } }
        public string PgStokGetir_BtnWebServis { get { return "Connection Definitions"; } }

        public string PgStokGetir_CheStokKontrol { get { return "Check Stock File"; } }

        public string PgStokGetir_CheTekrarEngelle { get { return "Block Duplicate Last Barcode"; } }

        /// <summary>
        /// The _Label and _Placeholder suffixes separate an input's caption from its hint text. The
        /// same pattern recurs for TextLokasyon.
        /// </summary>
        public string PgStokGetir_TextAscii_Label { get { return "Barcode End ASCII Code"; } }
        public string PgStokGetir_TextAscii_Placeholder { get { return "Ascii code"; } }

        public string PgStokGetir_CheEAN13 { get { return "Complete UPC barcodes according to EAN13"; } }
        public string PgStokGetir_CheKoli { get { return "Automatic Package Conversion Active"; } }
        public string PgStokGetir_TextLokasyon_Label { get { return "Store No"; } }
        public string PgStokGetir_TextLokasyon_Placeholder { get { return "Enter Store No"; } }

        /// <summary>
        /// Captions for the update section. Both the automatic option and the address field share
        /// this block with the check and update buttons.
        /// </summary>
        public string PgStokGetir_CheOtoGuncelle { get { return "Auto Update"; } }
        public string PgStokGetir_LblFtpUrl { get { return "Program Update Address"; } }
        public string PgStokGetir_TextAdres { get { return "ftp Ip address/Android/T50"; } }
        public string PgStokGetir_BtnKontrol { get { return "Check it"; } }
        public string PgStokGetir_BtnUpdate { get { return "Update"; } }

        public string PgStokGetir_LblBluetoothBaslik { get { return "Bluetooth Operations"; } }
        public string PgStokGetir_LblBluetoothCompany { get { return "Select Device Brand"; } }
        public string PgStokGetir_PickerBluetoothCompany { get { return "Device Brand"; } }
        public string PgStokGetir_LblBluetoothCihazi { get { return "Selected device"; } }
        public string PgStokGetir_BtnCihazTest { get { return "Test"; } }
        /// <summary>
        /// Returns the same text as PgStokGetir_LblBluetoothCihazi. Changing one does not change
        /// the other.
        /// </summary>
        public string PgStokGetir_BtnCihazSec { get { return "Selected device"; } }
        public string PgStokGetir_LblEtiketDil { get { return "Select Label Language"; } }
        public string PgStokGetir_PickerEtiketDili { get { return "Label Language"; } }
        public string PgStokGetir_BtnEtiketOlustur { get { return "Create Label"; } }
        public string PgStokGetir_CheBluetoothClose { get { return "Automatically Connect to and Disconnect Bluetooth Printer"; } }
        
        public string PgStokGetir_BtnKaydet { get { return "Save"; } }

        /// <summary>
        /// Captions for the database connection form: server type, server, database, user, password
        /// and an extra parameter, plus test and save buttons.
        /// </summary>
        public string PgStokGetir_Connection_LblTitle { get { return "Database Connection Definition"; } }
        public string PgStokGetir_Connection_LblBaglantiTipi { get { return "Server Type"; } }
        public string PgStokGetir_Connection_LblServer { get { return "Server Ip"; } }
        public string PgStokGetir_Connection_LblDatabase { get { return "Database"; } }
        public string PgStokGetir_Connection_LblUser { get { return "Username"; } }
        /// <summary>
        /// Only the caption text for the password field. No credential value is held in this class.
        /// </summary>
        public string PgStokGetir_Connection_LblPassword { get { return "Password"; } }
        public string PgStokGetir_Connection_LblEk { get { return "Additional Parameter"; } }
        public string PgStokGetir_Connection_BtnTest { get { return "Test"; } }
        public string PgStokGetir_Connection_BtnKaydet { get { return "Save"; } }

        public string PgStokGetir_CheBarkodAdetTopla { get { return "Collect Quantities of the Same Barcode"; } }

        public string PgStokGetir_LblUrunBirimTanimi { get { return "Product Units"; } }
        /// <summary>
        /// Single quotes are ordinary characters inside a C# double-quoted literal and need no
        /// escaping. The quoted unit names appear exactly as written.
        /// </summary>
        public string PgStokGetir_LblUrunBirimTanimiAciklama { get { return "Product unit definitions to be queried: 'piece', 'kg', 'package', etc. must be defined."; } }

        public string PgStokGetir_LblUrunAraHatirla { get { return "Remember Product Search History"; } }


        /// <summary>
        /// Settings_ texts cover the dialogs for barcode sync, deleting all items and transferring
        /// transactions. _Update and _Skip are the two answers to the sync question.
        /// </summary>
        public string Settings_BarcodeSync_Title { get { return "Transfer"; } }
        public string Settings_BarcodeSync_Message { get { return "Update existing records?"; } }
        public string Settings_BarcodeSync_Update { get { return "Update"; } }
        public string Settings_BarcodeSync_Skip { get { return "Skip!"; } }

        /// <summary>
        /// The question and its confirming button text are separate properties, so the button can
        /// read "Delete All Products" while the question stays a full sentence.
        /// </summary>
        public string Settings_DeleteAllItems_Message { get { return "Do you want to delete all products on the device?"; } }
        public string Settings_DeleteAllItems_DeleteAll { get { return "Delete All Products"; } }

        /// <summary>
        /// Title, description and button text for the transfer screen, followed by two confirmation
        /// questions.
        /// </summary>
        public string Settings_TransferToDrabedor_Title { get { return "Transaction Transfer"; } }
        public string Settings_TransferToDrabedor_Description { get { return "Unsent Transaction List"; } }
        public string Settings_TransferToDrabedor_Transfer { get { return "Transfer"; } }
        /// <summary>
        /// This question covers all pending records and the next covers only the selected ones. The
        /// two texts differ only in that wording, so each must be matched to the right case.
        /// </summary>
        public string Settings_TransferToDrabedor_TransferQuestion { get { return "All pending records will be transferred to the Main Module. Do you want to continue?"; } }
        public string Settings_TransferToDrabedor_SelectedItemTransferQuestion { get { return "The selected records will be transferred to the Main Module. Do you want to continue?"; } }

    }
}
