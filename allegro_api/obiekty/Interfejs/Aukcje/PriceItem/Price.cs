/*
 * Holds a price item as an id plus an input that carries a buy-now price value.
 */
using System;

namespace allegro_api.obiekty.Interfejs.Aukcje.PriceItem
{
    public class Price
    {
        public String id { get; set; }
        public Input input { get; set; }
    }

    public class Input
    {
        public Buynowprice buyNowPrice { get; set; }

    }
}
