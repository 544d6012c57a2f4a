/*
 * Holds one name and value pair as two plain strings, both null until set.
 */
namespace allegro_api.obiekty.Interfejs
{
    public class eBayOplaty
    {
        private string _nazwa;
        private string _wartosc;

        public string nazwa { get => _nazwa; set => _nazwa = value; }
        public string wartosc { get => _wartosc; set => _wartosc = value; }
    }
}
