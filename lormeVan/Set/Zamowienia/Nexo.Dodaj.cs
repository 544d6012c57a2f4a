using System;
using System.Collections.Generic;
using System.Linq;
using emo.Core.ERP;
using emo.Core.ERP.Dokumenty;
using InsERT.Moria.Dokumenty.Logistyka;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.Sfera;
using InsERT.Mox.Validation;

namespace lormeVan.Set.Zamowienia
{
	/// <summary>
	/// The nexo order writer: writes an order as a customer order (ZK) through the Sfera handle in
	/// Conn. DodajLinie (Nexo.cs) adds its lines.
	/// </summary>
	public partial class Nexo
	{
		public List<Linia> NoweLinie { get; set; }
		public Uchwyt Conn { get; set; }
		public object Trans { get; set; }
		public string ErrMsg { get; set; }
		public List<ImportDokumentu.WarehouseOrder> KolejnoscMagazynow { get; set; }
		public ConnectionInfo ConnectionInfo { get; set; }
		public int EventID { get; set; }

		/// <summary>
		/// A value of another type becomes null here with no error; the next call that uses Conn
		/// then throws.
		/// </summary>
		object IZamowienia.Conn
		{
			get { return Conn; }
			set { Conn = value as Uchwyt; }
		}

		public Nexo()
		{
			ErrMsg = string.Empty;
			NoweLinie = new List<Linia>();
			KolejnoscMagazynow = new List<ImportDokumentu.WarehouseOrder>();
			ConnectionInfo = new ConnectionInfo();
		}

		/// <summary>
		/// Writes the order: a new ZK, or, when dane.Id names an existing one and CzyAktualizowac is
		/// set, that ZK with its lines reconciled. dane.Id and dane.NrPelny get the ZK's id and number.
		/// </summary>
		public bool Dodaj(Dane dane, Kontrahent.Adres adrDostawy)
		{
			// These are cleared first so a message or code from an earlier order doesn't stick to
			// this one.
			ErrMsg = string.Empty;
			EventID = 0;
			try
			{
				var zamowienia = Conn.PodajObiektTypu<IZamowieniaOdKlientow>();
				// An update needs both: a positive Id without CzyAktualizowac creates a new ZK.
				bool isUpdated = dane.Id > 0 && dane.CzyAktualizowac;
				IZamowienieOdKlienta zk = isUpdated ? zamowienia.Znajdz(dane.Id) : null;
				// An order meant for update that no longer exists gives EventID 2; no new ZK is
				// made in its place.
				if (isUpdated && zk == null)
				{
					ErrMsg = string.Format("Nie znaleziono zamówienia {0}.", dane.NrPelnyOryg);
					EventID = 2;
					return false;
				}
				if (zk == null) zk = zamowienia.Utworz();

				// This disposes the Sfera object on every way out, early returns included.
				using (zk)
				{
					// IsCompleted itself sets ErrMsg and EventID 1; a completed ZK is left as it
					// is.
					if (isUpdated && IsCompleted(zk.Dane.Id, zk.Dane.NumerWewnetrzny.PelnaSygnatura)) return false;

					// A warehouse or recipient id with no match leaves null on the ZK; nothing
					// here rejects it before Zapisz.
					var magazyn = Conn.PodajObiektTypu<InsERT.Moria.Magazyny.IMagazyny>().Dane.Wszystkie().FirstOrDefault(m => m.Id == dane.Magazyn);
					var odbiorca = Conn.PodajObiektTypu<InsERT.Moria.Klienci.IPodmioty>().Dane.Wszystkie().FirstOrDefault(p => p.Id == dane.OdbiorcaId);
					zk.Dane.Magazyn = magazyn;
					zk.Dane.Odbiorca = odbiorca;
					zk.Dane.NumerZewnetrzny = dane.NrPelnyOryg;
					zk.Dane.DataWydania = dane.DataWyst;
					zk.Dane.TerminRealizacji = dane.TerminRealizacji;
					zk.Dane.Uwagi = dane.Uwaga;
					zk.Dane.Waluta = dane.Waluta;
					zk.Dane.LiczonyOdCenBrutto = dane.UstawieniaLinia.CzyBrutto;

					Wartosci wartosci;
					if (!DodajLinie(zk, dane.Linie, dane.UstawieniaLinia, dane.SklepId, out wartosci, dane.BruttoRabat,
						dane.Kompensata, dane.CzyRezerwujemy, dane.VatMaps, dane.Kraj, isUpdated, dane.OrdersOnlyUpdateWithoutRemoveLines))
					{
						// This keeps a code DodajLinie set itself; 3 only covers a failure that
						// left none.
						if (EventID == 0) EventID = 3;
						return false;
					}

					zk.Przelicz();
					if (!zk.Zapisz())
					{
						// There is one part per error group, joined by new lines: the group's
						// member names, then its key, as in "Magazyn: <key>". A failed save gives
						// EventID 4.
						ErrMsg = string.Join(Environment.NewLine, zk.Bledy.SelectMany(b => b.MemberErrors).Select(g => string.Format("{0}: {1}", string.Join(", ", g), g.Key)));
						EventID = 4;
						return false;
					}

					// dane is written back only after a successful save, so on every failure its
					// Id and number stay as they came in.
					dane.Id = zk.Dane.Id;
					dane.NrPelny = zk.Dane.NumerWewnetrzny.PelnaSygnatura;
					dane.WartNetto = wartosci.Netto;
					dane.WartBrutto = wartosci.Brutto;
					dane.WartVat = wartosci.Vat;
					dane.MagazynNazwa = magazyn != null ? magazyn.Nazwa : string.Empty;
				}
				return true;
			}
			catch (Exception ex)
			{
				// EventID keeps whatever was set before the throw, or 0 if nothing was.
				ErrMsg = ex.Message;
				return false;
			}
		}

		/// <summary>True, with ErrMsg and EventID 1, when the order is already completed and can't be changed.</summary>
		public bool IsCompleted(int ID, string Numer)
		{
			var zk = Conn.PodajObiektTypu<IZamowieniaOdKlientow>().Dane.Wszystkie().FirstOrDefault(z => z.Id == ID);
			if (zk != null && zk.Zrealizowany)
			{
				ErrMsg = "Nie można edytować. Zamówienie zostało już zakończone: " + Numer;
				EventID = 1;
				return true;
			}
			return false;
		}

		/// <summary>
		/// This always returns true and computes nothing; DodajMMDoKolejki below does nothing
		/// either.
		/// </summary>
		public bool ObliczRotacje(List<Linia> linie, Opcje.Linia ustawienia, Opcje.Dokument ustawieniaDokument)
		{
			return true;
		}

		public void DodajMMDoKolejki(WspolczynnikRotacji rotacja)
		{
		}

		public int ZnajdzMagazyn(string nazwaMagazynu)
		{
			// This matches by name or by symbol; the first match wins, and 0 means none.
			var m = Conn.PodajObiektTypu<InsERT.Moria.Magazyny.IMagazyny>().Dane.Wszystkie().FirstOrDefault(a => a.Nazwa == nazwaMagazynu || a.Symbol == nazwaMagazynu);
			return m != null ? m.Id : 0;
		}

		public string ZnajdzMagazynId(int idMagazynu)
		{
			var m = Conn.PodajObiektTypu<InsERT.Moria.Magazyny.IMagazyny>().Dane.Wszystkie().FirstOrDefault(a => a.Id == idMagazynu);
			return m != null ? m.Nazwa : string.Empty;
		}

		public string GetNumber(int dokId)
		{
			// GetNumber gives nexo's own number. GetNumberZam below gives the external number,
			// which Dodaj fills from the shop's number.
			var zk = Conn.PodajObiektTypu<IZamowieniaOdKlientow>().Dane.Wszystkie().FirstOrDefault(z => z.Id == dokId);
			return zk != null ? zk.NumerWewnetrzny.PelnaSygnatura : string.Empty;
		}

		public string GetNumberFa(int dokId)
		{
			return string.Empty;
		}

		public string GetNumberZam(int dokId)
		{
			var zk = Conn.PodajObiektTypu<IZamowieniaOdKlientow>().Dane.Wszystkie().FirstOrDefault(z => z.Id == dokId);
			return zk != null ? zk.NumerZewnetrzny : string.Empty;
		}

		public int GetFlag(int dokId)
		{
			throw new NotSupportedException();
		}

		public bool ZmienFlage(int dokId, int status, int idUstawienia, int UzytkownikId, string Dostawa, string Platnosc, int FlagaId, out string numer)
		{
			numer = string.Empty;
			ErrMsg = "Flagi dokumentów nie są obsługiwane w nexo.";
			return false;
		}

		public bool ZmienNumerPrzesylki(SetPaczka dane, out string numer)
		{
			numer = string.Empty;
			ErrMsg = "Numer przesyłki nie jest obsługiwany w nexo.";
			return false;
		}

		public bool ZmienPlatnosc(int dokId, List<UwagiPolaWlasne> pola, out string numer)
		{
			numer = string.Empty;
			ErrMsg = "Zmiana płatności nie jest obsługiwana w nexo.";
			return false;
		}

		public bool ZmienStatusERP(int dokId, string status)
		{
			var zk = Conn.PodajObiektTypu<IZamowieniaOdKlientow>().Dane.Wszystkie().FirstOrDefault(z => z.Id == dokId);
			if (zk == null)
			{
				ErrMsg = string.Format("Nie znaleziono zamówienia {0}.", dokId);
				return false;
			}
			zk.Status = status;
			return true;
		}

		public void Dispose()
		{
			// This only drops the reference; the Uchwyt itself is not disposed here.
			Conn = null;
		}

		/// <summary>
		/// The product of a line: by EAN when szukajPoEAN is set, else by symbol. flaga tells that the
		/// line carries an attribute (CzyAtrybuty), info its symbol.
		/// </summary>
		private Asortyment SzukajSymbolu(int lp, Linia itm, InsERT.Moria.Asortymenty.IAsortymenty asortymenty, Opcje.Linia ustawienia, out bool flaga, out string info)
		{
			// The search order is: EAN when enabled and present, then the attribute symbol, then
			// the line's own symbol as the last fallback.
			flaga = ustawienia.CzyAtrybuty && itm.Atrybut != null;
			string symbol = flaga && !string.IsNullOrEmpty(itm.Atrybut.Symbol) ? itm.Atrybut.Symbol : itm.Symbol;
			info = symbol;
			var wszystkie = asortymenty.Dane.Wszystkie();
			Asortyment item = null;
			if (ustawienia.szukajPoEAN && !string.IsNullOrEmpty(itm.EAN))
				item = wszystkie.FirstOrDefault(a => a.JednostkiMiar.Any(j => j.PodstawowyKodKreskowy != null && j.PodstawowyKodKreskowy.Kod == itm.EAN));
			if (item == null && flaga)
				item = wszystkie.FirstOrDefault(a => a.Symbol == symbol);
			return item ?? wszystkie.FirstOrDefault(a => a.Symbol == itm.Symbol);
		}

		/// <summary>Adds a missing product of a line, as goods with the line's name, unit and VAT.</summary>
		private bool DodajProdukt(int lp, StawkaVat sv, bool flaga, string info, Linia itm, Opcje.Linia ustawienia, out Asortyment item)
		{
			item = null;
			var jm = lormeVan.Set.Produkty.Nexo.GetJM(itm.JMs, Conn);
			if (jm == null)
			{
				ErrMsg = string.Format("Produkt o symbolu: '{0}' posiada nieistniejącą jednostkę przypisaną '{1}'", itm.Symbol, itm.JMs);
				EventID = 17;
				return false;
			}
			var nowy = Conn.PodajObiektTypu<InsERT.Moria.Asortymenty.IAsortymenty>().Utworz();
			// A product added for an attribute line takes the attribute symbol, the same one
			// SzukajSymbolu searches by.
			nowy.Dane.Symbol = flaga ? info : itm.Symbol;
			nowy.Dane.Nazwa = itm.Nazwa;
			nowy.Dane.Rodzaj = itm.CzyUsluga ? RodzajAsortymentu.Usluga : RodzajAsortymentu.Towar;
			nowy.Dane.StawkaVatSprzedaz = sv;
			nowy.Dane.JednostkaSprzedazy = new JednostkaMiaryAsortymentu { JednostkaMiary = jm };
			nowy.Dane.JednostkiMiar.Add(nowy.Dane.JednostkaSprzedazy);
			if (!nowy.Zapisz())
			{
				// Each error overwrites ErrMsg, so only the last one is reported.
				foreach (ITypedDataErrorInfo oError in nowy.Bledy)
					foreach (IGrouping<IDataError, string> oGroub in oError.MemberErrors)
						ErrMsg = string.Format("Pozycja {0}, symbol {1}: {2}", lp, itm.Symbol, oGroub.Key);
				EventID = 6;
				return false;
			}
			item = nowy.Dane;
			return true;
		}

		/// <summary>The customer's own discount in percent, 0 when it has none.</summary>
		private decimal GetRabatKontrahenata(int kontrahent)
		{
			var p = Conn.PodajObiektTypu<InsERT.Moria.Klienci.IPodmioty>().Dane.Wszystkie().FirstOrDefault(a => a.Id == kontrahent);
			return p != null ? p.Rabat : 0m;
		}

		/// <summary>The VAT rate with this symbol ("23", "8", "zw", ...).</summary>
		private static StawkaVat getVAT(string symbol, Uchwyt conn)
		{
			return conn.PodajObiektTypu<InsERT.Moria.Konfiguracja.IStawkiVat>().Dane.Wszystkie().FirstOrDefault(a => a.Symbol == symbol);
		}

		/// <summary>The VAT rate of this value, given as a fraction (0.23).</summary>
		internal static StawkaVat getVAT(decimal stawka, Uchwyt conn)
		{
			return conn.PodajObiektTypu<InsERT.Moria.Konfiguracja.IStawkiVat>().Dane.Wszystkie().FirstOrDefault(a => a.Stawka == stawka);
		}

		private static StawkaVat getVAT(Guid id, Uchwyt conn)
		{
			return conn.PodajObiektTypu<InsERT.Moria.Konfiguracja.IStawkiVat>().Dane.Wszystkie().FirstOrDefault(a => a.Id == id);
		}

		/// <summary>
		/// Splits each line that carries a shop kit into its components (Fabryka.GetZestaw(0)); the
		/// components share the kit's price in proportion, and other lines stay as they are.
		/// </summary>
		private List<Linia> RozbijKomplety(List<Linia> linie, Opcje.Linia ustawienia)
		{
			var wynik = new List<Linia>();
			foreach (var l in linie)
			{
				// Skipped lines and lines without a kit pass through unchanged and keep their
				// place.
				if (l.Pomin || l.Zestaw == null || l.Zestaw.Count == 0)
				{
					wynik.Add(l);
					continue;
				}
				var zestaw = Fabryka.GetZestaw(0);
				// Only the first kit definition of the line is used.
				zestaw.WithXML = l.Zestaw.FirstOrDefault();
				zestaw.Netto = l.CenaNetto;
				zestaw.Brutto = l.CenaBrutto;
				zestaw.BreakTheKitByPrice = ustawienia.BreakTheKitByPrice;
				zestaw.PoleLokalizacja = ustawienia.PoleLokalizacja;
				List<emo.Core.web.ZestawProdukt> skladniki;
				try
				{
					// On failure ErrMsg is set and only the lines built so far come back; the rest
					// of the order is dropped, so callers check ErrMsg.
					skladniki = zestaw.GetComponent(ustawienia.poCzymSzykacProduktu, 0, l.CenaBrutto);
				}
				catch (Exception ex)
				{
					ErrMsg = ex.Message;
					return wynik;
				}
				foreach (var s in skladniki)
				{
					// A component's quantity is multiplied by the kit's: 3 per kit on a line of 2
					// kits gives 6, and Wartosc is CenaNetto times 6. Each component keeps the kit
					// line's Id, Order, Rabat and Warehouse, and SKUKomplet names the kit.
					wynik.Add(new Linia
					{
						Id = l.Id,
						IdNew = l.Id,
						Order = l.Order,
						Symbol = s.Symbol,
						Nazwa = s.Nazwa,
						EAN = s.EAN,
						JMs = string.IsNullOrEmpty(s.JM) ? l.JMs : s.JM,
						Ilosc = s.Ilosc * l.Ilosc,
						CenaNetto = s.CenaNetto,
						CenaBrutto = s.CenaBrutto,
						Wartosc = s.CenaNetto * s.Ilosc * l.Ilosc,
						VatS = string.IsNullOrEmpty(s.VATNazwa) ? l.VatS : s.VATNazwa,
						VatW = s.VAT,
						Rabat = l.Rabat,
						Warehouse = l.Warehouse,
						SKUKomplet = l.Symbol,
						CzyKomplet = true
					});
				}
			}
			return wynik;
		}

		/// <summary>Assembling kits is not done on nexo orders: ErrMsg tells so.</summary>
		private void MontazKompletow(List<Linia> linie, Opcje.Linia ustawienia, long dokumentSklepId)
		{
			ErrMsg = "Montaż kompletów nie jest obsługiwany w nexo.";
		}
	}
}
