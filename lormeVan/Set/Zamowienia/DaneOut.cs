using System.Collections.Generic;
using emo.Core.ERP.Dokumenty;

namespace lormeVan.Set.Zamowienia
{
    /// <summary>What ImportDokumentu.Make reports back: the ERP document id and number, its warehouse and lines.</summary>
    public class DaneOut
    {
        public int Id { get; set; }
        public string Numer { get; set; }
        public int EventID { get; set; }
        public int Country { get; set; }
        public int MagazynId { get; set; }
        public string Magazyn { get; set; }
        public string MagazynDocelowy { get; set; }
        public string MsgZwrotBraki { get; set; }
        public bool IsUpdateShopStatus { get; set; }
        public bool Kompletacja { get; set; }
        public List<Linia> Lines { get; set; }
        public List<int> KP { get; set; }
        public List<DropShippingOrder> PZ { get; set; }

        public DaneOut()
        {
            // Strings and lists start empty, never null. Id, MagazynId and the other numbers stay
            // 0 when the writer fills nothing in.
            Numer = Magazyn = MagazynDocelowy = MsgZwrotBraki = string.Empty;
            Lines = new List<Linia>();
            KP = new List<int>();
            PZ = new List<DropShippingOrder>();
        }
    }
}
