/*
 * Holds a fixed set of settings for one settings id as typed properties and hands them to
 * HelperBase. Each constructor stores the connection string, registry name and id, then calls
 * HelperBase.Open with these values, the Maps list and the instance itself. Save passes the same
 * four values and the instance to HelperBase.Save. Maps links each property to its stored name, so
 * the properties and Maps have to change together.
 */
namespace emo.Core.Rejestry.Helpers
{
    public class Licencja : System.IDisposable
    {
        #region
        private readonly string ConnStr;
        private readonly string Rejestry;
        private readonly int IdUstawienia;
        /// <summary>
        /// This field initializer runs before either constructor body, so Maps is already filled
        /// when Open receives it. Every Name equals a property below, and every TypeValue equals
        /// that property's type. TypSklepu is the one entry whose DBName differs, by its lower-case
        /// first letter. TypSklepu and IsDemo are the only entries with Koduj false.
        /// </summary>
        internal System.Collections.Generic.List<HelpersRejestry.MapRegistry> Maps = new System.Collections.Generic.List<HelpersRejestry.MapRegistry>()
            {
                new HelpersRejestry.MapRegistry{Name="Data",DBName="Data",Koduj=true,WithOutTrim=false,TypeValue="string"},
                new HelpersRejestry.MapRegistry{Name="DataSpr",DBName="DataSpr",Koduj=true,WithOutTrim=false,TypeValue="string"},
                new HelpersRejestry.MapRegistry{Name="User",DBName="User",Koduj=true,WithOutTrim=false,TypeValue="string"},
                new HelpersRejestry.MapRegistry{Name="Pwd",DBName="Pwd",Koduj=true,WithOutTrim=false,TypeValue="string"},
                new HelpersRejestry.MapRegistry{Name="Webserwis",DBName="Webserwis",Koduj=true,WithOutTrim=false,TypeValue="string"},
                new HelpersRejestry.MapRegistry{Name="TypSklepu",DBName="typSklepu",Koduj=false,WithOutTrim=false,TypeValue="string"},
                new HelpersRejestry.MapRegistry{Name="DataCheck",DBName="DataCheck",Koduj=true,WithOutTrim=false,TypeValue="string"},
                new HelpersRejestry.MapRegistry{Name="IsDemo",DBName="IsDemo",Koduj=false,WithOutTrim=false,TypeValue="bool"},
            };
        #endregion
        /// <summary>
        /// Uses the registry name exactly as the caller gives it instead of deriving it from
        /// programName.
        /// </summary>
        public Licencja(string connStr, string programName, int idUstawienia, string rejestry)
        {
            // The fields are set before Open because its Input is built from them; moving the Open
            // call earlier would pass null and zero.
            Rejestry = rejestry;
            IdUstawienia = idUstawienia;
            ConnStr = connStr;
            HelperBase.Open(new HelperBase.Input
            {
                ConnStr = ConnStr,
                IdUstawienia = IdUstawienia,
                Maps = Maps,
                Rejestry = Rejestry
            }, this);
        }
        public Licencja(string connStr, string programName, int idUstawienia)
        {
            // Derives the registry name from programName with the fixed section "Licencja".
            Rejestry = HelpersRejestry.GetRegistry(programName, "Licencja");
            IdUstawienia = idUstawienia;
            ConnStr = connStr;
            HelperBase.Open(new HelperBase.Input
            {
                ConnStr = ConnStr,
                IdUstawienia = IdUstawienia,
                Maps = Maps,
                Rejestry = Rejestry
            }, this);
        }
        /// <summary>
        /// Passes the current property values with the same connection string, registry, id and
        /// Maps that were used when opening.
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
        /// Frees nothing itself; like Close2 below, it only asks the garbage collector to skip
        /// finalization.
        /// </summary>
        public void Dispose()
        {
            System.GC.SuppressFinalize(this);
        }

        public void Close2()
        {
            System.GC.SuppressFinalize(this);
        }

        public string Data { get; set; }

        public string DataSpr { get; set; }

        public string User { get; set; }

        public string Pwd { get; set; }

        public string Webserwis { get; set; }

        public string TypSklepu { get; set; }

        public string DataCheck { get; set; }

        public bool IsDemo { get; set; }
    }
}
