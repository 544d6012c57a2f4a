/*
 * Keeps one setting, UMatterhorn, for one settings id. The constructor reads it through
 * HelperBase.Open, and Save writes it through HelperBase.Save. The registry name is derived from
 * programName and the section "Logowanie".
 */
namespace emo.Core.Rejestry.Helpers
{
    public class Logowanie
    {
        #region 
        private readonly string ConnStr;
        private readonly int IdUstawienia;
        /// <summary>
        /// The single entry uses the property name as its stored name and has Koduj false.
        /// </summary>
        internal System.Collections.Generic.List<HelpersRejestry.MapRegistry> Maps = new System.Collections.Generic.List<HelpersRejestry.MapRegistry>()
            {
                new HelpersRejestry.MapRegistry{Name="UMatterhorn",DBName="UMatterhorn",Koduj=false,WithOutTrim=false,TypeValue="string"},
            };
        #endregion

        public Logowanie(string connStr, string programName, int idUstawienia)
        {
            Rejestry = HelpersRejestry.GetRegistry(programName, "Logowanie");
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
        public void Close2()
        {
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Unlike in the other helpers, Rejestry is a public settable property. Save reads it at
        /// call time, so setting it after construction changes the registry name that Save passes
        /// on.
        /// </summary>
        public string Rejestry { get; set; }

        public string UMatterhorn { get; set; }
    }
}
