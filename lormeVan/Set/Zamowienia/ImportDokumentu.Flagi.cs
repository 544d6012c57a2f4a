/*
 * Wraps the order operations of a document import: flag reads and changes, shipment number, ERP
 * status, payment changes and a check whether a document was already turned into an order. Each
 * public operation gets an IZamowienia from Fabryka for the request's program id, then sets its
 * Conn, Trans and ConnectionInfo before calling it, so the call runs inside the caller's open
 * transaction. On failure the implementation's ErrMsg is copied into this instance's ErrMsg, which
 * is how callers learn why false came back. A tax-number checksum, a delivery-symbol test and a
 * symbol-length lookup sit alongside as standalone helpers.
 */
using System.Linq;
using System;
using emo.Context;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using emo.Core.Extensions;
using lormeVan.Set.Connection;
using emo.Core.ERP.Dokumenty;
using emo.Core.Helpers;

namespace lormeVan.Set.Zamowienia
{
    public partial class ImportDokumentu: IDisposable
    {
        /// <summary>
        /// Checks a ten-character tax number by taking the weighted control sum of its digits mod
        /// 11 and comparing it with the last digit. Any exception, such as a null input failing at
        /// input.Length or a non-digit last character failing int.Parse, is caught and yields
        /// false.
        /// </summary>
        public static bool IsValidNIP(string input)
        {
            bool valid = false;
            try
            {
                // A fixed set of ten numbers is rejected outright, before length or checksum are
                // looked at.
                if (input == "5170001477" ||
                    input == "5260018452" ||
                    input == "5620006959" ||
                    input == "6722332159" ||
                    input == "1132613398" ||
                    input == "5213869954" ||
                    input == "5250005189" ||
                    input == "5730009319" ||
                    input == "9381290127" ||
                    input == "6960008398")
                {
                    return false;
                }

                // There are nine weights, one per digit before the check digit; the tenth digit is
                // only compared, never weighted.
                var weights = new[] { 6, 5, 7, 2, 3, 4, 5, 6, 7 };

                if (input.Length != 10) return valid;

                // Example: a control sum of 118 gives 118 % 11 = 8, so the number passes only if
                // its last character is '8'; a sum of 120 gives 10.
                var sum = (CalculateControlSum(input, weights, 0)) % 11;

                // A remainder of 10 can never equal a single check digit, so such numbers are
                // invalid by definition.
                if (sum == 10) return valid;

                var checksum = int.Parse(input[input.Length - 1].ToString());
                valid = sum == checksum;
            }
            catch
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Returns true only for the exact, case-sensitive symbols "sp-OS-DOSTAWA",
        /// "kur-OS-DOSTAWA", "OS-DOSTAWA-KURIER", "OS-DOSTAWA-INPOST" and "OS-DOSTAWA"; null and
        /// every other string give false.
        /// </summary>
        private bool CzyUsluga(string _symbol)
        {
            var czy_usluga = false;

            if (_symbol != null)
            {
                // The switches on length and on a single character only pick which string
                // comparison runs; the final equality test alone decides the result.
                switch (_symbol.Length)
                {
                    case 13:
                        {
                            switch (_symbol[0])
                            {
                                case 'k':
                                    {
                                        if (_symbol == "kur-OS-DOSTAWA")
                                            czy_usluga = true;
                                        else
                                            czy_usluga = false;
                                        break;
                                    }

                                case 's':
                                    {
                                        if (_symbol == "sp-OS-DOSTAWA")
                                            czy_usluga = true;
                                        else
                                            czy_usluga = false;
                                        break;
                                    }

                                default:
                                    {
                                        czy_usluga = false;
                                        break;
                                    }
                            }

                            break;
                        }

                    case 14:
                        {
                            if (_symbol == "OS-DOSTAWA-KURIER" || _symbol == "kur-OS-DOSTAWA")
                                czy_usluga = true;
                            else
                                czy_usluga = false;
                            break;
                        }

                    case 16:
                        {
                            switch (_symbol[15])
                            {
                                case '5':
                                    {
                                        if (_symbol == "OS-DOSTAWA-KURIER")
                                            czy_usluga = true;
                                        else
                                            czy_usluga = false;
                                        break;
                                    }

                                case '8':
                                    {
                                        if (_symbol == "OS-DOSTAWA-INPOST")
                                            czy_usluga = true;
                                        else
                                            czy_usluga = false;
                                        break;
                                    }

                                default:
                                    {
                                        czy_usluga = false;
                                        break;
                                    }
                            }

                            break;
                        }

                    case 17:
                        {
                            if (_symbol == "OS-DOSTAWA-INPOST" || _symbol == "OS-DOSTAWA-KURIER")
                                czy_usluga = true;
                            else
                                czy_usluga = false;
                            break;
                        }

                    case 10:
                    case 11:
                        {
                            if (_symbol == "OS-DOSTAWA")
                                czy_usluga = true;
                            else
                                czy_usluga = false;
                            break;
                        }

                    case 5:
                        {
                            if (_symbol == "OS-DOSTAWA")
                                czy_usluga = true;
                            else
                                czy_usluga = false;
                            break;
                        }

                    default:
                        {
                            czy_usluga = false;
                            break;
                        }
                }
            }
            else
            {
                czy_usluga = false;
            }

            return czy_usluga;
        }

        /// <summary>
        /// Returns whatever flag value the program's order implementation reports for the document
        /// id, with no error handling or ErrMsg update here.
        /// </summary>
        public int GetFlag(iConnection Conn, DaneInputFlag d)
        {
            IZamowienia zam = Fabryka.GetZamowienia(d.IdProgramu);
            zam.Conn = Conn.Dane.Conn;
            zam.Trans = Conn.Dane.Trans;
            zam.ConnectionInfo = this.ConnectionInfo;
            string numer = string.Empty;
            return zam.GetFlag(d.DokId);
        }

        /// <summary>
        /// Returns true when the implementation accepted the flag change, filling o with the
        /// document id and the number it reported; on false, o stays a fresh empty DaneOut and
        /// ErrMsg holds the implementation's message.
        /// </summary>
        public bool ZmienFlage(iConnection Conn, DaneInputFlag d, out DaneOut o)
        {
            o = new DaneOut();
            bool error = true;
            IZamowienia zam = Fabryka.GetZamowienia(d.IdProgramu);
            zam.Conn = Conn.Dane.Conn;
            zam.Trans = Conn.Dane.Trans;
            zam.ConnectionInfo = this.ConnectionInfo;
            string numer = string.Empty;
            // Status, setting id, user, delivery, payment and flag are all passed through
            // unchanged; numer is written only by the callee.
            if (zam.ZmienFlage(d.DokId, d.Status, d.IdUstawienia, d.IdUzytkownika, d.Dostawa, d.Platnosc, d.Flaga, out numer))
            {
                error = true;
                o.Id = d.DokId;
                o.Numer = numer;
            }
            else
            {
                this.ErrMsg = zam.ErrMsg;
                error = false;
            }

            return error;
        }

        /// <summary>
        /// Same pattern as ZmienFlage, but the whole parcel object goes to the implementation, and
        /// the program and document ids come from it.
        /// </summary>
        public bool ZmienNumerPrzesylki(iConnection Conn, emo.Core.ERP.Dokumenty.SetPaczka d, out DaneOut o)
        {
            o = new DaneOut();
            bool error = true;
            IZamowienia zam = Fabryka.GetZamowienia(d.IdProgramu);
            zam.Conn = Conn.Dane.Conn;
            zam.Trans = Conn.Dane.Trans;
            zam.ConnectionInfo = this.ConnectionInfo;
            string numer = string.Empty;
            if (zam.ZmienNumerPrzesylki(d, out numer))
            {
                error = true;
                o.Id = d.DokId;
                o.Numer = numer;
            }
            else
            {
                this.ErrMsg = zam.ErrMsg;
                error = false;
            }
            return error;


        }

        /// <summary>
        /// Returns true when the ERP status change succeeded; nothing is written out, and on
        /// failure only ErrMsg is set.
        /// </summary>
        public bool ZmienStatusERP(iConnection Conn, DaneInputStatsERP d)
        {
            bool error = true;
            IZamowienia zam = Fabryka.GetZamowienia(d.IdProgramu);
            zam.Conn = Conn.Dane.Conn;
            zam.Trans = Conn.Dane.Trans;
            zam.ConnectionInfo = this.ConnectionInfo;
            string numer = string.Empty;
            if (zam.ZmienStatusERP(d.DokId, d.Status))
            {
                error = true;
            }
            else
            {
                this.ErrMsg = zam.ErrMsg;
                error = false;
            }

            return error;
        }

        /// <summary>
        /// Turns the payment value into a remark field through Uwagi, configured for the request's
        /// setting id, and sends the resulting custom fields to the implementation.
        /// </summary>
        public bool ZmienPlatnosc(iConnection Conn, DaneInputPlatnosc d, out DaneOut o)
        {
            o = new DaneOut();
            bool error = true;
            IZamowienia zam = Fabryka.GetZamowienia(d.IdProgramu);
            zam.Conn = Conn.Dane.Conn;
            zam.Trans = Conn.Dane.Trans;
            zam.ConnectionInfo = this.ConnectionInfo;
            string numer = string.Empty;

            // Trans is cast to SqlTransaction, so a transaction of any other type throws
            // InvalidCastException here rather than returning false.
            Uwagi uwagi = new Uwagi(Conn.GetSQLConn(), (SqlTransaction)Conn.Dane.Trans, d.IdUstawienia, Conn.Dane.EmoDB);
            uwagi.DodajElement("platnosc", d.Platnosc.ToString());
            uwagi.Stworz(d.IdUstawienia, false, false, false);

            // If the setting produces no custom fields from the "platnosc" element, the
            // implementation is never called and a fixed message ("no remarks given") is reported.
            if (uwagi.UwagiPoleWlasne.Count > 0)
            {
                if (zam.ZmienPlatnosc(d.DokId, uwagi.UwagiPoleWlasne, out numer))
                {
                    error = true;
                    o.Id = d.DokId;
                    o.Numer = numer;
                }
                else
                {
                    this.ErrMsg = zam.ErrMsg;
                    error = false;
                }
            }
            else
            {
                ErrMsg = "Nie podano uwag";
                error = false;
            }

            return error;
        }

        /// <summary>
        /// Yields a symbol length per program: 64 for program 2, and a database lookup for programs
        /// 1 and 6. Every other program id, every rejected column name, an empty result and any
        /// exception give 20.
        /// </summary>
        private int GetSymbolLength(int program, string poczymSzukac, object _conn, object _trans)
        {
            if (program == 2)
                return 64;

            if (program == 1 || program == 6)
            {
                try
                {
                    // The name is placed into the SQL text as a column, not as a parameter, so
                    // only letters, digits and underscores are accepted; anything else falls back
                    // to 20 without querying.
                    if (string.IsNullOrEmpty(poczymSzukac) || !poczymSzukac.All(ch => char.IsLetterOrDigit(ch) || ch == '_'))
                        return 20;

                    // The format's second argument "FGH" has no placeholder in the text, so only
                    // poczymSzukac appears in the statement, both as the column and as the
                    // parameter name.
                    var command = new SqlCommand(string.Format(@"SELECT {0} FROM TwrTwKinga WHERE {0}=@{0} AND TwK_KsiegaId=1", poczymSzukac, "FGH"), (SqlConnection)_conn);
                    command.Transaction = (SqlTransaction)_trans;

                    var _col = command.ExecuteScalar();

                    // ExecuteScalar returns null when no row matches, which gives 20. A value that
                    // does not parse as an int, including a database null, gives 0 rather than 20,
                    // because TryParse leaves _int at 0. Example: a stored value 40 yields 40.
                    if (_col != null)
                    {
                        int _int = 0;
                        int.TryParse(_col.ToString(), out _int);
                        return _int;
                    }
                    else
                        return 20;
                }

                catch
                {
                    return 20;
                }
            }
            return 20;

        }

        /// <summary>
        /// Returns true when the document's foreign key points at an order the implementation
        /// already reports as completed for the built number; in that case ErrMsg tells the caller
        /// that nothing was done.
        /// </summary>
        public bool IsCompleted(emo.Core.web.dok zDok, iConnection Conn, DaneInput d)
        {
            // A key that parses to zero or less skips the lookup entirely and counts as not
            // completed.
            int kluczObcy = IntHelper.ParseString(zDok.KluczObcy);
            if (kluczObcy > 0)
            {
                IZamowienia zam = Fabryka.GetZamowienia(d.IdProgramu);
                zam.Conn = Conn.Dane.Conn;
                zam.Trans = Conn.Dane.Trans;
                zam.ConnectionInfo = this.ConnectionInfo;
                // Without a prefix and with a non-blank sub-prefix the number gets a suffix, e.g.
                // Numer "ZK/12" with SubPrefiksNazwa "A" becomes "ZK/12/A"; with CzyPrefiks set
                // the number is used as it is.
                string numer = (d.CzyPrefiks) ? zDok.Numer : ((!string.IsNullOrWhiteSpace(d.SubPrefiksNazwa)) ? string.Format("{0}/{1}", zDok.Numer, d.SubPrefiksNazwa) : zDok.Numer);
                var istn = zam.IsCompleted(kluczObcy, numer);
                if (istn)
                {
                    this.ErrMsg = "zamówienie wystawione na podstawie dokumentu, nie wykonano żadnych operacji";
                    return true;
                }
                else
                    return false;
            }
            else
                return false;
        }
    }
}
