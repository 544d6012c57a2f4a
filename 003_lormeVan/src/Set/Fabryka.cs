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
    /// Creates the writers of the user's ERP by program id: 1 (and any other) Subiekt GT,
    /// 2 nexo, 3 WF-MAG. A program whose writer is not in the build yet (README) is refused.
    /// </summary>
    public static class Fabryka
    {
        public static iConnection GetConn(int idProgramu)
        {
            if (idProgramu == 2) return new Connection.Nexo() { Dane = new Wejcie() };
            return new Connection.Navireo() { Dane = new Wejcie() };
        }

        public static IZamowienia GetZamowienia(int idProgramu)
        {
            if (idProgramu == 2) return new Zamowienia.Nexo();
            throw Brak(idProgramu);
        }

        public static iKontrahent GetKlient(int idProgramu)
        {
            // Kontrahent.SubiektGT is handed out with the Subiekt GT order writer, so that an import
            // never writes a customer without its order.
            if (idProgramu == 2) return new Kontrahent.Nexo();
            throw Brak(idProgramu);
        }

        public static iProdukty GetProdukt(int idProgramu)
        {
            if (idProgramu == 2) return new Produkty.Nexo();
            throw Brak(idProgramu);
        }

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
            if (typ == 0) return new Sklep();
            return new Zamowienia.Zestaw.Subiekt();
        }

        private static NotSupportedException Brak(int idProgramu)
        {
            return new NotSupportedException(string.Format("Program {0} nie jest obsługiwany.", idProgramu));
        }
    }
}
