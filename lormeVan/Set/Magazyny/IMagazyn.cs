using System.Collections.Generic;

namespace lormeVan.Set.Magazyny
{
    /// <summary>Picks the warehouse an order line is taken from (see Fabryka.GetMagazyn).</summary>
    public interface IMagazyn
    {
        List<Warehouse> Warehouses { get; set; }
        string ErrMsg { get; set; }
        string PoCzymSzukac { get; set; }
        string JakieMagazyny { get; set; }
        object Conn { get; set; }
        object Trans { get; set; }

        CheckMagazyn GetMagazyn(MagazynInput input);
    }
}
