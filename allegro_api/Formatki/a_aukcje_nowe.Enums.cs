/*
 * Nested helper types for the a_aukcje_nowe form: an id/name pair, two enums with explicit values,
 * and a public class pairing Nazwa with OpisGaleria.
 */
using System;
using System.Windows.Forms;

namespace allegro_api.Formatki
{
    public partial class a_aukcje_nowe : Form
    {
        #region Class

        private class IdValue
        {
            public string id { get; set; }

            public string name { get; set; }
        }

        enum Action
        {
            /// <summary>
            /// Values start at 1, so a default Action value of 0 matches none of the named members.
            /// </summary>
            Zaznacz = 1,
            Odznacz = 2,
            ZaznaczWybrane = 3,
            OdznaczWybrane = 4,
            DownloadField = 5
        }

        enum typPola
        {
            TextBox = 0, Combo = 1, CheckBox = 2
        }
        #endregion 
        public class opisSzablony
        {
            public string Nazwa { get; set; }

            public string OpisGaleria { get; set; }
        }
    }
}
