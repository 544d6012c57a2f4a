/*
 * Value struct pairing a long idOferty with an int quantity.
 */
namespace allegro_api.obiekty.Allegro
{
    public struct QuantityItem
    {
        public long idOferty;
        public int quantity;
    }
}
