/*
 * Copies a distributor's product photos and parameters, and removes the distributor together with
 * its categories, product-category links and prices. The methods share form state: the open SQL
 * connection Conn, the DataSet ds, the ids dystrybutor and sklep, and errMsg. Each method clears
 * errMsg on entry and stores the exception message there on failure, so callers must check errMsg
 * after each call. The ADO.NET methods need Conn already open, since ExecuteNonQuery throws on a
 * closed connection. UsuwanieKategorii finds products through produkty_Ceny, so it must run before
 * CzyszczenieProduktow deletes those price rows, or no product-category links are found.
 */
using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Resources;
using System.Windows.Forms;
using System.Linq;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.Export;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;
using emoToolKit.objekty.AB;
using emoToolKit.Data.A2C;
using System.Data.SqlClient;
using System.Data.Entity;
using Z.EntityFramework.Extensions;
using Telerik.WinControls.Layouts;

namespace Welvavo.formatki.a2c
{
    public partial class a2c_dystrybutorzy : Form
    {
        /// <summary>
        /// Reads every photo of the distributor's products and inserts a new photo row for each
        /// one, keeping the same product id and URL but stamping the current time.
        /// </summary>
        void KopiowanieZdjecDystrybutora()
        {
            errMsg = string.Empty;
            try
            {
                // Replaces the shared DataSet, so any table another method left in ds is dropped.
                ds = new DataSet();

                using (SqlCommand cmd = new SqlCommand(@"SELECT p_ID, zdj_Default, zdj_Url
                      FROM produkty_Zdjecia 
                        INNER JOIN produkty ON produkty.p_ID = produkty_Zdjecia.zdj_ProduktID
                      WHERE p_Dystrybutor = @dystrybutor", Conn))
                {
                    // The timeout is in seconds, so a large distributor can run for well over an
                    // hour before it times out.
                    cmd.CommandTimeout = 5000;
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.Add("@dystrybutor", SqlDbType.Int).Value = dystrybutor;

                    using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                    {
                        // Fill opens and closes Conn itself if it is closed, but the later
                        // ExecuteNonQuery calls do not.
                        da.Fill(ds, "produkty_Zdjecia");

                        using (SqlCommand cmd1 = new SqlCommand(@"INSERT INTO [produkty_Zdjecia]
                            ([zdj_ProduktID]
                            ,[zdj_Default]
                            ,[zdj_Data]
                            ,[zdj_Url]
                            ,[zdj_UrlCRC]
                            ,[zdj_AllegroID]
                            ,[zdj_CennikDodatkowy] )
                             VALUES
                                   (@zdj_ProduktID
                                   ,@zdj_Default
                                   ,@zdj_Data
                                   ,@zdj_Url
                                   ,@zdj_UrlCRC
                                   ,@zdj_AllegroID
                                   ,@zdj_CennikDodatkowy)", Conn))
                        {
                            cmd1.CommandType = CommandType.Text;

                            // Parameters are created once without values and filled per row, so
                            // one command object serves every insert.
                            cmd1.Parameters.Add("@zdj_ProduktID", SqlDbType.Int);
                            cmd1.Parameters.Add("@zdj_Default", SqlDbType.Bit);
                            cmd1.Parameters.Add("@zdj_Data", SqlDbType.DateTime);
                            cmd1.Parameters.Add("@zdj_Url", SqlDbType.NVarChar, 255);
                            cmd1.Parameters.Add("@zdj_UrlCRC", SqlDbType.NVarChar, 32);
                            cmd1.Parameters.Add("@zdj_AllegroID", SqlDbType.Int);
                            // Every inserted row gets NULL for the extra price-list column.
                            cmd1.Parameters.AddWithValue("@zdj_CennikDodatkowy", DBNull.Value);

                            cmd.Prepare();

                            foreach (DataRow dr in ds.Tables["produkty_Zdjecia"].Rows)
                            {
                                // A NULL or non-numeric column value leaves the TryParse result at
                                // its default, so the row is written with product id 0 or a
                                // non-default flag.
                                int pId = 0;
                                bool zdj_Default = false;
                                int.TryParse(dr["p_ID"].ToString(), out pId);
                                // A bit column reads back as "True" or "False", which
                                // bool.TryParse accepts.
                                bool.TryParse(dr["zdj_Default"].ToString(), out zdj_Default);

                                cmd1.Parameters["@zdj_ProduktID"].Value = pId;
                                cmd1.Parameters["@zdj_Default"].Value = zdj_Default;
                                cmd1.Parameters["@zdj_Data"].Value = DateTime.Now;
                                cmd1.Parameters["@zdj_Url"].Value = dr["zdj_Url"].ToString();
                                // The hash key joins URL and product id, for example URL "a.jpg"
                                // with pId 12 hashes the text "a.jpg12", so the same URL on
                                // different products gets different keys.
                                cmd1.Parameters["@zdj_UrlCRC"].Value = 
                                    plik.HashString(dr["zdj_Url"].ToString()+pId.ToString());
                                cmd1.Parameters["@zdj_AllegroID"].Value = 0;

                                // Rows are inserted one by one with no transaction, so an
                                // exception part way leaves the earlier copies in place and only
                                // the message in errMsg.
                                cmd1.ExecuteNonQuery();
                            }



                        }

                    }
                }




            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
            }
        }
        /// <summary>
        /// Reads all parameter rows of the distributor and saves each one through the
        /// sklepy_zapisParametrProduktu procedure under the current shop id.
        /// </summary>
        void KopiowanieParametrowDystrybutora()
        {
            errMsg = string.Empty;
            try
            {
                ds = new DataSet();

                using (SqlCommand cmd = new SqlCommand(@"SELECT * FROM produkty_Parametry
                      WHERE pp_Dystrybutor = @dystrybutor", Conn))
                {
                    cmd.CommandTimeout = 5000;
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.Add("@dystrybutor", 
                        SqlDbType.Int).Value = dystrybutor;

                    using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                    {
                        da.Fill(ds, "produkty_Parametry");

                        using (SqlCommand cmd1 = new SqlCommand(
                            @"sklepy_zapisParametrProduktu", 
                            Conn))
                        {
                            cmd1.CommandType = CommandType.StoredProcedure;

                            cmd1.Parameters.Add("@nazwa_parametru", SqlDbType.NVarChar, 50);
                            cmd1.Parameters.Add("@SHP_ID", SqlDbType.Int);
                            cmd1.Parameters.Add("@cecha", SqlDbType.Bit);
                            // A fixed-length Char(32) parameter, so shorter values reach the
                            // procedure padded with spaces to 32 characters.
                            cmd1.Parameters.Add("@wartosc_opisowa", SqlDbType.Char, 32);
                            cmd1.Parameters.Add("@wartosc_numeryczna", SqlDbType.Int);
                            cmd1.Parameters.Add("@wartosc_opis_dlugi", SqlDbType.Text);
                            cmd1.Parameters.Add("@nazwa_systemowa", SqlDbType.NVarChar, 32);
                            cmd1.Parameters.Add("@jednostka", SqlDbType.NVarChar, 50);
                            cmd1.Parameters.Add("@unit", SqlDbType.NVarChar, 50);
                            cmd1.Parameters.Add("@p_id", SqlDbType.Int);
                            cmd1.Parameters.Add("@pp_id_pola", SqlDbType.Int);
                            cmd1.Parameters.Add("@vendor_id", SqlDbType.NVarChar, 50);



                            cmd1.Prepare();

                            foreach (DataRow dr in ds.Tables["produkty_Parametry"].Rows)
                            {
                                // val stays 0 when pp_WartoscNumerycznaID is NULL or not an
                                // integer, and that value feeds both @p_id and @vendor_id.
                                int val = 0;
                                int.TryParse(dr["pp_WartoscNumerycznaID"].ToString(), out val);
                                cmd1.Parameters["@nazwa_parametru"].Value = 
                                    dr["pp_ParametrKategoriaNazwa"].ToString();
                                cmd1.Parameters["@SHP_ID"].Value = sklep;
                                // Every saved parameter is sent as a feature (cecha = true), with
                                // empty unit texts and zero numeric value and field id.
                                cmd1.Parameters["@cecha"].Value = true;
                                cmd1.Parameters["@wartosc_opisowa"].Value = 
                                    dr["pp_WartoscNazwa"].ToString();
                                // The system name is the hash of the unit name, while the unit
                                // name itself goes in as the long description.
                                cmd1.Parameters["@nazwa_systemowa"].Value = 
                                    plik.HashString(dr["pp_JednostkaNazwa"].ToString());
                                cmd1.Parameters["@p_id"].Value = val;
                                cmd1.Parameters["@unit"].Value = string.Empty;
                                cmd1.Parameters["@jednostka"].Value = string.Empty;

                                cmd1.Parameters["@vendor_id"].Value = val;
                                cmd1.Parameters["@wartosc_opis_dlugi"].Value = 
                                    dr["pp_JednostkaNazwa"].ToString();
                                cmd1.Parameters["@wartosc_numeryczna"].Value = 0;
                                cmd1.Parameters["@pp_id_pola"].Value =  0;

                                // One procedure call per row with no transaction, so a failure
                                // stops the loop with earlier rows already saved.
                                cmd1.ExecuteNonQuery();
                            }

                        }

                    }
                }




            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
            }
        }
        /// <summary>
        /// Deletes the distributor with the usunDystrybutora procedure in a single call.
        /// </summary>
        void UsuwanieDystrybutora()
        {
            errMsg = string.Empty;
            try
            {

                using (SqlCommand cmd = new SqlCommand(@"usunDystrybutora", Conn))
                {
                    cmd.CommandTimeout = 5000;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@dystrybutor", 
                        SqlDbType.Int).Value = dystrybutor;
                    cmd.ExecuteNonQuery();
                   
                }


            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
            }
        }
        /// <summary>
        /// Removes the distributor's category links for the current shop and then the categories
        /// themselves, using Entity Framework bulk deletes.
        /// </summary>
        void UsuwanieKategorii()
        {
            errMsg = string.Empty;
            try
            {
                using (A2CModel db = new A2CModel(Main.GetConnemoDB().ConnectionString))
                {
                    // A timeout of 0 means no time limit for these queries.
                    db.Database.CommandTimeout = 0;

                  // Products are those with a price row for this distributor in this shop.
                  var prodIDusun = db.produkty_Ceny.Where(w => w.pc_Dystrybutor == dystrybutor
                        && w.produkty.p_Sklep == sklep).Select(s => s.produkty).ToList();

                   // Links are loaded first and then joined in memory with the product list,
                   // keeping only links of those products whose category also belongs to the
                   // distributor.
                   var produktKategoriaUsun = db.produkty_Kategoria.Where
                        (w => w.produkty.p_Sklep == sklep
                            && w.kategorie.kat_Dystrybutor == dystrybutor).ToList()
                            .Join(prodIDusun, p => p.produkty.p_ID, k => k.p_ID, 
                            (p, k) => new { p, k }).Select(s=>s.p).ToList();
                    var kategorieUsun = db.kategorie.Where(w => w.kat_Sklep == sklep
                        && w.kat_Dystrybutor == dystrybutor).ToList();

                    // BulkDelete removes the rows in the database directly, without SaveChanges;
                    // links go before categories so no link is left pointing at a deleted
                    // category.
                    db.produkty_Kategoria.BulkDelete(produktKategoriaUsun);
                    db.kategories.BulkDelete(kategorieUsun);
                }
            }
            catch (Exception ex)
            {

                // The prefix marks which step failed when errMsg is shown.
                errMsg = "UsunKategorieProdukty: [" + ex.Message+"]";
            }
        }
        /// <summary>
        /// Deletes all of the distributor's price rows for products of the current shop in one bulk
        /// delete.
        /// </summary>
        void CzyszczenieProduktow()
        {
            errMsg = string.Empty;
            try
            {
                using (A2CModel db = new A2CModel(Main.GetConnemoDB().ConnectionString))
                {
                    db.Database.CommandTimeout = 0;

                    
                    // The whole list is loaded into memory before the delete, so a large
                    // distributor costs a full read first.
                    var cenyUsun = db.produkty_Ceny.Where(w => w.pc_Dystrybutor == dystrybutor
                        && w.produkty.p_Sklep == sklep).ToList();
                    db.produkty_Ceny.BulkDelete(cenyUsun);
                }
            }
            catch (Exception ex)
            {

                errMsg = "CzyszczenieProduktow: [" + ex.Message + "]";
            }
        }
    }
}
