/*
 * Defines the data passed around when choosing a warehouse: warehouse settings, a lookup request
 * and its result. It also holds an IMagazyn implementation that performs no lookup. GetMagazyn
 * here copies the requested company and warehouse into the result unchanged.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

namespace lormeVan.Set.Magazyny
{
    public class Warehouse
    {
        public string Nazwa { get; set; }
        public string Wykluczenia { get; set; }
        public int Magazyn { get; set; }
        public int Order { get; set; }
        public bool AlwaysMM { get; set; }
    }

    public class CheckMagazyn
    {
        public string NazwaBazy { get; set; }
        public int Magazyn { get; set; }
        public int Firma { get; set; }
    }

    public class MagazynInput
    {
        public string SKU { get; set; }
        public string EAN { get; set; }
        public int Magazyn { get; set; }
        public int Firma { get; set; }
        public List<int> Selected { get; set; }
    }

    public class Nexo : IMagazyn
    {
        public string ErrMsg { get; set; }
        public string PoCzymSzukac { get; set; }
        public string JakieMagazyny { get; set; }
        public object Conn { get; set; }
        public object Trans { get; set; }

        public List<Warehouse> Warehouses { get; set; }

        /// <summary>
        /// Ignores SKU, EAN, Selected and the connection properties, so the result always equals
        /// the request's Firma and Magazyn.
        /// </summary>
        public CheckMagazyn GetMagazyn(MagazynInput input)
        {
            CheckMagazyn cM = new CheckMagazyn()
            {
                Firma = input.Firma,
                Magazyn = input.Magazyn
            };

            return cM;
        }
    }
}
