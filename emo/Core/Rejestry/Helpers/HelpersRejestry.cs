/*
 * Supplies the pieces for keeping settings as text rows in sklepy_ustawienia: a map type that ties
 * a property to a stored name, a value type and two flags; a lookup from program name and section
 * to the path under which rows are kept; and Encode and Decode, which turn typed values into
 * stored text and back, optionally through CryptoDES with a fixed key. HelperBase uses the maps,
 * Encode and Decode for whole objects through Entity Framework. Get and Set handle a single value
 * over an existing SqlConnection, switching it to the requested database for the duration of the
 * call and back afterwards.
 */
using emo.Core.Cryptography;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace emo.Core.Rejestry.Helpers
{
    public class HelpersRejestry
    {
        /// <summary>
        /// One property-to-row mapping. Name is matched against a public property name of the
        /// settings object, DBName against su_Name, and TypeValue against the exact type strings
        /// handled by SetValue and Encode. Koduj turns on encryption of the stored text, and
        /// WithOutTrim keeps surrounding whitespace when the text is read back.
        /// </summary>
        internal class MapRegistry
        {
            public string Name { get; set; }
            public string TypeValue { get; set; }
            public string DBName { get; set; }
            public bool Koduj { get; set; }
            public bool WithOutTrim { get; set; }
        }


        /// <summary>
        /// Maps a section name (Path) and a program name to the string stored in su_Path. Both are
        /// matched exactly and case-sensitively; any pair without a case, including a Path that is
        /// not listed at all, returns String.Empty.
        /// </summary>
        public static string GetRegistry(string ProgramName, string Path)
        {
            string Rejestry = String.Empty;
            switch (Path)
            {
                // Only one program name has an Order path; every other name falls through to the
                // empty default.
                case "Order":
                    switch (ProgramName)
                    {
                        case "Action2osCommerce":
                            Rejestry = "calbetro.pl\\Order";
                            break;

                    }
                    break;

                // Paths are backslash-separated segments; in most blocks the last two program
                // names get just the bare section name with no prefix.
                case "Licencja":
                    switch (ProgramName)
                    {
                        case "s2s":
                            Rejestry = "calbetro.pl\\s2s\\Licencja";
                            break;
                        case "Action2sGT":
                            Rejestry = "calbetro.pl\\Action2sGT\\Licencja";
                            break;
                        case "Action2osCommerce":
                            Rejestry = "calbetro.pl Jan Nowak\\Welvavo\\Licencja";
                            break;
                        case "Wapro2sklep":
                            Rejestry = "calbetro.pl\\w2s\\Licencja";
                            break;
                        case "Excel2sGT":
                            Rejestry = "calbetro.pl\\e2sGT\\Licencja";
                            break;
                        case "migration.shop":
                            Rejestry = "Licencja";
                            break;
                        case "Shop2Base":
                            Rejestry = "Licencja";
                            break;

                    }
                    break;
                // The last segment differs by program: some use Webserwis and some Serwis, so it
                // cannot be derived from Path.
                case "Webserwis":
                    switch (ProgramName)
                    {
                        case "s2s":
                            Rejestry = "calbetro.pl\\s2s\\Webserwis";
                            break;
                        case "Action2sGT":
                            Rejestry = "calbetro.pl\\Action2sGT\\Serwis";
                            break;
                        case "Action2osCommerce":
                            Rejestry = "calbetro.pl Jan Nowak\\Welvavo\\Serwis";
                            break;
                        case "Wapro2sklep":
                            Rejestry = "calbetro.pl\\w2s\\Webserwis";
                            break;
                        case "Excel2sGT":
                            Rejestry = "calbetro.pl\\e2sGT\\Serwis";
                            break;
                        case "migration.shop":
                            Rejestry = "Webserwis";
                            break;
                        case "Shop2Base":
                            Rejestry = "Webserwis";
                            break;

                    }
                    break;

                // Here the stored segment is Img, not the Path value itself.
                case "Obrazki":
                    switch (ProgramName)
                    {
                        case "s2s":
                            Rejestry = "calbetro.pl\\s2s\\Img";
                            break;
                        case "Action2sGT":
                            Rejestry = "calbetro.pl\\Action2sGT\\Img";
                            break;
                        case "Action2osCommerce":
                            Rejestry = "calbetro.pl Jan Nowak\\Welvavo\\Img";
                            break;
                        case "Wapro2sklep":
                            Rejestry = "calbetro.pl\\w2s\\Img";
                            break;
                        case "Excel2sGT":
                            Rejestry = "calbetro.pl\\e2sGT\\Img";
                            break;
                        case "migration.shop":
                            Rejestry = "Img";
                            break;
                        case "Shop2Base":
                            Rejestry = "Img";
                            break;

                    }
                    break;


                case "Produkty":
                    switch (ProgramName)
                    {
                        case "s2s":
                            Rejestry = "calbetro.pl\\s2s\\Produkty";
                            break;
                        case "Action2sGT":
                            Rejestry = "calbetro.pl\\Action2sGT\\Produkty";
                            break;
                        case "Action2osCommerce":
                            Rejestry = "calbetro.pl Jan Nowak\\Welvavo\\Produkty";
                            break;
                        case "Wapro2sklep":
                            Rejestry = "calbetro.pl\\w2s\\Produkty";
                            break;
                        case "Excel2sGT":
                            Rejestry = "calbetro.pl\\e2sGT\\Produkty";
                            break;
                        case "migration.shop":
                            Rejestry = "Produkty";
                            break;
                        case "Shop2Base":
                            Rejestry = "Produkty";
                            break;

                    }
                    break;

                // Most programs store this section under a BazaOsc segment and one under MySQL;
                // one program name that other sections list has no case here and gets an empty
                // path.
                case "MySQL":
                    switch (ProgramName)
                    {
                        case "s2s":
                            Rejestry = "calbetro.pl\\s2s\\BazaOsc";
                            break;

                        case "Action2osCommerce":
                            Rejestry = "calbetro.pl Jan Nowak\\Welvavo\\BazaOsc";
                            break;
                        case "Wapro2sklep":
                            Rejestry = "calbetro.pl\\w2s\\BazaOsc";
                            break;
                        case "Excel2sGT":
                            Rejestry = "calbetro.pl\\e2sGT\\MySQL";
                            break;
                        case "migration.shop":
                            Rejestry = "BazaOsc";
                            break;
                        case "Shop2Base":
                            Rejestry = "BazaOsc";
                            break;

                    }
                    break;

                case "MSSQL":
                    switch (ProgramName)
                    {
                        case "s2s":
                            Rejestry = "calbetro.pl\\s2s\\MSSQL";
                            break;
                        case "Action2sGT":
                            Rejestry = "calbetro.pl\\Action2sGT\\MSSQL";
                            break;
                        case "Action2osCommerce":
                            Rejestry = "calbetro.pl Jan Nowak\\Welvavo\\MSSQL";
                            break;
                        case "Wapro2sklep":
                            Rejestry = "calbetro.pl\\w2s\\MSSQL";
                            break;
                        case "Excel2sGT":
                            Rejestry = "calbetro.pl\\e2sGT\\MSSQL";
                            break;
                        case "migration.shop":
                            Rejestry = "MSSQL";
                            break;
                        case "Shop2Base":
                            Rejestry = "MSSQL";
                            break;

                    }
                    break;


                // As in the MySQL block, one program name has no case and returns an empty string.
                case "FTP":
                    switch (ProgramName)
                    {
                        case "s2s":
                            Rejestry = "calbetro.pl\\s2s\\FTP";
                            break;

                        case "Action2osCommerce":
                            Rejestry = "calbetro.pl Jan Nowak\\Welvavo\\FTP";
                            break;
                        case "Wapro2sklep":
                            Rejestry = "calbetro.pl\\w2s\\FTP";
                            break;
                        case "Excel2sGT":
                            Rejestry = "calbetro.pl\\e2sGT\\FTP";
                            break;
                        case "migration.shop":
                            Rejestry = "FTP";
                            break;
                        case "Shop2Base":
                            Rejestry = "FTP";
                            break;

                    }
                    break;

                // Only three program names have a settings path; the Logowanie and Katalog blocks
                // below list two.
                case "Ustawienia":

                    switch (ProgramName)
                    {
                        case "Action2sGT":
                            Rejestry = "calbetro.pl\\Action2sGT\\Ustawienia";
                            break;
                        case "Action2osCommerce":
                            Rejestry = "calbetro.pl Jan Nowak\\Welvavo\\Ustawienia";
                            break;
                        case "Excel2sGT":
                            Rejestry = "calbetro.pl\\e2sGT\\Ustawienia";
                            break;
                    }
                    break;

                case "Logowanie":

                    switch (ProgramName)
                    {
                        case "Action2sGT":
                            Rejestry = "calbetro.pl\\Action2sGT\\Logowanie";
                            break;
                        case "Action2osCommerce":
                            Rejestry = "calbetro.pl Jan Nowak\\Welvavo\\Logowanie";
                            break;
                    }
                    break;

                // Two program names receive the identical prefix ending in a backslash, so their
                // Install rows share one su_Path; another gets the same path its Katalog case
                // returns, so its Install rows share a path with that section.
                case "Install":

                    switch (ProgramName)
                    {
                        case "s2s":
                            Rejestry = "calbetro.pl\\";
                            break;
                        case "Action2sGT":
                            Rejestry = "calbetro.pl\\Action2sGT\\Install";
                            break;
                        case "Action2osCommerce":
                            Rejestry = "calbetro.pl Jan Nowak\\Welvavo";
                            break;
                        case "Wapro2sklep":
                            Rejestry = "calbetro.pl\\";
                            break;
                        case "Excel2sGT":
                            Rejestry = "calbetro.pl\\e2sGT\\Install";
                            break;
                        case "migration.shop":
                            Rejestry = "Install";
                            break;
                        case "Shop2Base":
                            Rejestry = "Install";
                            break;

                    }
                    break;

                case "Katalog":

                    switch (ProgramName)
                    {
                        case "Action2sGT":
                            Rejestry = "calbetro.pl\\Action2sGT";
                            break;
                        case "Action2osCommerce":
                            Rejestry = "calbetro.pl Jan Nowak\\Welvavo";
                            break;

                    }
                    break;

                case "SMTP":

                    switch (ProgramName)
                    {
                        case "s2s":
                            Rejestry = "calbetro.pl\\s2s\\SMTP";
                            break;
                        case "Action2sGT":
                            Rejestry = "calbetro.pl\\Action2sGT\\SMTP";
                            break;
                        case "Action2osCommerce":
                            Rejestry = "calbetro.pl Jan Nowak\\Welvavo\\SMTP";
                            break;
                        case "Wapro2sklep":
                            Rejestry = "calbetro.pl\\w2s\\SMTP";
                            break;
                        case "Excel2sGT":
                            Rejestry = "calbetro.pl\\e2sGT\\SMTP";
                            break;
                        case "migration.shop":
                            Rejestry = "SMTP";
                            break;
                        case "Shop2Base":
                            Rejestry = "SMTP";
                            break;

                    }
                    break;

                // For one program name the prefix here and in the DB block differs from the prefix
                // the same name gets in the earlier sections, so those rows do not sit under the
                // same parent path.
                case "Allegro":
                    switch (ProgramName)
                    {
                        case "s2s":
                            Rejestry = "calbetro.pl\\s2s\\Allegro";
                            break;
                        case "Action2osCommerce":
                            Rejestry = "calbetro.pl\\Welvavo\\Allegro";
                            break;
                        case "Wapro2sklep":
                            Rejestry = "calbetro.pl\\w2s\\Allegro";
                            break;
                        case "Excel2sGT":
                            Rejestry = "calbetro.pl\\e2sGT\\Allegro";
                            break;
                        case "migration.shop":
                            Rejestry = "Allegro";
                            break;
                        case "Shop2Base":
                            Rejestry = "Allegro";
                            break;

                    }
                    break;

                case "DB":
                    switch (ProgramName)
                    {
                        case "s2s":
                            Rejestry = "calbetro.pl\\s2s\\DB";
                            break;
                        case "Action2sGT":
                            Rejestry = "calbetro.pl\\Action2sGT\\DB";
                            break;
                        case "Action2osCommerce":
                            Rejestry = "calbetro.pl\\Welvavo\\DB";
                            break;
                        case "Wapro2sklep":
                            Rejestry = "calbetro.pl\\w2s\\DB";
                            break;
                        case "Excel2sGT":
                            Rejestry = "calbetro.pl\\e2sGT\\DB";
                            break;
                        case "migration.shop":
                            Rejestry = "DB";
                            break;
                        case "Shop2Base":
                            Rejestry = "DB";
                            break;
                    }
                    break;

                // Most names return the literal dbMultiple rather than a path; one returns the
                // same path as its DB case.
                case "dbMultiple":
                    switch (ProgramName)
                    {
                        case "s2s":
                            Rejestry = "dbMultiple";
                            break;
                        case "Action2sGT":
                            Rejestry = "dbMultiple";
                            break;
                        case "Action2osCommerce":
                            Rejestry = "dbMultiple";
                            break;
                        case "Wapro2sklep":
                            Rejestry = "dbMultiple";
                            break;
                        case "Excel2sGT":
                            Rejestry = "calbetro.pl\\e2sGT\\DB";
                            break;
                        case "migration.shop":
                            Rejestry = "dbMultiple";
                            break;
                        case "Shop2Base":
                            Rejestry = "dbMultiple";
                            break;
                    }
                    break;

                // Returns identifiers without separators: two program names get their own value,
                // the rest the literal dbName.
                case "dbName":
                    switch (ProgramName)
                    {
                        case "s2s":
                            Rejestry = "dbName";
                            break;
                        case "Action2sGT":
                            Rejestry = "emoa2sgt";
                            break;
                        case "Action2osCommerce":
                            Rejestry = "emoa2c";
                            break;
                        case "Wapro2sklep":
                            Rejestry = "dbName";
                            break;
                        case "Excel2sGT":
                            Rejestry = "dbName";
                            break;
                        case "migration.shop":
                            Rejestry = "dbName";
                            break;
                        case "Shop2Base":
                            Rejestry = "dbName";
                            break;
                    }
                    break;


                // Delivery is defined for four program names only.
                case "Delivery":
                    switch (ProgramName)
                    {
                        case "s2s":
                            Rejestry = "calbetro.pl\\s2s\\Delivery";
                            break;

                        case "Wapro2sklep":
                            Rejestry = "calbetro.pl\\w2s\\Delivery";
                            break;
                        case "migration.shop":
                            Rejestry = "Delivery";
                            break;
                        case "Shop2Base":
                            Rejestry = "Delivery";
                            break;
                    }
                    break;
            }


            // Still String.Empty when no inner case matched.
            return Rejestry;
        }
        /// <summary>
        /// Turns stored text back into plain text for SetValue: trims it unless withoutTrim is set,
        /// then decrypts with CryptoDES and the fixed key when koduj is true. Trimming happens
        /// before decryption, so whitespace around the cipher text is removed while whitespace
        /// inside the decrypted text is kept.
        /// </summary>
        internal static string Decode(string data, bool koduj, bool withoutTrim)
        {
            string value = String.Empty;
            if (koduj)
            {
                if (withoutTrim)
                {
                    value = CryptoDES.Decrypt(data, "CHANGEME");
                }
                else
                {
                    value = CryptoDES.Decrypt(data.Trim(), "CHANGEME");
                }
            }
            else
            {
                if (withoutTrim)
                {
                    value = data;
                }
                else
                {
                    value = data.Trim();
                }
            }
            return value;
        }

        /// <summary>
        /// Builds the stored text for a property value according to valueType, then encrypts the
        /// whole result when koduj is true. For example bool true gives "true", a null int gives
        /// "0", a List&lt;int&gt; holding 1 and 2 gives "1,2", and a null DateTime? gives "". A
        /// valueType with no case leaves the empty string, which is still encrypted when koduj is
        /// set.
        /// </summary>
        internal static string Encode(object data, bool koduj, bool withoutTrim, string valueType)
        {
            string value = String.Empty;

            switch (valueType)
            {
                // The format has no fraction of a second, so sub-second parts are not stored.
                case "DateTime?":
                    if (data == null)
                        data = String.Empty;
                    else
                        data = ((DateTime)data).ToString("yyyy-MM-dd HH:mm:ss");

                    value = data.ToString();

                    break;

                case "string":
                    if (data == null)
                        data = String.Empty;

                    value = data.ToString();

                    break;

                case "List<int>":

                    // The cast expects the property to hold a List<int>; items are joined with a
                    // bare comma, the same separator SetValue splits on.
                    var dataListInt = (List<int>)data;
                    value = String.Join(",", dataListInt);

                    break;

                case "List<string>":

                    var dataList = (List<string>)data;
                    value = String.Join(",", dataList);

                    break;

                case "bool":

                    // A missing value is stored as false, and the lower-case text is what
                    // SetValue's case-insensitive check reads back.
                    if (data == null)
                        data = false;
                    if ((bool)data)
                        value = "true".ToString();
                    else
                        value = "false".ToString();
                    break;

                case "int":

                    // A null becomes 0 before formatting, so the stored text is never empty for
                    // this type.
                    if (data == null)
                        data = 0;
                    value = data.ToString();

                    break;

                case "long":

                    if (data == null)
                        data = 0;
                    value = data.ToString();

                    break;


            }

            // Encryption wraps the finished text, so reading must decrypt before any type
            // conversion; with koduj false the text is stored as it is.
            value = koduj ? CryptoDES.Encrypt(value, "CHANGEME") : value;

            return value;
        }

        /// <summary>
        /// Reads one setting by shop id, path and name over the caller's SqlConnection and returns
        /// it as text, trimmed and decrypted in the same way as Decode. Returns an empty string
        /// when IdUstawienia is zero or negative, when no row exists, and when any step throws. A
        /// closed connection is opened and left open; the caller keeps ownership of it.
        /// </summary>
        public static string Get(SqlConnection Conn, string baza, int IdUstawienia, string Rejestry, string Nazwa, bool koduj, bool withoutTrim = false)
        {
            string result = string.Empty;
            if (IdUstawienia > 0)
            {
                try
                {
                    // Only a Closed connection is opened; one in any other non-open state skips
                    // the query and yields "".
                    if (Conn.State == ConnectionState.Closed)
                        Conn.Open();
                    if (Conn != null && Conn.State == ConnectionState.Open)
                    {
                        // The current database is remembered so it can be restored after the
                        // query.
                        string baseToChange = Conn.Database;
                        if (baseToChange != baza)
                            Conn.ChangeDatabase(baza);
                        // ISNULL turns "no row" into an empty string, and TOP 1 without ORDER BY
                        // takes any one row when several share the same shop, path and name.
                        using (SqlCommand cmd = new SqlCommand("set @Value = ISNULL((Select TOP 1 su_Value  from sklepy_ustawienia Where su_Sklep=@Sklep and su_Path=@Path and su_Name=@Name), '')", Conn))
                        {
                            cmd.Parameters.Add("@Sklep", SqlDbType.Int).Value = IdUstawienia;
                            cmd.Parameters.Add("@Name", SqlDbType.NVarChar, 255).Value = Nazwa;
                            cmd.Parameters.Add("@Path", SqlDbType.NVarChar, 255).Value = Rejestry;
                            // Size -1 makes the parameter nvarchar(max), so long values are not
                            // cut off; InputOutput lets the batch's SET write the result back into
                            // it.
                            cmd.Parameters.Add("@Value", SqlDbType.NVarChar, -1).Value = string.Empty;
                            cmd.Parameters["@Value"].Direction = ParameterDirection.InputOutput;

                            cmd.ExecuteNonQuery();


                            // Same order as Decode: trim first, then decrypt.
                            if (koduj)
                            {
                                if (withoutTrim)
                                {
                                    result = Cryptography.CryptoDES.Decrypt(cmd.Parameters["@Value"].Value.ToString(), "CHANGEME");
                                }
                                else
                                {
                                    result = Cryptography.CryptoDES.Decrypt(cmd.Parameters["@Value"].Value.ToString().Trim(), "CHANGEME");
                                }
                            }
                            else
                            {
                                if (withoutTrim)
                                {
                                    result = cmd.Parameters["@Value"].Value.ToString();
                                }
                                else
                                {
                                    result = cmd.Parameters["@Value"].Value.ToString().Trim();
                                }
                            }
                        }
                        // Switches back so later users of the connection see their original
                        // database.
                        if (baseToChange != baza)
                            Conn.ChangeDatabase(baseToChange);
                    }

                }
                catch (Exception)
                {
                    // Any exception, whether from opening, switching database, the query or
                    // decryption, becomes an empty result, so callers cannot tell a failure from a
                    // missing value.
                    result = string.Empty;
                }
            }

            return result;

        }

        /// <summary>
        /// Writes one setting by shop id, path and name, updating the row when one exists and
        /// inserting it otherwise, encrypting the value first when koduj is true. Does nothing when
        /// IdUstawienia is zero or negative; unlike Get, errors reach the caller.
        /// </summary>
        public static void Set(SqlConnection Conn, string baza, int IdUstawienia, string Rejestry, string Nazwa, bool koduj, string wartosc)
        {
            if (IdUstawienia > 0)
            {
                try
                {
                    if (Conn.State == ConnectionState.Closed)
                        Conn.Open();

                    if (Conn != null && Conn.State == ConnectionState.Open)
                    {

                        string baseToChange = Conn.Database;

                        if (baseToChange != baza)
                            Conn.ChangeDatabase(baza);

                        // The existence check and the write go to the server as one batch; when
                        // several rows match, the update changes all of them.
                        using (SqlCommand cmd = new SqlCommand("if exists (Select 1 from sklepy_ustawienia Where su_Sklep=@Sklep and su_Path=@Path and su_Name=@Name) Update sklepy_ustawienia set su_Value=@Wartosc Where su_Sklep=@Sklep and su_Path=@Path and su_Name=@Name; ELSE INSERT INTO sklepy_ustawienia(su_Value,su_Sklep,su_Path,su_Name) VALUES (@Wartosc,@Sklep,@Path,@Name); ", Conn))
                        {

                            cmd.Parameters.Add("@Sklep", SqlDbType.Int).Value = IdUstawienia;
                            cmd.Parameters.Add("@Name", SqlDbType.NVarChar, 255).Value = Nazwa;
                            cmd.Parameters.Add("@Path", SqlDbType.NVarChar, 255).Value = Rejestry;
                            // Sent as nvarchar(max) and not trimmed here, although Get trims by
                            // default when reading.
                            cmd.Parameters.Add("@Wartosc", SqlDbType.NVarChar, -1).Value = koduj ? Cryptography.CryptoDES.Encrypt(wartosc, "CHANGEME") : wartosc;

                            cmd.ExecuteNonQuery();
                        }



                        if (baseToChange != baza)
                            Conn.ChangeDatabase(baseToChange);

                    }
                }
                catch (Exception)
                {
                    // throw; rethrows the same exception with its original stack trace.
                    throw;
                }
            }
        }
    }
}
