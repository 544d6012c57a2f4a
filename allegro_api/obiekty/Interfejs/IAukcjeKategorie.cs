/*
 * Contract for loading allegro_kategorie rows and AdditionalField lists, with the connection,
 * login and setting id set through properties before either call.
 */
using allegro_api.Models;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.ComponentModel;

namespace allegro_api.obiekty.Interfejs
{
    internal interface IAukcjeKategorie
    {
        SqlConnection Conn { get; set; }

        string AppName { get; set; }

        string Login { get; set; }

        int IdUstawienia { get; set; }

        string ErrMsg { get; set; }

        emo.Core.Rejestry.Helpers.Allegro uAllegro { get; set; }

        List<allegro_kategorie> PobierzKategorie();

        /// <summary>
        /// Accepts several int category ids at once, plus a BackgroundWorker for progress
        /// reporting.
        /// </summary>
        System.Collections.Generic.List<allegro_api.obiekty.Allegro.AdditionalField> PobierzPolaKat(System.Collections.Generic.List<Int32> kategoria, BackgroundWorker _bw);
    }
}
