/*
 * Builds the positions of a customer order document from a list of imported lines and adds up
 * their net, VAT, gross and quantity totals into the Wartosci output. First, the lines may be
 * split into set components and merged, and sets may be assembled. When an existing document is
 * being updated without removing lines, its current positions are matched to incoming lines:
 * matched positions are repriced and reserved, and unmatched ones are removed. Every remaining
 * line then gets a catalog product or a one-time service, a VAT rate, a unit and discounted
 * prices. Errors are reported through the shared ErrMsg and EventID fields, and the working list
 * is kept in NoweLinie.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using emo.Core.ERP.Dokumenty;
using InsERT.Moria.Dokumenty.Logistyka;
using InsERT.Moria.ModelDanych;
using InsERT.Mox.ObiektyBiznesowe;

namespace lormeVan.Set.Zamowienia
{
	public partial class Nexo : IZamowienia, IDisposable
	{
		/// <summary>
		/// Returns true on success. On failure it returns false with ErrMsg set, and most failure
		/// paths also set EventID. The totals in wyjscie cover only positions handled in this call.
		/// </summary>
		private bool DodajLinie(IZamowienieOdKlienta dok, List<Linia> Linie, Opcje.Linia Ustawienia, 
			long dokumentSklepId, out Wartosci wyjscie, decimal totalWithRabat, bool kompensata, bool rezerwacja, 
			List<VatMap> VatMaps, int kraj, bool isUpdated, bool withoutRemoveLines)
		{
			wyjscie = new Wartosci();
			// ErrMsg is cleared so that only messages from the helpers below can stop the method.
			ErrMsg = string.Empty;
			var wynik = true;
			var count = 1;
			ErrMsg = string.Empty;
			NoweLinie = new List<Linia>();
			if (Ustawienia.rozbijKomplet)
			{
				// RozbijKomplety and MergeLinie report problems through ErrMsg, which maps to
				// EventID 24 here.
				NoweLinie = RozbijKomplety(Linie, Ustawienia);
				if (Ustawienia.KompletMergeLines) NoweLinie = ImportDokumentu.MergeLinie(NoweLinie);
				if (!string.IsNullOrEmpty(ErrMsg)) { EventID = 24; return false; }
			}
			else NoweLinie = Linie;
			if (Ustawienia.MontazKompletow)
			{
				// Set assembly reads the original Linie, not NoweLinie. Its errors map to EventID
				// 23.
				MontazKompletow(Linie, Ustawienia, dokumentSklepId);

				if (!string.IsNullOrEmpty(ErrMsg)) { EventID = 23; return false; }
			}

			if (ErrMsg != string.Empty) return false;

			InsERT.Moria.Asortymenty.IAsortymenty iasortymenty = null;
			Asortyment item = null;
			try
			{
				// Matching existing positions happens only when both flags are set. The loop walks
				// a ToList copy because positions are removed from the collection inside it.
				if (isUpdated & withoutRemoveLines)
					foreach (var xLine in dok.Dokument.Pozycje.ToList())
					{
						// A single line with the same symbol is taken directly. Otherwise the code
						// looks for an original or new document/position id match, then for equal
						// quantity and net price within 0.001.
						var list = NoweLinie.Where((Linia a) => a.Symbol == xLine.Asortyment.Symbol).ToList();
						Linia linia = null;
						linia = list.Count == 1
							? list.FirstOrDefault()
							: list.FirstOrDefault((Linia a) => (a.DokumentId == xLine.Dokument.Id && a.Id == xLine.Id) ||
											(a.DokumentIdNew == xLine.Dokument.Id && a.IdNew == xLine.Id)) ??
							  (list.FirstOrDefault((Linia a) => a.Symbol == xLine.Asortyment.Symbol &&
																Math.Abs(a.Ilosc - xLine.Ilosc) < 0.001m &&
																Math.Abs(a.Cena - xLine.CenaNetto) < 0.001m));
						if (linia != null)
						{
							// The quantity is copied before reserving, so the reservation uses the
							// incoming amount.
							xLine.Ilosc = linia.Ilosc;
							if (rezerwacja)
								dok.ZarezerwujPozycje(xLine, xLine.IloscWJednostceBazowej, false,
									((IObiektBiznesowy<DokumentZK>)dok).Dane.Magazyn);
							var cenaNetto = 0m;
							var cenaBrutto = 0m;
							var cenaNettoPoRabacie = 0m;
							var ceneBruttoPoRabacie = 0m;
							if (Ustawienia.CzyBrutto)
							{
								cenaBrutto = Math.Round(linia.CenaBrutto, 2);
								// The price is derived from the product's current sales VAT rate.
								// For example, gross 123.00 at rate 0.23 gives net 100.00.
								cenaNetto = Math.Round(cenaBrutto / (1m + xLine.AsortymentAktualny.StawkaVatSprzedaz.Stawka), 2);
							}
							else
							{
								cenaNetto = Math.Round(linia.CenaNetto, 2);
								cenaBrutto = Math.Round(cenaNetto * (1m + xLine.AsortymentAktualny.StawkaVatSprzedaz.Stawka), 2);
							}

							if (Ustawienia.RabatUst)
								linia.Rabat = GetRabatKontrahenata(Ustawienia.Kontrahent);
							if (linia.Rabat > 0.0m)
							{
								// Rabat is a percentage. For example, net 100.00 with Rabat 5
								// gives 95.00.
								cenaNettoPoRabacie = Math.Round(cenaNetto - cenaNetto * linia.Rabat / 100.0m, 2);
								ceneBruttoPoRabacie = Math.Round(cenaBrutto - cenaBrutto * linia.Rabat / 100.0m, 2);
							}
							else
							{
								cenaNettoPoRabacie = cenaNetto;
								ceneBruttoPoRabacie = cenaBrutto;
							}

							if (Ustawienia.CzyBrutto)
							{
								// Only the side selected by CzyBrutto is written, and only when a
								// value differs from the stored price.
								if (cenaBrutto != xLine.Cena.BruttoPrzedRabatem || ceneBruttoPoRabacie != xLine.Cena.BruttoPoRabacie)
								{
									xLine.Cena.BruttoPrzedRabatem = cenaBrutto;
									xLine.Cena.BruttoPoRabacie = ceneBruttoPoRabacie;
								}
							}
							else if (cenaNetto != xLine.Cena.NettoPrzedRabatem || cenaNettoPoRabacie != xLine.Cena.NettoPoRabacie)
							{
								xLine.Cena.NettoPrzedRabatem = cenaNetto;
								xLine.Cena.NettoPoRabacie = cenaNettoPoRabacie;
							}

							// Each total is rounded per position before it is summed. For example,
							// 95.00 net × 3 adds 285.00 to Netto.
							wyjscie.Vat += Math.Round((ceneBruttoPoRabacie - cenaNettoPoRabacie) * xLine.Ilosc, 2);
							wyjscie.Netto += Math.Round(cenaNettoPoRabacie * xLine.Ilosc, 2);
							wyjscie.Brutto += Math.Round(ceneBruttoPoRabacie * xLine.Ilosc, 2);
						}
						else
						{
							// A position with no matching incoming line is dropped from the
							// document.
							dok.Dokument.Pozycje.Remove(xLine);
						}

						if (linia != null && !xLine.RodzajAsortymentu.CzyUsluga())
							wyjscie.SumaIlosci += xLine.Ilosc;

						// Matched lines are flagged so that the adding loop below skips them.
						if (linia != null)
							linia.IsUpdated = true;
					}

				iasortymenty = Conn.PodajObiektTypu<InsERT.Moria.Asortymenty.IAsortymenty>();
				// Inactive products are loaded once and checked by symbol for every new line.
				var allAsortymenty = iasortymenty.Dane.Nieaktywne().ToList();
				foreach (var itm in NoweLinie.Where((Linia a) => !a.Pomin && !a.IsUpdated))
				{
					if (allAsortymenty.FirstOrDefault((Asortyment a) => a.Symbol == itm.Symbol) != null)
					{
						ErrMsg = string.Format("Produkt o symbolu: '{0}' jest nieaktywny.", itm.Symbol);
						// A line whose symbol belongs to an inactive product stops the whole
						// import.
						EventID = 16;
						return false;
					}
					try
					{
						// The flaga and info values from the lookup are passed on to DodajProdukt
						// if the product has to be created.
						item = SzukajSymbolu(count, itm, iasortymenty, Ustawienia,
							out var flaga,
							out var info);
						InsERT.Moria.ModelDanych.StawkaVat sv = null;
						// The product's own sales rate is used when VATzSubiektGT is set or the
						// line has no rate value. Without VATzSubiektGT, the rate named by VatS
						// replaces it.
						if ((Ustawienia.VATzSubiektGT || itm.VatW == 0.0m) && item != null)
						{
							sv = item.StawkaVatSprzedaz;
							if (!Ustawienia.VATzSubiektGT & !(itm.IsDelivery && itm.Symbol.ToLower().Contains("kompAkt")))
							{
								var stawka = getVAT(itm.VatS.Replace("P_", string.Empty), Conn);
								if (stawka.Id != sv.Id) sv = stawka;
							}
						}
						else if (Ustawienia.RodzajOperacjiVat == 2)
							sv = getVAT("0", Conn);
						else if (Ustawienia.RodzajOperacjiVat > 0)
							sv = getVAT(itm.VatS.Replace("S_", string.Empty), Conn);
						else
						{
							if (itm.VatW == 0.0m)
								sv = getVAT(itm.VatS.Replace("P_", string.Empty), Conn);
							// A rate looked up from the VatS code takes priority, and the numeric
							// VatW is the fallback.
							if (sv == null)
								sv = getVAT(Convert.ToDecimal(itm.VatW), Conn);
						}

						if (VatMaps != null && VatMaps.Count > 0)
						{
							// VatMaps swaps the chosen rate for another one, matching on the
							// rate's Guid as a string.
							var vatMap = VatMaps.Where((VatMap a) => a.VAT == sv.Id.ToString()).FirstOrDefault<VatMap>();
							if (vatMap != null) sv = getVAT(new Guid(vatMap.NewVAT), Conn);
						}

						if (item == null && !itm.CzyUslugaJednorazowa)
						{
							if (!Ustawienia.UslugaJednorazowaJezeliNieMa || item != null)
							{
								if (item == null && !Ustawienia.niedodawajProZam)
								{
									// A missing product is created unless niedodawajProZam is set.
									// If blokujNowyProdukt is also set, the import fails with
									// EventID 5.
									if (!DodajProdukt(count, sv, flaga, info, itm, Ustawienia, out item)) return false;
								}
								else if (item == null && Ustawienia.blokujNowyProdukt)
								{
									EventID = 5;
									ErrMsg = string.Format(
										"Produkt o symbolu: '{0}' nie istnieje w bazie. Dodawanie nowych produktów jest wyłączone - wybierz inny produkt.",
										itm.Symbol);
									return false;
								}
							}
						}

						if (Ustawienia.PobierzZamiennik && item != null)
						{
							var stanMagazynowy = item.StanyMagazynowe.Where((StanMagazynowy a) => a.Magazyn.Id == Ustawienia.Magazyn).FirstOrDefault();
							// With no stock record, or no available quantity, in the configured
							// warehouse, the product from the same replacement group with the
							// largest available stock there is used instead.
							if (stanMagazynowy == null || stanMagazynowy != null && stanMagazynowy.IloscDostepna <= 0.0m)
							{
								var zamienniki = iasortymenty.Dane.Wszystkie()
									.Where((Asortyment a) =>
										a.GrupaZamiennikow == item.GrupaZamiennikow &&
										a.Id != item.Id).SelectMany((Asortyment a) => a.StanyMagazynowe)
									.Where((StanMagazynowy a) => a.IloscDostepna > 0.0m && a.Magazyn.Id == Ustawienia.Magazyn)
									.OrderByDescending((StanMagazynowy a) => a.IloscDostepna)
									.ToList<StanMagazynowy>();
								if (zamienniki != null && zamienniki.Count > 0)
								{
									item = zamienniki.FirstOrDefault<StanMagazynowy>().Asortyment;
								}
							}
						}

						// A line continues if it is a one-time service, if it may become one, or
						// if a product was found. Otherwise it fails with EventID 18, or it is
						// silently skipped when niedodawajProZam is set.
						if (itm.CzyUslugaJednorazowa ||
							((Ustawienia.UslugaJednorazowaJezeliNieMa && item == null) || item != null))
						{
							decimal nettoBezRabatu;
							decimal brutto;
							decimal netto;
							decimal bruttoPoRabacie;
							if (Ustawienia.CzyBrutto)
							{
								brutto = Math.Round(itm.CenaBrutto, 2);
								// Prices follow the same net/gross and discount rules as above,
								// but use the resolved rate sv.
								nettoBezRabatu = Math.Round(brutto / (1.0m + sv.Stawka), 2);
							}
							else
							{
								nettoBezRabatu = Math.Round(itm.CenaNetto, 2);
								brutto = Math.Round(nettoBezRabatu * (1.0m + sv.Stawka), 2);
							}

							if (Ustawienia.RabatUst)
								itm.Rabat = GetRabatKontrahenata(Ustawienia.Kontrahent);

							if (itm.Rabat > 0.0m)
							{
								netto = Math.Round(nettoBezRabatu - nettoBezRabatu * itm.Rabat / 100.0m, 2);
								bruttoPoRabacie = Math.Round(brutto - brutto * itm.Rabat / 100.0m, 2);
							}
							else
							{
								netto = nettoBezRabatu;
								bruttoPoRabacie = brutto;
							}

							// The totals include one-time service lines as well as product lines.
							wyjscie.Vat += Math.Round((bruttoPoRabacie - netto) * itm.Ilosc, 2);
							wyjscie.Netto += Math.Round(netto * itm.Ilosc, 2);
							wyjscie.Brutto += Math.Round(bruttoPoRabacie * itm.Ilosc, 2);

							PozycjaDokumentu pozycja = null;
							if (itm.CzyUslugaJednorazowa || (Ustawienia.UslugaJednorazowaJezeliNieMa && item == null))
							{
								// One-time services need a unit that exists. An unknown unit fails
								// with EventID 17, and an empty symbol becomes "Usługa".
								var jm = lormeVan.Set.Produkty.Nexo.GetJM(itm.JMs, Conn);
								if (jm == null)
								{
									ErrMsg = string.Format(
										"Produkt o symbolu: '{0}' posiada nieistniejącą jednostkę przypisaną '{1}'",
										itm.Symbol, itm.JMs);
									EventID = 17;
									return false;
								}

								if (string.IsNullOrEmpty(itm.Symbol))
								{
									itm.Symbol = "Usługa";
								}

								pozycja = dok.Pozycje.Dodaj(itm.Symbol, itm.Nazwa, itm.Ilosc,
									jm, 0, itm.Opis, null);
							}
							else
							{
								// SumaIlosci counts quantities of non-service products only.
								if (!item.Rodzaj.CzyUsluga()) wyjscie.SumaIlosci += itm.Ilosc;
								// When the incoming unit differs from the product's sales unit, it
								// is looked up among the product's units. The lookup tries an
								// exact symbol first, then a case-insensitive symbol or name
								// match. If both fail, the import fails with EventID 17.
								if (!Ustawienia.CzyJednostkaSubiekta &&
									item.JednostkaSprzedazy.JednostkaMiary.Symbol.ToLower().Trim() !=
									itm.JMs.ToLower().Trim())
								{
									var jednostkaMiaryAsortymentu = item.JednostkiMiar.Where((JednostkaMiaryAsortymentu a) => a.JednostkaMiary.Symbol == itm.JMs).FirstOrDefault();
									if (jednostkaMiaryAsortymentu == null)
									{
										jednostkaMiaryAsortymentu = item.JednostkiMiar.Where((JednostkaMiaryAsortymentu a) => a.JednostkaMiary != null && (a.JednostkaMiary.Symbol.ToLower().Trim() == itm.JMs.ToLower().Trim() || a.JednostkaMiary.Nazwa.ToLower().Trim() == itm.JMs.ToLower().Trim())).FirstOrDefault<JednostkaMiaryAsortymentu>();
									}

									if (jednostkaMiaryAsortymentu == null)
									{
										jednostkaMiaryAsortymentu = item.JednostkiMiar.FirstOrDefault();
										if (jednostkaMiaryAsortymentu != null && jednostkaMiaryAsortymentu.JednostkaMiary !=null)
										{
											ErrMsg = string.Format("Produkt o symbolu: '{0}' posiada nieprawidłową jednostkę przypisaną '{1}' nie można znaleźć takiej w konfiguracji. Dostępna jedna jednostka magazynowa: {2}", new object[]
												{
													itm.Symbol,
													itm.JMs,
													(jednostkaMiaryAsortymentu.JednostkaMiary!=null ? jednostkaMiaryAsortymentu.JednostkaMiary.Symbol : "Usługa"),
													(jednostkaMiaryAsortymentu.JednostkaMiary != null ? jednostkaMiaryAsortymentu.JednostkaMiary.Nazwa : "Usługa")
												});
										}
										else
										{
											ErrMsg = string.Format("Produkt o symbolu: '{0}' posiada nieprawidłową jednostkę przypisaną '{1}' nie można znaleźć takiej w konfiguracji", itm.Symbol, itm.JMs);
										}
										EventID = 17;
										return false;
									}


									// Services that have materials are added together with their
									// related positions. Here pozycja is the position for the
									// service itself.
									if (item.Rodzaj.CzyUsluga() && item.Materialy.Count() > 0)
									{
										var list =
											dok.Pozycje.DodajZPowiazanymi(item, itm.Ilosc,
												item.JednostkaSprzedazy);
										if (list != null)
											pozycja = list.Where((PozycjaDokumentu aa) => aa.AsortymentAktualny == item).FirstOrDefault();
									}
									else
									{
										pozycja = dok.Pozycje.Dodaj(item, itm.Ilosc, jednostkaMiaryAsortymentu);
									}

									// Unless VATzSubiektGT is set, the resolved rate overrides the
									// rate the document assigned.
									if (!Ustawienia.VATzSubiektGT)
									{
										pozycja.StawkaVat = sv;
									}
								}
								else
								{
									if (item.Rodzaj.CzyUsluga() && item.Materialy.Count() > 0)
									{
										var pozycje = dok.Pozycje.DodajZPowiazanymi(item, itm.Ilosc,
											item.JednostkaSprzedazy);
										if (pozycje != null)
											pozycja = pozycje.Where((PozycjaDokumentu aa) => aa.AsortymentAktualny == item).FirstOrDefault();
									}
									else
									{
										pozycja = dok.Pozycje.Dodaj(item, itm.Ilosc, item.JednostkaSprzedazy);
									}

									if (!Ustawienia.VATzSubiektGT)
									{
										pozycja.StawkaVat = sv;
									}
								}
							}

							if (item != null)
							{
								// The mass is the sales unit's mass times the quantity, and the
								// line also keeps the unit mass.
								pozycja.Masa = item.JednostkaSprzedazy.Masa * itm.Ilosc;
								itm.Waga = item.JednostkaSprzedazy.Masa.GetValueOrDefault();
							}

							if (!string.IsNullOrEmpty(itm.Opis) && item != null)
							{
								pozycja.Opis = itm.Opis;
							}

							// Only the price side chosen by CzyBrutto is set on the new position.
							if (Ustawienia.CzyBrutto)
							{
								pozycja.Cena.BruttoPrzedRabatem = brutto;
								pozycja.Cena.BruttoPoRabacie = bruttoPoRabacie;
							}
							else
							{
								pozycja.Cena.NettoPrzedRabatem = nettoBezRabatu;
								pozycja.Cena.NettoPoRabacie = netto;
							}

							// Reservation applies only to catalog products, never to one-time
							// services.
							if (rezerwacja && item != null)
								dok.ZarezerwujPozycje(pozycja,
										pozycja.IloscWJednostceBazowej,
										false, ((IObiektBiznesowy<DokumentZK>)dok).Dane.Magazyn);
						}
						else if (!Ustawienia.niedodawajProZam)
						{
							ErrMsg = string.Format(
								"Nie odnaleziono artykułu (Provider: Nexo; Dokument sprzedażowy; Pozycja || \"Usługa\").{0}",
								itm.Symbol);
							EventID = 18;
							return false;
						}
					}
					catch (Exception ex)
					{
						// A failure on one line stops processing with the line's symbol in the
						// message. EventID is not changed here.
						ErrMsg = string.Format(
							"nie dodano pozycji dokumentu: '{0}' z powodu błędu: '{1}'. Sprawdź poprawność ustawień domyślnych dla usługi/asortymentu.",
							itm.Symbol, ex.Message);
						return false;
					}
				}
			}
			catch (Exception ex2)
			{
				// An outer failure still lets the split-set cleanup below run before false is
				// returned.
				wynik = false;
				ErrMsg = ex2.Message;
			}
			finally
			{
				iasortymenty = null;
				item = null;
			}

			// After splitting, every original line that has no counterpart in NoweLinie (by Id or
			// IdNew) is appended marked Pomin, so it is kept but never added to the document.
			if (Ustawienia.rozbijKomplet)
			{
				foreach (var d in Linie)
				{
					if (NoweLinie.Where((Linia a) => a.Id == d.Id || a.IdNew == d.Id).Count<Linia>() == 0)
					{
						d.Pomin = true;
						NoweLinie.Add(d);
					}
				}
			}

			return wynik;
		}
	}
}
