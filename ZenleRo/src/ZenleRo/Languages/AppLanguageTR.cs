/*
 * Supplies the Turkish wording for every IAppLanguage member, so any page reading texts through an
 * IAppLanguage shows these when this class is the instance in use. The class keeps no state and
 * needs no setup, and each getter returns the same literal on every read with no side effect. Many
 * texts are fragments rather than whole messages: some carry string.Format placeholders, some
 * start or end with a space, and some expect a barcode or a count written in front of them.
 * Changing punctuation or spacing here therefore changes how the joined message reads on screen.
 */
namespace ZenleRo.Languages
{
    /// <summary>
    /// Turkish texts for IAppLanguage, the default language. Every member is a getter that returns
    /// a string literal, so nothing is computed. Members follow the order of AppLanguageEN.
    /// </summary>
    public class AppLanguageTR : IAppLanguage
    {
        /// <summary>
        /// The language is named in its own language, not in English, so a reader who knows only
        /// Turkish can still recognise it.
        /// </summary>
        public string Shared_CurrentLanguage { get { return "Türkçe"; } }
        /// <summary>
        /// The application name is a member of the language rather than a shared constant, so this
        /// class returns its own copy of it.
        /// </summary>
        public string Shared_AppName { get { return "DraveVan Mobile"; } }
        public string Shared_Loading { get { return "Yükleniyor.."; } }
        public string Shared_OK { get { return "Tamam"; } }
        public string Shared_Cancel { get { return "İptal"; } }
        public string Shared_Back { get { return "Geri"; } }
        public string Shared_Confirm { get { return "Onayla"; } }
        public string Shared_Alert { get { return "Uyarı!"; } }
        public string Shared_Yes { get { return "Evet"; } }
        public string Shared_No { get { return "Hayır"; } }
        /// <summary>
        /// A fixed "," for this language, returned as a one-character string. It does not follow
        /// the device culture.
        /// </summary>
        public string Shared_DecimalSeparator { get { return ","; } }
        /// <summary>
        /// The shared messages here are whole sentences with no placeholder, so they can be shown
        /// as they are without formatting.
        /// </summary>
        public string Shared_CheckInternetMessage { get { return "Lütfen internet bağlantınızı kontrol edin"; } }
        public string Shared_CheckCameraPermission { get { return "Lütfen kamera izni verin"; } }

        /// <summary>
        /// The MainPage members are toolbar and menu captions. The Cikis_Message and UrunSil
        /// members below hold the confirmation and progress texts that go with the exit and delete
        /// items.
        /// </summary>
        public string MainPage_ToolbarItem_BtnMI_Tanimlar { get { return "Tanımlar"; } }
        public string MainPage_ToolbarItem_BtnMI_StokGetir { get { return "Stok Getir"; } }
        public string MainPage_ToolbarItem_BtnMI_UrunBarkodGetir { get { return "Ürün Barkodu Getir"; } }
        public string MainPage_ToolbarItem_BtnMI_UrunSil { get { return "Ürün Sil"; } }
        public string MainPage_ToolbarItem_BtnMI_HareketGonder { get { return "Hareket Gönder"; } }
        public string MainPage_ToolbarItem_BtnMI_Hakkinda { get { return "Hakkında"; } }
        public string MainPage_ToolbarItem_BtnMI_Cikis { get { return "Çıkış"; } }
        public string MainPage_ToolbarItem_BtnMI_Cikis_Message { get { return "Uygulamadan çıkmak istediğinize eminmisiniz ?"; } }
        /// <summary>
        /// LoadingTitle is worded as an action in progress ("siliniyor") and the following Message
        /// as a finished one ("Silindi"), which matches showing the first while the delete runs and
        /// the second once it is done.
        /// </summary>
        public string MainPage_ToolbarItem_BtnMI_UrunSil_LoadingTitle { get { return "Tüm ürünler siliniyor"; } }
        public string MainPage_ToolbarItem_BtnMI_UrunSil_Message { get { return "Ürünler ve Ek Barkod Tanımları Cihazdan Silindi.."; } }
        /// <summary>
        /// The menu members are numbered Btn1 to Btn8 rather than named after a page, so the
        /// caption written here is the only thing that tells a Turkish reader what each button
        /// leads to.
        /// </summary>
        public string MainPage_Menu_Btn1 { get { return "Sipariş - Mal Kabul"; } }
        public string MainPage_Menu_Btn2 { get { return "Ürün Sevk"; } }
        public string MainPage_Menu_Btn3 { get { return "Fiyat Kontrol"; } }
        public string MainPage_Menu_Btn4 { get { return "Etiketleme"; } }
        public string MainPage_Menu_Btn5 { get { return "Envanter Fişi, Sayım"; } }
        public string MainPage_Menu_Btn6 { get { return "Etiket Yazıcı"; } }
        public string MainPage_Menu_Btn7 { get { return "Bluetooth Test 1"; } }
        public string MainPage_Menu_Btn8 { get { return "Bluetooth Test 2"; } }

        /// <summary>
        /// These file-name texts are complete warnings or questions with no placeholder, so the
        /// file name itself is not inserted into them.
        /// </summary>
        public string PgMalKabul_Dialog_Message_FileNameInValid { get { return "Dosya adını giriniz!!"; } }
        public string PgMalKabul_Dialog_Message_FileNameAlreadyExists { get { return "Dosya adı zaten var, başka bir dosya adı giriniz!!"; } }
        public string PgMalKabul_Dialog_Message_FileNameDelete { get { return "Dosya kaydını silmek istiyor musunuz?"; } }

        /// <summary>
        /// The two toolbar captions contrast pending operations ("Bekleyen") with all operations
        /// ("Tüm").
        /// </summary>
        public string PgMalKabul_ToolbarItem_BtnBekle { get { return "Bekleyen İşlemler"; } }
        public string PgMalKabul_ToolbarItem_BtnListele { get { return "Tüm İşlemler"; } }
        /// <summary>
        /// LblInfo is the caption and TextDosya_Adi the entry hint for the same file number. The
        /// hint ends with two dots, like the other entry hints in this class.
        /// </summary>
        public string PgMalKabul_LblInfo { get { return "Dosya Numarası Giriniz"; } }
        public string PgMalKabul_TextDosya_Adi { get { return "Dosya numarası giriniz.."; } }
        public string PgMalKabul_LstHareket_Title { get { return "İşlem Listesi"; } }
        public string PgMalKabul_LstHareket_ItemDelete { get { return "Sil"; } }

        public string PgMalKabulGirisi_lblTitle { get { return "Dosya Detayı"; } }
        /// <summary>
        /// Turkish puts the word after the text it joins, so Enter is empty and Girisi carries the
        /// word with a leading space that keeps it apart from the text in front of it.
        /// </summary>
        public string PgMalKabulGirisi_lblTitle_Enter { get { return ""; } }
        /// <summary>
        /// Following that rule, a page text "Mal Kabul" with the empty Enter before it and this
        /// member after it reads "Mal Kabul Girişi".
        /// </summary>
        public string PgMalKabulGirisi_lblTitle_Girisi { get { return " Girişi"; } }
        /// <summary>
        /// This label ends with a colon but no trailing space, unlike the PgUrunBilgisi labels. Any
        /// value joined straight onto it has to bring its own spacing.
        /// </summary>
        public string PgMalKabulGirisi_lblDosya_Adi { get { return "Seçili Dosya adı:"; } }
        public string PgMalKabulGirisi_lblBarkod { get { return "Barkod"; } }
        /// <summary>
        /// The text* members are entry hints and the lbl* members are the captions beside them.
        /// </summary>
        public string PgMalKabulGirisi_textBarkod { get { return "Barkod giriniz.."; } }
        public string PgMalKabulGirisi_lblMiktar { get { return "Miktar"; } }
        public string PgMalKabulGirisi_textMiktar { get { return "Miktar giriniz"; } }
        public string PgMalKabulGirisi_btnEkle { get { return "Ekle"; } }
        public string PgMalKabulGirisi_btnUpdate { get { return "Güncelle"; } }
        public string PgMalKabulGirisi_lblSeri { get { return "Seri Giriş"; } }
        public string PgMalKabulGirisi_lblListTitle { get { return "İşlem Listesi"; } }
        /// <summary>
        /// {0} is replaced with the stock number, as in the English text.
        /// </summary>
        public string PgMalKabulGirisi_BarcodeNotFoundMessage { get { return "{0} stok numarası tanımlı değil. Yine de devam etmek istiyor musunuz?"; } }
        /// <summary>
        /// Uses the same {0} placeholder as the question above.
        /// </summary>
        public string PgMalKabulGirisi_BarcodeNotFound2Message { get { return "{0} stok numarası tanımlı değil."; } }
        /// <summary>
        /// A plain yes/no question with no placeholder. The record being deleted is not named in
        /// the text.
        /// </summary>
        public string PgMalKabulGirisi_DeleteQuestion { get { return "Kaydı silmek istiyor musunuz?"; } }
        public string PgMalKabulGirisi_ItemBarkod { get { return "Barkod"; } }
        public string PgMalKabulGirisi_ItemUrunAciklama { get { return "Açıklama"; } }
        /// <summary>
        /// Written in capitals in the literal itself, so the marker for a product with no
        /// description stands out from ordinary descriptions.
        /// </summary>
        public string PgMalKabulGirisi_ItemUrunAciklamaNon { get { return "TANIMSIZ"; } }
        public string PgMalKabulGirisi_ItemAdet { get { return "Miktar"; } }
        public string PgMalKabulGirisi_ItemPrice { get { return "Fiyat"; } }
        /// <summary>
        /// The validation and failure texts in this group end with a double exclamation mark and
        /// take no placeholder.
        /// </summary>
        public string PgMalKabulGirisi_BarkodNullValidation { get { return "Barkod numarasını giriniz!!"; } }
        public string PgMalKabulGirisi_FileNotLoaded { get { return "Son kayıt getirilemedi!!"; } }
        public string PgMalKabulGirisi_FileNotSaved { get { return "Dosya Kaydı Başarısız!!"; } }
        public string PgMalKabulGirisi_ItemNotSaved { get { return "Kayıt eklenemedi!!"; } }
        /// <summary>
        /// Keeps the three placeholders ({0} barcode, {1} name, {2} price) and the \n and \t
        /// escapes of the English text.
        /// </summary>
        public string PgMalKabulGirisi_ProductDetail { get { return "Ürün Detayı\n\nBarkod:\t{0}\nAdı:\t{1}\nFiyat:\t{2}\n\nÜrünü listeye eklemek için EKLE butonuna basın."; } }

        /// <summary>
        /// Has no placeholder and starts in lower case; the barcode is written in front of it.
        /// </summary>
        public string PgUrunBilgisi_Dialog_Message_NotfoundProduct { get { return "barkod numaralı ürün bulunamadı!"; } }
        /// <summary>
        /// Like NotfoundProduct, these three texts begin with "barkod numaralı" and no leading
        /// space, so any space between the barcode and the text has to come from the code that
        /// joins them. With a barcode of 12345 and a space, this one reads "12345 barkod numaralı
        /// ürünü silmek istiyor musunuz?".
        /// </summary>
        public string PgUrunBilgisi_Dialog_Message_ProductDelete { get { return "barkod numaralı ürünü silmek istiyor musunuz?"; } }
        public string PgUrunBilgisi_Dialog_Message_ProductDeleteSuccess { get { return "barkod numaralı ürün silindi."; } }
        public string PgUrunBilgisi_Dialog_Message_ProductDeleteError { get { return "barkod numaralı ürün silinemedi!!"; } }
        public string PgUrunBilgisi_ToolbarItem_BtnTI_Qr { get { return ""; } }
        public string PgUrunBilgisi_ToolbarItem_BtnTI_Liste { get { return "Liste"; } }
        public string PgUrunBilgisi_ToolbarItem_BtnTI_Yeni { get { return "Yeni"; } }

        /// <summary>
        /// The labels in this group end with a colon and a space, so a value written after them
        /// stays separate.
        /// </summary>
        public string PgUrunBilgisi_LblAra_Title { get { return "Barkod : "; } }
        /// <summary>
        /// The search field's hint. LblAra_Title keeps the colon-and-space form of the labels below
        /// it.
        /// </summary>
        public string PgUrunBilgisi_LblAra_PlaceHolder { get { return "Barkod numarası giriniz.."; } }

        public string PgUrunBilgisi_LblBarkod { get { return "Barkod : "; } }
        public string PgUrunBilgisi_LblAdi { get { return "Ürün : "; } }
        public string PgUrunBilgisi_LblFiyati { get { return "Fiyat : "; } }
        /// <summary>
        /// ÇK, SAM., EM, B.Ç and B.F. are short captions used exactly as written. ÇK and B.Ç
        /// contain non-ASCII letters, which relies on the file being saved in an encoding that
        /// keeps them.
        /// </summary>
        public string PgUrunBilgisi_LblCK { get { return "ÇK : "; } }
        public string PgUrunBilgisi_LblSAM { get { return "SAM. : "; } }
        public string PgUrunBilgisi_LblEM { get { return "EM : "; } }
        public string PgUrunBilgisi_LblBC { get { return "B.Ç : "; } }
        public string PgUrunBilgisi_LblBF { get { return "B.F. : "; } }
        public string PgUrunBilgisi_BtnEkBarkod { get { return "Ek Barkodlar"; } }
        /// <summary>
        /// "SİL" is stored already in capitals with a dotted İ. In .NET, upper-casing "Sil" gives
        /// "SİL" only under a Turkish culture and "SIL" under the invariant culture, so typing the
        /// capitals into the literal keeps the caption the same on any device.
        /// </summary>
        public string PgUrunBilgisi_BtnSil { get { return "SİL"; } }

        /// <summary>
        /// These two labels put the colon straight after the word and add one space, unlike the
        /// "Barkod : " labels above. A product id of 42 joined after the first reads "Ürün Id: 42".
        /// </summary>
        public string PgUrunBilgisi_LblUrunId { get { return "Ürün Id: "; } }
        public string PgUrunBilgisi_LblUrunAdi { get { return "Ürün Adı: "; } }
        public string PgUrunBilgisi_PageTitle { get { return "Ürün Listesi"; } }
        public string PgUrunBilgisi_TxtAra { get { return "Ara.."; } }

        /// <summary>
        /// Names both required fields in one message, so a single warning covers either one being
        /// empty.
        /// </summary>
        public string PgUrunGirisi_Dialog_Message_IsValid { get { return "Barkod Numarası ve Ürün Adı alanlarını giriniz!!"; } }
        /// <summary>
        /// Has no placeholder; the barcode is written in front of the text.
        /// </summary>
        public string PgUrunGirisi_Dialog_Message_ProductIsNotNull { get { return "numaralı barkod daha önce kaydedilmiş"; } }
        /// <summary>
        /// The success text for the same add flow. The IsValid and ProductIsNotNull texts above
        /// cover missing input and an already saved barcode.
        /// </summary>
        public string PgUrunGirisi_Dialog_Message_ProductAddSuccess { get { return "Kayıt Başarılı."; } }

        /// <summary>
        /// The labels of the new-product form use the same colon-and-space ending as the
        /// PgUrunBilgisi labels, so values written after them stay apart.
        /// </summary>
        public string PgUrunGirisi_Title { get { return "Yeni Ürün"; } }
        public string PgUrunGirisi_LblId { get { return "Id : "; } }
        public string PgUrunGirisi_LblBarkod { get { return "Barkod : "; } }
        public string PgUrunGirisi_LblAdi { get { return "Adı : "; } }
        public string PgUrunGirisi_LblFiyat { get { return "Fiyat : "; } }
        public string PgUrunGirisi_LblSam { get { return "SAM : "; } }
        public string PgUrunGirisi_LblEM { get { return "EM : "; } }
        public string PgUrunGirisi_LblCevkat { get { return "Çevrim Katsayısı : "; } }
        public string PgUrunGirisi_LblSira { get { return "Sıra : "; } }
        public string PgUrunGirisi_LblUrunNo { get { return "Ürün Numarası : "; } }
        public string PgUrunGirisi_BtnEkle { get { return "Ekle"; } }

        /// <summary>
        /// Despite the member name, the text is a not-found message ("Ürün Bulunamadı!"), and that
        /// literal is what gets shown.
        /// </summary>
        public string PgEtiketleme_Dialog_Message_ProductIsNotNull { get { return "Ürün Bulunamadı!"; } }
        /// <summary>
        /// Warns that no Bluetooth printer brand is selected. The brand is picked with the
        /// PgStokGetir Bluetooth captions further down.
        /// </summary>
        public string PgEtiketleme_Dialog_Message_BluetoothCompany { get { return "Bluetooth Printer Markası Seçili Değil!"; } }
        public string PgEtiketleme_Dialog_Message_BarcodeType_Title { get { return "Barkod okuyucu tipini değiştirin."; } }
        /// <summary>
        /// Quick, Normal and Terminal are the three barcode reader options offered under the Title
        /// text. "Normal" is the same word in both languages.
        /// </summary>
        public string PgEtiketleme_Dialog_Message_BarcodeType_Quick { get { return "Hızlı"; } }
        public string PgEtiketleme_Dialog_Message_BarcodeType_Normal { get { return "Normal"; } }
        public string PgEtiketleme_Dialog_Message_BarcodeType_Terminal { get { return "El Terminali"; } }
        /// <summary>
        /// Asks whether the chosen reader type should be kept permanently rather than just for the
        /// current use.
        /// </summary>
        public string PgEtiketleme_Dialog_Message_BarcodeType_Save { get { return "Değişikliği kalıcı olarak kaydetmek istiyor musunuz?"; } }

        /// <summary>
        /// The labels on this page have no trailing colon, unlike the product pages, so they read
        /// as headings over a value rather than as prefixes to it.
        /// </summary>
        public string PgEtiketleme_LblUrunKodu { get { return "Ürün Kodu"; } }
        public string PgEtiketleme_LblUrunAciklama { get { return "Ürün Açıklaması"; } }
        public string PgEtiketleme_LblUrunFiyat { get { return "Ürün Fiyatı"; } }
        public string PgEtiketleme_LblUrunBarkod { get { return "Ürün Barkodu"; } }
        public string PgEtiketleme_LblSearchTitle { get { return "Ürün Arama"; } }
        public string PgEtiketleme_TextSearch { get { return "Barkod giriniz.."; } }
        public string PgEtiketleme_LblTitle { get { return "Hızlı Etiket Yazdır"; } }
        public string PgEtiketleme_TextBarcode { get { return "Barkod"; } }
        public string PgEtiketleme_LblListTitle { get { return "Yazdırılan Etiket Listesi"; } }

        /// <summary>
        /// Paired with the two button captions that follow it: delete the existing products before
        /// the transfer, or transfer without deleting.
        /// </summary>
        public string PgStokGetir_Dialog_Message_ProductDeleteQuestion { get { return "Ürünler Silinecek ve Aktarılacak. Devam etmek istiyor musunuz?"; } }
        public string PgStokGetir_Dialog_Message_ProductDeleteQuestion_Yes { get { return "Sil ve Devam Et"; } }
        public string PgStokGetir_Dialog_Message_ProductDeleteQuestion_No { get { return "Silmeden Devam Et"; } }
        /// <summary>
        /// A progress text shown while the database is cleared, ending with a double exclamation
        /// mark like the warnings above.
        /// </summary>
        public string PgStokGetir_Dialog_Message_DbClear { get { return "Veritabanı Temizleniyor!!"; } }
        /// <summary>
        /// Unlike the progress texts for barcodes, masks and units below, this one has no closing
        /// period.
        /// </summary>
        public string PgStokGetir_Dialog_Message_UrunlerAktariliyor { get { return "Ürünler Aktarılıyor"; } }
        /// <summary>
        /// The leading space is part of the text. With a count of 250 written in front, it reads
        /// "250 kayıt aktarıldı.".
        /// </summary>
        public string PgStokGetir_Dialog_Message_UrunlerAktarildi { get { return " kayıt aktarıldı."; } }
        /// <summary>
        /// A whole sentence with no leading space. Unlike UrunlerAktarildi, it is meant to be shown
        /// on its own rather than after a count.
        /// </summary>
        public string PgStokGetir_Dialog_Message_UrunlerAktarildiBitti { get { return "Uzak veritabanından yerel veritabanına aktarım tamamlandı."; } }
        /// <summary>
        /// Each stage of the transfer has its own progress text: products, barcodes, barcode masks
        /// and units.
        /// </summary>
        public string PgStokGetir_Dialog_Message_BarkodlarAktariliyor { get { return "Ürün barkodları aktarılıyor."; } }
        /// <summary>
        /// Starts with a space for the same reason. A count of 12 in front gives "12 ek barkod
        /// aktarıldı.".
        /// </summary>
        public string PgStokGetir_Dialog_Message_BarkodlarAktarildi { get { return " ek barkod aktarıldı."; } }
        public string PgStokGetir_Dialog_Message_BarkodMaskeleriAktariliyor { get { return "Barkod maskeleri aktarılıyor."; } }
        public string PgStokGetir_Dialog_Message_BirimlerAktariliyor { get { return "Birimler aktarılıyor."; } }

        public string PgStokGetir_Title { get { return "Ürünler"; } }
        public string PgStokGetir_LblLoading { get { return "Kayıtlar yükleniyor"; } }
        public string PgStokGetir_TextAra { get { return "Ürün ara.."; } }
        /// <summary>
        /// These four captions name the transfer choices: all stock, active stock, a date range,
        /// and products whose price has changed.
        /// </summary>
        public string PgStokGetir_LblTum { get { return "Tüm Stokları Aktar"; } }
        public string PgStokGetir_LblAktif { get { return "Aktif Stokları Aktar"; } }
        public string PgStokGetir_LblTarihler { get { return "Tarih Aralığı"; } }
        public string PgStokGetir_LblFiyat { get { return "Fiyatı Değişen Ürünleri Getir"; } }

        /// <summary>
        /// Caption and short hint for the store number. The Lokasyon_Label and Lokasyon_Placeholder
        /// pair further down is a separate setting with its own texts.
        /// </summary>
        public string PgStokGetir_LblLokasyon { get { return "Mağaza Numarası"; } }
        public string PgStokGetir_TextLokasyon { get { return "Mağaza no"; } }
        public string PgStokGetir_LblBirimleriAktar { get { return "Birim Tanımlarını Aktar"; } }
        public string PgStokGetir_LblBarkodMaske { get { return "Barkod Maske Tanımlarını Aktar"; } }
        public string PgStokGetir_LblStokSil { get { return "Önce Mevcut Stokları Temizle"; } }
        public string PgStokGetir_BtnAktar { get { return "Aktarımı Başlat"; } }
        public string PgStokGetir_BtnWebServis { get { return "Bağlantı Tanımları"; } }

        /// <summary>
        /// The Che members are check box captions. Some are phrased as questions and some as
        /// statements, and each is shown as written.
        /// </summary>
        public string PgStokGetir_CheStokKontrol { get { return "Stok dosya kontrolü yapılsın mı?"; } }

        public string PgStokGetir_CheTekrarEngelle { get { return "Son Barkodun tekrar girişini engelle."; } }

        /// <summary>
        /// Caption and hint for the field that takes the character code marking the end of a
        /// scanned barcode.
        /// </summary>
        public string PgStokGetir_TextAscii_Label { get { return "Barkod bitiş ascii kodu."; } }
        public string PgStokGetir_TextAscii_Placeholder { get { return "Ascii kodu"; } }

        /// <summary>
        /// The caption for padding UPC barcodes out to EAN13.
        /// </summary>
        public string PgStokGetir_CheEAN13 { get { return "UPC barkodları EAN13'e tamamla."; } }
        public string PgStokGetir_CheKoli { get { return "Otomatik Koli Dönüşümü aktif."; } }
        public string PgStokGetir_TextLokasyon_Label { get { return "Lokasyon numarası."; } }
        public string PgStokGetir_TextLokasyon_Placeholder { get { return "Lokasyon numarası giriniz"; } }

        public string PgStokGetir_CheOtoGuncelle { get { return "Program Otomatik Güncelleme."; } }
        public string PgStokGetir_LblFtpUrl { get { return "Program Güncelleme Adresi."; } }
        /// <summary>
        /// A hint showing the shape of the address to type in. It is not an address the code
        /// connects to.
        /// </summary>
        public string PgStokGetir_TextAdres { get { return "ftp Ip adresi/Android/T50"; } }
        public string PgStokGetir_BtnKontrol { get { return "Kontrol Et"; } }
        public string PgStokGetir_BtnUpdate { get { return "Güncelle"; } }

        /// <summary>
        /// Captions for the Bluetooth printer settings: brand, selected device, test, selection and
        /// label language.
        /// </summary>
        public string PgStokGetir_LblBluetoothBaslik { get { return "Bluetooth İşlemleri"; } }
        public string PgStokGetir_LblBluetoothCompany { get { return "Cihaz Markası Seçin"; } }
        public string PgStokGetir_PickerBluetoothCompany { get { return "Bluetooth Printer Markası."; } }
        public string PgStokGetir_LblBluetoothCihazi { get { return "Seçili cihaz"; } }
        public string PgStokGetir_BtnCihazTest { get { return "Test"; } }
        public string PgStokGetir_BtnCihazSec { get { return "Cihaz Seç"; } }
        public string PgStokGetir_LblEtiketDil { get { return "Etiket Dili Seçin"; } }
        public string PgStokGetir_PickerEtiketDili { get { return "Etiket Dili."; } }
        public string PgStokGetir_BtnEtiketOlustur { get { return "Etiket Oluştur"; } }
        /// <summary>
        /// The longest caption in the group, covering both connecting to and disconnecting from the
        /// Bluetooth printer automatically.
        /// </summary>
        public string PgStokGetir_CheBluetoothClose { get { return "Bluetooth Yazıcıya Otomatik Bağlan ve Bağlantıyı Kes"; } }

        public string PgStokGetir_BtnKaydet { get { return "Kaydet"; } }

        /// <summary>
        /// Captions of the connection form. LblPassword is only the word "Şifre" and holds no
        /// credential.
        /// </summary>
        public string PgStokGetir_Connection_LblTitle { get { return "Veritabanı Bağlantı Tanımı"; } }
        public string PgStokGetir_Connection_LblBaglantiTipi { get { return "Veritabanına bağlantı tipi."; } }
        public string PgStokGetir_Connection_LblServer { get { return "Sunucu Ip"; } }
        public string PgStokGetir_Connection_LblDatabase { get { return "Veritabanı"; } }
        public string PgStokGetir_Connection_LblUser { get { return "Kullanıcı Adı"; } }
        public string PgStokGetir_Connection_LblPassword { get { return "Şifre"; } }
        public string PgStokGetir_Connection_LblEk { get { return "Ek Parametre"; } }
        public string PgStokGetir_Connection_BtnTest { get { return "Test"; } }
        public string PgStokGetir_Connection_BtnKaydet { get { return "Kaydet"; } }

        /// <summary>
        /// The caption for adding up the quantities of repeated entries of the same barcode.
        /// </summary>
        public string PgStokGetir_CheBarkodAdetTopla { get { return "Aynı Barkodun Miktarlarını Toplayın"; } }

        public string PgStokGetir_LblUrunBirimTanimi { get { return "Ürün Birimleri"; } }
        /// <summary>
        /// The single quotes inside need no escaping in a regular double-quoted C# literal. A
        /// double quote would have to be written as \".
        /// </summary>
        public string PgStokGetir_LblUrunBirimTanimiAciklama { get { return "Sorgulanacak ürün birim tanımları: 'adet', 'kg', 'paket' vb. tanımlanmalıdır."; } }

        public string PgStokGetir_LblUrunAraHatirla { get { return "Ürün Arama Geçmişini Hatırla"; } }


        /// <summary>
        /// The barcode sync dialog: a title, a question, and two answer captions for updating or
        /// skipping.
        /// </summary>
        public string Settings_BarcodeSync_Title { get { return "Barkodlar Sunucu ile eşleşmedi"; } }
        public string Settings_BarcodeSync_Message { get { return "Ürün barkodları sunucuyla eşleşmedi. Sunucudaki barkodları sunucudan almak ister misiniz?"; } }
        public string Settings_BarcodeSync_Update { get { return "Güncelle"; } }
        public string Settings_BarcodeSync_Skip { get { return "Atla"; } }

        /// <summary>
        /// Paired with DeleteAllItems_DeleteAll as the confirming caption, so the dialog's button
        /// names the action instead of a plain yes.
        /// </summary>
        public string Settings_DeleteAllItems_Message { get { return "Depodaki tüm veriler silinecek!. Silmek istediğinizden emin misiniz?"; } }
        public string Settings_DeleteAllItems_DeleteAll { get { return "Hepsini Sil"; } }

        /// <summary>
        /// Title, description and button caption for sending the pending movement list.
        /// </summary>
        public string Settings_TransferToDrabedor_Title { get { return "DrabeDor'a Aktar"; } }
        public string Settings_TransferToDrabedor_Description { get { return "Gönderilmemiş Hareket Listesi"; } }
        public string Settings_TransferToDrabedor_Transfer { get { return "Tümünü Aktar"; } }
        /// <summary>
        /// Covers every pending record. The next message asks the same question for the selected
        /// records only.
        /// </summary>
        public string Settings_TransferToDrabedor_TransferQuestion { get { return "Veritabanınızda bulunan bütün verileri  DrabeDor'ta yüklü bulunan el mobil depo uygulamasında bulunan buna karşılık gelen verilerle değiştirmek istediğinizden emin misiniz?"; } }
        /// <summary>
        /// Names the receiving side "Ana Modül" and asks only about the selected records, while
        /// TransferQuestion covers every record.
        /// </summary>
        public string Settings_TransferToDrabedor_SelectedItemTransferQuestion { get { return "Seçili kayıtlar Ana Modüle aktarılacak. Devam etmek istiyor musunuz?"; } }

    }
}
