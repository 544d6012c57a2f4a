/*
 * Holds a buy-now price as an amount and a currency, both kept as plain strings.
 */
namespace allegro_api.obiekty.Interfejs.Aukcje.PriceItem
{
    public class Buynowprice
    {
        private string amountField;

        private string currencyField;

        /// <summary>
        /// No parsing or validation happens here, so the text is stored exactly as assigned.
        /// </summary>
        public string amount
        {
            get
            {
                return this.amountField;
            }
            set
            {
                this.amountField = value;
            }
        }

        public string currency
        {
            get
            {
                return this.currencyField;
            }
            set
            {
                this.currencyField = value;
            }
        }
    }
}
