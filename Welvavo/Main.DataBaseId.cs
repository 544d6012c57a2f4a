namespace Welvavo
{
    public partial class Main
    {
        /// <summary>
        /// The connection string of one of the program's databases. The shop's order tables are kept in
        /// the program's own database here, so each id gives its connection.
        /// </summary>
        public static string GetConnStr(MelraTor.MelraTor.DataBaseId dataBase)
        {
            return GetConnStr(30);
        }
    }
}
