/*
 * Wraps the downloading of orders. Each call gets a new IAukcjeZamowienia from the factory and
 * copies the account settings from uAllegro, together with the connection string, application name
 * and IdUstawienia stored here. It then sets a cutoff date and delegates to that object's
 * Download. uAllegro has to be assigned before either download method runs, since every setting is
 * read from it.
 */
using System;
using allegro_api.obiekty.Interfejs;
using emo.Core.web;
using emoToolKit.Eksport.Shops.Definitions.AllegroREST.Order.CheckoutForms;

namespace allegro_api.obiekty.Allegro
{
    public class zamowienia
    {
        int _idUstawienia = 0;
        int _idProgramu = 0;
        string ErrorMsg;
        emo.Core.Rejestry.Helpers.Allegro _Allegro = null;
        emo.Core.Rejestry.Helpers.Produkty _Produkty = null;
        emo.Core.Helpers.EventLogHelper _EvLog = null;

        private readonly string ConnStr;
        private readonly string EmoBaza;
        private readonly string AppName;

        public int IdUstawienia
        {
            get { return _idUstawienia; }
            set { _idUstawienia = value; }
        }
        public int IdProgramu
        {
            get { return _idProgramu; }
            set { _idProgramu = value; }
        }
        public string ErrMsg
        {
            get { return ErrorMsg; }
            private set { ErrorMsg = value; }
        }

        public emo.Core.Rejestry.Helpers.Allegro uAllegro
        {
            get { return _Allegro; }
            set { _Allegro = value; }
        }
        public emo.Core.Rejestry.Helpers.Produkty uProdukty
        {
            get { return _Produkty; }
            set { _Produkty = value; }
        }
        public emo.Core.Helpers.EventLogHelper evLog
        {
            get { return _EvLog; }
            set { _EvLog = value; }
        }

        /// <summary>
        /// The connection string, database name and application name are fixed at construction. The
        /// other settings are properties assigned afterwards.
        /// </summary>
        public zamowienia(string connStr, string emoBaza, string appName)
        {
            ConnStr = connStr;
            EmoBaza = emoBaza;
            AppName = appName;
        }

        /// <summary>
        /// Fetches a single checkout form by its id, using the same configuration as DownLoad. The
        /// two setups are written out separately, so a new setting has to be added to both.
        /// </summary>
        public emoToolKit.Eksport.Shops.Definitions.AllegroREST.Order.CheckoutForms.Checkoutform DownLoadId(Guid id)
        {
            allegro_api.obiekty.Interfejs.IAukcjeZamowienia lAC = allegro_api.obiekty.Interfejs.Fabryka.WybierzZamowienia(0);
            lAC.Program = uAllegro.Program;

            lAC.AllegroLogin = uAllegro.User;
            lAC.GUIDNumber = uAllegro.GUIDNumber;

            lAC.AppName = AppName;
            lAC.AukcjeBezMapy = uAllegro.CzyAukcjeBezMapy;

            lAC.ConnStr = ConnStr;

            lAC.PobierzTelefonZDostawy = uAllegro.PobierzTelefonAdresDostawa;
            lAC.uAllegro = uAllegro;
            lAC.PobierzEAN = uAllegro.PobierzEANPrzyZamowieniach;
            lAC.GetExternalId = uAllegro.GetExternalId;
            lAC.IsUpdate = uAllegro.ZamUpdate;
            lAC.IdUstawienia = IdUstawienia;

            // The cutoff is now minus ZamowieniaZPrzed days, so a value of 7 gives seven days ago.
            // Zero or a negative value falls back to four days back. DateTime.Now keeps the local
            // time of day in the cutoff.
            if (uAllegro.ZamowieniaZPrzed > 0)
                lAC.DataZakonczenia = System.DateTime.Now.AddDays(uAllegro.ZamowieniaZPrzed * -1);
            else
                lAC.DataZakonczenia = System.DateTime.Now.AddDays(-4);

            return lAC.Download(id);
        }

        /// <summary>
        /// Runs a full download with the same settings and returns the result as
        /// emo.Core.web.zamowienia.
        /// </summary>
        public emo.Core.web.zamowienia DownLoad(bool wymusREST = false)
        {
            // A fresh object is built on every call, so no settings carry over from an earlier
            // download.
            allegro_api.obiekty.Interfejs.IAukcjeZamowienia lAC = allegro_api.obiekty.Interfejs.Fabryka.WybierzZamowienia(0);
            lAC.Program = uAllegro.Program;

            lAC.AllegroLogin = uAllegro.User;
            lAC.GUIDNumber = uAllegro.GUIDNumber;
            lAC.AppName = AppName;
            lAC.AukcjeBezMapy = uAllegro.CzyAukcjeBezMapy;

            lAC.ConnStr = ConnStr;

            lAC.PobierzTelefonZDostawy = uAllegro.PobierzTelefonAdresDostawa;
            lAC.uAllegro = uAllegro;
            lAC.PobierzEAN = uAllegro.PobierzEANPrzyZamowieniach;
            lAC.GetExternalId = uAllegro.GetExternalId;
            lAC.IsUpdate = uAllegro.ZamUpdate;
            lAC.IdUstawienia = IdUstawienia;

            if (uAllegro.ZamowieniaZPrzed > 0)
                lAC.DataZakonczenia = System.DateTime.Now.AddDays(uAllegro.ZamowieniaZPrzed * -1);
            else
                lAC.DataZakonczenia = System.DateTime.Now.AddDays(-4);

            return lAC.Download();
        }
    }
}
