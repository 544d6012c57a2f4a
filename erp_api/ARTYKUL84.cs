using System;
using System.Data.Linq.Mapping;

namespace erp_api
{
    /// <summary>
    /// A WF-MAG article (table dbo.ARTYKUL) as the 8.4 database layout writes it: one row an article in a warehouse.
    /// </summary>
    [Table(Name = "dbo.ARTYKUL")]
    public class ARTYKUL84
    {
        /// <summary>
        /// Unlike in ARTYKUL and ARTYKUL8, the key is not marked database-generated. An insert
        /// sends ID_ARTYKULU as set (0 if left unset) and reads nothing back, so the caller must
        /// supply the id.
        /// </summary>
        [Column(IsPrimaryKey = true)]
        public decimal ID_ARTYKULU { get; set; }
        /// <summary>
        /// Non-nullable, so a NULL in this column fails when the row is read.
        /// </summary>
        [Column]
        public decimal ID_MAGAZYNU { get; set; }
        [Column]
        public decimal? ID_ARTYKULU_PROD { get; set; }
        [Column]
        public decimal? ID_KATEGORII { get; set; }
        [Column]
        public decimal? ID_KATEGORII_TREE { get; set; }
        [Column]
        public decimal? ID_CENY_DOM { get; set; }
        [Column]
        public decimal? ID_JEDNOSTKI { get; set; }
        [Column]
        public decimal? ILOSC_EDYTOWANA { get; set; }
        [Column]
        public decimal? ZAMOWIONO { get; set; }
        [Column]
        public decimal? DO_REZERWACJI { get; set; }
        [Column]
        public decimal? ZAREZERWOWANO { get; set; }
        [Column]
        public decimal? OD_DOSTAWCOW { get; set; }
        [Column]
        public decimal? DO_ODBIORCOW { get; set; }
        [Column]
        public decimal? PLU { get; set; }
        [Column]
        public string OPIS { get; set; }
        [Column]
        public decimal? STAN_MINIMALNY { get; set; }
        [Column]
        public decimal? STAN_MAKSYMALNY { get; set; }
        [Column]
        public decimal? CERTYFIKAT { get; set; }
        [Column]
        public decimal? DATA_CERTYFIKATU { get; set; }
        [Column]
        public decimal? POKAZUJ_OSTRZEZENIE { get; set; }
        [Column]
        public decimal? FLAGA_STANU { get; set; }
        [Column]
        public decimal? PRZELICZNIK_PROD { get; set; }
        [Column]
        public decimal? ILOSC_PROD { get; set; }
        [Column]
        public decimal? WAGA { get; set; }
        [Column]
        public decimal? WYMIAR_G { get; set; }
        [Column]
        public decimal? WYMIAR_S { get; set; }
        [Column]
        public decimal? WYMIAR_W { get; set; }
        [Column]
        public string NAZWA { get; set; }
        [Column]
        public string NAZWA2 { get; set; }
        [Column]
        public string NAZWA_ORYG { get; set; }
        [Column]
        public decimal? STAN { get; set; }
        [Column]
        public string RODZAJ { get; set; }
        [Column]
        public string VAT_ZAKUPU { get; set; }
        [Column]
        public string VAT_SPRZEDAZY { get; set; }
        [Column]
        public string INDEKS_KATALOGOWY { get; set; }
        [Column]
        public string INDEKS_HANDLOWY { get; set; }
        [Column]
        public decimal? CENA_ZAKUPU_NETTO { get; set; }
        [Column]
        public decimal? CENA_ZAKUPU_BRUTTO { get; set; }
        [Column]
        public decimal? C_ZAKUPU_NETTO_WAL { get; set; }
        [Column]
        public decimal? C_ZAKUPU_BRUTTO_WAL { get; set; }
        [Column]
        public decimal? AKT_CEN_PRZY_DOSTAWIE { get; set; }
        [Column]
        public decimal? PODLEGA_RABATOWANIU { get; set; }
        [Column]
        public decimal? PROMOCJA_DO { get; set; }
        [Column]
        public decimal? PROMOCJA_OD { get; set; }
        [Column]
        public decimal? PROMOCJA_RABAT { get; set; }
        [Column]
        public decimal? ZABLOKOWANY { get; set; }
        [Column]
        public string WYLACZ_CENY_IND { get; set; }
        [Column]
        public decimal? ID_OPAKOWANIA_REF { get; set; }
        [Column]
        public decimal? CENA_B_KGO { get; set; }
        [Column]
        public decimal? CENA_N_KGO { get; set; }
        [Column]
        public decimal? JEST_ZDJECIE { get; set; }
        [Column]
        public decimal? AKTYWNY_DLA_SYS_ZEW { get; set; }
        [Column]
        public decimal? MIN_NARZUT { get; set; }
        [Column]
        public decimal? WYMUSZAJ_DOSTAWY { get; set; }
        [Column]
        public decimal? ID_FPROM { get; set; }
        /// <summary>
        /// Shared with ARTYKUL8 and absent from ARTYKUL.
        /// </summary>
        [Column]
        public decimal? PRG_ILOSC { get; set; }
        [Column]
        public decimal? PRG_LOJAL { get; set; }
        [Column]
        public string KOD_KRESKOWY { get; set; }
        [Column]
        public string NAZWA_INTRASTAT { get; set; }
        [Column]
        public Guid? GUID_ARTYKUL { get; set; }
        [Column]
        public string WYROZNIK { get; set; }
        [Column]
        public string SWWKU { get; set; }
        [Column]
        public string PKWIU { get; set; }
        [Column]
        public decimal? MARZOWY { get; set; }
        [Column]
        public decimal? CENA_PROMOCJI_B { get; set; }
        [Column]
        public decimal? CENA_PROMOCJI_N { get; set; }
        [Column]
        public string KRAJ_POCHODZENIA { get; set; }
        /// <summary>
        /// INDEKS_PRODUCENTA is mapped only here. This class lacks ARTYKUL8's
        /// ID_DOSTAWCY_PREFEROWANEGO and POLE1 to POLE10. Those columns are neither read nor
        /// written through it, and on insert they keep their database default.
        /// </summary>
        [Column]
        public string INDEKS_PRODUCENTA { get; set; }
    }
}
