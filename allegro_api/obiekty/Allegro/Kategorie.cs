/*
 * Fetches Allegro categories and the extra fields tied to categories by handing the work to an
 * implementation that Fabryka.WybierzKategorie picks from uAllegro.Program. Kategorie keeps the
 * connection, application name and setting id given to its constructor. uAllegro is assigned
 * afterwards and must be set before either fetch method runs. Each call builds a fresh
 * implementation, copies this shared state onto it and returns its result unchanged. Category and
 * AdditionalField are plain data holders.
 */
using allegro_api.Models;
using allegro_api.obiekty.Interfejs;
using emo.Core.Rejestry.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace allegro_api.obiekty.Allegro
{
    public class Kategorie
    {
        /// <summary>
        /// Account settings: Program selects the implementation and User is passed on as its Login.
        /// </summary>
        private emo.Core.Rejestry.Helpers.Allegro uAllegroField;

        private string ErrMsgField;

        /// <summary>
        /// Not opened or closed here; the same connection object is handed to every implementation
        /// this class creates.
        /// </summary>
        private readonly System.Data.SqlClient.SqlConnection Conn;
        private readonly string AppName;
        private readonly int IdUstawienia;

        public emo.Core.Rejestry.Helpers.Allegro uAllegro
        {
            get
            {
                return this.uAllegroField;
            }
            set
            {
                this.uAllegroField = value;
            }
        }

        public string ErrMsg
        {
            get
            {
                return this.ErrMsgField;
            }
            private set
            {
                this.ErrMsgField = value;
            }
        }

        public Kategorie(System.Data.SqlClient.SqlConnection Conn, string AppName, int idUstawienia)
        {
            this.Conn = Conn;
            this.AppName = AppName;
            this.IdUstawienia = idUstawienia;
        }

        /// <summary>
        /// Metoda pobiera kategorie
        /// </summary>
        public List<allegro_kategorie> PobierzKategorie()
        {
            // A new instance is created on each call, so nothing carries over between calls, and a
            // null uAllegro makes this line throw.
            var kategorie = Fabryka.WybierzKategorie(uAllegro.Program);
            kategorie.IdUstawienia = IdUstawienia;
            kategorie.AppName = AppName;
            kategorie.Login = uAllegro.User;
            kategorie.uAllegro = uAllegro;
            kategorie.Conn = Conn;
            return kategorie.PobierzKategorie();
        }

        /// <summary>
        /// Metoda pobiera pola przypisane do kategorii
        /// </summary>
        /// <param name="kategoria">Lista zawierająca ID-ki kategorii.</param>
        public List<AdditionalField> PobierzPolaKat(List<int> kategoria, BackgroundWorker _bw)
        {
            // Same setup as PobierzKategorie. The id list and BackgroundWorker are passed through
            // as given, and the returned list comes straight from the implementation.
            var kategorie = Fabryka.WybierzKategorie(uAllegro.Program);
            kategorie.AppName = AppName;
            kategorie.Login = uAllegro.User;
            kategorie.IdUstawienia = IdUstawienia;
            kategorie.Conn = Conn;
            kategorie.uAllegro = uAllegro;
            return kategorie.PobierzPolaKat(kategoria, _bw);
        }


        /// <summary>
        /// Plain holder that keeps AllegroID as a string, separate from the numeric Id.
        /// </summary>
        public class Category
        {
            private int IdField;

            private string NameField;

            private string AllegroIDField;

            public int Id
            {
                get
                {
                    return this.IdField;
                }
                set
                {
                    this.IdField = value;
                }
            }

            public string Name
            {
                get
                {
                    return this.NameField;
                }
                set
                {
                    this.NameField = value;
                }
            }

            public string AllegroID
            {
                get
                {
                    return this.AllegroIDField;
                }
                set
                {
                    this.AllegroIDField = value;
                }
            }
        }
    }
    /// <summary>
    /// Klasa reprezentuje dodatkowe informacje szczególne dla kategorii
    /// </summary>
    public class AdditionalField
    {
        public int Id { get; set; }
        public string Nazwa { get; set; }
        public bool Aktywne { get; set; }
        public string Allegro { get; set; }
        public bool Wymagane { get; set; }
        public int Type { get; set; }
        public int Kategoria { get; set; }
        public bool PN { get; set; }
        public bool Producer { get; set; }
        public int link { get; set; }
    }
}
