/*
 * Carries a name, description, price, category number and returned flag for one item, with no
 * checks on any value.
 */
namespace allegro_api.obiekty.Interfejs
{
    public class itemAllegro
    {
        private string _sNazwa;
        private string _sOpis;
        /// <summary>
        /// Until set, Cena is 0, Kategoria 0 and CzyZwrocono false.
        /// </summary>
        private decimal _dCena;
        private long _lKategoria;
        private bool _bCzyZwrocono;

        public string Nazwa { get => _sNazwa; set => _sNazwa = value; }
        public string Opis { get => _sOpis; set => _sOpis = value; }
        public decimal Cena { get => _dCena; set => _dCena = value;}
        public long Kategoria { get => _lKategoria; set => _lKategoria = value; }
        public bool CzyZwrocono { get => _bCzyZwrocono; set => _bCzyZwrocono = value; }
    }
}
