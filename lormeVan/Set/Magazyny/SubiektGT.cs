/*
 * Picks the warehouse that should serve a product by querying stock rows over the SqlConnection
 * and SqlTransaction held in Conn and Trans. PoCzymSzukac and JakieMagazyny are pasted verbatim
 * into the WHERE clause after the SKU filter, so each must be empty or a valid continuation of
 * that clause. If the requested warehouse is among the returned rows it is kept. Otherwise the
 * first row with positive Ilosc and a positive id replaces it. Any exception returns the request's
 * own company and warehouse.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace lormeVan.Set.Magazyny
{
    public class SubiektGT : IMagazyn
    {
        public List<Warehouse> Warehouses { get; set; }
        public string ErrMsg { get; set; }
        public string PoCzymSzukac { get; set; }
        public string JakieMagazyny { get; set; }
        public object Conn { get; set; }
        public object Trans { get; set; }

        public CheckMagazyn GetMagazyn(MagazynInput input)
        {
            CheckMagazyn cM = new CheckMagazyn()
            {
                Firma = input.Firma,
                Magazyn = input.Magazyn
            };

            try
            {
                // Returns one row per stock record of the SKU, joined to the available lots of
                // that SKU in the same warehouse id, so a warehouse with several lots yields
                // several rows. The subquery at the end empties the result unless some lot of the
                // SKU has dt_IlEAN equal to the EAN. The ordering puts first the rows where mSt
                // plus the lot id (1 when there is no lot) is highest; for example, 2 stocked rows
                // and no lot give 3.
                using (SqlCommand subCheck = new SqlCommand(string.Format(@" 
                SELECT 
                ST.st_IdSTanowisko Magazyn, ST.st_MagKod DBName, DT.dt_Ilosc Ilosc, (SELECT Count(*) FROM tw__Stan S WHERE S.st_Stan > 0 AND S.st_TwIdKod = @tKod and  S.st_MagKod = ST.st_MagKod) mSt 
                FROM dbo.tw__Stan ST   
                LEFT JOIN dbo.vwDostepneTransze DT ON DT.dt_TwKod = @tKod and DT.dt_MagId = ST.st_IdSTanowisko  
                WHERE  

                ST.st_TwIdKod = @tKod  {0} {1}  and  (Select COUNT(dt_IlEAN) From dbo.vwDostepneTransze  where dt_TwKod = @tKod AND dt_IlEAN = @eKod) > 0
                ORDER BY mSt + ISNULL(DT.dt_TransId,1) DESC
                ", PoCzymSzukac, JakieMagazyny),
                                       (SqlConnection)this.Conn))
                {
                    subCheck.Transaction = (SqlTransaction)this.Trans;
                    // A null SKU or EAN is sent as SQL NULL, where equality never holds, so no
                    // rows come back and the request values are returned.
                    subCheck.Parameters.AddWithValue("@tKod", (object)input.SKU ?? DBNull.Value);
                    subCheck.Parameters.AddWithValue("@eKod", (object)input.EAN ?? DBNull.Value);
                    using (SqlDataAdapter truSubCheck = new SqlDataAdapter(subCheck))
                    {
                        using (System.Data.DataTable DTsubCheck = new System.Data.DataTable())
                        {
                            truSubCheck.Fill(DTsubCheck);


                            // Magazyn here is the alias of st_IdSTanowisko; the filter text is
                            // built from an integer, so it is always a valid expression.
                            if (DTsubCheck.Select(string.Format("Magazyn = {0}", input.Magazyn)).Length > 0)
                            {
                                cM.Magazyn = input.Magazyn;
                            }
                            else
                            {
                                // The first branch already found no row for the requested
                                // warehouse, so only rows with positive Ilosc pass. With no sort
                                // given, Select keeps the order in which Fill added the rows,
                                // which is the SQL ORDER BY.
                                foreach (System.Data.DataRow rC in DTsubCheck.Select(String.Format("(Magazyn = {0} or Ilosc > 0)", input.Magazyn)))
                                {
                                    int Magazyn = 0;
                                    // Firma is never read from the row, so a substituted warehouse
                                    // comes back with company 0.
                                    int Firma = 0;

                                    int.TryParse(rC["Magazyn"].ToString(), out Magazyn);
                                    // Ids that are not numeric or not positive are passed over and
                                    // the next row is tried.
                                    if (Magazyn > 0)
                                    {
                                        cM.Magazyn = Magazyn;
                                        cM.Firma = Firma;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Rebuilt from the request so that no partly applied change survives.
                cM = new CheckMagazyn()
                {
                    Firma = input.Firma, 
                    Magazyn = input.Magazyn
                };
            }

            return cM;
        }
    }
}
