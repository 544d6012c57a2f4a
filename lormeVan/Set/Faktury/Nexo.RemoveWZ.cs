/*
 * Removes or trims an existing WZ document so that it matches an invoice, and reports the outcome
 * in a Message. The method checks that the invoice's Magazyn exists and loads the WZ named by
 * doc.CurrentWZ. It then compares the invoice lines with the WZ positions by trimmed product code.
 * If they match one to one, the whole WZ is deleted. If the invoice has fewer lines or different
 * codes, positions the invoice lacks are removed, quantities are aligned and the document is
 * saved. Failures come back as Result = false, and save errors are also kept in the shared ErrMsg
 * field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using InsERT.Mox.ObiektyBiznesowe;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.Magazyny;
using InsERT.Moria.Dokumenty.Logistyka;
using InsERT.Moria.Konfiguracja;
using InsERT.Moria.Sfera;
using static lormeVan.Set.Zamowienia.Rozszerzenia;

namespace lormeVan.Set.Faktury
{
    partial class Nexo : IFaktura
    {
        public Message RemoveWZ(Invoice doc)
        {
            // Starts as a failure with an empty message. Each path below either replaces it or
            // fills in its fields.
            Message msg = new Message()
            {
                Result = false,
                Msg = ""
            };

            // ErrMsg is class-level state. It is cleared here so text from an earlier call cannot
            // show through, and it is only filled again when a save fails.
            ErrMsg = "";

            InsERT.Moria.ModelDanych.Magazyn mag = null;
            InsERT.Moria.Dokumenty.Logistyka.IWydaniaZewnetrzne wz = null;

            try
            {
                var stWZ = ((Uchwyt)Conn).PodajObiektTypu<IStatusyDokumentow>();
                wz = ((Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.Dokumenty.Logistyka.IWydaniaZewnetrzne>();
                var kon = ((Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.Dokumenty.Logistyka.IKonfiguracje>().DaneDomyslne.WydanieZewnetrzne;
                // A missing Magazyn sets a failure message but does not return early. Control
                // skips the WZ work and reaches the final return.
                mag = ((Uchwyt)Conn).PodajObiektTypu<IMagazyny>().Dane.Wszystkie().FirstOrDefault(p => p.Id == doc.Magazyn);
                if (mag == null)
                {
                    msg = new Message
                    {
                        Result = false,
                        Id = 0,
                        Msg = "Brak Magazynu",
                        StackTrace = ""
                    };
                }
                else if (mag != null)
                {
                    InsERT.Moria.ModelDanych.DokumentWZ item = null;
                    // The WZ is looked up by doc.CurrentWZ. If no match is found, the method
                    // returns at once and nothing is changed.
                    item = wz.Dane.Wszystkie().FirstOrDefault(p => p.Id == doc.CurrentWZ);
                    if (item == null)
                    {
                        msg = new Message
                        {
                            Result = false,
                            Msg = "Dokument WZ z id: " + doc.CurrentWZ.ToString() + " " + (doc.CurrentWZ == 0 ? "" : "") + " nie istnieje w bazie danych możliwe że został usunieła dla faktury z id:" + doc.InvoiceId,
                            StackTrace = ""
                        };
                        return msg;
                    }
                    // True means the whole WZ gets deleted. False means its positions are edited
                    // and the document is saved instead.
                    bool isIllustration = true;
                    if (doc.Lines.Count != item.Pozycje.Count)
                    {
                        #region ZuzycieMaterialow
                        if (doc.Lines.Count < item.Pozycje.Count)
                        {
                            // With fewer invoice lines than positions, the WZ is never deleted
                            // outright, even if every invoice SKU is present. For example, 3 lines
                            // against 5 positions leads to editing.
                            isIllustration = false;
                        }
                        #endregion

                        #region ZniszczonyTowar
                        else if (doc.Lines.Count > item.Pozycje.Count)
                        {
                            // More invoice lines than WZ positions ends the call as a failure
                            // without opening or changing the WZ.
                            msg = new Message
                            {
                                Result = false,
                                Msg = "Dokument WZ nie ma przypisanej płyty doc.InvoiceId:" + doc.InvoiceId,
                                StackTrace = ""
                            };
                            return msg;
                        }
                        #endregion

                    }
                    else if(doc.Lines.Count == item.Pozycje.Count)
                    {
                        // With equal counts, only the presence of each SKU is checked, not
                        // quantities. Two lines and two positions with the same codes but
                        // different Qty still lead to deletion.
                        foreach (var line in doc.Lines)
                        {
                            // This rewrites the SKU on the caller's invoice line object, so the
                            // change remains after the call. The lookup below applies the same
                            // normalization without mutating.
                            if (line.SKU == "BbPraca") line.SKU = "BBPraca";
                            if (item.Pozycje.Where(p => p.Towar.Kod.Trim() == line.SKU.Trim()).FirstOrDefault() == null)
                            {
                                isIllustration = false;
                                break;
                            }
                        }
                    }
                    // The found document is disposed when the block ends, including when an
                    // exception leaves it.
                    using (var insItem = wz.Znajdz((InsERT.Moria.ModelDanych.DokumentWZ)item))
                    {
                        if (isIllustration)
                        {
                            // The Id, signature and date are copied before Usun, which deletes the
                            // document they are read from.
                            msg.Id = insItem.Dokument.Id;
                            msg.Msg = insItem.Dokument.NumerWewnetrzny.PelnaSygnatura;
                            msg.DocumentDate = insItem.Dokument.DataWystawienia();
                            msg.Result = true;
                            insItem.Usun();
                        }
                        else
                        {
                            List<InsERT.Moria.ModelDanych.PozycjaDokumentu> list = new List<InsERT.Moria.ModelDanych.PozycjaDokumentu>();
                            bool zapis = false;
                            foreach (var poz in insItem.Dokument.Pozycje)
                            {
                                // If the invoice repeats a SKU, only the first matching line is
                                // used for this position.
                                var line = doc.Lines.Where(p => (p.SKU == "BbPraca" ? "BBPraca" : p.SKU).Trim() == poz.Towar.Kod.Trim()).FirstOrDefault();
                                if (line == null)
                                {
                                    // Positions are collected here and removed after the loop, so
                                    // the collection is not changed while it is being enumerated.
                                    list.Add(poz);
                                    zapis = true;
                                }
                                else if (line.Qty != poz.Ilosc)
                                {
                                    // The invoice quantity overrides the WZ quantity, and this
                                    // alone is enough to require a save.
                                    poz.Ilosc = line.Qty;
                                    zapis = true;
                                }
                            }
                            if (list.Count > 0)
                            {
                                foreach (var items in list)
                                {
                                    insItem.Dokument.Pozycje.Remove(items);
                                }
                            }
                            if (zapis)
                            {
                                if (!insItem.Zapisz())
                                {
                                    ErrMsg = "";
                                    msg.Result = false;
                                    // Each reported error adds "severity;text", plus "|symbol"
                                    // when a symbol exists. Entries are concatenated with no
                                    // separator between them, so two errors read as "A;x|S1B;y".
                                    foreach (var blad in PodajBledy((Uchwyt)Conn, insItem))
                                    {
                                        if (!string.IsNullOrEmpty(blad.Symbol))
                                        {
                                            ErrMsg += blad.Waznosc.ToString() + ";" + blad.Tresc + "|" + blad.Symbol;
                                        }
                                        else
                                        {
                                            ErrMsg += blad.Waznosc.ToString() + ";" + blad.Tresc;
                                        }
                                    }
                                    if (ErrMsg == string.Empty)
                                    {
                                        // Reached when the save failed but PodajBledy reported no
                                        // errors.
                                        msg.Msg = "Nieznany błąd";
                                    }
                                    else
                                    {
                                        msg.Msg = "Błędy walidacji;" + ErrMsg;
                                    }
                                }
                                else
                                {
                                    msg.Result = true;
                                    msg.Id = insItem.Dokument.Id;
                                    msg.Msg = insItem.Dokument.NumerWewnetrzny.PelnaSygnatura;
                                    msg.DocumentDate = insItem.Dokument.DataWystawienia();
                                }
                            }
                            else
                            {
                                // If every position already matches in code and quantity, nothing
                                // is saved and the call is reported as a failure carrying the WZ
                                // Id and date.
                                msg.Result = false;
                                msg.Id = insItem.Dokument.Id;
                                msg.Msg = "Dokument wydania WZ ma takie same pozycje jak faktura";
                                msg.DocumentDate = insItem.Dokument.DataWystawienia();
                            }                           
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception replaces the whole message, so an Id or date set before the throw
                // is lost.
                msg = new Message
                {
                    Result = false,
                    Msg = ex.Message,
                    StackTrace = "StackTrace:" + ex.StackTrace
                };
            }
            return msg;
        }
    }
}
