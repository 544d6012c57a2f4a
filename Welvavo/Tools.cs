using System.Data.SqlClient;
using System.Resources;

namespace Welvavo
{
    /// <summary>
    /// The program's texts and SQL kept as resources (Tools.resx), and the names of its databases.
    /// </summary>
    public static class Tools
    {
        private static readonly ResourceManager resources = new ResourceManager(typeof(Tools));

        /// <summary>The resource of that name; an empty string when there is none.</summary>
        public static string GetResourceStr(string name)
        {
            return resources.GetString(name) ?? string.Empty;
        }

        /// <summary>The name of the program's own database (emoa2c as configured).</summary>
        public static string GetAppName()
        {
            return new SqlConnectionStringBuilder(Main.GetConnStr(30)).InitialCatalog;
        }

        /// <summary>The server's master database.</summary>
        public static string GetMSDataBase()
        {
            return "master";
        }
    }
}
