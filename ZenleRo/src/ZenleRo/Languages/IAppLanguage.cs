/*
 * Localized text contract: every member is a get-only string that a per-language implementation
 * supplies, and members are grouped by #region blocks and by name prefixes such as Shared_,
 * MainPage_, PgStokGetir_ and Settings_. Regions are compile-time markers only, so moving a member
 * between regions changes nothing at runtime. Adding a member obliges every implementing class to
 * add a matching property before it compiles again, and renaming one breaks each implementation
 * until it is renamed there too.
 */
namespace ZenleRo.Languages
{
    public interface IAppLanguage
    {
        #region Shared
        /// <summary>
        /// Each implementation returns its own value here, so any code that branches on it has to
        /// match that class's exact string, casing included, because ordinary string equality in C#
        /// is ordinal.
        /// </summary>
        string Shared_CurrentLanguage { get; }

        /// <summary>
        /// Shared_ is the one prefix that names no page or area; every other member starts with
        /// MainPage_, a Pg page prefix or Settings_, which keeps page texts separate from these
        /// common ones.
        /// </summary>
        string Shared_AppName { get; }
        string Shared_Loading { get; }
        string Shared_OK { get; }
        string Shared_Cancel { get; }
        string Shared_Back { get; }
        string Shared_Confirm { get; }
        string Shared_Alert { get; }
        string Shared_Yes { get; }
        string Shared_No { get; }
        /// <summary>
        /// ICihaz.GetDecimalSeparator also yields a separator string; this one is supplied by the
        /// language implementation rather than the device service, so callers choose which source
        /// they read.
        /// </summary>
        string Shared_DecimalSeparator { get; }
        string Shared_CheckInternetMessage { get; }
        string Shared_CheckCameraPermission { get; }

        #endregion

        #region Main_Page

        /// <summary>
        /// Tanımlar
        /// </summary>
        string MainPage_ToolbarItem_BtnMI_Tanimlar { get; }

        /// <summary>
        /// Stok Getir
        /// </summary>
        string MainPage_ToolbarItem_BtnMI_StokGetir { get; }

        /// <summary>
        /// Ürün Barkodu Getir
        /// </summary>
        string MainPage_ToolbarItem_BtnMI_UrunBarkodGetir { get; }

        /// <summary>
        /// Ürün Sil
        /// </summary>
        string MainPage_ToolbarItem_BtnMI_UrunSil { get; }

        /// <summary>
        /// Hareket Gönder
        /// </summary>
        string MainPage_ToolbarItem_BtnMI_HareketGonder { get; }

        /// <summary>
        /// Hakkında
        /// </summary>
        string MainPage_ToolbarItem_BtnMI_Hakkinda { get; }

        /// <summary>
        /// Çıkış
        /// </summary>
        string MainPage_ToolbarItem_BtnMI_Cikis { get; }

        /// <summary>
        /// Uygulamadan çıkmak istediğinize eminmisiniz ?
        /// </summary>
        string MainPage_ToolbarItem_BtnMI_Cikis_Message { get; }

        /// <summary>
        /// Tüm ürünler siliniyor
        /// </summary>
        string MainPage_ToolbarItem_BtnMI_UrunSil_LoadingTitle { get; }

        /// <summary>
        /// Ürünler ve Ek Barkod Tanımları Cihazdan Silindi..
        /// </summary>
        string MainPage_ToolbarItem_BtnMI_UrunSil_Message { get; }

        /// <summary>
        /// WMS İşlemleri
        /// </summary>
        string MainPage_Menu_Btn1 { get; }
        /// <summary>
        /// Ürün İşlemleri
        /// </summary>
        string MainPage_Menu_Btn2 { get; }
        /// <summary>
        /// Envanter İşlemleri
        /// </summary>
        string MainPage_Menu_Btn3 { get; }
        /// <summary>
        /// Siparişler
        /// </summary>
        string MainPage_Menu_Btn4 { get; }
        /// <summary>
        /// Ayarlar
        /// </summary>
        string MainPage_Menu_Btn5 { get; }
        /// <summary>
        /// Araçlar
        /// </summary>
        string MainPage_Menu_Btn6 { get; }
        /// <summary>
        /// Destek ve Periyodik İşlemler
        /// </summary>
        string MainPage_Menu_Btn7 { get; }
        /// <summary>
        /// Hakkında
        /// </summary>
        string MainPage_Menu_Btn8 { get; }

        #endregion

        #region Pg_MalKabul

        /// <summary>
        /// Members carry the PgMalKabul_ prefix while the region is labelled Pg_MalKabul; only the
        /// member name matters to implementers and callers, so the label can differ without effect.
        /// </summary>
        string PgMalKabul_Dialog_Message_FileNameInValid { get; }
        string PgMalKabul_Dialog_Message_FileNameAlreadyExists { get; }
        string PgMalKabul_Dialog_Message_FileNameDelete { get; }
        string PgMalKabul_ToolbarItem_BtnBekle { get; }
        string PgMalKabul_ToolbarItem_BtnListele { get; }
        string PgMalKabul_LblInfo { get; }
        string PgMalKabul_TextDosya_Adi { get; }
        string PgMalKabul_LstHareket_Title { get; }
        string PgMalKabul_LstHareket_ItemDelete { get; }

        #endregion

        #region Pg_MalKabulGirisi

        /// <summary>
        /// Casing is mixed within this group, for example lblTitle and btnEkle beside
        /// BarcodeNotFoundMessage; C# member names are case-sensitive, so each implementation must
        /// repeat the exact casing or it will not satisfy the interface.
        /// </summary>
        string PgMalKabulGirisi_lblTitle {  get; }
        /// <summary>
        /// lblTitle_Enter and lblTitle_Girisi are independent of lblTitle, so all three need a
        /// value in every implementation.
        /// </summary>
        string PgMalKabulGirisi_lblTitle_Enter {  get; }
        string PgMalKabulGirisi_lblTitle_Girisi { get; }
        string PgMalKabulGirisi_lblDosya_Adi {  get; }
        string PgMalKabulGirisi_lblBarkod {  get; }
        string PgMalKabulGirisi_textBarkod {  get; }
        string PgMalKabulGirisi_lblMiktar {  get; }
        string PgMalKabulGirisi_textMiktar {  get; }
        string PgMalKabulGirisi_btnEkle {  get; }
        string PgMalKabulGirisi_btnUpdate {  get; }
        string PgMalKabulGirisi_lblSeri {  get; }
        string PgMalKabulGirisi_lblListTitle {  get; }
        string PgMalKabulGirisi_BarcodeNotFoundMessage { get; }
        /// <summary>
        /// BarcodeNotFoundMessage and BarcodeNotFound2Message are two separate properties; the
        /// digit is part of the name, not an index into a list.
        /// </summary>
        string PgMalKabulGirisi_BarcodeNotFound2Message { get; }
        string PgMalKabulGirisi_DeleteQuestion { get; }
        string PgMalKabulGirisi_ItemBarkod { get; }
        string PgMalKabulGirisi_ItemUrunAciklama { get; }
        /// <summary>
        /// ItemUrunAciklamaNon is its own member next to ItemUrunAciklama, not a variant chosen by
        /// argument, since interface properties take no parameters.
        /// </summary>
        string PgMalKabulGirisi_ItemUrunAciklamaNon { get; }
        string PgMalKabulGirisi_ItemAdet { get; }
        string PgMalKabulGirisi_ItemPrice { get; }
        string PgMalKabulGirisi_BarkodNullValidation {  get; }
        string PgMalKabulGirisi_FileNotLoaded {  get; }
        string PgMalKabulGirisi_FileNotSaved {  get; }
        string PgMalKabulGirisi_ItemNotSaved {  get; }
        string PgMalKabulGirisi_ProductDetail { get; }

        #endregion

        #region  Pg_UrunBilgisi

        /// <summary>
        /// Suffixes repeat across pages, as with PgUrunBilgisi_LblBarkod and
        /// PgUrunGirisi_LblBarkod, yet each is a separate property, so editing one page's text
        /// leaves the other's unchanged.
        /// </summary>
        string PgUrunBilgisi_Dialog_Message_NotfoundProduct {  get; }
        string PgUrunBilgisi_Dialog_Message_ProductDelete {  get; }
        string PgUrunBilgisi_Dialog_Message_ProductDeleteSuccess {  get; }
        string PgUrunBilgisi_Dialog_Message_ProductDeleteError {  get; }
        string PgUrunBilgisi_ToolbarItem_BtnTI_Qr {  get; }
        string PgUrunBilgisi_ToolbarItem_BtnTI_Liste {  get; }
        string PgUrunBilgisi_ToolbarItem_BtnTI_Yeni {  get; }
        string PgUrunBilgisi_LblAra_Title {  get; }
        /// <summary>
        /// PlaceHolder is spelled with a capital H here but as Placeholder in
        /// PgStokGetir_TextAscii_Placeholder; implementations have to follow each spelling exactly.
        /// </summary>
        string PgUrunBilgisi_LblAra_PlaceHolder {  get; }
        string PgUrunBilgisi_LblBarkod {  get; }
        string PgUrunBilgisi_LblAdi {  get; }
        string PgUrunBilgisi_LblFiyati {  get; }
        string PgUrunBilgisi_LblCK {  get; }
        string PgUrunBilgisi_LblSAM {  get; }
        string PgUrunBilgisi_LblEM {  get; }
        string PgUrunBilgisi_LblBC {  get; }
        string PgUrunBilgisi_LblBF {  get; }
        string PgUrunBilgisi_BtnEkBarkod {  get; }
        string PgUrunBilgisi_BtnSil {  get; }
        string PgUrunBilgisi_LblUrunId {  get; }
        /// <summary>
        /// LblUrunAdi exists alongside LblAdi in this group; both must be implemented even if an
        /// implementation gives them the same text.
        /// </summary>
        string PgUrunBilgisi_LblUrunAdi {  get; }
        string PgUrunBilgisi_PageTitle { get; }
        string PgUrunBilgisi_TxtAra { get; }

        #endregion

        #region Pg_UrunGirisi

        /// <summary>
        /// PgUrunGirisi_Dialog_Message_ProductIsNotNull has a same-suffixed counterpart under
        /// PgEtiketleme_; the page prefix keeps them apart, so each page's wording is set
        /// independently.
        /// </summary>
        string PgUrunGirisi_Dialog_Message_IsValid {  get; }
        string PgUrunGirisi_Dialog_Message_ProductIsNotNull {  get; }
        string PgUrunGirisi_Dialog_Message_ProductAddSuccess {  get; }
        string PgUrunGirisi_Title {  get; }
        string PgUrunGirisi_LblId {  get; }
        string PgUrunGirisi_LblBarkod {  get; }
        string PgUrunGirisi_LblAdi {  get; }
        string PgUrunGirisi_LblFiyat {  get; }
        string PgUrunGirisi_LblSam {  get; }
        string PgUrunGirisi_LblEM {  get; }
        string PgUrunGirisi_LblCevkat {  get; }
        string PgUrunGirisi_LblSira {  get; }
        string PgUrunGirisi_LblUrunNo {  get; }
        /// <summary>
        /// PgUrunGirisi_BtnEkle differs from PgMalKabulGirisi_btnEkle both in prefix and in the
        /// case of its B, so each is implemented and edited separately.
        /// </summary>
        string PgUrunGirisi_BtnEkle {  get; }

        #endregion

        #region Pg_Etiketleme

        string PgEtiketleme_Dialog_Message_ProductIsNotNull {  get; }
        string PgEtiketleme_Dialog_Message_BluetoothCompany {  get; }
        /// <summary>
        /// Five members share the Dialog_Message_BarcodeType_ stem, Title plus Quick, Normal,
        /// Terminal and Save; adding a sibling means adding a property here and in each
        /// implementation.
        /// </summary>
        string PgEtiketleme_Dialog_Message_BarcodeType_Title {  get; }
        string PgEtiketleme_Dialog_Message_BarcodeType_Quick {  get; }
        string PgEtiketleme_Dialog_Message_BarcodeType_Normal {  get; }
        string PgEtiketleme_Dialog_Message_BarcodeType_Terminal {  get; }
        string PgEtiketleme_Dialog_Message_BarcodeType_Save { get; }
        string PgEtiketleme_LblUrunKodu {  get; }
        string PgEtiketleme_LblUrunAciklama {  get; }
        string PgEtiketleme_LblUrunFiyat {  get; }
        string PgEtiketleme_LblUrunBarkod {  get; }
        string PgEtiketleme_LblSearchTitle {  get; }
        string PgEtiketleme_TextSearch {  get; }
        string PgEtiketleme_LblTitle {  get; }
        string PgEtiketleme_TextBarcode {  get; }
        string PgEtiketleme_LblListTitle {  get; }

        #endregion

        #region Pg_StokGetir

        string PgStokGetir_Dialog_Message_ProductDeleteQuestion {  get; }
        /// <summary>
        /// ProductDeleteQuestion_Yes and _No are page-specific and independent of Shared_Yes and
        /// Shared_No, so changing the shared texts does not change these two.
        /// </summary>
        string PgStokGetir_Dialog_Message_ProductDeleteQuestion_Yes {  get; }
        string PgStokGetir_Dialog_Message_ProductDeleteQuestion_No {  get; }
        string PgStokGetir_Dialog_Message_DbClear {  get; }
        string PgStokGetir_Dialog_Message_UrunlerAktariliyor {  get; }
        /// <summary>
        /// UrunlerAktarildi and UrunlerAktarildiBitti are distinct members that differ only by the
        /// trailing word.
        /// </summary>
        string PgStokGetir_Dialog_Message_UrunlerAktarildi {  get; }
        string PgStokGetir_Dialog_Message_UrunlerAktarildiBitti { get; }
        string PgStokGetir_Dialog_Message_BarkodlarAktariliyor {  get; }
        string PgStokGetir_Dialog_Message_BarkodlarAktarildi {  get; }
        string PgStokGetir_Dialog_Message_BarkodMaskeleriAktariliyor { get; }
        string PgStokGetir_Dialog_Message_BirimlerAktariliyor { get; }
        string PgStokGetir_Title {  get; }
        string PgStokGetir_LblLoading {  get; }
        string PgStokGetir_TextAra {  get; }
        string PgStokGetir_LblTum {  get; }
        string PgStokGetir_LblAktif {  get; }
        string PgStokGetir_LblTarihler {  get; }
        string PgStokGetir_LblFiyat {  get; }
        /// <summary>
        /// PgStokGetir_TextLokasyon stands apart from TextLokasyon_Label and
        /// TextLokasyon_Placeholder further down; the three are separate properties, each needing
        /// its own text.
        /// </summary>
        string PgStokGetir_LblLokasyon {  get; }
        string PgStokGetir_TextLokasyon {  get; }
        string PgStokGetir_LblBirimleriAktar {  get; }
        string PgStokGetir_LblBarkodMaske { get; }
        string PgStokGetir_LblStokSil {  get; }
        string PgStokGetir_BtnAktar {  get; }
        string PgStokGetir_BtnWebServis {  get; }
        string PgStokGetir_CheStokKontrol {  get; }
        string PgStokGetir_CheTekrarEngelle {  get; }
        string PgStokGetir_TextAscii_Label {  get; }
        string PgStokGetir_TextAscii_Placeholder {  get; }
        string PgStokGetir_CheEAN13 { get; }
        string PgStokGetir_CheKoli {  get; }
        string PgStokGetir_TextLokasyon_Label {  get; }
        string PgStokGetir_TextLokasyon_Placeholder {  get; }
        string PgStokGetir_CheOtoGuncelle {  get; }
        string PgStokGetir_LblFtpUrl {  get; }
        string PgStokGetir_TextAdres {  get; }
        string PgStokGetir_BtnKontrol {  get; }
        string PgStokGetir_BtnUpdate {  get; }
        string PgStokGetir_LblBluetoothBaslik {  get; }
        string PgStokGetir_LblBluetoothCompany {  get; }
        string PgStokGetir_PickerBluetoothCompany {  get; }
        string PgStokGetir_LblBluetoothCihazi {  get; }
        string PgStokGetir_BtnCihazTest {  get; }
        string PgStokGetir_BtnCihazSec {  get; }
        string PgStokGetir_LblEtiketDil {  get; }
        string PgStokGetir_PickerEtiketDili {  get; }
        string PgStokGetir_BtnEtiketOlustur {  get; }
        string PgStokGetir_CheBluetoothClose {  get; }
        /// <summary>
        /// PgStokGetir_BtnKaydet is a different member from PgStokGetir_Connection_BtnKaydet below,
        /// so the two can carry different texts.
        /// </summary>
        string PgStokGetir_BtnKaydet {  get; }
        /// <summary>
        /// Nine members share the PgStokGetir_Connection_ prefix, from LblTitle through BtnKaydet,
        /// forming a sub-group inside the PgStokGetir region.
        /// </summary>
        string PgStokGetir_Connection_LblTitle {  get; }
        string PgStokGetir_Connection_LblBaglantiTipi {  get; }
        string PgStokGetir_Connection_LblServer {  get; }
        string PgStokGetir_Connection_LblDatabase {  get; }
        string PgStokGetir_Connection_LblUser {  get; }
        string PgStokGetir_Connection_LblPassword {  get; }
        string PgStokGetir_Connection_LblEk {  get; }
        string PgStokGetir_Connection_BtnTest {  get; }
        string PgStokGetir_Connection_BtnKaydet {  get; }
        /// <summary>
        /// The members from CheBarkodAdetTopla to LblUrunAraHatirla are declared after the
        /// connection group but still inside the PgStokGetir region, which closes after
        /// LblUrunAraHatirla.
        /// </summary>
        string PgStokGetir_CheBarkodAdetTopla { get; }
      
        string PgStokGetir_LblUrunBirimTanimi { get; }
        string PgStokGetir_LblUrunBirimTanimiAciklama { get; }

        string PgStokGetir_LblUrunAraHatirla { get; }

        #endregion

        #region Settings Page
        #region

        /// <summary>
        /// Barkodlar Sunucu ile eşleşmedi
        /// </summary>
        string Settings_BarcodeSync_Title { get; }

        /// <summary>
        /// Ürün barkodları sunucuyla eşleşmedi. Sunucudaki barkodları sunucudan almak ister misiniz?
        /// </summary>
        string Settings_BarcodeSync_Message { get; }

        /// <summary>
        /// Güncelle
        /// </summary>
        string Settings_BarcodeSync_Update { get; }

        /// <summary>
        /// Atla
        /// </summary>
        string Settings_BarcodeSync_Skip { get; }
        #endregion

        #region Settings_DeleteAllItems
        /// <summary>
        /// Depodaki tüm veriler silinecek!. Silmek istediğinizden emin misiniz?
        /// </summary>
        string Settings_DeleteAllItems_Message { get; }

        /// <summary>
        /// Hepsini Sil
        /// </summary>
        string Settings_DeleteAllItems_DeleteAll { get; }
        #endregion

        #region Settings_TransferToDrabedor

        /// <summary>
        /// DrabeDor'a Aktar
        /// </summary>
        string Settings_TransferToDrabedor_Title { get; }

        /// <summary>
        /// Veritabanınızda bulunan bütün verileri  DrabeDor'ta yüklü bulunan el mobil depo uygulamasında bulunan buna karşılık gelen verilerle değiştirmek istediğinizden emin misiniz?
        /// </summary>
        string Settings_TransferToDrabedor_TransferQuestion { get; }

        /// <summary>
        /// Tümünü Aktar
        /// </summary>
        string Settings_TransferToDrabedor_Transfer { get; }
        #endregion

        /// <summary>
        /// Declared after the Settings_TransferToDrabedor region has closed, but it belongs to the
        /// same transfer texts.
        /// </summary>
        string Settings_TransferToDrabedor_Description { get; }

        /// <summary>
        /// Like the Description member above it, this one sits outside the TransferToDrabedor
        /// region but inside the enclosing Settings Page region, which closes right after it.
        /// </summary>
        string Settings_TransferToDrabedor_SelectedItemTransferQuestion { get; }
        #endregion
    }
}
