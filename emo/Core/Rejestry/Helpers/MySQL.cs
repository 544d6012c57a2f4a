/*
 * Keeps the Host, Schema, Pwd, User, Prefix, KluczSote and Port settings for one settings id. The
 * constructor derives the registry name from programName and "MySQL", then fills the properties
 * through HelperBase.Open. Save hands the same connection string, registry, id and Maps to
 * HelperBase.Save.
 */
namespace emo.Core.Rejestry.Helpers
{
    public class MySQL
    {
        #region
        private readonly string ConnStr;
        private readonly string Rejestry;
        private readonly int IdUstawienia;
        /// <summary>
        /// All seven entries have Koduj true, including Port, which is typed "int". Schema is
        /// stored under DBName "Baza", the only entry here whose two names differ, so a search by
        /// property name will not find its stored name.
        /// </summary>
        internal System.Collections.Generic.List<HelpersRejestry.MapRegistry> Maps = new System.Collections.Generic.List<HelpersRejestry.MapRegistry>()
            {
                new HelpersRejestry.MapRegistry{Name="Host",DBName="Host",Koduj=true,WithOutTrim=false,TypeValue="string"},
                new HelpersRejestry.MapRegistry{Name="Schema",DBName="Baza",Koduj=true,WithOutTrim=false,TypeValue="string"},
                new HelpersRejestry.MapRegistry{Name="Pwd",DBName="Pwd",Koduj=true,WithOutTrim=false,TypeValue="string"},
                new HelpersRejestry.MapRegistry{Name="User",DBName="User",Koduj=true,WithOutTrim=false,TypeValue="string"},
                new HelpersRejestry.MapRegistry{Name="Prefix",DBName="Prefix",Koduj=true,WithOutTrim=false,TypeValue="string"},
                new HelpersRejestry.MapRegistry{Name="KluczSote",DBName="KluczSote",Koduj=true,WithOutTrim=false,TypeValue="string"},
                new HelpersRejestry.MapRegistry{Name="Port",DBName="Port",Koduj=true,WithOutTrim=false,TypeValue="int"},
            };
        #endregion
        public MySQL(string connStr, string programName, int idUstawienia)
        {
            Rejestry = HelpersRejestry.GetRegistry(programName, "MySQL");
            IdUstawienia = idUstawienia;
            ConnStr = connStr;
            // The Input is built from the fields assigned just above, so those assignments must
            // stay before this call.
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
            HelperBase.Save(new HelperBase.Input
            {
                ConnStr = ConnStr,
                IdUstawienia = IdUstawienia,
                Maps = Maps,
                Rejestry = Rejestry
            }, this);
        }
        /// <summary>
        /// Only suppresses finalization; this class does no other cleanup here.
        /// </summary>
        public void Close2()
        {
            System.GC.SuppressFinalize(this);
        }

        public string Host { get; set; }

        public string Schema { get; set; }

        public string Pwd { get; set; }

        public string User { get; set; }

        public string Prefix { get; set; }

        public string KluczSote { get; set; }

        /// <summary>
        /// Declared int to match the TypeValue "int" of its Maps entry.
        /// </summary>
        public int Port { get; set; }
    }
}
