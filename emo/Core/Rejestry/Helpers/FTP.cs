/*
 * Keeps FTP connection settings: host, credentials, type, port, passive flag and four paths. There
 * are two ways to build an instance. One constructor loads the settings through HelperBase.Open
 * for the "FTP" section. The other fills them straight from arguments, sets the @static flag and
 * leaves the storage fields unset. Save always sends the stored connection string, id, key and
 * maps to HelperBase.Save.
 */
using System;
using System.Collections.Generic;

namespace emo.Core.Rejestry.Helpers
{
	public class FTP
	{
		private readonly string ConnStr;
		private readonly string Rejestry;
		private readonly int IdUstawienia;

		/// <summary>
		/// True only when the value-based constructor built the instance. The loading constructor
		/// leaves it false.
		/// </summary>
		private bool @static;
		private string host;
		private string pwd;
		private string user;
		private string type;
		private int port;
		private string pathSetup;
		private string path;
		private string pathMin;
		private string pathAvg;
		private bool passive;

		/// <summary>
		/// There are ten entries, and each Name equals a property below, including the spelling
		/// Pasive. Koduj is true for Host, Pwd, User, Type, Port and Pasive, and false for the four
		/// path entries.
		/// </summary>
		internal List<HelpersRejestry.MapRegistry> Maps = new List<HelpersRejestry.MapRegistry>()
		{
			new HelpersRejestry.MapRegistry{ Name = "Host", DBName = "Host", Koduj = true, WithOutTrim = false, TypeValue = "string" },
			new HelpersRejestry.MapRegistry{ Name = "Pwd", DBName = "Pwd", Koduj = true, WithOutTrim = false, TypeValue = "string" },
			new HelpersRejestry.MapRegistry{ Name = "User", DBName = "User", Koduj = true, WithOutTrim = false, TypeValue = "string" },
			new HelpersRejestry.MapRegistry{ Name = "Type", DBName = "Type", Koduj = true, WithOutTrim = false, TypeValue = "string" },
			new HelpersRejestry.MapRegistry{ Name = "Port", DBName = "Port", Koduj = true, WithOutTrim = false, TypeValue = "int" },
			new HelpersRejestry.MapRegistry{ Name = "PathSetup", DBName = "PathSetup", Koduj = false, WithOutTrim = false, TypeValue = "string" },
			new HelpersRejestry.MapRegistry{ Name = "Path", DBName = "Path", Koduj = false, WithOutTrim = false, TypeValue = "string" },
			new HelpersRejestry.MapRegistry{ Name = "PathMin", DBName = "PathMin", Koduj = false, WithOutTrim = false, TypeValue = "string" },
			new HelpersRejestry.MapRegistry{ Name = "PathAvg", DBName = "PathAvg", Koduj = false, WithOutTrim = false, TypeValue = "string" },
			new HelpersRejestry.MapRegistry{ Name = "Pasive", DBName = "Pasive", Koduj = true, WithOutTrim = false, TypeValue = "bool" },
		};

		/// <summary>
		/// Builds an instance from explicit values without touching storage. ConnStr and Rejestry
		/// stay null here, and the public properties take the given values.
		/// </summary>
		public FTP(string host, string pwd, string user, string type, int port, bool passive, string pathSetup = "", string path = "", string pathMin = "", string pathAvg = "")
		{
			// Marks the instance as built from arguments, because ConnStr and Rejestry stay null
			// and IdUstawienia stays 0.
			@static = true;
			// The chained assignment writes each argument to both the private field and the
			// matching public property, so the two start equal.
			this.host = Host = host;
			this.pwd = Pwd = pwd;
			this.user = User = user;
			this.type = Type = type;
			this.port = Port = port;
			this.pathSetup = PathSetup = pathSetup;
			this.path = Path = path;
			this.pathMin = PathMin = pathMin;
			this.pathAvg = PathAvg = pathAvg;
			// The passive parameter goes into the property spelled Pasive, which matches the map
			// entry's Name.
			this.passive = Pasive = passive;
		}

		public FTP(string connStr, string programName, int idUstawienia)
		{
			Rejestry = HelpersRejestry.GetRegistry(programName, "FTP");
			IdUstawienia = idUstawienia;
			ConnStr = connStr;
			// Runs only after ConnStr, IdUstawienia and Rejestry are set, because the Input is
			// built from them.
			HelperBase.Open(new HelperBase.Input { ConnStr = ConnStr, IdUstawienia = IdUstawienia, Maps = Maps, Rejestry = Rejestry }, this);
		}

		public void Save()
		{
			// Uses whatever the constructor stored. For an instance built from arguments, that
			// means a null ConnStr and Rejestry.
			HelperBase.Save(new HelperBase.Input { ConnStr = ConnStr, IdUstawienia = IdUstawienia, Maps = Maps, Rejestry = Rejestry }, this);
		}

		public void Close2()
		{
			GC.SuppressFinalize(this);
		}

        public string Host { get; set; }
        public string Pwd { get; set; }
        public string User { get; set; }
        public string Type { get; set; }
        public int Port { get; set; }
        public string PathSetup { get; set; }
        public string Path { get; set; }
        public string PathMin { get; set; }
        public string PathAvg { get; set; }
        public bool Pasive { get; set; }
    }
}
