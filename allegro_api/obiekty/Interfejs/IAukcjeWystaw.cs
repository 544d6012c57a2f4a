/*
 * Contract for a single price-update call that runs on settable configuration properties.
 */
using allegro_api.Models;
using allegro_api.obiekty.Allegro;

namespace allegro_api.obiekty.Interfejs
{
    internal interface IAukcjeWystaw
    {
        int AppSetting { get; set; }

        int UserId { get; set; }

        emo.Core.Rejestry.Helpers.Allegro uAllegro { get; set; }

        /// <summary>
        /// When omitted, the nullable id defaults to 0, not null.
        /// </summary>
        bool AktualizacjaCen(allegro_api.obiekty.Interfejs.Aukcje.PriceItem.Price item, int? id = 0);
    }
}
