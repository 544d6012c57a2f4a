/*
 * Holds the install settings of one program, two path strings and a new-install flag, and loads
 * them from the database as soon as it is built, using the Install path from GetRegistry and the
 * reflection-based mapping in HelperBase. Save writes the current property values back through the
 * same maps.
 */
namespace emo.Core.Rejestry.Helpers
{
    public class Install
    {
        public Install(string connStr, string programName, int idUstawienia)
        {

            // A program name without an Install case yields an empty path, and rows are then read
            // and written under that empty su_Path.
            Rejestry = HelpersRejestry.GetRegistry(programName, "Install");
            this.IdUstawienia = idUstawienia;
            ConnStr = connStr;
            // Maps is filled by its field initializer, which runs before this constructor body, so
            // the maps are ready when Open runs.
            HelperBase.Open(new HelperBase.Input
            {
                ConnStr = ConnStr,
                IdUstawienia = IdUstawienia,
                Maps = Maps,
                Rejestry = Rejestry
            }, this);

        }

        /// <summary>
        /// Each Name must equal a public property declared below, DBName gives the su_Name key, and
        /// none of the values is encrypted.
        /// </summary>
        internal System.Collections.Generic.List<HelpersRejestry.MapRegistry> Maps = new System.Collections.Generic.List<HelpersRejestry.MapRegistry>
        {
new HelpersRejestry.MapRegistry{
                    Name="Sciezka",
                    DBName ="Sciezka",
                    Koduj =false,
                    WithOutTrim =false,
                    TypeValue ="string",
            }, new HelpersRejestry.MapRegistry{
                    Name="SciezkaDLL",
                    DBName ="SciezkaDLL",
                    Koduj =false,
                    WithOutTrim =false,
                    TypeValue ="string",
            }, new HelpersRejestry.MapRegistry{
                    Name="czyNowaInstalacja",
                    DBName ="czyNowaInstalacja",
                    Koduj =false,
                    WithOutTrim =false,
                    TypeValue ="bool",
            }
        };

    /// <summary>
    /// Inserts rows for any of the three settings that have none yet and updates only the ones
    /// whose text changed.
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

    private readonly string ConnStr;
    private readonly string Rejestry;
    private readonly int IdUstawienia;
    public string Sciezka { get; set; }
    public string SciezkaDLL { get; set; }
    public bool czyNowaInstalacja { get; set; }

        public void Close2()
        {
            System.GC.SuppressFinalize(this);
        }
}
}
