/*
 * Part of a product form that loads shop product data on a background worker and shows product
 * images. The load worker's DoWork clears shop info when flagged and reads settings into fields.
 * It then calls GetDane and SetDictionaryExclusion with the worker, and ProgressChanged maps the
 * reported progress onto the status strip. When the image worker completes, it binds the image
 * list to a grid, logs any image error, and swaps the progress bar for the grid. Failures in
 * reading settings and updating the date are stored in errMsg instead of being thrown.
 */
using emo.Core.Rejestry.Helpers;
using emoToolKit.Data.A2C;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace Welvavo.formatki.a2c
{
    public partial class a2c_produkty : Form
    {
        #region Code Panel


        /// <summary>
        /// Runs after the image worker finishes; when dsIMG is null or empty the grid's data source
        /// is left as it was.
        /// </summary>
        private void bWimg_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (dsIMG != null && dsIMG.Count > 0)
            {
                dGVimg.DataSource = dsIMG;
                // Every column and row is set to 150 so each image cell is 150 by 150.
                foreach (Telerik.WinControls.UI.GridViewDataColumn d in dGVimg.Columns)
                {
                    d.Width = 150;
                }
                foreach (Telerik.WinControls.UI.GridViewRowInfo c in dGVimg.Rows)
                {
                    c.Height = 150;
                }
            }

            // Both a non-empty message and an event log are needed; otherwise the image error is
            // not written here.
            if (errMsgImages != string.Empty && evLog != null)
                evLog.WriteEntry($"Informacje o zdjęciach: {errMsgImages}", EventLogEntryType.Error);

           
            // These steps run whether or not images were loaded, so the progress bar is hidden and
            // the grid shown in every case.
            wBopis.DocumentText = opisProduktu;
            pBimages.Style = ProgressBarStyle.Blocks;
            pBimages.Visible = false;
            dGVimg.Dock = DockStyle.Fill;
            dGVimg.Visible = true;
            
            
        }

        /// <summary>
        /// Copies options from uProdukty, uUstawienia and uObrazki into fields; if a read throws,
        /// later fields keep their earlier values and the message goes to errMsg.
        /// </summary>
        public void GetUstawienia()
        {
            try
            {
                CzyNowyAlgorytm = this.uProdukty.NowyAlgorytmProdukty;
                aktDostepnoscProduktu = uProdukty.Dostepnosc;
                aktTyp = uProdukty.Aktualizacja;
                aktUkryjWyprzedaz = uProdukty.Wyprzedaz;
                aktLinkwOpisie = uProdukty.Link;
                aktFormaOpisu = uProdukty.Opis;
                aktUkryjNieaktualizowane = uProdukty.Niezaktualizowane;
                aktZaokraglenie = uProdukty.Zaokraglij;
                aktZaokraglenieGrosik = uProdukty.Grosik;
                aktOplataLarge = uProdukty.OplataLarge;
                aktOpisParametr = uProdukty.OpisParametr;
                aktEksportParametr = uProdukty.EksportParametr;
                aktPorownajCeny = uProdukty.PorownajCeny;
                aktOpisGwarancja = uProdukty.OpisGwarancja;
                // When wTle is true, tylkoAktualizacja and TylkoNowe keep whatever values they
                // already had.
                if (!wTle)
                    tylkoAktualizacja = uProdukty.TylkoZaktualizowane;
                if (!wTle)
                    TylkoNowe = uProdukty.AddOnlyNewProduct;
                autorToProducent = uUstawienia.AutorToProducent;
                aktImgMax = uObrazki.RozmiarMax;
                aktImgMin = uObrazki.RozmiarMin;
                aktImgAvg = uObrazki.RozmiarAvg;
                aktBezBazy = uObrazki.BezBazy;
                aktImgUpdate = uObrazki.Update;
                kwadrat = !uObrazki.Prostokat;
                aktBruttoEksport = uProdukty.SklepEksportBrutto;
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
            }
            finally
            {
                // Because finally runs even after an exception, a zero size, whether read or left
                // unset, falls back to 400, 100 and 200 for max, min and average.
                if (aktImgMax == 0) { aktImgMax = 400; }
                if (aktImgMin == 0) { aktImgMin = 100; }
                if (aktImgAvg == 0) { aktImgAvg = 200; }
            }
        }

        private void bWload_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

            // Percentages above Maximum are clamped, e.g. 120 with Maximum 100 shows 100.
            if (e.ProgressPercentage > tSPBar.Maximum)
            {
                tSPBar.Value = tSPBar.Maximum;
            }
            else
            {
                tSPBar.Value = e.ProgressPercentage;
            }
            tSSLabel.Text = e.UserState.ToString();
        }

        private void bWload_DoWork(object sender, DoWorkEventArgs e)
        {
            // The timestamp is taken at the start of each load run.
            tylkoAktualizacjaData = DateTime.Now;
            errMsg = string.Empty;
            if (kasujInfoOsklepie)
            {
                KasujSklep();
                // The flag is reset so the shop is cleared only once, not on every later load.
                kasujInfoOsklepie = false;
            }
            // Settings are reread on every run, before GetDane and SetDictionaryExclusion are
            // called with this worker.
            GetUstawienia();

            GetDane((BackgroundWorker)sender);
            SetDictionaryExclusion((BackgroundWorker)sender, false);
        }


        #endregion


        #region Helpers
        /// <summary>
        /// Sends the given date and the current sklep to a stored procedure; the connection is
        /// disposed by using, and any failure lands in errMsg.
        /// </summary>
        public void SetDataAktualizacji(DateTime _data)
        {
            try
            {
                using (SqlConnection myConnection = new SqlConnection(ConnStr))
                {
                    myConnection.Open();
                    if (myConnection.State == ConnectionState.Open)
                    {

                        SqlCommand myCommand = new SqlCommand("A2C_API_BLPROD_Products_UpdateDate", myConnection)
                        {

                            CommandType = CommandType.StoredProcedure
                            ,
                            CommandTimeout = 30
                        };
                        myCommand.Parameters.Add("@Data", System.Data.SqlDbType.DateTime).Value = _data;
                        myCommand.Parameters.Add("@Shop", System.Data.SqlDbType.Int).Value = sklep;
                        myCommand.ExecuteNonQuery();
                        myConnection.Close();
                    }
                }
            }
            catch (Exception err2)
            {
                errMsg = err2.Message;

            }
            finally
            {

            }
        }

        /// <summary>
        /// Finds the VAT record whose rate equals vat, then its entry for lang; e.g. 23 with a
        /// language entry of 21 returns 21, and if either lookup fails vat comes back unchanged.
        /// </summary>
        private decimal VatByLang(List<emoToolKit.DataNew.vat> xVat, List<emoToolKit.DataNew.vat_lang> xVatLang, decimal vat, int lang)
        {

            emoToolKit.DataNew.vat _vatDB = xVat.Where(r => r.vat_Stawka == vat).FirstOrDefault();
            if (_vatDB != null)
            {
                emoToolKit.DataNew.vat_lang _vatLangDb = xVatLang.Where(x => x.vatLang_Vat == _vatDB.vat_ID && x.vatLang_Lang == lang).FirstOrDefault();
                if (_vatLangDb != null)
                {
                    return _vatLangDb.vatLang_Stawka;
                }

            }
            return vat;
        }
        /// <summary>
        /// Returns the price of the first band for dystrybutor whose inclusive range holds waga;
        /// with bands 0–5 and 5–10, weight 5 matches both and the first listed wins. No match gives
        /// 0.
        /// </summary>
        private decimal GetKoszty(List<delivery_cost> xDelivery, int dystrybutor, decimal waga)
        {
            decimal cost = 0;
            delivery_cost dc = xDelivery.Where(x => x.kd_Producent == dystrybutor &&
            x.kd_Weight_Start <= waga &&
            x.kd_Weight_End >= waga).FirstOrDefault();
            if (dc != null)
                cost = dc.kd_Price;
            else
                cost = 0;
            return cost;
        }
        #endregion
    }
}
