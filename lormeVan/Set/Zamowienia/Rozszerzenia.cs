using System;
using System.Collections.Generic;
using InsERT.Moria.Sfera;
using InsERT.Mox.ObiektyBiznesowe;

namespace lormeVan.Set.Zamowienia
{
    /// <summary>Helpers for the nexo writers: the validation errors of a business object as text.</summary>
    public static class Rozszerzenia
    {
        /// <summary>One line "member: error" for each error the object reported on its last save.</summary>
        public static IEnumerable<string> WypiszBledy<T>(this IObiektBiznesowy<T> obiekt)
        {
            foreach (var blad in obiekt.Bledy)
                foreach (var grupa in blad.MemberErrors)
                    foreach (var pole in grupa)
                        yield return string.Format("{0}: {1}{2}", pole, grupa.Key.Opis, Environment.NewLine);
        }

        /// <summary>The errors the object reported on its last save: member (Symbol), severity and text.</summary>
        public static IEnumerable<BladWalidacji> PodajBledy<T>(Uchwyt uchwyt, IObiektBiznesowy<T> obiekt)
        {
            foreach (var blad in obiekt.Bledy)
                foreach (var grupa in blad.MemberErrors)
                    foreach (var pole in grupa)
                        yield return new BladWalidacji { Symbol = pole, Waznosc = "Błąd", Tresc = grupa.Key.Opis };
        }
    }

    /// <summary>One validation error of a nexo business object.</summary>
    public class BladWalidacji
    {
        public string Symbol { get; set; }
        public string Waznosc { get; set; }
        public string Tresc { get; set; }
    }
}
