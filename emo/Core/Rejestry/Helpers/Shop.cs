/*
 * Loads and saves connection settings: the constructor derives a registry name with the "Shop"
 * group key, then passes the connection string, settings id, Maps and the instance to
 * HelperBase.Open, and Save sends the same values to HelperBase.Save. Maps covers the SQL*
 * properties, while the Shop* and FTP* properties have no entry in it.
 */
using System;
using System.Collections.Generic;

namespace emo.Core.Rejestry.Helpers
{

    public class Shop
    {
        #region Zmienne

        private readonly string ConnStr;

        private readonly string Rejestry;

        private readonly int IdUstawienia;

        /// <summary>
        /// Here Name and DBName differ, e.g. SQLDBName is paired with Baza and SQLServer with Host,
        /// so changing either side alters which stored value lines up with which property; every
        /// entry has Koduj true, and SQLPort is the only int.
        /// </summary>
        internal List<HelpersRejestry.MapRegistry> Maps = new List<HelpersRejestry.MapRegistry>
        {
            new HelpersRejestry.MapRegistry { Name = "SQLServer", DBName = "Host", Koduj = true, WithOutTrim = false, TypeValue = "string" },
                        new HelpersRejestry.MapRegistry { Name = "SQLDBName", DBName = "Baza", Koduj = true, WithOutTrim = false, TypeValue = "string" },
                        new HelpersRejestry.MapRegistry { Name = "SQLPwd", DBName = "Pwd", Koduj = true, WithOutTrim = false, TypeValue = "string" },
                        new HelpersRejestry.MapRegistry { Name = "SQLUser", DBName = "User", Koduj = true, WithOutTrim = false, TypeValue = "string" },
                        new HelpersRejestry.MapRegistry { Name = "SQLPrefix", DBName = "Prefix", Koduj = true, WithOutTrim = false, TypeValue = "string" },
                        new HelpersRejestry.MapRegistry { Name = "KluczSote", DBName = "KluczSote", Koduj = true, WithOutTrim = false, TypeValue = "string" },
                        new HelpersRejestry.MapRegistry { Name = "SQLPort", DBName = "Port", Koduj = true, WithOutTrim = false, TypeValue = "int" }



        };
        #endregion

        #region Konstruktory i inne

        public Shop(string connStr, string programName, int idUstawienia)
        {
            Rejestry = HelpersRejestry.GetRegistry(programName, "Shop");
            IdUstawienia = idUstawienia;
            ConnStr = connStr;

            // Open runs after the readonly fields are set, since its Input is built from them.
            HelperBase.Open(new HelperBase.Input
            {
                ConnStr = ConnStr,
                IdUstawienia = IdUstawienia,
                Maps = Maps,
                Rejestry = Rejestry
            }, this);
        }

        public void Save()
        {
            // Save reuses the readonly fields, so it writes to the same registry name and settings
            // id that Open read from.
            HelperBase.Save(new HelperBase.Input
            {
                ConnStr = ConnStr,
                IdUstawienia = IdUstawienia,
                Maps = Maps,
                Rejestry = Rejestry
            }, this);
        }

        /// <summary>
        /// Close2 only calls GC.SuppressFinalize and leaves the instance usable.
        /// </summary>
        public void Close2()
        {
            GC.SuppressFinalize(this);
        }
        #endregion

        #region Wlasne

        /// <summary>
        /// ShopEngine, FTPPort and SQLPort default to 0, the string properties to null and the two
        /// bools to false when nothing assigns them.
        /// </summary>
        public int ShopEngine { get; set; }
        public string ShopLogin { get; set; }
        public string ShopPwd { get; set; }
        public string ShopUrl { get; set; }
        public string FTPType { get; set; }
        public string FTPImagePath { get; set; }
        public string FTPImageAvgPath { get; set; }
        public string FTPImageMinPath { get; set; }
        public string FTPServer { get; set; }
        public string FTPUser { get; set; }
        public string FTPPwd { get; set; }
        public string FTPWebPath { get; set; }
        public int FTPPort { get; set; }
        public int SQLPort { get; set; }
        public string SQLServer { get; set; }
        public string SQLUser { get; set; }
        public string SQLPwd { get; set; }
        public string SQLDBName { get; set; }
        public string SQLPrefix { get; set; }
        public bool FTPPassiveMode { get; set; }
        public bool ShopDisableModRewrite { get; set; }
        #endregion
    }

}
