/*
 * Holds one set of Allegro settings as plain properties and passes them to and from storage
 * through HelperBase. The constructor resolves the group path once from programName. It stores
 * that path, the connection string and the settings id in readonly fields, then hands them to
 * HelperBase.Open together with the Maps table and the instance itself. Save later builds the same
 * kind of Input and calls HelperBase.Save. Maps is an instance field initializer, so it is filled
 * before the constructor body runs and Open sees the whole table. Values set on the properties
 * between construction and Save are what Save receives.
 */
using System;
using System.Collections.Generic;

namespace emo.Core.Rejestry.Helpers
{
	/// <summary>
	/// Setting group for the Allegro link. The constructor loads every entry in Maps into the
	/// matching property, and Save writes them back under the same registry group and IdUstawienia.
	/// </summary>
	public class Allegro
	{
		/// <summary>
		/// Kept from the constructor so each Save call uses the same connection that Open read
		/// from; being readonly, it cannot be pointed at another database after construction.
		/// </summary>
		private readonly string ConnStr;
		/// <summary>
		/// Full group path returned by HelpersRejestry.GetRegistry for the given program name and
		/// the "Allegro" key; it is resolved once, and the program name itself is not kept.
		/// </summary>
		private readonly string Rejestry;
		/// <summary>
		/// Selects the settings set within the group that this instance is bound to, for both Open
		/// and Save.
		/// </summary>
		private readonly int IdUstawienia;

		/// <summary>
		/// Name must match a public property of this class exactly, while DBName is the stored
		/// entry name. The two differ in several rows, so renaming either side breaks loading or
		/// saving of that value. TypeValue should agree with the property's declared type.
		/// </summary>
		internal List<HelpersRejestry.MapRegistry> Maps = new List<HelpersRejestry.MapRegistry>()
		{
			new HelpersRejestry.MapRegistry{ Name = "Miasto", DBName = "Miasto", Koduj = false, WithOutTrim = false, TypeValue = "string" },
			new HelpersRejestry.MapRegistry{ Name = "KodPocztowy", DBName = "KodPocztowy", Koduj = false, WithOutTrim = false, TypeValue = "string" },
			new HelpersRejestry.MapRegistry{ Name = "User", DBName = "DaneUser", Koduj = false, WithOutTrim = false, TypeValue = "string" },
			new HelpersRejestry.MapRegistry{ Name = "ReplacePN", DBName = "ReplacePN", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
			new HelpersRejestry.MapRegistry{ Name = "OnConnectingAssign", DBName = "OnConnectingAssign", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
			new HelpersRejestry.MapRegistry{ Name = "WithOutChecking", DBName = "WithOutChecking", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
			new HelpersRejestry.MapRegistry{ Name = "AlwaysTemplate", DBName = "AlwaysTemplate", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
			new HelpersRejestry.MapRegistry{ Name = "OnConnecting", DBName = "OnConnecting", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
			new HelpersRejestry.MapRegistry{ Name = "CopyParameters", DBName = "CopyParameters", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
			new HelpersRejestry.MapRegistry{ Name = "OnConnectingCategory", DBName = "OnConnectingCategory", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
			new HelpersRejestry.MapRegistry{ Name = "NewAdded", DBName = "NewAdded", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
			new HelpersRejestry.MapRegistry{ Name = "CzyPromocje", DBName = "PromocjeAukcje", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
			new HelpersRejestry.MapRegistry{ Name = "CzyZakonczyc", DBName = "ZakonczAukcje", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
			new HelpersRejestry.MapRegistry{ Name = "CzyAukcjeBezMapy", DBName = "AukcjeBezMapy", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
			new HelpersRejestry.MapRegistry{ Name = "ParujExternalID", DBName = "ParujExternalID", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
			new HelpersRejestry.MapRegistry{ Name = "ParujKodProducenta", DBName = "ParujKodProducenta", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
			new HelpersRejestry.MapRegistry{ Name = "CzyUslugaJednorazowaJezeliNieMa", DBName = "CzyUslugaJednorazowaJesliNieMa", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
			new HelpersRejestry.MapRegistry{ Name = "RemoveHTMLTags", DBName = "RemoveHTMLTags", Koduj = false, WithOutTrim = false, TypeValue = "string" },
			new HelpersRejestry.MapRegistry{ Name = "ProduktSuffix", DBName = "ProduktSuffix", Koduj = false, WithOutTrim = false, TypeValue = "string" },
			new HelpersRejestry.MapRegistry{ Name = "NazwaProduktu", DBName = "NazwaProduktu", Koduj = false, WithOutTrim = false, TypeValue = "string" },
			new HelpersRejestry.MapRegistry{ Name = "MiejsceWystawieniaZamowienia", DBName = "SubMiejsce", Koduj = false, WithOutTrim = false, TypeValue = "string" },
			new HelpersRejestry.MapRegistry{ Name = "PrefixZamowienia", DBName = "SubPrefixNazwa", Koduj = false, WithOutTrim = false, TypeValue = "string" },
			new HelpersRejestry.MapRegistry{ Name = "SuffixPrefix", DBName = "SuffixPrefix", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
			new HelpersRejestry.MapRegistry{ Name = "CzyDodawacPrefiksZamowienia", DBName = "SubPrefix", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
			new HelpersRejestry.MapRegistry{ Name = "CzyRezerwowacTowar", DBName = "SubRezerwuj", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
			new HelpersRejestry.MapRegistry{ Name = "ZamowieniaZPrzed", DBName = "ZamowieniaZPrzed", Koduj = false, WithOutTrim = false, TypeValue = "int" },
			new HelpersRejestry.MapRegistry{ Name = "MagazynZamowienia", DBName = "SubMagazyn", Koduj = false, WithOutTrim = false, TypeValue = "int" },
			new HelpersRejestry.MapRegistry{ Name = "PackingDays", DBName = "PackingDays", Koduj = false, WithOutTrim = false, TypeValue = "int" },
			new HelpersRejestry.MapRegistry{ Name = "KategoriaZamowienia", DBName = "ZamKategoria", Koduj = false, WithOutTrim = false, TypeValue = "int" },
			new HelpersRejestry.MapRegistry{ Name = "PoziomCenowyZamowienia", DBName = "PoziomCenowy", Koduj = false, WithOutTrim = false, TypeValue = "string" },
			new HelpersRejestry.MapRegistry{ Name = "PracownikZamowienia", DBName = "PracownikName", Koduj = false, WithOutTrim = false, TypeValue = "string" },
			new HelpersRejestry.MapRegistry{ Name = "PracownikIdZamowienia", DBName = "Pracownik", Koduj = false, WithOutTrim = false, TypeValue = "int" },
			new HelpersRejestry.MapRegistry{ Name = "DomyslnaPlatnoscZamowienia", DBName = "SubPlatnosc", Koduj = false, WithOutTrim = false, TypeValue = "int" },
			new HelpersRejestry.MapRegistry{ Name = "CzasPobieraniaAukcji", DBName = "CzasPobieraniaAukcji", Koduj = false, WithOutTrim = false, TypeValue = "string" },
			new HelpersRejestry.MapRegistry{ Name = "PathMin", DBName = "PathMin", Koduj = false, WithOutTrim = false, TypeValue = "string" },
			new HelpersRejestry.MapRegistry{ Name = "RozmiarMin", DBName = "RozmiarMin", Koduj = false, WithOutTrim = false, TypeValue = "int" },
			new HelpersRejestry.MapRegistry{ Name = "HTTPPathMin", DBName = "HTTPPathMin", Koduj = false, WithOutTrim = false, TypeValue = "string" },
			new HelpersRejestry.MapRegistry{ Name = "AllegroZdjecia", DBName = "AllegroZdjecia", Koduj = true, WithOutTrim = false, TypeValue = "bool" },
			new HelpersRejestry.MapRegistry{ Name = "AllegroZdjeciaWybrane", DBName = "AllegroZdjeciaWybrane", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
			new HelpersRejestry.MapRegistry{ Name = "BezGaleriaAllegro", DBName = "BezGaleriaAllegro", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
			new HelpersRejestry.MapRegistry{ Name = "AllegroZdjeciaProstokat", DBName = "AllegroZdjeciaProstokat", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
			new HelpersRejestry.MapRegistry{ Name = "ImgRamkiWlacz", DBName = "ImgRamkiWlacz", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
			new HelpersRejestry.MapRegistry{ Name = "ImgRamkiLogoWlacz", DBName = "ImgRamkiLogoWlacz", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
			new HelpersRejestry.MapRegistry{ Name = "ImgRamkiLogoTyp", DBName = "ImgRamkiLogoTyp", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
			new HelpersRejestry.MapRegistry{ Name = "ImgRamkiHoryzont", DBName = "ImgRamkiHoryzont", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
			new HelpersRejestry.MapRegistry{ Name = "ImgRamkiWertykal", DBName = "ImgRamkiWertykal", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
			new HelpersRejestry.MapRegistry{ Name = "ImgRamkiBold", DBName = "ImgRamkiBold", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
			new HelpersRejestry.MapRegistry{ Name = "ImgRamkiUnderline", DBName = "ImgRamkiUnderline", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
			new HelpersRejestry.MapRegistry{ Name = "ImgRamkiLogoMainImg", DBName = "ImgRamkiLogoMainImg", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
			new HelpersRejestry.MapRegistry{ Name = "ImgRamkiItalic", DBName = "ImgRamkiItalic", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
			new HelpersRejestry.MapRegistry{ Name = "ImgRamkiLogoFile", DBName = "ImgRamkiLogoFile", Koduj = false, WithOutTrim = false, TypeValue = "string" },
			new HelpersRejestry.MapRegistry{ Name = "ImgRamkiLewaStrona", DBName = "ImgRamkiLewaStrona", Koduj = false, WithOutTrim = false, TypeValue = "string" },
			new HelpersRejestry.MapRegistry{ Name = "ImgRamkiPrawaStrona", DBName = "ImgRamkiPrawaStrona", Koduj = false, WithOutTrim = false, TypeValue = "string" },
			new HelpersRejestry.MapRegistry{ Name = "ImgRamkiCzcionka", DBName = "ImgRamkiCzcionka", Koduj = false, WithOutTrim = false, TypeValue = "string" },
			new HelpersRejestry.MapRegistry{ Name = "ImgRamkiKolorRamki", DBName = "ImgRamkiKolorRamki", Koduj = false, WithOutTrim = false, TypeValue = "string" },
			new HelpersRejestry.MapRegistry{ Name = "ImgRamkiKolorTekst", DBName = "ImgRamkiKolorTekst", Koduj = false, WithOutTrim = false, TypeValue = "string" },
			new HelpersRejestry.MapRegistry{ Name = "ImgRamkiLogoPrzezroczystosc", DBName = "ImgRamkiLogoPrzezroczystosc", Koduj = false, WithOutTrim = false, TypeValue = "int" },
			new HelpersRejestry.MapRegistry{ Name = "ImgRamkiCzcionkaWielkosc", DBName = "ImgRamkiCzcionkaWielkosc", Koduj = false, WithOutTrim = false, TypeValue = "int" },
			new HelpersRejestry.MapRegistry{ Name = "ImgRamkiLogoRozmiar", DBName = "ImgRamkiLogoRozmiar", Koduj = false, WithOutTrim = false, TypeValue = "int" },
			new HelpersRejestry.MapRegistry{ Name = "PobierzTelefonAdresDostawa", DBName = "PobierzTelefonAdresDostawa", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
			new HelpersRejestry.MapRegistry{ Name = "RESTAccessToken", DBName = "RESTAccessTokenAllegro", Koduj = true, WithOutTrim = false, TypeValue = "string" },
			new HelpersRejestry.MapRegistry{ Name = "RESTCode", DBName = "RESTCode", Koduj = true, WithOutTrim = false, TypeValue = "string" },
			new HelpersRejestry.MapRegistry{ Name = "RESTHash", DBName = "RESTHash", Koduj = true, WithOutTrim = false, TypeValue = "string" },
			new HelpersRejestry.MapRegistry{ Name = "RESTAccessTokenExpires", DBName = "RESTAccessTokenExpires", Koduj = true, WithOutTrim = false, TypeValue = "DateTime?" },
			new HelpersRejestry.MapRegistry{ Name = "RESTRefreshToken", DBName = "RESTRefreshTokenAllegro", Koduj = true, WithOutTrim = false, TypeValue = "string" },
			new HelpersRejestry.MapRegistry{ Name = "RESTRefreshTokenExpires", DBName = "RESTRefreshTokenExpires", Koduj = true, WithOutTrim = false, TypeValue = "DateTime?" },
			new HelpersRejestry.MapRegistry{ Name = "RESTSandbox", DBName = "RESTSandboxAllegro", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
			new HelpersRejestry.MapRegistry{ Name = "GUIDNumber", DBName = "GUIDNumber", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
			new HelpersRejestry.MapRegistry{ Name = "GetExternalId", DBName = "GetExternalId", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
			new HelpersRejestry.MapRegistry{ Name = "PobierzEANPrzyZamowieniach", DBName = "PobierzEANPrzyZamowieniach", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
			new HelpersRejestry.MapRegistry{ Name = "WojewodztwoREST", DBName = "WojewodztwoREST", Koduj = false, WithOutTrim = false, TypeValue = "string" },
			new HelpersRejestry.MapRegistry{ Name = "VATzSubiekt", DBName = "AllegroVATzSubiekt", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
			new HelpersRejestry.MapRegistry{ Name = "JMzSubiekt", DBName = "JMzSubiekt", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
			new HelpersRejestry.MapRegistry{ Name = "KrajREST", DBName = "KrajREST", Koduj = false, WithOutTrim = false, TypeValue = "string" },
			new HelpersRejestry.MapRegistry{ Name = "Contact", DBName = "Contact", Koduj = false, WithOutTrim = false, TypeValue = "string" },
			new HelpersRejestry.MapRegistry{ Name = "Document", DBName = "Document", Koduj = false, WithOutTrim = false, TypeValue = "string" },
			new HelpersRejestry.MapRegistry{ Name = "ZamUpdate", DBName = "ZamUpdate", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
			new HelpersRejestry.MapRegistry{ Name = "StatusPobrania", DBName = "AllegroStatusPobrania", Koduj = false, WithOutTrim = false, TypeValue = "List<int>" },
		};

		/// <summary>
		/// Opening runs in the constructor, so a new instance already holds the stored values for
		/// this idUstawienia. The group is picked by programName through GetRegistry.
		/// </summary>
		public Allegro(string connStr, string programName, int idUstawienia)
		{
			// The group name "Allegro" must stay in step with the Allegro keys in the edition
			// classes.
			Rejestry = HelpersRejestry.GetRegistry(programName, "Allegro");
			// Both fields must be set before the Open call below, because its Input reads the
			// fields rather than the constructor parameters; calling Open first would pass a null
			// ConnStr and an IdUstawienia of 0.
			IdUstawienia = idUstawienia;
			ConnStr = connStr;
			// Maps is already filled here, since field initializers run before the constructor
			// body. If Open throws, the exception leaves the constructor and the caller gets no
			// instance.
			HelperBase.Open(new HelperBase.Input { ConnStr = ConnStr, IdUstawienia = IdUstawienia, Maps = Maps, Rejestry = Rejestry }, this);
		}

		/// <summary>
		/// Saves with the same connection, group and id that were used when loading, so values
		/// always go back to where they came from.
		/// </summary>
		public void Save()
		{
			// A fresh Input is built from the readonly fields on each call, so Save can be called
			// repeatedly and each call passes the property values as they stand at that moment.
			HelperBase.Save(new HelperBase.Input { ConnStr = ConnStr, IdUstawienia = IdUstawienia, Maps = Maps, Rejestry = Rejestry }, this);
		}

		/// <summary>
		/// Only suppresses finalization; it releases nothing and does not save.
		/// </summary>
		public void Close2()
		{
			// The fields that Save reads are left untouched, so the instance can still be saved
			// after this call.
			GC.SuppressFinalize(this);
		}

        /// <summary>
        /// Szablon has no map entry, so it is never loaded or saved and keeps its default unless
        /// set by callers.
        /// </summary>
        public int Szablon { get; set; }
        /// <summary>
        /// Until Open assigns them, properties hold C# defaults: null for strings, List&lt;int&gt;
        /// and the DateTime? values, false for bools and 0 for ints; any value Open does not assign
        /// keeps its default.
        /// </summary>
        public string Miasto { get; set; }
        public string KodPocztowy { get; set; }
        /// <summary>
        /// Stored under the entry name DaneUser, not User.
        /// </summary>
        public string User { get; set; }
        /// <summary>
        /// From here down to ParujKodProducenta, most bools keep the same stored name as the
        /// property; the exceptions are the three Czy properties below.
        /// </summary>
        public bool ReplacePN { get; set; }
        public bool OnConnectingAssign { get; set; }
        public bool WithOutChecking { get; set; }
        public bool AlwaysTemplate { get; set; }
        public bool OnConnecting { get; set; }
        public bool CopyParameters { get; set; }
        public bool OnConnectingCategory { get; set; }
        public bool NewAdded { get; set; }
        /// <summary>
        /// Stored as PromocjeAukcje; the next two properties likewise map to ZakonczAukcje and
        /// AukcjeBezMapy, with the Czy prefix dropped in storage.
        /// </summary>
        public bool CzyPromocje { get; set; }
        public bool CzyZakonczyc { get; set; }
        public bool CzyAukcjeBezMapy { get; set; }
        /// <summary>
        /// ParujExternalID and GetExternalId further down are distinct map entries with different
        /// stored names, each loaded and saved on its own.
        /// </summary>
        public bool ParujExternalID { get; set; }
        public bool ParujKodProducenta { get; set; }
        /// <summary>
        /// The stored name uses Jesli where this property uses Jezeli, so the two strings cannot be
        /// matched by a search on one side.
        /// </summary>
        public bool CzyUslugaJednorazowaJezeliNieMa { get; set; }
        /// <summary>
        /// Declared and mapped as string; a type change must be made both here and in the TypeValue
        /// of its Maps entry.
        /// </summary>
        public string RemoveHTMLTags { get; set; }
        public string ProduktSuffix { get; set; }
        public string NazwaProduktu { get; set; }
        /// <summary>
        /// Stored as SubMiejsce. Several order settings below use a Sub prefix in storage:
        /// PrefixZamowienia as SubPrefixNazwa, CzyDodawacPrefiksZamowienia as SubPrefix,
        /// CzyRezerwowacTowar as SubRezerwuj, MagazynZamowienia as SubMagazyn and
        /// DomyslnaPlatnoscZamowienia as SubPlatnosc.
        /// </summary>
        public string MiejsceWystawieniaZamowienia { get; set; }
        /// <summary>
        /// A string entry stored as SubPrefixNazwa, kept apart from the bool
        /// CzyDodawacPrefiksZamowienia stored as SubPrefix; the stored names differ only by the
        /// Nazwa suffix, so confusing them swaps a string entry with a bool one.
        /// </summary>
        public string PrefixZamowienia { get; set; }
        public bool SuffixPrefix { get; set; }
        public bool CzyDodawacPrefiksZamowienia { get; set; }
        public bool CzyRezerwowacTowar { get; set; }
        public int ZamowieniaZPrzed { get; set; }
        public int MagazynZamowienia { get; set; }
        public int PackingDays { get; set; }
        /// <summary>
        /// Stored as ZamKategoria and typed int in both places.
        /// </summary>
        public int KategoriaZamowienia { get; set; }
        /// <summary>
        /// Stored as PoziomCenowy and typed string, unlike the int KategoriaZamowienia above it.
        /// </summary>
        public string PoziomCenowyZamowienia { get; set; }
        /// <summary>
        /// PracownikZamowienia (string, stored as PracownikName) and PracownikIdZamowienia (int,
        /// stored as Pracownik) are separate map entries, and nothing in this class keeps them
        /// consistent, so setting one leaves the other as it was.
        /// </summary>
        public string PracownikZamowienia { get; set; }
        public int PracownikIdZamowienia { get; set; }
        public int DomyslnaPlatnoscZamowienia { get; set; }
        public string CzasPobieraniaAukcji { get; set; }
        /// <summary>
        /// Stored as PathMin in the Allegro group; the FTP helper also has a PathMin property, but
        /// it resolves its own group through GetRegistry, so the two are separate entries.
        /// </summary>
        public string PathMin { get; set; }
        public int RozmiarMin { get; set; }
        public string HTTPPathMin { get; set; }
        /// <summary>
        /// The only bool in this map with Koduj set to true; the other image switches below are
        /// stored without it.
        /// </summary>
        public bool AllegroZdjecia { get; set; }
        public bool AllegroZdjeciaWybrane { get; set; }
        public bool BezGaleriaAllegro { get; set; }
        public bool AllegroZdjeciaProstokat { get; set; }
        public bool ImgRamkiWlacz { get; set; }
        public bool ImgRamkiLogoWlacz { get; set; }
        public bool ImgRamkiLogoTyp { get; set; }
        public bool ImgRamkiHoryzont { get; set; }
        public bool ImgRamkiWertykal { get; set; }
        public bool ImgRamkiBold { get; set; }
        public bool ImgRamkiUnderline { get; set; }
        public bool ImgRamkiLogoMainImg { get; set; }
        public bool ImgRamkiItalic { get; set; }
        public string ImgRamkiLogoFile { get; set; }
        public string ImgRamkiLewaStrona { get; set; }
        public string ImgRamkiPrawaStrona { get; set; }
        public string ImgRamkiCzcionka { get; set; }
        public string ImgRamkiKolorRamki { get; set; }
        public string ImgRamkiKolorTekst { get; set; }
        /// <summary>
        /// These three are the int entries among the ImgRamki settings; the rest of that family is
        /// bool or string.
        /// </summary>
        public int ImgRamkiLogoPrzezroczystosc { get; set; }
        public int ImgRamkiCzcionkaWielkosc { get; set; }
        public int ImgRamkiLogoRozmiar { get; set; }
        /// <summary>
        /// Program has no map entry either, so it is not persisted.
        /// </summary>
        public int Program { get; set; }
        public bool PobierzTelefonAdresDostawa { get; set; }
        /// <summary>
        /// Stored as RESTAccessTokenAllegro with Koduj set, so the entry name carries an Allegro
        /// suffix that the property lacks.
        /// </summary>
        public string RESTAccessToken { get; set; }
        /// <summary>
        /// RESTCode and RESTHash are both Koduj entries stored under their own names.
        /// </summary>
        public string RESTCode { get; set; }
        public string RESTHash { get; set; }
        /// <summary>
        /// The token expiry values are stored encoded like the tokens themselves. Null is an
        /// allowed value for them.
        /// </summary>
        public DateTime? RESTAccessTokenExpires { get; set; }
        /// <summary>
        /// Stored as RESTRefreshTokenAllegro, following the same suffix pattern as the access
        /// token.
        /// </summary>
        public string RESTRefreshToken { get; set; }
        public DateTime? RESTRefreshTokenExpires { get; set; }
        /// <summary>
        /// Stored as RESTSandboxAllegro, but unlike the token entries its Koduj flag is false.
        /// </summary>
        public bool RESTSandbox { get; set; }
        public bool GUIDNumber { get; set; }
        public bool GetExternalId { get; set; }
        public bool PobierzEANPrzyZamowieniach { get; set; }
        public string WojewodztwoREST { get; set; }
        /// <summary>
        /// Stored as AllegroVATzSubiekt, while the next property, JMzSubiekt, keeps its own name
        /// without the prefix.
        /// </summary>
        public bool VATzSubiekt { get; set; }
        public bool JMzSubiekt { get; set; }
        /// <summary>
        /// Like WojewodztwoREST, a string stored under the same name as the property.
        /// </summary>
        public string KrajREST { get; set; }
        public string Contact { get; set; }
        public string Document { get; set; }
        public bool ZamUpdate { get; set; }
        /// <summary>
        /// Mapped with type List&lt;int&gt;; it stays null unless loading fills it.
        /// </summary>
        public List<int> StatusPobrania { get; set; }
    }
}
