/*
 * Synchronises a product's stored Allegro image records with the photos an ERP query returns. The
 * query text is chosen by app name, selection mode and program, filled in with the product's
 * identifiers, and run on the ERP connection. Each returned row's bytes are hashed with SHA-1 to
 * match an existing record or to create one. Images without a link are uploaded, expired links are
 * checked and re-uploaded if unreachable, and all changes are saved in one call at the end. The
 * connection strings and settings must be set before GetImages is called, and the caller supplies
 * the REST connection used for uploads.
 */
using allegro_api.Models;
using emoToolKit.Eksport.Shops;
using emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Images;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.IO;
using System.Linq;

namespace allegro_api.obiekty.Allegro
{
    public class Pictures
    {
        public int ProgramId { get; set; }
        public int AppSetting { get; set; }
        public string AppName { get; set; }
        public string ERPConnectionString { get; set; }
        public string EmoConnectionString { get; set; }
        public bool OnlySelected { get; set; }
        /// <summary>
        /// Unknown app names yield an empty query, which makes GetImages return without touching
        /// anything; for Wysokowydajne, program 2 gets the "before" variants.
        /// </summary>
        public string Query => AppName switch
        {
            "Branelor" => OnlySelected ? Properties.Resources.Branelor_images_selected : Properties.Resources.Branelor_images,
            "Branelor2" => OnlySelected ? Properties.Resources.Branelor2_images_selected : Properties.Resources.Branelor2_images,
            "Wysokowydajne" => OnlySelected
                ? ProgramId == 2 ? Properties.Resources.Wysokowydajne_images_selected_before : Properties.Resources.Wysokowydajne_images_selected
                : ProgramId == 2 ? Properties.Resources.Wysokowydajne_images_before : Properties.Resources.Wysokowydajne_images,
            _ => string.Empty
        };

        public void GetImages(int _productId, string _symbol, int _stockistId, string _partNo, int _programId, AllegroREST _connection)
        {
            // Placeholders {0} to {4} receive setting, symbol, product, stockist and program in
            // that order; doubling single quotes keeps a symbol such as O'Neil inside an SQL
            // string literal.
            string query = string.Format(Query, AppSetting, _symbol?.Replace("'", "''"), _productId, _stockistId, _programId);

            string hash = string.Empty;

            // An app without an image query has no photos to load.
            if (string.IsNullOrEmpty(Query))
                return;

            try
            {
                using (AllegroContext ctx3 = new AllegroContext(EmoConnectionString))
                {
                    DbSet<allegro_zdjecia> images = ctx3.allegro_zdjecias;
                    // Every existing image of the product is first deactivated and pushed to order
                    // 255; only rows the query returns are reactivated below, so photos no longer
                    // returned stay inactive after the save.
                    images.Where(r => r.Produkt == _productId).ToList().ForEach(a=> { a.Aktywny = false;a.Kolejnosc = 255; });

                    using (SqlConnection sqlConnection2 = new SqlConnection(ERPConnectionString))
                    {
                        sqlConnection2.Open();
                        if (sqlConnection2.State == ConnectionState.Open)
                        {
                            DataSet ds = new DataSet();
                            BaseADONETHelper.FillDT(sqlConnection2, query, "Images", ref ds, new List<SqlParameter>(), CommandType.Text);
                            // Display order starts at 1 and follows the row order of the query
                            // result.
                            byte i = 1;

                            foreach (DataRow row in ds.Tables[0].Rows.Cast<DataRow>())
                            {
                                // For Branelor2 the bytes in column 2 are read from a file located
                                // from columns 0 and 1, replacing whatever the query put there.
                                if ("Branelor2" == AppName)
                                {
                                    string file = emoToolKit.objekty.a2c_zdjecia.GetProduktFile(row[0].ToString(), row[1].ToString(), _stockistId, _symbol, AppSetting, _partNo, emoToolKit.bazy.emoa2c, sqlConnection2, "Branelor2", "Produkcja", "", "");
                                    row[2] = File.ReadAllBytes(file);
                                }

                                using (System.Security.Cryptography.SHA1CryptoServiceProvider GetHashSha1 = new System.Security.Cryptography.SHA1CryptoServiceProvider())
                                {
                                    // The Base64 SHA-1 of the image bytes identifies the same
                                    // photo across runs, so an unchanged image reuses its record
                                    // and link.
                                    hash = Convert.ToBase64String(GetHashSha1.ComputeHash(row.Field<byte[]>(2)));
                                }

                                allegro_zdjecia img = ctx3.allegro_zdjecias.FirstOrDefault(r => r.Produkt == _productId && r.Hash == hash) ?? new allegro_zdjecia();
                                img.Produkt = _productId;
                                img.Aktywny = true;
                                img.Hash = hash;

                                // Records with no link are uploaded; if the upload returns null,
                                // the record is still saved active but without a link, and a later
                                // run tries again.
                                if (string.IsNullOrWhiteSpace(img.Hyperlink))
                                {
                                    Image pic = _connection.DoRequest<Image>(AppSetting, Endpoints.ImagesNew, emoToolKit.Eksport.SendHelperREST.TypeREST.PUT, row.Field<byte[]>(2));

                                    if (pic != null)
                                    {
                                        img.Hyperlink = pic.location;
                                        img.Wygasa = pic.expiresAt;
                                    }
                                }
                                else if (img.Wygasa < DateTime.Now)
                                {
                                    // The expired link is probed, and only the status code of this
                                    // GET is used.
                                    _ = emoToolKit.Eksport.SendHelperREST.GET(img.Hyperlink, true);

                                    if (emoToolKit.Eksport.SendHelperREST.LastStatusCode != 200)
                                    {
                                        Image pic = _connection.DoRequest<Image>(AppSetting, Endpoints.ImagesNew, emoToolKit.Eksport.SendHelperREST.TypeREST.PUT, row.Field<byte[]>(2));

                                        if (pic != null)
                                        {
                                            img.Hyperlink = pic.location;
                                            img.Wygasa = pic.expiresAt;
                                        }
                                    }
                                    else
                                    {
                                        // A link that still answers 200 is kept for two more hours
                                        // instead of being uploaded again.
                                        img.Wygasa = DateTime.Now.AddHours(2);
                                    }
                                }

                                img.Kolejnosc = i;
                                // Id 0 means the record was created above and is not yet tracked
                                // by the context.
                                if (img.Id == 0)
                                {
                                    _ = ctx3.allegro_zdjecias.Add(img);
                                }

                                i++;
                            }

                            // One save commits both the deactivation and the per-row updates; if
                            // anything throws earlier, the context is disposed and none of it is
                            // stored.
                            _ = ctx3.SaveChanges();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _ = ex.Message;
                // Rethrowing without an argument keeps the original stack trace for the caller.
                throw;
            }
        }

    }
}
