/*
 * Drives a fiscal printer through the static calls on Fiscalization.Tools.Elzab, over TCP when the
 * connection name is host:port or over a serial port named like COM3. AddReceipt opens the link,
 * reads the printer's table of VAT rates, sends one payment equal to the rounded line total, then
 * begins the receipt, optionally adds a number line, prints each item against its matching rate
 * slot, opens the drawer and ends the receipt. CheckConnection opens and closes the link and, when
 * asked, lists the rate table as text. Each printer call returns an int status where 0 means go
 * on; any other value is turned into text by pErrMessage and returned in a Message with Error set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace lormeVan.Fiscalization.Interface
{
    /// <summary>
    /// Keeps no fields, so each public call sets up its own connection and closes it before
    /// returning.
    /// </summary>
    class Elzab : IKasa
    {
        private string PolskieZnaki(string wejscie)
        {
            return wejscie.Replace("æ", "c").Replace("Æ", "C")
                          .Replace("ê", "e").Replace("Ê", "E")
                          .Replace("³", "l").Replace("£", "L")
                          .Replace("ñ", "n").Replace("Ñ", "N")
                          .Replace("Ó", "O").Replace("ó", "o")
                          .Replace("¶", "s").Replace("Œ", "S")
                          .Replace("¿", "z").Replace("Ÿ", "Z")
                          .Replace("", "z").Replace("", "Z");
        }

        /// <summary>
        /// Prints one receipt for lines and reports the outcome as a Message; failures come back as
        /// Error = true rather than as exceptions, because the whole exchange runs inside a
        /// catch-all try.
        /// </summary>
        public Message AddReceipt(Parametr param, List<Line> lines)
        {

            int d, port;
            System.Text.StringBuilder m = new System.Text.StringBuilder(255);

            int comPort = 0;
            string ip = string.Empty;
            int tcpPort = 0;
            if (param.TypeConnection == Connection.NETWORK)
            {
                // A name such as "host:9100" splits into exactly two parts; any other shape leaves
                // ip empty, and the code further down then takes the serial branch.
                string[] ar = param.Name.Split(':');
                if (ar.Length == 2)
                {
                    ip = ar[0].Trim();
                    int.TryParse(ar[1].Trim(),out tcpPort);
                }
            }
            else if (param.Name.Contains("COM"))
                int.TryParse(param.Name.Replace("COM", string.Empty), out comPort);

            // "COM3" becomes 3; a name without "COM", or a failed parse, leaves port at 0.
            port = comPort;
            // Serial speed and the timeout are fixed here; time goes to both the TCP and the
            // serial init call.
            int rate = 9600;
            int time = 5;

            // Starts as the success message and is replaced on every failure path, so it is only
            // returned unchanged if no branch reassigns it.
            Message f = new Message()
            {
                Error = false,
                Msg = "Fiskalizacja przebiegła pomyślnie"
            };

            // One slot per printer rate, in the order ReadVAT returns them; slots the printer does
            // not report stay 0.
            int[] tablicaVat = new int[7];

            // Set once the link is open so the finally block closes it on every exit, including
            // early returns and exceptions.
            bool polaczono = false;
            try
            {
                // A non-empty ip selects TCP; everything else, including a network name without a
                // colon, goes through the serial init with port.
                if (!string.IsNullOrEmpty(ip))
                {
                    d = Fiscalization.Tools.Elzab.CommunicationInit2(ip, tcpPort, time);
                }
                else
                {
                    d = Fiscalization.Tools.Elzab.CommunicationInit(port, rate, time);
                }

                if (d == 0)
                {
                    polaczono = true;
                    int tabNr;
                    int tab1;
                    int tab2;
                    int tab3;
                    int tab4;
                    int tab5;
                    int tab6;
                    int tab7;

                    // d is overwritten here, and it is checked only after the switch, so a failed
                    // read still fills tablicaVat from whatever tabNr holds before the error path
                    // is taken.
                    d = Fiscalization.Tools.Elzab.ReadVAT(out tabNr, out tab1, out tab2, out tab3, out tab4, out tab5, out tab6, out tab7);

                    // Copies only the first tabNr rates; a count below 3 or above 7 zeroes all
                    // slots.
                    switch (tabNr)
                    {
                        case 7:
                            tablicaVat[0] = tab1;
                            tablicaVat[1] = tab2;
                            tablicaVat[2] = tab3;
                            tablicaVat[3] = tab4;
                            tablicaVat[4] = tab5;
                            tablicaVat[5] = tab6;
                            tablicaVat[6] = tab7;
                            break;
                        case 6:
                            tablicaVat[0] = tab1;
                            tablicaVat[1] = tab2;
                            tablicaVat[2] = tab3;
                            tablicaVat[3] = tab4;
                            tablicaVat[4] = tab5;
                            tablicaVat[5] = tab6;
                            break;
                        case 5:
                            tablicaVat[0] = tab1;
                            tablicaVat[1] = tab2;
                            tablicaVat[2] = tab3;
                            tablicaVat[3] = tab4;
                            tablicaVat[4] = tab5;
                            break;
                        case 4:
                            tablicaVat[0] = tab1;
                            tablicaVat[1] = tab2;
                            tablicaVat[2] = tab3;
                            tablicaVat[3] = tab4;
                            break;
                        case 3:
                            tablicaVat[0] = tab1;
                            tablicaVat[1] = tab2;
                            tablicaVat[2] = tab3;
                            break;
                        default:
                            tablicaVat[0] = 0;
                            tablicaVat[1] = 0;
                            tablicaVat[2] = 0;
                            tablicaVat[3] = 0;
                            tablicaVat[4] = 0;
                            tablicaVat[5] = 0;
                            tablicaVat[6] = 0;
                            break;
                    }


                    // A non-zero status from ReadVAT skips the whole receipt and falls through to
                    // the error message below.
                    if (d == 0)
                    {
                        // Quantities are rounded to 2 decimals, as they are for the item lines.
                        // For example, price 12.50 and qty 1.234 give 12.50 × 1.23 = 15.375,
                        // and each item total is rounded to 2 decimals as on the printer, giving 15.38.
                        decimal sum = 0;
                        foreach (Line item in lines)
                        {
                            sum += Math.Round(item.Price * Math.Round(item.Qty, 2), 2, MidpointRounding.AwayFromZero);
                        }

                        // The payment is sent before the receipt begins, in hundredths. The sum
                        // already has 2 decimals, so 15.38 gives 1538.
                        if (((d = Fiscalization.Tools.Elzab.pFillPayment(1, param.PaymentName, (int)(sum * 100), 0)) == 0))
                            if ((d = Fiscalization.Tools.Elzab.ReceiptBegin()) == 0)
                            {
                                // The number line is optional; when it is skipped, d still holds 0
                                // from ReceiptBegin and printing goes on.
                                if (!string.IsNullOrEmpty(param.Number))
                                {
                                    int sumLine;
                                    d = Fiscalization.Tools.Elzab.pFillLines(12, param.Number, out sumLine);
                                }
                                if (d == 0)
                                {
                                    bool success = true;
                                    foreach (Line item in lines)
                                    {
                                        int vat = 0;
                        
                                        // A non-numeric VAT text such as "DYSPOZYCYJNA" leaves vat
                                        // at 0; getVAT then matches it by name instead of by rate.
                                        int.TryParse(item.VAT, out vat);

                                        // Rates are compared in hundredths, the scale
                                        // CheckConnection divides by 100 for display: "23" gives
                                        // 23 × 100 = 2300.
                                        int ktoraStawkaVat = getVAT(vat*100, item.VAT, tablicaVat);

                                        // Quantity and price go over as integers in hundredths:
                                        // qty 1.234 rounds to 1.23 and is sent as 123 with 2 as
                                        // the next argument, and price 12.50 is sent as 1250; the
                                        // int cast drops any fraction left after the
                                        // multiplication.
                                        if ((d = Fiscalization.Tools.Elzab.pReceiptItemEx(1, item.Name, ktoraStawkaVat, 0, (int)(Math.Round(item.Qty, 2) * 100), 2, item.JM, (int)(item.Price * 100))) != 0)
                                        {
                                            // The first rejected item stops the loop; the
                                            // remaining items are not sent, and d keeps the
                                            // printer's code for pErrMessage.
                                            success = false;
                                            break;
                                        }
                                    }

                                    // Drawer and receipt end run only after every item succeeded,
                                    // and each runs only if the step before it returned 0.
                                    if (success)
                                        if ((d = Fiscalization.Tools.Elzab.OpenDrawer(1)) == 0)
                                            if ((d = Fiscalization.Tools.Elzab.ReceiptEnd(0)) == 0)
                                            {
                                                // Cleared before CommunicationEnd so the finally
                                                // block does not close the link a second time,
                                                // whatever that call returns.
                                                polaczono = false;
                                                if ((d = Fiscalization.Tools.Elzab.CommunicationEnd()) == 0)
                                                    return new Message()
                                                    {
                                                        Error = false,
                                                        Msg = "Fiskalizacja przebiegła pomyślnie"
                                                    };
                                            }
                                }
                                else
                                {
                                    // A failed number line returns here with a fixed text instead
                                    // of the printer's message; the finally block still closes the
                                    // link.
                                    return new Message()
                                    {
                                        Error = true,
                                        Msg = "Błąd uzupełnienia"
                                    };
                                }

                            }
                    }

                    // Reached whenever any step after connecting left a non-zero d; m receives the
                    // printer's description of that code.
                    Fiscalization.Tools.Elzab.pErrMessage(d, m);

                    f = new Message()
                    {
                        Error = true,
                        Msg = m.ToString()
                    };
                }
                else
                {
                    // The connection itself failed, so polaczono is still false and the finally
                    // block makes no close call.
                    Fiscalization.Tools.Elzab.pErrMessage(d, m);

                    f = new Message()
                    {
                        Error = true,
                        Msg = m.ToString()
                    };
                }

            }
            catch (Exception ex)
            {
                // Any exception thrown by the printer calls ends up here; the link is still closed
                // in finally if it was opened.
                f = new Message()
                {
                    Error = true,
                    Msg = ex.Message
                };
            }
            finally
            {
                if (polaczono)
                    Fiscalization.Tools.Elzab.CommunicationEnd();
            }

            return f;
        }

        /// <summary>
        /// Returns the 1-based slot number of the first rate equal to vatRate, e.g. with rates
        /// {2300, 800, 500, ...} a vatRate of 800 gives 2. If no slot matches, the counter runs
        /// past the 7 entries and 8 is returned. Zeroed slots take part in the search like any
        /// other value.
        /// </summary>
        private int getVAT(int vatRate, string vatName, int[] stawkaVat)
        {
            int StawkaV = 1;
            foreach (int i in stawkaVat)
            {
                int val = 0;
                 int.TryParse(i.ToString(), out val);
                // For the name "DYSPOZYCYJNA" the numeric rate is ignored and the slot holding
                // 10000 is chosen instead.
                if (vatName == "DYSPOZYCYJNA" ? i == 10000 : val == vatRate)//Trwale nieprzypisana
                {
                    break;
                }

                StawkaV++;
            }

            return StawkaV;
        }

        /// <summary>
        /// Opens the link to test it and, when param.TestVAT is set, replaces the success text with
        /// one line per rate slot.
        /// </summary>
        public Message CheckConnection(Parametr param)
        {
            int d, port;
            System.Text.StringBuilder m = new System.Text.StringBuilder(255);

            int comPort = 0;
            string ip = string.Empty;
            int tcpPort = 0;
            if (param.TypeConnection == Connection.NETWORK)
            {
                string[] ar = param.Name.Split(':');
                if (ar.Length == 2)
                {
                    ip = ar[0].Trim();
                    int.TryParse(ar[1].Trim(), out tcpPort);
                }
            }
            else if (param.Name.Contains("COM"))
                int.TryParse(param.Name.Replace("COM", string.Empty), out comPort);

            port = comPort;
            int rate = 9600;
            int time = 5;


            // Chooses the transport the same way AddReceipt does: TCP only when a host was parsed
            // from param.Name, serial otherwise.
            if (!string.IsNullOrEmpty(ip))
            {
                d = Fiscalization.Tools.Elzab.CommunicationInit2(ip, tcpPort, time);
            }
            else
            {
                d = Fiscalization.Tools.Elzab.CommunicationInit(port, rate, time);
            }


            // Stays the returned message unless TestVAT replaces its text or the connection fails.
            Message f = new Message()
            {
                Error = false,
                Msg = "Połączenie z drukarkę fiskalną przebiegło pomyślnie"
            };

            if (d == 0)
            {
                if (param.TestVAT)
                {

                    // Cleared so the message holds only the rate list; if the rate read fails, the
                    // switch may add little or nothing to it.
                    f.Msg = string.Empty;

                    int tabNr;
                    int tab1;
                    int tab2;
                    int tab3;
                    int tab4;
                    int tab5;
                    int tab6;
                    int tab7;

                    d = Fiscalization.Tools.Elzab.ReadVAT(out tabNr, out tab1, out tab2, out tab3, out tab4, out tab5, out tab6, out tab7);

                    // Each reported rate is shown divided by 100, so 2300 is shown as 23.00 in the
                    // "f2" format, while the values 25500 and 10000 are shown as words. Slots past
                    // the reported count are printed as the raw integers ReadVAT returned.
                    switch (tabNr)
                    {
                        case 7:
                            f.Msg += string.Format("A: {0}{1}", (tab1 == 25500 ? "WOLNE" : tab1 == 10000 ? "TRWALE" : (tab1 / 100).ToString("f2")), Environment.NewLine);
                            f.Msg += string.Format("B: {0}{1}", (tab2 == 25500 ? "WOLNE" : tab2 == 10000 ? "TRWALE" : (tab2 / 100).ToString("f2")), Environment.NewLine);
                            f.Msg += string.Format("C: {0}{1}", (tab3 == 25500 ? "WOLNE" : tab3 == 10000 ? "TRWALE" : (tab3 / 100).ToString("f2")), Environment.NewLine);
                            f.Msg += string.Format("D: {0}{1}", (tab4 == 25500 ? "WOLNE" : tab4 == 10000 ? "TRWALE" : (tab4 / 100).ToString("f2")), Environment.NewLine);
                            f.Msg += string.Format("E: {0}{1}", (tab5 == 25500 ? "WOLNE" : tab5 == 10000 ? "TRWALE" : (tab5 / 100).ToString("f2")), Environment.NewLine);
                            f.Msg += string.Format("F: {0}{1}", (tab6 == 25500 ? "WOLNE" : tab6 == 10000 ? "TRWALE" : (tab6 / 100).ToString("f2")), Environment.NewLine);
                            // The last slot skips the "f2" format, so 2300 here prints as 23.
                            f.Msg += string.Format("Dyspozycyjna: {0}{1}", (tab7 == 25500 ? "WOLNE" : tab7 == 10000 ? "TRWALE" : (tab7 / 100).ToString()), Environment.NewLine);
                            break;
                        case 6:
                            f.Msg += string.Format("A: {0}{1}", (tab1 == 25500 ? "WOLNE" : tab1 == 10000 ? "TRWALE" : (tab1 / 100).ToString("f2")), Environment.NewLine);
                            f.Msg += string.Format("B: {0}{1}", (tab2 == 25500 ? "WOLNE" : tab2 == 10000 ? "TRWALE" : (tab2 / 100).ToString("f2")), Environment.NewLine);
                            f.Msg += string.Format("C: {0}{1}", (tab3 == 25500 ? "WOLNE" : tab3 == 10000 ? "TRWALE" : (tab3 / 100).ToString("f2")), Environment.NewLine);
                            f.Msg += string.Format("D: {0}{1}", (tab4 == 25500 ? "WOLNE" : tab4 == 10000 ? "TRWALE" : (tab4 / 100).ToString("f2")), Environment.NewLine);
                            f.Msg += string.Format("E: {0}{1}", (tab5 == 25500 ? "WOLNE" : tab5 == 10000 ? "TRWALE" : (tab5 / 100).ToString("f2")), Environment.NewLine);
                            f.Msg += string.Format("F: {0}{1}", (tab6 == 25500 ? "WOLNE" : tab6 == 10000 ? "TRWALE" : (tab6 / 100).ToString("f2")), Environment.NewLine);
                            f.Msg += string.Format("Dyspozycyjna: {0}{1}", tab7, Environment.NewLine);
                            break;
                        case 5:
                            f.Msg += string.Format("A: {0}{1}", (tab1 == 25500 ? "WOLNE" : tab1 == 10000 ? "TRWALE" : (tab1 / 100).ToString("f2")), Environment.NewLine);
                            f.Msg += string.Format("B: {0}{1}", (tab2 == 25500 ? "WOLNE" : tab2 == 10000 ? "TRWALE" : (tab2 / 100).ToString("f2")), Environment.NewLine);
                            f.Msg += string.Format("C: {0}{1}", (tab3 == 25500 ? "WOLNE" : tab3 == 10000 ? "TRWALE" : (tab3 / 100).ToString("f2")), Environment.NewLine);
                            f.Msg += string.Format("D: {0}{1}", (tab4 == 25500 ? "WOLNE" : tab4 == 10000 ? "TRWALE" : (tab4 / 100).ToString("f2")), Environment.NewLine);
                            f.Msg += string.Format("E: {0}{1}", (tab5 == 25500 ? "WOLNE" : tab5 == 10000 ? "TRWALE" : (tab5 / 100).ToString("f2")), Environment.NewLine);
                            f.Msg += string.Format("F: {0}{1}", tab6, Environment.NewLine);
                            f.Msg += string.Format("Dyspozycyjna: {0}{1}", tab7, Environment.NewLine);
                            break;
                        case 4:
                            f.Msg += string.Format("A: {0}{1}", (tab1 == 25500 ? "WOLNE" : tab1 == 10000 ? "TRWALE" : (tab1 / 100).ToString("f2")), Environment.NewLine);
                            f.Msg += string.Format("B: {0}{1}", (tab2 == 25500 ? "WOLNE" : tab2 == 10000 ? "TRWALE" : (tab2 / 100).ToString("f2")), Environment.NewLine);
                            f.Msg += string.Format("C: {0}{1}", (tab3 == 25500 ? "WOLNE" : tab3 == 10000 ? "TRWALE" : (tab3 / 100).ToString("f2")), Environment.NewLine);
                            f.Msg += string.Format("D: {0}{1}", (tab4 == 25500 ? "WOLNE" : tab4 == 10000 ? "TRWALE" : (tab4 / 100).ToString("f2")), Environment.NewLine);
                            f.Msg += string.Format("E: {0}{1}", tab5, Environment.NewLine);
                            f.Msg += string.Format("F: {0}{1}", tab6, Environment.NewLine);
                            f.Msg += string.Format("Dyspozycyjna: {0}{1}", tab7, Environment.NewLine);
                            break;
                        case 3:
                            f.Msg += string.Format("A: {0}{1}", (tab1 == 25500 ? "WOLNE" : tab1 == 10000 ? "TRWALE" : (tab1 / 100).ToString("f2")), Environment.NewLine);
                            f.Msg += string.Format("B: {0}{1}", (tab2 == 25500 ? "WOLNE" : tab2 == 10000 ? "TRWALE" : (tab2 / 100).ToString("f2")), Environment.NewLine);
                            f.Msg += string.Format("C: {0}{1}", (tab3 == 25500 ? "WOLNE" : tab3 == 10000 ? "TRWALE" : (tab3 / 100).ToString("f2")), Environment.NewLine);
                            f.Msg += string.Format("D: {0}{1}", tab4, Environment.NewLine);
                            f.Msg += string.Format("E: {0}{1}", tab5, Environment.NewLine);
                            f.Msg += string.Format("F: {0}{1}", tab6, Environment.NewLine);
                            f.Msg += string.Format("Dyspozycyjna: {0}{1}", tab7, Environment.NewLine);
                            break;
                        default:
                            // Counts outside 3 to 7 give this single line and no rate values.
                            f.Msg += "A: Brak danych.";
                            break;
                    }
                }
                // Closes the link only on the successful branch, since a failed init leaves
                // nothing open.
                Fiscalization.Tools.Elzab.CommunicationEnd();
            }
            else
            {
                // m receives the printer's text for the failed connection code, and the message is
                // returned with Error set.
                Fiscalization.Tools.Elzab.pErrMessage(d, m);

                f = new Message()
                {
                    Error = true,
                    Msg = m.ToString()
                };

            }
            return f;
        }
    }

}
