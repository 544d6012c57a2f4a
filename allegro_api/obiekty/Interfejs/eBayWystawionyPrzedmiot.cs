/*
 * Groups an item id and response text with fee and error lists; the lists are public fields left
 * null until a caller assigns them.
 */
using System.Collections.Generic;

namespace allegro_api.obiekty.Interfejs
{
    public class eBayWystawionyPrzedmiot
    {
        private string _idPrzedmiotu;
        private string _zwrotka;
        public List<eBayOplaty> oplata;
        public List<eBayWystawionyPrzedmiotBledy> bledy;

        public string idPrzedmiotu { get => _idPrzedmiotu; set => _idPrzedmiotu = value; }
        public string zwrotka { get => _zwrotka; set => _zwrotka = value; }
    }
}
