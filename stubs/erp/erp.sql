-- Stand-in for the shop's ERP database (PostgreSQL): the tables and views that the app's SQL reads and
-- writes (stock fetch pgStokGetir/pgStokGetirPP, movement upload pgHareketGonder), with a few sample rows.
-- Names are unquoted, so they fold to lower case and the app's upper-case statements find them too.
-- Running the file again drops and recreates every object, so it also resets the sample data.

DROP VIEW IF EXISTS ixvorix50_sf_degisenurunler;
DROP VIEW IF EXISTS ixvorix50_degisenurunler;
DROP TABLE IF EXISTS tbl_ixvorix50_parameters, tbl_urun_degisiklikleri, tbl_urunler, tbl_barkodlar,
    tbl_barkod_maske, tbl_birimler, tbl_myahand_dosyalar_satir, tbl_myahand_dosyalar,
    tbl_myahand_dosyalar_satir_ref, tbl_myahand_dosyalar_ref CASCADE;

-- Products: the columns of the app's local TBL_URUNLER, plus AKTIF (1 = active, 0 = passive).
CREATE TABLE tbl_urunler
(
    id            serial PRIMARY KEY,
    color         varchar(20) DEFAULT '#000000',
    urunid        bigint NOT NULL,
    kod           varchar(50),
    aciklama      varchar(200),
    barkod        varchar(50),
    cevkat        numeric(18,4) DEFAULT 1,
    sira          integer DEFAULT 1,
    usturunktrl   integer DEFAULT 0,
    usturunid     integer DEFAULT 0,
    agirlikmod    integer DEFAULT 0,
    lokasyonno    integer DEFAULT 1,
    lokasyon      varchar(50),
    sfiyat        numeric(18,2) DEFAULT 0,
    sonalistutar  integer DEFAULT 0,
    sonalismiktar integer DEFAULT 0,
    em            integer DEFAULT 0,
    girismiktar   integer DEFAULT 0,
    kasasatis     integer DEFAULT 0,
    cikismiktar   integer DEFAULT 0,
    sam           integer DEFAULT 0,
    birimcarpan   numeric(18,4) DEFAULT 1,
    labelsf       numeric(18,2) DEFAULT 0,
    grid          integer DEFAULT 0,
    birim         varchar(20),
    aktif         integer NOT NULL DEFAULT 1
);

-- Product barcodes: the columns of the local TBL_BARKODLAR.
CREATE TABLE tbl_barkodlar
(
    id        serial PRIMARY KEY,
    barkodid  integer NOT NULL,
    urunid    integer NOT NULL,
    barkod    varchar(50) NOT NULL,
    grid      integer DEFAULT 1,
    sira      integer DEFAULT 1,
    oncelik   integer DEFAULT 1,
    miktar    integer DEFAULT 1,
    birimid   integer DEFAULT 0,
    cevkat    integer DEFAULT 1,
    aciklama  varchar(200) DEFAULT '',
    noterazi  integer DEFAULT 0,
    weightavg numeric(18,3) DEFAULT 0,
    flag      varchar(10) DEFAULT ''
);

-- Barcode masks (weighed items), the ERP columns listed in TblBarkodMaske.
CREATE TABLE tbl_barkod_maske
(
    barkodmaskeid numeric(10) PRIMARY KEY,
    flag          varchar(10),
    plu           numeric(5),
    cd            numeric(1),
    terazi        numeric(1),
    kaytarihi     timestamp,
    degtarihi     timestamp,
    kaykulid      numeric(10),
    degkulid      numeric(10),
    birim         numeric(10),
    data          numeric(10)
);

-- Units, the ERP columns listed in TblBirim.
CREATE TABLE tbl_birimler
(
    birimid     numeric(10) PRIMARY KEY,
    birimkod    varchar(20),
    aciklama    varchar(100),
    ustbrmid    numeric(10),
    anabrm      numeric(1),
    satir       numeric(10),
    tur         numeric(2),
    cevkat1     numeric(18,4),
    cevkat2     numeric(18,4),
    kaytar      timestamp,
    degtar      timestamp,
    kaykulid    numeric(10),
    degkulid    numeric(10),
    concurrency bytea,
    genius3num  integer,
    asilkod     varchar(20),
    unitcode    numeric(10),
    hksbirimid  numeric(10),
    unitcode1   varchar(20),
    enposnum    integer
);

-- Change log the change views are computed from: one row per change of a product in a store.
-- FIYATNO is the price slot (1..3) for a price change and NULL for a change of the product card.
CREATE TABLE tbl_urun_degisiklikleri
(
    id         serial PRIMARY KEY,
    urunid     bigint NOT NULL,
    lokasyonno integer NOT NULL,
    degtarihi  timestamp NOT NULL,
    fiyatno    integer CHECK (fiyatno BETWEEN 1 AND 3),
    eskifiyat  numeric(18,2),
    yenifiyat  numeric(18,2),
    aciklama   varchar(200)
);

-- Query parameters of the change views, written by the app (row ID 1) before it reads a view.
-- The app fills the dates with the picked date and time, which the views compare.
CREATE TABLE tbl_ixvorix50_parameters
(
    id       integer PRIMARY KEY,
    bastarih timestamp,
    bittarih timestamp,
    lokasyon integer
);

-- Products changed in the parameter row's store between its dates, with the latest new price, its date
-- and the price before the range for each price slot. Card data comes from TBL_URUNLER as it is now;
-- attributes this stand-in does not keep are NULL.
CREATE VIEW ixvorix50_degisenurunler AS
SELECT
    NULL::varchar AS ureticikod, NULL::varchar AS renkkodu, NULL::varchar AS bedenkodu,
    NULL::integer AS sinifid, u.birim AS labelbirim, NULL::varchar AS urunsinif,
    u.aciklama AS faturaac, u.aciklama AS etiketac, u.birimcarpan,
    u.urunid, u.kod, u.aciklama, NULL::integer AS kdv, d.degtarihi, u.barkod,
    u.cevkat AS etiketcarpan, u.birim AS etiketbirim, u.cevkat::integer AS etiketbirimcevkat,
    u.birim, u.cevkat,
    d.sf1 AS firstsf, d.sf2 AS secondsf, d.sf3 AS thirdsf,
    round(d.sf1 / COALESCE(NULLIF(u.cevkat, 0), 1), 2) AS firstbirimfiyat,
    round(d.sf2 / COALESCE(NULLIF(u.cevkat, 0), 1), 2) AS secondbirimfiyat,
    round(d.sf3 / COALESCE(NULLIF(u.cevkat, 0), 1), 2) AS thirdbirimfiyat,
    d.tarih1 AS firstsftarih, d.tarih2 AS secondsftarih, d.tarih3 AS thirdsftarih,
    CASE WHEN d.sf1 IS NOT NULL THEN b.birimid END AS firstbirimid,
    CASE WHEN d.sf2 IS NOT NULL THEN b.birimid END AS secondbirimid,
    CASE WHEN d.sf3 IS NOT NULL THEN b.birimid END AS thirdbirimid,
    NULL::varchar AS renkkod, NULL::varchar AS bedenkod, NULL::varchar AS sezonkod,
    NULL::varchar AS bolumkod, NULL::varchar AS reyonkod, NULL::varchar AS tipkod,
    NULL::integer AS etikettag, NULL::varchar AS ozelkod1, NULL::varchar AS ozelkod2,
    NULL::varchar AS ozelkod3, NULL::integer AS rafomru, NULL::varchar AS uruntanim,
    NULL::numeric AS birincirakipfiyat, NULL::numeric AS ikincirakipfiyat,
    NULL::numeric AS ucuncurakipfiyat, NULL::varchar AS uretimyer,
    round(d.eski1 / COALESCE(NULLIF(u.cevkat, 0), 1), 2) AS firstbirimfiyateski,
    round(d.eski2 / COALESCE(NULLIF(u.cevkat, 0), 1), 2) AS secondbirimfiyateski,
    round(d.eski3 / COALESCE(NULLIF(u.cevkat, 0), 1), 2) AS thirdbirimfiyateski
FROM
(
    SELECT
        g.urunid,
        max(g.degtarihi) AS degtarihi,
        (array_agg(g.yenifiyat ORDER BY g.degtarihi DESC, g.id DESC) FILTER (WHERE g.fiyatno = 1))[1] AS sf1,
        (array_agg(g.yenifiyat ORDER BY g.degtarihi DESC, g.id DESC) FILTER (WHERE g.fiyatno = 2))[1] AS sf2,
        (array_agg(g.yenifiyat ORDER BY g.degtarihi DESC, g.id DESC) FILTER (WHERE g.fiyatno = 3))[1] AS sf3,
        max(g.degtarihi) FILTER (WHERE g.fiyatno = 1) AS tarih1,
        max(g.degtarihi) FILTER (WHERE g.fiyatno = 2) AS tarih2,
        max(g.degtarihi) FILTER (WHERE g.fiyatno = 3) AS tarih3,
        (array_agg(g.eskifiyat ORDER BY g.degtarihi, g.id) FILTER (WHERE g.fiyatno = 1))[1] AS eski1,
        (array_agg(g.eskifiyat ORDER BY g.degtarihi, g.id) FILTER (WHERE g.fiyatno = 2))[1] AS eski2,
        (array_agg(g.eskifiyat ORDER BY g.degtarihi, g.id) FILTER (WHERE g.fiyatno = 3))[1] AS eski3
    FROM tbl_urun_degisiklikleri g
    JOIN tbl_ixvorix50_parameters p ON p.id = 1
        AND g.lokasyonno = p.lokasyon
        AND g.degtarihi BETWEEN p.bastarih AND p.bittarih
    GROUP BY g.urunid
) d
JOIN tbl_urunler u ON u.urunid = d.urunid
LEFT JOIN tbl_birimler b ON lower(b.birimkod) = lower(u.birim)
ORDER BY u.urunid, u.cevkat;

-- The same rows, only for products whose price changed in the range.
CREATE VIEW ixvorix50_sf_degisenurunler AS
SELECT * FROM ixvorix50_degisenurunler
WHERE firstsf IS NOT NULL OR secondsf IS NOT NULL OR thirdsf IS NOT NULL;

-- Movement files sent by the app (header and lines) and their ID counters (row ID 1, SONSIRAREF).
CREATE TABLE tbl_myahand_dosyalar
(
    myahand_dosyalar_id integer PRIMARY KEY,
    tarih               timestamp,
    dosyaad             varchar(30),
    lokasyonno          integer,
    kullanicino         integer,
    dosyatur            integer,
    refid               integer,
    saat                varchar(8),
    kayit               integer,
    cihazno             varchar(50)
);

CREATE TABLE tbl_myahand_dosyalar_satir
(
    id                  integer PRIMARY KEY,
    myahand_dosyalar_id integer NOT NULL REFERENCES tbl_myahand_dosyalar (myahand_dosyalar_id),
    barkod              varchar(50),
    miktar              numeric(18,3)
);

CREATE TABLE tbl_myahand_dosyalar_ref (id integer PRIMARY KEY, sonsiraref integer NOT NULL);
CREATE TABLE tbl_myahand_dosyalar_satir_ref (id integer PRIMARY KEY, sonsiraref integer NOT NULL);

-- Sample rows -------------------------------------------------------------------------------------

INSERT INTO tbl_myahand_dosyalar_ref VALUES (1, 0);
INSERT INTO tbl_myahand_dosyalar_satir_ref VALUES (1, 0);

INSERT INTO tbl_birimler (birimid, birimkod, aciklama, ustbrmid, anabrm, satir, tur, cevkat1, cevkat2, kaytar, degtar, kaykulid, degkulid, concurrency, genius3num, asilkod, unitcode, hksbirimid, unitcode1, enposnum) VALUES
    (1, 'ADET', 'Adet',     0, 1, 1, 1, 1,  1, '2023-01-02 10:00', '2023-01-02 10:00', 1, 1, '\x0001'::bytea, 1, 'AD', 1, 74, 'C62', 1),
    (2, 'KG',   'Kilogram', 0, 1, 2, 2, 1,  1, '2023-01-02 10:00', '2023-06-01 09:30', 1, 2, '\x0002'::bytea, 2, 'KG', 2, 2,  'KGM', 2),
    (3, 'KOLI', 'Koli',     1, 0, 3, 1, 12, 1, '2023-01-02 10:00', '2023-01-02 10:00', 1, 1, NULL,           3, 'KL', 3, 76, 'CT',  3),
    (4, 'LT',   'Litre',    0, 1, 4, 3, 1,  1, '2023-01-02 10:00', '2023-01-02 10:00', 1, 1, NULL,           4, 'LT', 4, 3,  'LTR', 4);

INSERT INTO tbl_barkod_maske (barkodmaskeid, flag, plu, cd, terazi, kaytarihi, degtarihi, kaykulid, degkulid, birim, data) VALUES
    (1, '27', 5, 1, 1, '2023-01-02 10:00', '2023-01-02 10:00', 1, 1, 2, 5),
    (2, '28', 5, 0, 0, '2023-01-02 10:00', '2023-03-15 11:00', 1, 2, 1, 5);

INSERT INTO tbl_urunler (urunid, kod, aciklama, barkod, cevkat, agirlikmod, lokasyonno, lokasyon, sfiyat, birimcarpan, labelsf, birim, aktif) VALUES
    (1001, 'U1001', 'SÜT 1 LT',         '8690000000012', 1, 0, 1, 'MERKEZ', 32.50,  1, 32.50,  'adet', 1),
    (1002, 'U1002', 'EKMEK TAM BUĞDAY', '8690000000029', 1, 0, 1, 'MERKEZ', 12.00,  1, 12.00,  'adet', 1),
    (1003, 'U1003', 'BEYAZ PEYNİR',     '2712345',       1, 1, 1, 'MERKEZ', 250.00, 1, 250.00, 'kg',   1),
    (1004, 'U1004', 'YOĞURT 1 KG',      '8690000000036', 1, 0, 1, 'MERKEZ', 55.00,  1, 55.00,  'adet', 1),
    (1005, 'U1005', 'ESKİ KAMPANYA',    '8690000000043', 1, 0, 1, 'MERKEZ', 5.00,   1, 5.00,   'adet', 0),
    (1006, 'U1006', 'ÇAY 1 KG',         '8690000000050', 1, 0, 1, 'MERKEZ', 180.00, 1, 180.00, 'adet', 1),
    (1007, 'U1007', 'SU 0,5 LT',        '8690000000067', 1, 0, 1, 'MERKEZ', 7.50,   1, 7.50,   'adet', 1),
    (1008, 'U1008', 'KALDIRILAN ÜRÜN',  '8690000000074', 1, 0, 1, 'MERKEZ', 19.90,  1, 19.90,  'adet', 0);

-- Main barcodes of every product, plus additional ones for 1001 and 1006.
INSERT INTO tbl_barkodlar (barkodid, urunid, barkod, sira, birimid, cevkat, aciklama, noterazi) VALUES
    (1,  1001, '8690000000012', 1, 1, 1, 'SÜT 1 LT', 0),
    (2,  1002, '8690000000029', 1, 1, 1, 'EKMEK TAM BUĞDAY', 0),
    (3,  1003, '2712345',       1, 2, 1, 'BEYAZ PEYNİR', 1),
    (4,  1004, '8690000000036', 1, 1, 1, 'YOĞURT 1 KG', 0),
    (5,  1005, '8690000000043', 1, 1, 1, 'ESKİ KAMPANYA', 0),
    (6,  1006, '8690000000050', 1, 1, 1, 'ÇAY 1 KG', 0),
    (7,  1007, '8690000000067', 1, 1, 1, 'SU 0,5 LT', 0),
    (8,  1008, '8690000000074', 1, 1, 1, 'KALDIRILAN ÜRÜN', 0),
    (9,  1001, '8690000000081', 2, 1, 1, 'SÜT 1 LT (2)', 0),
    (10, 1006, '8690000000098', 2, 3, 12, 'ÇAY 1 KG KOLI', 0);

-- Store 1, March 2024: 1001 price, 1002 card, 1003 two price changes (slot 1) and one in slot 2.
-- Outside that range or store: 1004 (February), 1006 (store 2), 1007 (April).
INSERT INTO tbl_urun_degisiklikleri (urunid, lokasyonno, degtarihi, fiyatno, eskifiyat, yenifiyat, aciklama) VALUES
    (1001, 1, '2024-03-05 14:30', 1,    30.00,  32.50,  'Fiyat'),
    (1002, 1, '2024-03-06 09:00', NULL, NULL,   NULL,   'Açıklama'),
    (1003, 1, '2024-03-10 08:15', 1,    230.00, 240.00, 'Fiyat'),
    (1003, 1, '2024-03-20 17:45', 1,    240.00, 250.00, 'Fiyat'),
    (1003, 1, '2024-03-20 17:45', 2,    220.00, 235.00, 'Toptan fiyat'),
    (1004, 1, '2024-02-20 12:00', 1,    50.00,  55.00,  'Fiyat'),
    (1006, 2, '2024-03-07 10:00', 1,    175.00, 180.00, 'Fiyat'),
    (1007, 1, '2024-04-02 16:00', 1,    6.50,   7.50,   'Fiyat');
