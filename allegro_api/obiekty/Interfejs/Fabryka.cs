/*
 * Picks the concrete implementations behind the category, order and parameter interfaces. Each
 * call builds a fresh instance, so callers share no state through these methods.
 */
using allegro_api.obiekty.Interfejs.Kategorie;
using allegro_api.obiekty.Interfejs.Parametry;
using allegro_api.obiekty.Interfejs.Zamowienia;

namespace allegro_api.obiekty.Interfejs
{
    class Fabryka
    {
        /// <summary>
        /// Returns a new Kategorie.AllegroREST for every value of program.
        /// </summary>
        public static IAukcjeKategorie WybierzKategorie(int program)
        {

            Kategorie.AllegroREST kategorie = new Kategorie.AllegroREST();

            return kategorie;
        }

        public static IAukcjeZamowienia WybierzZamowienia(int program)
        {

            Zamowienia.AllegroREST zamowienia = new Zamowienia.AllegroREST();

            return zamowienia;
        }

        /// <summary>
        /// Matches program exactly and case-sensitively. Any other code, null included, falls back
        /// to parametrys2s, the same as "s2s".
        /// </summary>
        public static IParametry WybierzParametry(string program)
        {
            IParametry param;
            switch (program)
            {
                case "w2s":
                    param = new parametryw2s();
                    break;
                case "a2c":
                    param = new parametrya2c();
                    break;
                case "s2s":
                    param = new parametrys2s();
                    break;
                default:
                    param = new parametrys2s();
                    break;
            }

            return param;
        }
    }
}
