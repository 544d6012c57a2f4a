using lormeVan.Set.Zamowienia;
using InsERT.Mox.Devices;
using InsERT.Moria.Dokumenty.Logistyka;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.Sfera;
using InsERT.Moria.Urzadzenia;
using InsERT.Moria.Urzadzenia.Core;
using InsERT.Moria.Wydruki;
using InsERT.Moria.Wydruki.Enums;
using InsERT.Moria.Wydruki.Parametry;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using FormatEksportu = InsERT.Moria.Wydruki.Parametry.FormatEksportu;

namespace lormeVan.Set.Faktury
{
    partial class Nexo : IFaktura
    {
        public class EndFiscal
        {
            public int DokumentId { get; set; }
            public int DeviceId { get; set; }
            public bool Status { get; set; }
            public string Msg { get; set; }

            public EndFiscal()
            {
                Msg = string.Empty;
            }
        }

        public Nexo()
        {
            isFiscal = new List<EndFiscal>();
        }

        /// <summary>
        /// Fiskalizuje paragon w urządzeniu jeśli Printer > 0.
        /// Przy ustawionym PrintName (innym niż "none") eksportuje dokument do pdf i zwraca jego zawartość
        /// </summary>
        /// <param name="input">Parametry wejsciowe</param>
        /// <returns>Obiekt z wynikiem i wiaomoscia </returns>
        public Message PrintReceipt(ReceiptPrintInput input)
        {
            Message msg = new Message { Result = false, Msg = string.Empty };
            try
            {
                if (input.Printer > 0)
                {
                    int idUrzadzenia = input.Printer;
                    //obsługa urządzeń
                    IUrzadzeniaZewnetrzne urzadzenia = ((Uchwyt)Conn).PodajObiektTypu<IUrzadzeniaZewnetrzne>();
                    IFiskalizacjaDokumentu fiskalizacja = ((Uchwyt)Conn).PodajObiektTypu<IFiskalizacjaDokumentu>();
                    InsERT.Moria.Dokumenty.Logistyka.IDokumentySprzedazy docSprzedaz = ((Uchwyt)Conn).PodajObiektTypu<IDokumentySprzedazy>();
                    if (input.DokId > 0 && idUrzadzenia > 0)
                    {
                        //start fiskalizacji
                        fiskalizacja.ZakonczonoFiskalizacje += Fiskalizacja_ZakonczonoFiskalizacje;
                        fiskalizacja.FiskalizacjaZablokowana += Fiskalizacja_FiskalizacjaZablokowana;

                        // The entry must exist before Fiskalizuj starts, because the
                        // end-of-fiscalization handler looks it up and would hit a null entry if
                        // the event fired first.
                        isFiscal.RemoveAll(x => x.DokumentId == input.DokId && x.DeviceId == idUrzadzenia);
                        isFiscal.Add(new EndFiscal() { DeviceId = idUrzadzenia, DokumentId = input.DokId, Status = false });
                        fiskalizacja.Fiskalizuj(input.DokId, idUrzadzenia);

                        bool bIsStop = false;
                        string SMsg = string.Empty;
                        do
                        {
                            // Sleeps input.Time milliseconds before each check, so even an instant
                            // fiscalization costs at least one interval. A zero or negative value
                            // other than -1 makes this a tight loop, and -1 blocks forever.
                            Thread.Sleep(input.Time);

                            EndFiscal stopOct = isFiscal.Where(x => x.DokumentId == input.DokId && x.DeviceId == idUrzadzenia).FirstOrDefault();
                            // If no entry matches, stopOct is null and this throws; the outer
                            // catch then turns it into a failed Message.
                            bIsStop = stopOct.Status;
                            SMsg = stopOct.Msg;
                        } while (!bIsStop);

                        msg = new Message { Result = true, Msg = SMsg, StackTrace = string.Empty };
                    }
                    else
                    {
                        msg = new Message { Result = false, Msg = "Nie można drukować paragonu (brak id dokumentu lub urzadzenia sprzedazy)", StackTrace = string.Empty };
                    }
                }
                else
                {
                    // With Printer <= 0 fiscalization is skipped and the call counts as a success,
                    // so a PDF can still be exported below.
                    msg = new Message { Result = true, Msg = "Parametr drukowania paragonu zawiera -  brak", StackTrace = string.Empty }; // nie powoduj wyjątku, zwracam informację
                }

                //druk pdf
                if (!string.IsNullOrEmpty(input.PrintName) && input.PrintName != "none")
                {
                    string fileName = Path.GetTempPath(); ;
                    // The export writes the file named by NazwaDokumentuUzytkownika into
                    // SciezkaEksportu, so the path read back is <temp>\<DokId>.pdf, for example
                    // 123 gives 123.pdf. Two concurrent exports of the same id share this file.
                    string fileCache = $"{input.DokId.ToString()}.pdf";
                    string pathToSave = Path.Combine(fileName, fileCache);

                    InsERT.Moria.Dokumenty.Logistyka.IDokumentySprzedazy dokumenty = ((Uchwyt)Conn).PodajObiektTypu<IDokumentySprzedazy>();
                    var dokument = dokumenty.Dane.Wszystkie().FirstOrDefault(x => x.Id == input.DokId);
                    if (dokument != null)
                    {
                        // drukuj pdf
                        var wydruki = ((Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.Wydruki.IWydruki>();

                        TypWzorcaWydruku typDruku = TypWzorcaWydruku.ParagonFiskalny;
                        // Any ReceiptType other than 1 keeps the fiscal receipt template type.
                        if (input.ReceiptType == 1) typDruku = TypWzorcaWydruku.Paragon;
                        
                        using (var wydruk = wydruki.Utworz(typDruku))
                        {
                            wydruk.ObiektDoWydruku = dokument;

                            var dostepne = wydruk.ParametryDrukowania.DostepneWzorce.ToList();

                            if (input.WybranyWzorzec != null)
                            {
                                // The first available template whose id is among the selected ones
                                // is used. An empty WybranyWzorzec matches nothing, and the first
                                // available template is used.
                                List<int?> sWzroce = input.WybranyWzorzec.Select(a => a.Wzorzec).ToList(); //ustawienie wskazanego wzorca
                                InsERT.Moria.ModelDanych.WzorzecWydruku wz = dostepne.Where(a => sWzroce.Contains(a.Wzorzec)).FirstOrDefault(); //ustawienie wskazanego wzorca
                                if (wz != null)
                                {
                                    wydruk.ParametryDrukowania.WybranyWzorzec = wz;
                                }
                                else
                                {
                                    wydruk.ParametryDrukowania.WybranyWzorzec = dostepne.FirstOrDefault(); //fallback na saom domyslny w przypadku nie ustawienia
                                }
                            }
                            else
                            {
                                wydruk.ParametryDrukowania.WybranyWzorzec = dostepne.FirstOrDefault(); //fallback na saom domyslny w przypadku nie ustawienia
                            }
  
                            wydruk.ParametryDrukowania.FormatEksportu = FormatEksportu.FormatPDF;
                            wydruk.ParametryDrukowania.NazwaDokumentuUzytkownika = input.DokId.ToString();
                            wydruk.ParametryDrukowania.SciezkaEksportu = fileName;
                           
                            wydruk.Eksport();
                            var errList = wydruk.PobierzListeBledow();
                            if (errList.Count() == 0)
                            {
                                msg.Result = true;
                                // A receipt fiscalized above keeps the fiscalization's message,
                                // with the device's errors.
                                if (input.Printer <= 0)
                                    msg.Msg = "OK";
                                // The file is read before it is deleted. If it is missing,
                                // ReadAllBytes throws and the catch returns the exception message.
                                msg.ContentFile = File.ReadAllBytes(pathToSave);

                                if (File.Exists(pathToSave))
                                {
                                    File.Delete(pathToSave);
                                }
                            }
                            else
                            {
                                msg.Result = false;
                                msg.Msg = string.Join("; ", errList);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                msg = new Message { Result = false, Msg = ex.Message, StackTrace = ex.StackTrace };
            }

            return msg;
        }

        /// <summary>
        /// Fiskalizacja zablokowana - kończy oczekiwanie na dokument i zapisuje komunikat wyjątku
        /// </summary>
        private void Fiskalizacja_FiskalizacjaZablokowana(object sender, FiskalizacjaZablokowanaEventArgs e)
        {
            // Throws if no entry exists for e.IDDokumentu. This runs on the event source's thread,
            // so a throw is not caught by PrintReceipt's catch.
            EndFiscal stopOct = isFiscal.Where(x => x.DokumentId == e.IDDokumentu).FirstOrDefault();
            stopOct.Status = true;
            stopOct.Msg = e.Wyjatek.Message;
        }

        /// <summary>
        /// jak rozpoczniemy fiskalizacje wyłącz flagę zakończenia dla paragonu o danym identyfikatorze
        /// </summary>
        private void Fiskalizacja_RozpoczetoFiskalizacje(object sender, FiskalizacjaRozpoczetaEventArgs e)
        {
            EndFiscal stopOct = isFiscal.Where(x => x.DokumentId == e.IDDokumentu).FirstOrDefault();
            stopOct.Status = false;
        }

        /// <summary>
        /// jak zakończymy fiskalizacje włącz odpowiedni falge o identyfikatorze paragony który został wysłany od poczatku tego procesu i oczekiwaniu na order z programu Handlowego
        /// </summary>
        private void Fiskalizacja_ZakonczonoFiskalizacje(object sender, FiskalizacjaZakonczonaEventArgs e)
        {
            // Looks up the entry by document id only, so with two entries for the same document on
            // different devices the first one added is updated. Entries are removed only when the
            // same document is sent again to the same device, so an earlier finished entry for the
            // same document on another device can win, and the list grows with every new receipt.
            EndFiscal stopOct = isFiscal.Where(x => x.DokumentId == e.IDDokumentu).FirstOrDefault();
            stopOct.Msg = "Fiskalizacja zakończona";
            //dołączenie komunikatów błędów z fiskalizacji
            if (e.Wynik.Errors != null && e.Wynik.Errors.Count() > 0)
            {
                foreach (var item in e.Wynik.Errors)
                {
                    stopOct.Msg += $"\n\r {item.GeneralComment} {item.DetailedComment}";
                }
            }

            // Status is set last so that the polling loop in PrintReceipt, once it sees true, also
            // reads the full Msg.
            stopOct.Status = true;
        }

        /// <summary>
        /// Eksportuje wybrany wydruk dokumentu do pdf i zwraca jego zawartość
        /// </summary>
        /// <param name="input">Parametry wejsciowe</param>
        /// <returns>Obiekt z wynikiem i wiaomoscia </returns>
        public Message PrintInvoice(IvoicePrintInput input)
        {
            Message msg = new Message { Result = false, Msg = string.Empty };
            try
            {
                string fileName = Path.GetTempPath(); ;
                string fileCache = $"{input.DokId.ToString()}.pdf";
                string pathToSave = Path.Combine(fileName, fileCache);

                InsERT.Moria.Dokumenty.Logistyka.IDokumentySprzedazy dokumenty = ((Uchwyt)Conn).PodajObiektTypu<IDokumentySprzedazy>();
                // A document id of 0 counts as "nothing to print" and returns success with no file
                // content.
                if (input.DokId == 0)
                {
                    msg.Result = true;
                    msg.Msg = "OK";
                }
                else
                {
                    var dokument = dokumenty.Dane.Wszystkie().FirstOrDefault(x => x.Id == input.DokId);
                    if (dokument != null)
                    {
                        // drukuj pdf
                        TypWzorcaWydruku typ = TypWzorcaWydruku.FakturaVat;
                        // 1 is a simplified bill, 2 a receipt, 3 a fiscal receipt, and any other
                        // value, 0 included, a VAT invoice.
                        switch (input.IsDetal)
                        {
                            case 1:
                                typ = TypWzorcaWydruku.RachunekRachunekUproszczony;
                                break;
                            case 2:
                                typ = TypWzorcaWydruku.Paragon;
                                break;
                            case 3:
                                typ = TypWzorcaWydruku.ParagonFiskalny;
                                break;
                            default:
                                typ = TypWzorcaWydruku.FakturaVat;
                                break;
                        }

                        using (var wydruk = ((Uchwyt)Conn).PodajObiektTypu<IWydruki>().Utworz(typ))
                        {   
                            wydruk.ObiektDoWydruku = dokument;

                            var dostepne = wydruk.ParametryDrukowania.DostepneWzorce.ToList();

                            // Unlike PrintReceipt, an empty template list falls through to the
                            // template marked Domyslny, and only then to the first one available.
                            if(input.WybranyWzorzec != null && input.WybranyWzorzec.Count > 0)
                            {
                                List<int?> wybierz = input.WybranyWzorzec.Select(a => a.Wzorzec).ToList(); //ustawienie wskazanego wzorca

                                InsERT.Moria.ModelDanych.WzorzecWydruku wz = dostepne.Where(a => wybierz.Contains(a.Wzorzec)).FirstOrDefault(); //ustawienie wskazanego wzorca
                                if(wz != null)
                                {
                                    wydruk.ParametryDrukowania.WybranyWzorzec = wz;
                                }
                                else
                                {
                                    wydruk.ParametryDrukowania.WybranyWzorzec = dostepne.FirstOrDefault(); //fallback na saom domyslny w przypadku nie ustawienia
                                }
                            }
                            else
                            {
                                InsERT.Moria.ModelDanych.WzorzecWydruku def = dostepne.Where(a => a.Domyslny).FirstOrDefault();
                                if (def != null)
                                {
                                    wydruk.ParametryDrukowania.WybranyWzorzec = def;
                                }
                                else
                                {
                                    wydruk.ParametryDrukowania.WybranyWzorzec = dostepne.FirstOrDefault(); //fallback na saom domyslny w przypadku nie ustawienia
                                }
                            }

                            wydruk.ParametryDrukowania.FormatEksportu = FormatEksportu.FormatPDF;
                            
                            wydruk.ParametryDrukowania.NazwaDokumentuUzytkownika = input.DokId.ToString();
                            wydruk.ParametryDrukowania.SciezkaEksportu = fileName;
                            wydruk.Eksport();
                            var errList = wydruk.PobierzListeBledow();
                            if (errList.Count() == 0)
                            {
                                msg.Result = true;
                                msg.Msg = "OK";
                                msg.ContentFile = File.ReadAllBytes(pathToSave);

                                if(File.Exists(pathToSave))
                                {
                                    File.Delete(pathToSave);
                                }
                            }
                            else
                            {
                                msg.Result = false;
                                msg.Msg = string.Join("; ", errList);
                            }
                        }
                    }
                    else
                    {
                        msg.Result = false;
                        msg.Msg = "Brak ID dokumentu :" + input.DokId;
                    }
                }                
            }
            catch (Exception ex)
            {
                msg.Result = false;
                msg.StackTrace = ex.StackTrace;
                msg.Msg = $"Błąd przygotownia dokumentu o id dok {input.DokId} - {ex.Message}";
            }

            return msg;
        }

        public List<Message> ProcessAll(string guid, string pathToFile, string typeDoc)
        {
            List<Message> lmsg = new List<Message>();
            try
            {
                System.Diagnostics.ProcessStartInfo process = new System.Diagnostics.ProcessStartInfo();
                
                process.FileName = $"{ConnectionInfo.PathDeploy}emo.Core.exe";
                // Each argument is quoted as the tool's command line is split (a quote escaped, the
                // backslashes before it doubled), so a value with a space or a quote, or an empty one,
                // stays one argument in its place. The database and application passwords are still
                // passed on the command line: the tool takes its login only there.
                process.Arguments = string.Join(" ", new[] { ConnectionInfo.IsWindowsAuthentication.ToString(), ConnectionInfo.Server, ConnectionInfo.DatabaseName, ConnectionInfo.UserName, ConnectionInfo.Password, ConnectionInfo.AppUserName, ConnectionInfo.AppPassword, ConnectionInfo.FileID, typeDoc }
                    .Select(a => "\"" + Regex.Replace(Regex.Replace(a ?? string.Empty, @"(\\*)""", @"$1$1\"""), @"(\\+)$", "$1$1") + "\""));

                process.UseShellExecute = false;
                process.RedirectStandardOutput = true;
                process.CreateNoWindow = true;
                process.WorkingDirectory = ConnectionInfo.PathDeploy;

                using (var proc = System.Diagnostics.Process.Start(process))
                {
                    // Waits with no timeout for the tool to exit. Standard output is read to the
                    // end first, so the tool cannot block on a full pipe buffer.
                    proc.StandardOutput.ReadToEnd();
                    proc.WaitForExit();
                }

                // The tool is expected to write its results to <pathToFile>\fileTMP_<FileID>.json.
                // If the file is missing, an empty list is returned with no error entry. The file
                // is not deleted, so a leftover file from an earlier run is read again.
                string pathToFileFinal = pathToFile + @"\fileTMP_" + ConnectionInfo.FileID.ToString() + ".json"; 

                if (File.Exists(pathToFileFinal))
                {                    
                    try
                    {
                        List<Message> tmp = JsonConvert.DeserializeObject<List<Message>>(System.IO.File.ReadAllText(pathToFileFinal));

                        // If the JSON is the literal null, tmp is null, AddRange throws, and the
                        // inner catch records it.
                        lmsg.AddRange(tmp);
                    }
                    catch (Exception ex)
                    {
                        lmsg.Add(new Message { Id = 0, Msg = "Błąd poczas odczytu pliku tymczasowego " + ex.Message, StackTrace = ex.StackTrace });
                    }
                }

            }
            catch (Exception ex)
            {
                lmsg.Add(new Message { Id = 0, Msg = "Błąd poczas odczytu pliku tymczasowego " + ex.Message, StackTrace = ex.StackTrace });
            }

            return lmsg;
        }
    }
}
