/*
 * Loads and saves five settings (Name, Numer, Login, On, Eco): the constructor derives a registry
 * name and hands it, the connection string, settings id, Maps and the instance to HelperBase.Open,
 * and Save sends the same values to HelperBase.Save.
 */
using System;
using System.Collections.Generic;

namespace emo.Core.Rejestry.Helpers
{
    public class SMS
    {
        #region Zmienne

        private readonly string ConnStr;

        private readonly string Rejestry;

        private readonly int IdUstawienia;

        /// <summary>
        /// Each entry pairs a property name with its stored name and type; Login is the only one
        /// with Koduj true. As an instance field initializer, the list is built before the
        /// constructor body runs, so it is ready for Open.
        /// </summary>
        internal List<HelpersRejestry.MapRegistry> Maps = new List<HelpersRejestry.MapRegistry>
        {
            new HelpersRejestry.MapRegistry { Name = "Name", DBName = "Name", Koduj = false, WithOutTrim = false, TypeValue = "string" },
                        new HelpersRejestry.MapRegistry { Name = "Numer", DBName = "Numer", Koduj = false, WithOutTrim = false, TypeValue = "string" },
                        new HelpersRejestry.MapRegistry { Name = "Login", DBName = "Login", Koduj = true, WithOutTrim = false, TypeValue = "string" },
                        new HelpersRejestry.MapRegistry { Name = "On", DBName = "On", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
                        new HelpersRejestry.MapRegistry { Name = "Eco", DBName = "Eco", Koduj = false, WithOutTrim = false, TypeValue = "bool" }
        };
        #endregion

        #region Konstruktory i inne

        public SMS(string connStr, string programName, int idUstawienia)
        {
            // The group key given to GetRegistry is "MySQL", not the class name as in the other
            // helpers.
            Rejestry = HelpersRejestry.GetRegistry(programName, "MySQL");
            IdUstawienia = idUstawienia;
            ConnStr = connStr;

            // Open comes after the three fields are assigned, because the Input passed to it is
            // built from them.
            HelperBase.Open(new HelperBase.Input
            {
                ConnStr = ConnStr,
                IdUstawienia = IdUstawienia,
                Maps = Maps,
                Rejestry = Rejestry
            }, this);
        }

        /// <summary>
        /// The fields are readonly, so Save always targets the registry name and settings id fixed
        /// at construction.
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
        /// Close2 only calls GC.SuppressFinalize; it frees nothing else, and the object can still
        /// be read or saved afterwards.
        /// </summary>
        public void Close2()
        {
            GC.SuppressFinalize(this);
        }
        #endregion

        #region Wlasne

        public string Name { get; set; }
        public string Numer { get; set; }
        public string Login { get; set; }
        public bool On { get; set; }
        public bool Eco { get; set; }
        #endregion
    }

}
