/*
 * Loads and saves eleven settings: the constructor derives a registry name from the program name
 * with the "SMTP" group key, then passes the connection string, settings id, Maps and the instance
 * to HelperBase.Open, and Save passes the same set to HelperBase.Save. Close2 does nothing beyond
 * GC.SuppressFinalize.
 */
using System;
using System.Collections.Generic;

namespace emo.Core.Rejestry.Helpers
{

    public class SMTP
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
        /// Every property of the class has exactly one entry, with Name equal to DBName and to the
        /// property name; User, Pwd, Mail, To, Port and Signature have Koduj true, the rest false.
        /// Renaming a property without its entry leaves that Name matching no property.
        /// </summary>
        internal List<HelpersRejestry.MapRegistry> Maps = new List<HelpersRejestry.MapRegistry>
        {
            new HelpersRejestry.MapRegistry { Name = "Host", DBName = "Host", Koduj = false, WithOutTrim = false, TypeValue = "string" },
                        new HelpersRejestry.MapRegistry { Name = "User", DBName = "User", Koduj = true, WithOutTrim = false, TypeValue = "string" },
                        new HelpersRejestry.MapRegistry { Name = "Pwd", DBName = "Pwd", Koduj = true, WithOutTrim = false, TypeValue = "string" },
                        new HelpersRejestry.MapRegistry { Name = "Mail", DBName = "Mail", Koduj = true, WithOutTrim = false, TypeValue = "string" },
                        new HelpersRejestry.MapRegistry { Name = "To", DBName = "To", Koduj = true, WithOutTrim = false, TypeValue = "string" },
                        new HelpersRejestry.MapRegistry { Name = "Port", DBName = "Port", Koduj = true, WithOutTrim = false, TypeValue = "int" },
                        new HelpersRejestry.MapRegistry
                        {
                            Name = "Handlowiec",
                            DBName = "Handlowiec",
                            Koduj = false,
                            WithOutTrim = false,
                            TypeValue = "bool"
                        },
                        new HelpersRejestry.MapRegistry { Name = "SMTPSSL", DBName = "SMTPSSL", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
                        new HelpersRejestry.MapRegistry { Name = "InnyPriorytetWysylkiEmail", DBName = "InnyPriorytetWysylkiEmail", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
                        new HelpersRejestry.MapRegistry { Name = "SMTPTLS", DBName = "SMTPTLS", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
                        new HelpersRejestry.MapRegistry { Name = "Signature", DBName = "Signature", Koduj = true, WithOutTrim = false, TypeValue = "string" }
        };
        #endregion

        #region Konstruktory i inne

        public SMTP(string connStr, string programName, int idUstawienia)
        {
            Rejestry = HelpersRejestry.GetRegistry(programName, "SMTP");
            IdUstawienia = idUstawienia;
            ConnStr = connStr;

            // The fields are assigned first because the Input given to Open is built from them;
            // Maps is already filled by its field initializer when this runs.
            HelperBase.Open(new HelperBase.Input
            {
                ConnStr = ConnStr,
                IdUstawienia = IdUstawienia,
                Maps = Maps,
                Rejestry = Rejestry
            }, this);
        }

        /// <summary>
        /// Save rebuilds the same Input from the readonly fields, so it writes back under the
        /// registry name and settings id chosen at construction.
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
        /// Close2 only calls GC.SuppressFinalize and leaves the instance usable.
        /// </summary>
        public void Close2()
        {
            GC.SuppressFinalize(this);
        }
        #endregion

        #region Wlasne
        public string Host { get; set; }
        public string User { get; set; }
        public string Pwd { get; set; }
        public string Mail { get; set; }
        public string Signature { get; set; }
        public string To { get; set; }
        public bool Handlowiec { get; set; }
        public bool SMTPSSL { get; set; }
        public bool SMTPTLS { get; set; }
        /// <summary>
        /// Port is the one int setting; its map entry has TypeValue "int" and Koduj true, while the
        /// other Koduj entries are strings.
        /// </summary>
        public int Port { get; set; }
        public bool InnyPriorytetWysylkiEmail { get; set; }
        #endregion
    }

}
