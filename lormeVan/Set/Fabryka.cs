using System;
using lormeVan.Set.Connection;
using lormeVan.Set.Kontrahent;
using lormeVan.Set.Magazyny;
using lormeVan.Set.Produkty;
using lormeVan.Set.Zamowienia;
using lormeVan.Set.Zamowienia.Zestaw;

namespace lormeVan.Set
{
    /// <summary>
    /// Creates the writers of the user's ERP by program id: 1 (and any other) Subiekt GT (its
    /// order writer is Navireo), 2 nexo, 3 WF-MAG.
    /// </summary>
    public static class Fabryka
    {
        /// <summary>
        /// Only id 2 gets the nexo connection. Every other id, including 3 for WF-MAG, gets the
        /// Subiekt GT connection. Each call returns a new instance with its own Wejcie.
        /// </summary>
        public static iConnection GetConn(int idProgramu)
        {
            if (idProgramu == 2) return new Connection.Nexo() { Dane = new Wejcie() };
            return new Connection.SubiektGT() { Dane = new Wejcie() };
        }

        public static IZamowienia GetZamowienia(int idProgramu)
        {
            switch (idProgramu)
            {
                case 2: return new Zamowienia.Nexo();
                case 3: return new Zamowienia.WFMAG();
                // Id 1 and any unknown id get the Navireo writer.
                default: return new Zamowienia.Navireo();
            }
        }

        public static iKontrahent GetKlient(int idProgramu)
        {
            switch (idProgramu)
            {
                case 2: return new Kontrahent.Nexo();
                case 3: return new Kontrahent.WFMAG();
                default: return new Kontrahent.SubiektGT();
            }
        }

        public static iProdukty GetProdukt(int idProgramu)
        {
            switch (idProgramu)
            {
                case 2: return new Produkty.Nexo();
                case 3: return new Produkty.WFMAG();
                default: return new Produkty.SubiektGT();
            }
        }

        /// <summary>
        /// There is no WF-MAG case here, so id 3 gets the Subiekt GT warehouse writer.
        /// </summary>
        public static IMagazyn GetMagazyn(int idProgramu)
        {
            switch (idProgramu)
            {
                case 2: return new Magazyny.Nexo();
                default: return new Magazyny.SubiektGT();
            }
        }

        /// <summary>0: the kit's components come with the order (WithXML); 1: from the database.</summary>
        public static iZestaw GetZestaw(int typ)
        {
            // Any value other than 0 selects the database variant.
            if (typ == 0) return new Sklep();
            return new Zamowienia.Zestaw.Subiekt();
        }
    }
}
