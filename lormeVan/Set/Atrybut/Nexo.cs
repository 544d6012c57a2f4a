using System;
using System.Linq;
using InsERT.Moria.Asortymenty;
using InsERT.Moria.Sfera;

namespace lormeVan.Set.Atrybut
{
    /// <summary>
    /// Product features (cechy) in nexo: finds or adds a feature by its name and puts it on or
    /// takes it off a product being edited (IAsortyment); Conn holds the Uchwyt.
    /// </summary>
    public class Nexo : iAtrybut
    {
        public string ErrMsg { get; set; }
        public object Conn { get; set; }
        public object Trans { get; set; }

        /// <summary>The id of the feature with this name, added when there is none; 0 for an empty name.</summary>
        public bool Dodaj(string Nazwa, out int IdCecha)
        {
            IdCecha = 0;
            ErrMsg = string.Empty;
            if (string.IsNullOrEmpty(Nazwa)) return false;
            var cechy = ((Uchwyt)Conn).PodajObiektTypu<ICechyAsortymentu>();
            var cecha = cechy.Znajdz(Nazwa);
            if (cecha == null)
            {
                cecha = cechy.Utworz();
                cecha.Dane.Nazwa = Nazwa;
                if (!cecha.Zapisz())
                {
                    foreach (var e in cecha.Bledy)
                        foreach (var m in e.MemberErrors)
                            ErrMsg += m.Key + Environment.NewLine;
                    return false;
                }
            }
            IdCecha = cecha.Dane.Id;
            return true;
        }

        /// <summary>Puts the feature on the product (unsaved); false when it is unknown or already there.</summary>
        public bool DodajAtrybut(object Towar, int IdCechy)
        {
            var towar = (IAsortyment)Towar;
            var cecha = ((Uchwyt)Conn).PodajObiektTypu<ICechyAsortymentu>().Dane.Wszystkie().FirstOrDefault(c => c.Id == IdCechy);
            if (cecha == null || towar.Dane.Cechy.Any(c => c.Id == IdCechy)) return false;
            towar.Dane.Cechy.Add(cecha);
            return true;
        }

        /// <summary>Takes the feature off the product (unsaved); false when it was not there.</summary>
        public bool UsunAtrybut(object Towar, int IdCechy)
        {
            var towar = (IAsortyment)Towar;
            return towar.Dane.Cechy.RemoveAll(c => c.Id == IdCechy) > 0;
        }
    }
}
