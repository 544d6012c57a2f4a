/*
 * Reports which of a template's sixteen main-photo slots are filled. Each ZdjecieGlowneN property
 * is read by reflection, and for each one that is not null the name of a matching ZdjecieString
 * field is added, in slot order.
 */
using System.Collections.Generic;
using System.Web;
using emo.Connection;
using allegro_api.obiekty;
using allegro_api.obiekty.Allegro;
using emoToolKit.objekty;
namespace allegro_api.Helper
{
    public class Zdjecia
    {
        #region Statyczne

        /// <summary>
        /// Zwraca wszystkie zdjęcia z szablonu.
        /// </summary>
        /// <param name="szablon">Szablon</param>
        public static List<string> ZwrocIstniejaceZdjecia(szablon szablon)
        {
            List<string> zdjecia = new List<string>();
            for (int i = 1; i <= 16; i++)
            {
                string nazwaZdjecia = string.Format("ZdjecieGlowne{0}", i.ToString());

                if (szablon.GetType().GetProperty(nazwaZdjecia).GetValue(szablon, null) != null)
                {
                    // Slots 1 to 8 map to ZdjecieString16 to 23, and slots 9 to 16 map to
                    // ZdjecieString342 to 349. For example, a filled slot 3 adds ZdjecieString18
                    // and a filled slot 10 adds ZdjecieString343.
                    if (i <= 8)
                        zdjecia.Add(string.Format("ZdjecieString{0}", i + 15));
                    else
                        zdjecia.Add(string.Format("ZdjecieString{0}", (i + 333)));
                }
            }
            return zdjecia;
        }
        #endregion
    }
}
