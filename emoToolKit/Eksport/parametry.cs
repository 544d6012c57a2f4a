using System.Collections.Generic;
using System.Data.SqlClient;
using emo.Core.Helpers;
using emoToolKit.Eksport.Interface.GetDane;

namespace emoToolKit.Eksport
{
    /// <summary>
    /// Sends products' parameters to the shop's web service (SklepREST): POST {address}/parameters.
    /// </summary>
    public class parametry
    {
        public string Aplikacja { get; private set; }
        public int Sklep { get; private set; }
        public SqlConnection Conn { get; private set; }
        public IGetDane Dane { get; private set; }
        public EventLogHelper EvLog { get; private set; }

        public parametry(string aplikacja, int sklep, SqlConnection conn) : this(aplikacja, sklep, conn, null, null)
        {
        }

        public parametry(string aplikacja, int sklep, SqlConnection conn, IGetDane dane, EventLogHelper evLog)
        {
            Aplikacja = aplikacja;
            Sklep = sklep;
            Conn = conn;
            Dane = dane;
            EvLog = evLog;
        }

        /// <summary>
        /// Sends the parameters of one product (isRemove: the shop's other parameters of it go); throws
        /// with the shop's message when it refuses them.
        /// </summary>
        public void Wyslij(List<ParametrHelper> lista, bool isRemove)
        {
            new SklepREST(Conn, Sklep).Send("parameters?remove=" + (isRemove ? "true" : "false"), SendHelperREST.TypeREST.POST, lista);
        }
    }
}
