/*
 * Value struct holding a long idOferty and three float price amounts.
 */
namespace allegro_api.obiekty.Allegro
{
    public struct PriceItem
    {
        public long idOferty;
        public float cenaStartowa;
        public float cenaMin;
        public float kupTeraz;
    }
}
