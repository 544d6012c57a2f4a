/*
 * Loads the data behind the new-auction form. NewAPIMethod first fetches warranty,
 * implied-warranty and return-policy lists and shipping rates from the Allegro REST client, and
 * upserts the rates into the local price-list table. Zaladuj then uses one SQL connection, moving
 * between EmoBaza and ErpBaza. It runs maintenance steps, fills the product table, optionally
 * rounds prices per row, and loads the synonym tables into DSA through the shared FillDT loader.
 * When the background load completes, the product grid is rebuilt, the window title is set, and
 * either the export worker starts or the export buttons are enabled. Failures are written to evLog
 * rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using allegro_api.obiekty;
using emo.Core.Helpers;
using emo.Core.Rejestry.Helpers;
using lormeVan.Get;
using lormeVan.Get.Produkty;
using emoToolKit.Eksport;
using emoToolKit.Eksport.Shops;
using emoToolKit.Eksport.Shops.Definitions.AllegroREST.ImpliedWarranties;
using emoToolKit.Eksport.Shops.Definitions.AllegroREST.IdNameScheme;
using emoToolKit.Eksport.Shops.Definitions.AllegroREST.ReturnPolicies;
using emoToolKit.Eksport.Shops.Definitions.AllegroREST.Warranties;
using allegro_api.Models;
using System.Data.Linq.SqlClient;
using Z.EntityFramework.Extensions;
using emoToolKit;
using RESTApi = allegro_api.obiekty.Allegro.RESTApi;

namespace allegro_api.Formatki
{
    public partial class a_aukcje_nowe : Form
    {
        /// <summary>
        /// Rebuilds the form's data. The REST lists are fetched before any SQL runs, so they are
        /// filled even when the database part fails. Any exception from opening the connection,
        /// switching databases or the rounding loop is logged and the method returns normally.
        /// Tables already filled into DSA before the failure stay in place.
        /// </summary>
        public void Zaladuj()
        {
            CzyscDataSet();
            NewAPIMethod();

            try
            {
                using (SqlConnection Conn = new SqlConnection(ConnStr))
                {
                    Conn.Open();
                    if (Conn.State == ConnectionState.Open)
                    {
                        // The three maintenance calls run against EmoBaza before the product
                        // query, so the product query sees their effects.
                        Conn.ChangeDatabase(EmoBaza);
                        UpdateMigrationMapa(Conn);
                        SprawdzaniePrzedLadowanie(Conn);
                        PoprawkaNulleWirtualne(Conn);

                        // The product query runs in the ERP database; the connection is switched
                        // back to EmoBaza before the synonym tables are read.
                        Conn.ChangeDatabase(ErpBaza);
                        string query = string.Empty;

                        List<SqlParameter> parametry = new List<SqlParameter>();

                        CommandType typeStr = CommandType.Text;
                        {
                            // Chooses where the product query comes from. For the two Allegro app
                            // names, the product object returned by Fabryka builds the SQL text.
                            // For the Fennodex name, the query is a stored-procedure name. For any
                            // other AppName the query stays empty, so FillDT fails on it and only
                            // logs the error.
                            if (AppName == Maszyna.CustomString.Rozwiganie("MaszynaAllegro") || AppName == Maszyna.CustomString.Rozwiganie("MaszynaAllegroBis"))
                            {
                                // The product object is picked by IdProgramu and given the open
                                // connection and, when set, the form's Wlasciwosci before it
                                // builds the query.
                                IProdukty mProd = Fabryka.GetProdukt(IdProgramu);

                                mProd.Conn = Conn;
                                if (Wlasciwosci != null)
                                {
                                    mProd.Wlasciwosci = Wlasciwosci;
                                }

                                // The options passed here come from the form's fields and from the
                                // uAllegro and uProdukty settings objects; the returned string is
                                // run as plain text because typeStr stays CommandType.Text on this
                                // path.
                                query = mProd.Allegro(new DaneAllegro
                                {
                                    CzyKatAsortymentowa = this.CzyKatAsortymentowa,
                                    FirmaId = this.FirmaId,
                                    MagazynId = this.MagazynId,
                                    IdUstawienia = this.IdUstawienia,
                                    TrybPracy = this.TrybPracy,
                                    NazwaProduktu = uAllegro.NazwaProduktu,
                                    ProduktSuffix = uAllegro.ProduktSuffix,
                                    Stan = uProdukty.Stan,
                                    CzyPromocje = uProdukty.PromocjaSubiekt
                                });
                            }
                            else if (AppName == Maszyna.CustomString.Rozwiganie("MaszynaFennodex"))
                            {
                                query = Maszyna.CustomString.Rozwiganie("MaszynaFennodexProcedura");
                            }

                            // These two Int parameters are sent on every path: the current shop
                            // setting id and a constant 0.
                            parametry.Add(new SqlParameter()
                            {
                                ParameterName = Maszyna.CustomString.Rozwiganie("MaszynaAukcjeSklepNowy"),
                                SqlDbType = SqlDbType.Int,
                                Value = IdUstawienia
                            });
                            parametry.Add(new SqlParameter()
                            {
                                ParameterName = Maszyna.CustomString.Rozwiganie("MaszynaAukcjeJediUkryty"),
                                SqlDbType = SqlDbType.Int,
                                Value = 0
                            });

                            // Only the Fennodex path switches to a stored procedure and adds four
                            // Bit flags; the other paths add a single WybranaAukcja bit instead.
                            if (AppName == Maszyna.CustomString.Rozwiganie("MaszynaFennodex"))
                            {
                                typeStr = CommandType.StoredProcedure;

                                bool czyZaokraglenie = uProdukty.Zaokraglij;
                                bool czyGrosik = uProdukty.Grosik;
                                bool czyOplataLarge = uProdukty.OplataLarge;

                                parametry.Add(new SqlParameter()
                                {
                                    ParameterName = Maszyna.CustomString.Rozwiganie("MaszynaAukcjeCzyPromocje"),
                                    SqlDbType = SqlDbType.Bit,
                                    Value = czyZaokraglenie
                                });
                                // This flag is true only when both rounding and the grosz option
                                // are on. For example, Zaokraglij false with Grosik true sends
                                // false.
                                parametry.Add(new SqlParameter()
                                {
                                    ParameterName = Maszyna.CustomString.Rozwiganie("MaszynaAukcjeCzyGrosik"),
                                    SqlDbType = SqlDbType.Bit,
                                    Value = czyZaokraglenie && czyGrosik
                                });
                                parametry.Add(new SqlParameter()
                                {
                                    ParameterName = Maszyna.CustomString.Rozwiganie("MaszynaAukcjeCzyOplataLarge"),
                                    SqlDbType = SqlDbType.Bit,
                                    Value = czyOplataLarge
                                });
                                // The last flag is always sent as false from this form.
                                parametry.Add(new SqlParameter()
                                {
                                    ParameterName = Maszyna.CustomString.Rozwiganie("MaszynaAukcjeCzyPropagacja"),
                                    SqlDbType = SqlDbType.Bit,
                                    Value = false
                                });
                            }
                            else
                            {
                                parametry.Add(new SqlParameter()
                                {
                                    ParameterName = Maszyna.CustomString.Rozwiganie("MaszynaAukcjeWybranaAukcja"),
                                    SqlDbType = SqlDbType.Bit,
                                    Value = WybranaAukcja
                                });
                            }

                            // All product rows land in the DSA table whose name is resolved from
                            // the MaszynaAukcjeDSA key; the rounding loop below and the grid later
                            // read that same table.
                            FillDT(Conn,
                                query,
                                Maszyna.CustomString.Rozwiganie("MaszynaAukcjeDSA"),
                                parametry,
                                typeStr);

                            // Post-processing for the Bis variant only. Each row's two minimum
                            // prices are rounded according to the row's option column and written
                            // over the auction and shop price columns in the DataSet.
                            if (AppName == Maszyna.CustomString.Rozwiganie("MaszynaAllegroBis"))
                            {
                                foreach (var row in DSA.Tables[Maszyna.CustomString.Rozwiganie("MaszynaAukcjeDSA")].Rows.Cast<DataRow>())
                                {
                                    decimal cenaMinus = 0;
                                    decimal cenaMinusS = 0;
                                    // Both source values must parse as decimals, under the current
                                    // culture; if either fails, the row is left untouched.
                                    if (decimal.TryParse(row[Maszyna.CustomString.Rozwiganie("MaszynaAukcjeAllMin1")].ToString(), out cenaMinus) &&
                                         decimal.TryParse(row[Maszyna.CustomString.Rozwiganie("MaszynaAukcjeAllMinSklep")].ToString(), out cenaMinusS))
                                    {
                                        switch (row[Maszyna.CustomString.Rozwiganie("MaszynaAukcjeOpcja")].ToString())
                                        {
                                            // Math.Round on decimal uses banker's rounding by
                                            // default. For example, 12.345 at 2 places becomes
                                            // 12.34, not 12.35.
                                            case "rzaokraglenie":
                                                cenaMinus = Math.Round(cenaMinus, 2);
                                                cenaMinusS = Math.Round(cenaMinusS, 2);
                                                break;
                                            // One decimal place: 12.35 rounds to 12.4 and 12.25 to
                                            // 12.2, since midpoints go to the even digit.
                                            case "rzaokraglenie_decymalne":
                                                cenaMinus = Math.Round(cenaMinus, 1);
                                                cenaMinusS = Math.Round(cenaMinusS, 1);
                                                break;
                                            // Whole units: 12.5 becomes 12 and 13.5 becomes 14
                                            // under the same midpoint-to-even rule.
                                            case "rzaokraglenie_cale":
                                                cenaMinus = Math.Round(cenaMinus, 0);
                                                cenaMinusS = Math.Round(cenaMinusS, 0);
                                                break;
                                            case "rzaokraglenie_dziesiatki":
                                                // The cast to int drops the fraction before RoundOff
                                                // is applied, so 57.9 is passed as 57.
                                                cenaMinus = IntHelper.RoundOff((int)cenaMinus, 10);
                                                cenaMinusS = IntHelper.RoundOff((int)cenaMinusS, 10);
                                                break;
                                        }

                                        // An option value that matches no case leaves the parsed
                                        // prices unrounded, but they are still copied into the
                                        // target columns.
                                        row[Maszyna.CustomString.Rozwiganie("MaszynaAukcjeCenaAukcji")] = cenaMinus;
                                        row[Maszyna.CustomString.Rozwiganie("MaszynaAukcjeCenaSklepu")] = cenaMinusS;
                                    }
                                }
                            }

                            Conn.ChangeDatabase(EmoBaza);

                            FillDT(Conn,
                                Maszyna.CustomString.Rozwiganie("MaszynaAukcjeSelectFromAllegroCategIDSynonim"),
                                Maszyna.CustomString.Rozwiganie("MaszynaCategIDSynonim"),
                                null);

                            // Only the feature-synonym query is formatted with IdUstawienia; the
                            // other two synonym queries run unchanged with no parameters.
                            FillDT(Conn,
                                string.Format(Maszyna.CustomString.Rozwiganie("MaszynaAukcjeSelectFromAllegroCategIDSynonimCecha"), IdUstawienia),
                                Maszyna.CustomString.Rozwiganie("MaszynaCategIDSynonimCecha"),
                                null);

                            FillDT(Conn,
                                Maszyna.CustomString.Rozwiganie("MaszynaAukcjeSelectFromAllegroCategIDSynonimWartosc"),
                                Maszyna.CustomString.Rozwiganie("MaszynaCategIDSynonimWartosc"),
                                null);
                        }

                        // A new parameter list is built here rather than reusing the earlier one.
                        // Those SqlParameter objects were already added to the product command,
                        // and a parameter cannot belong to two commands' collections at once.
                        parametry = new List<SqlParameter>
                        {
                            new SqlParameter()
                            {
                                ParameterName = Maszyna.CustomString.Rozwiganie("MaszynaAukcjeKraj"),
                                SqlDbType = SqlDbType.Int,
                                Value = IdUstawienia
                            }
                        };
                        // This FillDT runs outside the inner block but on the same connection,
                        // still switched to EmoBaza.
                        FillDT(Conn,
                            Maszyna.CustomString.Rozwiganie("MaszynaAukcjeSelectFromAllegroCategIDSynonimUkryte"),
                            Maszyna.CustomString.Rozwiganie("MaszynaCategIDSynonimUkryty"),
                            parametry);

                        Conn.Close();
                    }
                    else
                    {
                        // Logged when Open returns without the connection reaching the Open state;
                        // no tables are filled in that case.
                        evLog?.WriteEntry(Maszyna.CustomString.Rozwiganie("MaszynaAukcjeBladLadowaniaAukcji"), EventLogEntryType.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                // The message is the resolved error prefix followed by the exception text. The
                // exception itself is not rethrown to the caller.
                evLog?.WriteEntry(Maszyna.CustomString.Rozwiganie("MaszynaAukcjeBladLadowaniaAukcjiWyjatek") + ex.Message, EventLogEntryType.Error);
            }
        }

        /// <summary>
        /// Fills the dropdown source lists used by the form from the Allegro REST API and stores
        /// shipping rates locally. The lists are only completed when every step succeeds; an
        /// exception at any point skips the rest, including the placeholder entries and
        /// ListaWysylkaWCiagu.
        /// </summary>
        private void NewAPIMethod()
        {
            try
            {
                // Sandbox is set to false before the client is built, so requests in this method
                // use the non-sandbox setting.
                RESTApi.Sandbox = false;
                AllegroREST restApi = new AllegroREST(uAllegro, IdUstawienia, RESTApi.ApiKey, RESTApi.ClientID,
                    RESTApi.ClientSecret, RESTApi.RedirectUri);

                // Each list request takes the shop setting id, an endpoint key and the JSON list
                // key to read.
                ListaGwarancji = restApi.DoListRequest<Warranties, Warranty>(IdUstawienia, Maszyna.CustomString.Rozwiganie("MaszynaAukcjeGetWarranties"), Maszyna.CustomString.Rozwiganie("MaszynaAukcjeWarrantiesLista"));
                ListaWarunkowReklamacji = restApi.DoListRequest<ImpliedWarranties, ImpliedWarranty>(IdUstawienia, Maszyna.CustomString.Rozwiganie("MaszynaAukcjeListWarranty"), Maszyna.CustomString.Rozwiganie("MaszynaAukcjeImpliedWarrantiesLista"));
                ListaWarunkowZwrotow = restApi.DoListRequest<ReturnPolicies, ReturnPolicy>(IdUstawienia, Maszyna.CustomString.Rozwiganie("MaszynaAukcjeListReturnWarranty"), Maszyna.CustomString.Rozwiganie("MaszynaAukcjeReturnPoliciesLista"));

                // Shipping rates are fetched as a single object; a null result skips the local
                // sync but still lets the lists below be completed.
                var restShipPrices = restApi.DoRequest<ShippingRates>(IdUstawienia, Maszyna.CustomString.Rozwiganie("MaszynaAukcjeListRates"));

                if (restShipPrices != null)
                {
                    using (var ctx = new AllegroContext(ConnStrEmo))
                    {
                        // Upsert by GUID within the current shop: a rate whose id is not yet
                        // stored for IdUstawienia is added, and an existing one only gets its name
                        // refreshed. Rows for rates no longer returned are left as they are.
                        foreach (var shipPrice in restShipPrices.shippingRates)
                        {
                            // new Guid throws FormatException for an id that is not a valid GUID;
                            // that exception is caught by the outer handler, and SaveChanges is
                            // then never reached.
                            var restPriceWithSameGUID = ctx.allegro_cennikies.FirstOrDefault(ckk => ckk.cen_Sklep == IdUstawienia && ckk.cen_GUID == new Guid(shipPrice.id));
                            if (restPriceWithSameGUID == null)
                            {
                                ctx.allegro_cennikies.Add(new allegro_cenniki
                                {
                                    cen_GUID = new Guid(shipPrice.id),
                                    cen_Nazwa = shipPrice.name,
                                    cen_Sklep = IdUstawienia
                                });
                            }
                            else
                            {
                                restPriceWithSameGUID.cen_Nazwa = shipPrice.name;
                            }
                        }

                        // All additions and renames are saved together in one SaveChanges call
                        // after the loop.
                        ctx.SaveChanges();
                    }
                }

                // The client reports request problems through ErrMsg instead of throwing, so its
                // text is logged separately here.
                if (!string.IsNullOrWhiteSpace(restApi.ErrMsg))
                    evLog?.WriteEntry(Maszyna.CustomString.Rozwiganie("MaszynaAukcjeErrorGuidChecker") + restApi.ErrMsg, EventLogEntryType.Error);

                // Each of the three lists gets a placeholder at index 0 so it appears first in its
                // dropdown; all three use the same name and id keys.
                ListaGwarancji.Insert(0, new Warranty { name = Maszyna.CustomString.Rozwiganie("MaszynaAukcjeOpcjaBrak"), id = Maszyna.CustomString.Rozwiganie("MaszynaAukcjeUUID") });
                ListaWarunkowReklamacji.Insert(0, new ImpliedWarranty { name = Maszyna.CustomString.Rozwiganie("MaszynaAukcjeOpcjaBrak"), id = Maszyna.CustomString.Rozwiganie("MaszynaAukcjeUUID") });
                ListaWarunkowZwrotow.Insert(0, new ReturnPolicy { name = Maszyna.CustomString.Rozwiganie("MaszynaAukcjeOpcjaBrak"), id = Maszyna.CustomString.Rozwiganie("MaszynaAukcjeUUID") });

                // A fixed list of eleven id and name pairs, each resolved from its own key, with
                // the "Brak" entry first.
                ListaWysylkaWCiagu = new List<IdValue>
                {
                    new IdValue { id = Maszyna.CustomString.Rozwiganie("MaszynaAukcjeOpcjaWysylkaWCiaguBrak"), name = Maszyna.CustomString.Rozwiganie("MaszynaAukcjeNazwaOpcjaWysylkaWCiaguBrak") },
                    new IdValue { id = Maszyna.CustomString.Rozwiganie("MaszynaAukcjeValueModelNIEDAWAJACA"), name = Maszyna.CustomString.Rozwiganie("MaszynaAukcjeNazwaValueModelNIEDAWAJACA") },
                    new IdValue { id = Maszyna.CustomString.Rozwiganie("MaszynaAukcjeValueModelNIELIMITOWANA"), name = Maszyna.CustomString.Rozwiganie("MaszynaAukcjeNazwaValueModelNIELIMITOWANA") },
                    new IdValue { id = Maszyna.CustomString.Rozwiganie("MaszynaAukcjeValueModelLIMITOWANADLAOFERTY"), name = Maszyna.CustomString.Rozwiganie("MaszynaAukcjeNazwaValueModelLIMITOWANADLAOFERTY") },
                    new IdValue { id = Maszyna.CustomString.Rozwiganie("MaszynaAukcjeValueModelLIMITOWANADLASELLERA"), name = Maszyna.CustomString.Rozwiganie("MaszynaAukcjeNazwaValueModelLIMITOWANADLASELLERA") },
                    new IdValue { id = Maszyna.CustomString.Rozwiganie("MaszynaAukcjeValueModelCZASOWOBEZPLATNA"), name = Maszyna.CustomString.Rozwiganie("MaszynaAukcjeNazwaValueModelCZASOWOBEZPLATNA") },
                    new IdValue { id = Maszyna.CustomString.Rozwiganie("MaszynaAukcjeValueModelUMOWNA"), name = Maszyna.CustomString.Rozwiganie("MaszynaAukcjeNazwaValueModelUMOWNA") },
                    new IdValue { id = Maszyna.CustomString.Rozwiganie("MaszynaAukcjeValueModelDOSTAWAOFERTY"), name = Maszyna.CustomString.Rozwiganie("MaszynaAukcjeNazwaValueModelDOSTAWAOFERTY") },
                    new IdValue { id = Maszyna.CustomString.Rozwiganie("MaszynaAukcjeValueModelDARMOWADOSTAWAWMAKO"), name = Maszyna.CustomString.Rozwiganie("MaszynaAukcjeNazwaValueModelDARMOWADOSTAWAWMAKO") },
                    new IdValue { id = Maszyna.CustomString.Rozwiganie("MaszynaAukcjeValueModelLIMITOWANADLACUSTOM"), name = Maszyna.CustomString.Rozwiganie("MaszynaAukcjeNazwaValueModelLIMITOWANADLACUSTOM") },
                    new IdValue { id = Maszyna.CustomString.Rozwiganie("MaszynaAukcjeValueModelWYMIARY"), name = Maszyna.CustomString.Rozwiganie("MaszynaAukcjeNazwaValueModelWYMIARY") }
                };
            }
            catch (Exception ex)
            {
                // Failures anywhere in this method, including REST calls, GUID parsing and the
                // database save, end up here with the resolved prefix and the exception message.
                evLog?.WriteEntry(Maszyna.CustomString.Rozwiganie("MaszynaAukcjeErrorListShippingRates") + ex.Message, EventLogEntryType.Error);
            }
        }

        /// <summary>
        /// Metoda służąca do załadowania danych do DataSeta
        /// </summary>
        /// <param name="pol"> połączenie z bazą </param>
        /// <param name="query"> tekst zapytania </param>
        /// <param name="dt"> nazwa tabeli w DataSecie </param>
        /// <param name="parametry"> lista z parametrami, które znajdują sie w zapytaniu </param>
        /// <param name="typ"> typ zapytania </param>
        private void FillDT(SqlConnection pol, string query, string dt, List<SqlParameter> parametry = null, CommandType typ = CommandType.Text)
        {
            // Errors are logged with the target table name and swallowed. Callers continue with
            // the next query, and the failed table may be missing or partly filled.
            try
            {
                using (SqlCommand sqlCommand = new SqlCommand(query, pol))
                {
                    if (parametry != null && parametry.Count > 0)
                    {
                        foreach (var p in parametry)
                        {
                            // The caller's SqlParameter objects are attached as they are, so a
                            // list that already belongs to another command cannot be passed again.
                            sqlCommand.Parameters.Add(p);
                        }
                    }

                    sqlCommand.CommandType = typ;
                    // A CommandTimeout of 0 removes the time limit, so long procedures are not cut
                    // off.
                    sqlCommand.CommandTimeout = 0;
                    using (SqlDataAdapter adapter = new SqlDataAdapter(sqlCommand))
                    {
                        // Fill creates the named table in DSA if it does not exist and appends
                        // rows to it if it does.
                        adapter.Fill(DSA, dt);
                    }
                }
            }
            catch (Exception ex)
            {
                evLog?.WriteEntry(Maszyna.CustomString.Rozwiganie("MaszynaAukcjeFillDTError") + dt + Maszyna.CustomString.Rozwiganie("MaszynaAukcjePrzyczyna") + ex.Message, EventLogEntryType.Error);
            }
        }

        /// <summary>
        /// Reads the next auction download time for the current shop and stores it as display text
        /// in uAllegro.CzasPobieraniaAukcji.
        /// </summary>
        private void SetCzasPobieraniaAukcji(SqlConnection lConn)
        {
            // The default is one day from now; it is kept when the command throws.
            DateTime czasAukcji = DateTime.Now.AddDays(1);

            try
            {
                using (SqlCommand lSQlcmd = new SqlCommand(Maszyna.CustomString.Rozwiganie("MaszynaQueryGetAuction"), lConn))
                {
                    lSQlcmd.Parameters.Add(Maszyna.CustomString.Rozwiganie("MaszynaAukcjeCzasPobierania"), SqlDbType.Int).Value = IdUstawienia;
                    lSQlcmd.Parameters.Add(Maszyna.CustomString.Rozwiganie("MaszynaAukcjeCzasAukcji"), SqlDbType.DateTime).Value = czasAukcji;
                    // The time parameter is InputOutput, so the command receives the default and
                    // can overwrite it with its own value.
                    lSQlcmd.Parameters[Maszyna.CustomString.Rozwiganie("MaszynaAukcjeCzasAukcji")].Direction = ParameterDirection.InputOutput;
                    lSQlcmd.ExecuteNonQuery();

                    if (lSQlcmd.Parameters[Maszyna.CustomString.Rozwiganie("MaszynaAukcjeCzasAukcji")].Value != null)
                    {
                        // When the returned value does not parse, for example DBNull giving an
                        // empty string, TryParse sets czasAukcji to DateTime.MinValue rather than
                        // keeping the default.
                        DateTime.TryParse(lSQlcmd.Parameters[Maszyna.CustomString.Rozwiganie("MaszynaAukcjeCzasAukcji")].Value.ToString(), out czasAukcji);
                    }
                }
            }
            catch (Exception ex)
            {
                evLog?.WriteEntry(string.Format(Maszyna.CustomString.Rozwiganie("MaszynaAukcjeBladZapytaniaDoBazy"), ex.Message), EventLogEntryType.Error);
            }

            // The result is the short date and short time in the current culture, joined by the
            // resolved separator.
            uAllegro.CzasPobieraniaAukcji = czasAukcji.ToShortDateString() + Maszyna.CustomString.Rozwiganie("MaszynaSpacja") + czasAukcji.ToShortTimeString();
        }

        #region worker

        /// <summary>
        /// Czyści i wypełnia siatkę produktów
        /// </summary>
        public void RunWorker()
        {
            // Any exception from clearing or refilling the grid is logged; ileProduktow is then
            // left at its previous value.
            try
            {
                CzyscDataGridView();
                FillDGV();
                // ileProduktow holds the grid's row count after the refill and is used as the
                // product total.
                ileProduktow = dGProdukty.Rows.Count;
            }
            catch (Exception ex)
            {
                evLog?.WriteEntry(Maszyna.CustomString.Rozwiganie("MaszynaAukcjeErrorRunWorker") + ex.Message, EventLogEntryType.Error);
            }
        }

        /// <summary>
        /// Wykonuje pozostałe czynnosci po zakończeniu wykonywania metody w tle
        /// </summary>
        private void bWload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Rebuilds the grid from DSA, sets the window title with row statistics, then either
            // starts the export worker or hands control to the user. BackgroundWorker raises this
            // event on the thread that started it, so the form's controls can be updated here.
            RunWorker();
            int przeksztalceniaHTML = 0;
            string SelectInfoColums = string.Empty;
            // Counts grid rows whose bound data row has the value 1 in the resolved description
            // column. The unboxing cast needs that column to hold an int; DBNull or any other type
            // throws here, and nothing in this handler catches it.
            przeksztalceniaHTML = dGProdukty.Rows.Cast<DataGridViewRow>().Where(row => (int)((DataRowView)row.DataBoundItem)[Maszyna.CustomString.Rozwiganie("MaszynaAukcjeOpis")] == 1).Count();
            // The resolved format string is filled with the total row count and that tally.
            SelectInfoColums = $"{string.Format(Maszyna.CustomString.Rozwiganie("MaszynaAukcjeSelectInfoColums"), dGProdukty.Rows.Count, przeksztalceniaHTML)}";
            // The title prefix depends on TrybPracy: modes 1, 5, 2 and 6 each have their own text,
            // and every other mode gets the generic export title.
            switch (TrybPracy)
            {
                case 1:
                    Text = Maszyna.CustomString.Rozwiganie("MaszynaAukcjeTextAukcjeNaPortalu");
                    break;
                case 5:
                    Text = Maszyna.CustomString.Rozwiganie("MaszynaAukcjeTextAukcjeKonczenieNaPortalu");
                    break;
                case 2:
                    Text = Maszyna.CustomString.Rozwiganie("MaszynaAukcjeTextOfertyNaPortalu");
                    break;
                case 6:
                    Text = Maszyna.CustomString.Rozwiganie("MaszynaAukcjeTextOfertyKonczenieNaPortalu");
                    break;
                default:
                    Text = Maszyna.CustomString.Rozwiganie("MaszynaAukcjeTextEksportAukcji");
                    break;
            }
            Text = Text + SelectInfoColums;
            // The panel is re-enabled in both branches below.
            panel.Enabled = true;
            // In background mode the export starts at once, with the progress bar sized to the row
            // count; otherwise the export and abort buttons are enabled for a manual start.
            if (wTle == true)
            {
                tSPBar.Maximum = dGProdukty.Rows.Count;
                tSPBar.Style = ProgressBarStyle.Continuous;
                tSSLabel.Text = Maszyna.CustomString.Rozwiganie("MaszynaAukcjeExport3");
                ileProduktow = dGProdukty.Rows.Count;
                // RunWorkerAsync throws InvalidOperationException if bWexport is still busy, and
                // this handler does not catch it.
                bWexport.RunWorkerAsync();
            }
            else
            {
                tSPBar.Style = ProgressBarStyle.Blocks;
                tSSLabel.Text = Maszyna.CustomString.Rozwiganie("MaszynaAukcjeExport2");
                butExport.Enabled = true;
                butPrzerwij.Enabled = true;
            }
            // Forces a full garbage collection once the grid has been rebuilt.
            GC.Collect();
        }
        #endregion
    }
}
