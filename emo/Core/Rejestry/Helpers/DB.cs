/*
 * Keeps two database settings, a bool and a string, for one program and settings id. The
 * constructor builds the registry key for the "DB" section and passes it with the connection
 * string, id, map list and instance to HelperBase.Open; Save sends the same bundle to
 * HelperBase.Save.
 */
using System;
using System.Collections.Generic;

namespace emo.Core.Rejestry.Helpers
{
	public class DB
	{
		private readonly string ConnStr;
		private readonly string Rejestry;
		private readonly int IdUstawienia;

		/// <summary>
		/// Each Name equals a property name declared below, and TypeValue matches that property's
		/// C# type.
		/// </summary>
		internal List<HelpersRejestry.MapRegistry> Maps = new List<HelpersRejestry.MapRegistry>()
		{
			new HelpersRejestry.MapRegistry{ Name = "dbMultiple", DBName = "dbMultiple", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
			new HelpersRejestry.MapRegistry{ Name = "dbName", DBName = "dbName", Koduj = false, WithOutTrim = false, TypeValue = "string" },
		};

		public DB(string connStr, string programName, int idUstawienia)
		{
			Rejestry = HelpersRejestry.GetRegistry(programName, "DB");
			IdUstawienia = idUstawienia;
			ConnStr = connStr;
			// Runs last, after all three readonly fields are set, because the Input built here
			// reads them.
			HelperBase.Open(new HelperBase.Input { ConnStr = ConnStr, IdUstawienia = IdUstawienia, Maps = Maps, Rejestry = Rejestry }, this);
		}

		public void Save()
		{
			HelperBase.Save(new HelperBase.Input { ConnStr = ConnStr, IdUstawienia = IdUstawienia, Maps = Maps, Rejestry = Rejestry }, this);
		}

		public void Close2()
		{
			GC.SuppressFinalize(this);
		}

        public bool dbMultiple { get; set; }
        public string dbName { get; set; }
    }
}
