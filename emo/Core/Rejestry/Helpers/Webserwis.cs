/*
 * Loads and saves seventeen settings: the constructor derives a registry name with the "Webserwis"
 * group key, stores the connection string and settings id, and passes them with Maps and the
 * instance to HelperBase.Open; Save sends the same values to HelperBase.Save, and Close2 only
 * calls GC.SuppressFinalize.
 */
using System;
using System.Collections.Generic;

namespace emo.Core.Rejestry.Helpers
{
    public class Webserwis
    {
        #region Zmienne

        /// <summary>
        /// ConnStr, Rejestry and IdUstawienia are readonly and set once in the constructor, so Open
        /// and Save always use the same connection, registry name and settings id.
        /// </summary>
        private readonly string ConnStr;

        private readonly string Rejestry;

        private readonly int IdUstawienia;

        /// <summary>
        /// There is one entry per property, with Name, DBName and property name all equal; Koduj is
        /// false only for typWebserwisu, Source, BasicAuth and dataInstalacjiWebserwisu. StoreId,
        /// KatGlownaId, MagazynId and Magazyn2 are the int entries and BasicAuth the only bool.
        /// </summary>
        internal List<HelpersRejestry.MapRegistry> Maps = new List<HelpersRejestry.MapRegistry>
        {
            new HelpersRejestry.MapRegistry { Name = "typWebserwisu", DBName = "typWebserwisu", Koduj = false, WithOutTrim = false, TypeValue = "string" },
                        new HelpersRejestry.MapRegistry { Name = "Source", DBName = "Source", Koduj = false, WithOutTrim = false, TypeValue = "string" },
                        new HelpersRejestry.MapRegistry { Name = "Serwis", DBName = "Serwis", Koduj = true, WithOutTrim = false, TypeValue = "string" },
                        new HelpersRejestry.MapRegistry { Name = "Login", DBName = "Login", Koduj = true, WithOutTrim = false, TypeValue = "string" },
                        new HelpersRejestry.MapRegistry { Name = "Pwd", DBName = "Pwd", Koduj = true, WithOutTrim = false, TypeValue = "string" },
                        new HelpersRejestry.MapRegistry { Name = "BasicLogin", DBName = "BasicLogin", Koduj = true, WithOutTrim = false, TypeValue = "string" },
                        new HelpersRejestry.MapRegistry { Name = "BasicPwd", DBName = "BasicPwd", Koduj = true, WithOutTrim = false, TypeValue = "string" },
                        new HelpersRejestry.MapRegistry { Name = "TokenDate", DBName = "TokenDate", Koduj = true, WithOutTrim = false, TypeValue = "string" },
                        new HelpersRejestry.MapRegistry { Name = "ClientID", DBName = "ClientID", Koduj = true, WithOutTrim = false, TypeValue = "string" },
                        new HelpersRejestry.MapRegistry { Name = "CodeAuth", DBName = "CodeAuth", Koduj = true, WithOutTrim = false, TypeValue = "string" },
                        new HelpersRejestry.MapRegistry { Name = "ClientSecret", DBName = "ClientSecret", Koduj = true, WithOutTrim = false, TypeValue = "string" },
                        new HelpersRejestry.MapRegistry
                        {
                            Name = "BasicAuth",
                            DBName = "BasicAuth",
                            Koduj = false,
                            WithOutTrim = false,
                            TypeValue = "bool"
                        },
                        new HelpersRejestry.MapRegistry { Name = "StoreId", DBName = "StoreId", Koduj = true, WithOutTrim = false, TypeValue = "int" },
                        new HelpersRejestry.MapRegistry { Name = "KatGlownaId", DBName = "KatGlownaId", Koduj = true, WithOutTrim = false, TypeValue = "int" },
                        new HelpersRejestry.MapRegistry { Name = "MagazynId", DBName = "MagazynId", Koduj = true, WithOutTrim = false, TypeValue = "int" },
                        new HelpersRejestry.MapRegistry { Name = "Magazyn2", DBName = "Magazyn2", Koduj = true, WithOutTrim = false, TypeValue = "int" },
                        new HelpersRejestry.MapRegistry { Name = "dataInstalacjiWebserwisu", DBName = "dataInstalacjiWebserwisu", Koduj = false, WithOutTrim = false, TypeValue = "string" }

        };
        #endregion

        #region Konstruktory i inne

        public Webserwis(string connStr, string programName, int idUstawienia)
        {
            // "Webserwis" is passed with the program name to GetRegistry to obtain the registry
            // name used by both Open and Save.
            Rejestry = HelpersRejestry.GetRegistry(programName, "Webserwis");
            IdUstawienia = idUstawienia;
            ConnStr = connStr;

            // Open comes after the fields are assigned because its Input is built from them; Maps
            // is already filled by its field initializer.
            HelperBase.Open(new HelperBase.Input
            {
                ConnStr = ConnStr,
                IdUstawienia = IdUstawienia,
                Maps = Maps,
                Rejestry = Rejestry
            }, this);
        }

        /// <summary>
        /// Save rebuilds the Input from the same readonly fields, so it writes back where Open read
        /// from.
        /// </summary>
        public void Save()
        {
            HelperBase.Save(new HelperBase.Input
            {
                ConnStr = ConnStr,
                IdUstawienia = IdUstawienia,
                Maps = Maps,
                Rejestry = Rejestry
            }, this);
        }

        /// <summary>
        /// Close2 only calls GC.SuppressFinalize; it frees nothing and the instance can still be
        /// saved afterwards.
        /// </summary>
        public void Close2()
        {
            GC.SuppressFinalize(this);
        }
        #endregion

        #region Wlasne
        /// <summary>
        /// The properties below have no logic of their own; strings default to null, ints to 0 and
        /// BasicAuth to false until set.
        /// </summary>
        public string typWebserwisu { get; set; }
        public string Source { get; set; }
        public string Serwis { get; set; }
        public string Login { get; set; }
        public string Pwd { get; set; }
        public string BasicLogin { get; set; }
        public string BasicPwd { get; set; }
        /// <summary>
        /// TokenDate is a plain string with TypeValue "string", so no date parsing or format check
        /// happens in this class.
        /// </summary>
        public string TokenDate { get; set; }
        public string ClientID { get; set; }
        public string CodeAuth { get; set; }
        public string ClientSecret { get; set; }
        /// <summary>
        /// BasicAuth is a separate flag; nothing here ties it to BasicLogin or BasicPwd being
        /// filled.
        /// </summary>
        public bool BasicAuth { get; set; }
        public int StoreId { get; set; }
        public int KatGlownaId { get; set; }
        public int MagazynId { get; set; }
        public int Magazyn2 { get; set; }
        /// <summary>
        /// dataInstalacjiWebserwisu is likewise a plain string and one of the entries with Koduj
        /// false.
        /// </summary>
        public string dataInstalacjiWebserwisu { get; set; }

        #endregion
    }
}
