/*
 * Adds and removes attributes on products, and creates attribute categories by name, through
 * subiekt_api objects. Each call casts the caller-set Conn and Trans to SqlConnection and
 * SqlTransaction, so both must be set first. On failure a method returns false and puts the
 * library's message in ErrMsg, which every method clears on entry.
 */
using lormeVan.Get.Query;
using lormeVan.Set;
namespace lormeVan.Set.Atrybut
{
    public class SubiektGT : iAtrybut
    {
        private string _errMsg;
        /// <summary>
        /// Stored as object; every method casts it, so a value of another type throws
        /// InvalidCastException.
        /// </summary>
        private object _conn;
        private object _trans;

        public string ErrMsg { get => _errMsg; set => _errMsg = value; }
        public object Conn { get => _conn; set => _conn = value; }
        public object Trans { get => _trans; set => _trans = value; }

        public bool DodajAtrybut(object Towar, int IdCechy)
        {
            ErrMsg = string.Empty;
            bool ok = true;
            subiekt_api.pro.Cecha ocecha = new subiekt_api.pro.Cecha();
            ocecha.Transaction = (System.Data.SqlClient.SqlTransaction)Trans;
            ocecha.Conn = (System.Data.SqlClient.SqlConnection)Conn;
            ocecha.IdCecha = IdCechy; // id cechy
            // Towar must hold a boxed int; any other type throws here.
            ocecha.IdTowar = (int)Towar;
            // When Sprawdz returns true, nothing is written and the method returns true.
            if (!ocecha.Sprawdz())
            {
                //nadanie identu cechy
                ocecha.Id = subiekt_api.sys.Identity("tw__Cecha", (System.Data.SqlClient.SqlConnection)Conn, (System.Data.SqlClient.SqlTransaction)Trans);
                if (!ocecha.Dodaj())
                {
                    ErrMsg = ocecha.ErrMsg;
                    ok = false;
                }
            }
            ocecha = null;
            return ok;

        }

        public bool UsunAtrybut(object Towar, int IdCechy)
        {
            ErrMsg = string.Empty;
            bool ok = true;
            subiekt_api.pro.Cecha ocecha = new subiekt_api.pro.Cecha();
            ocecha.Transaction = (System.Data.SqlClient.SqlTransaction)Trans;
            ocecha.Conn = (System.Data.SqlClient.SqlConnection)Conn;
            ocecha.IdCecha = IdCechy; // id cechy
            ocecha.IdTowar = (int)Towar;
            // Unlike DodajAtrybut, this method does not call Sprawdz first.
            if (!ocecha.Usun())
            {
                ErrMsg = ocecha.ErrMsg;
                ok = false;
            }
            ocecha = null;
            return ok;
        }

        public bool Dodaj(string Nazwa, out int IdCecha)
        {
            ErrMsg = string.Empty;
            bool ok = true;
            subiekt_api.kat.Kategoria subkategoria = new subiekt_api.kat.Kategoria();
            subkategoria.Conn = (System.Data.SqlClient.SqlConnection)Conn;
            subkategoria.Trans = (System.Data.SqlClient.SqlTransaction)Trans;
            subkategoria.Nazwa = Nazwa;
            // A result below 1 counts as a missing name, so the category is added and its id is
            // looked up again.
            IdCecha = subkategoria.SprawdzNazwa(subkategoria.Nazwa);
            if (IdCecha < 1)
            {
                if (!subkategoria.DodajNazwa())
                {
                    ok = false;
                    _errMsg = string.Format("Nie dodano kategorii w sklepie z powodu: {0}", subkategoria.ErrMsg);
                }
                // This runs even after a failed add, so IdCecha is read again while the method
                // returns false.
                IdCecha = subkategoria.SprawdzNazwa(subkategoria.Nazwa);
            }
            subkategoria = null;
            return ok;
        }
    }
}
