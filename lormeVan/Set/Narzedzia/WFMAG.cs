/*
 * Provides the WFMAG variant of the tool step: Wykonaj runs nothing, leaves ErrMsg untouched and
 * always returns true.
 */
using System.Data.SqlClient;
using System.Xml.Serialization;

namespace lormeVan.Set.Narzedzia
{
    class WFMAG : iNarzedzia
    {
        public string ErrMsg { get; set; }
        public object Conn { get; set; }
        public object Trans { get; set; }
        public bool CzyTrigery { get; set; }

        public bool Wykonaj(Dane d)
        {
            return true; // dotychczas nic tutaj nie dodawano
        }
    }
}
