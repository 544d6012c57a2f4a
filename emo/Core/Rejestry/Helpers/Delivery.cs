/*
 * Keeps three delivery settings: printer, PDF path and a bool named Paragon. It uses the same flow
 * as the other helpers. The constructor builds the key for the "Delivery" section and calls
 * HelperBase.Open with the instance. Save calls HelperBase.Save with the same connection string,
 * id, key and maps.
 */
using System;
using System.Collections.Generic;

namespace emo.Core.Rejestry.Helpers
{
	public class Delivery
	{
		private readonly string ConnStr;
		private readonly string Rejestry;
		private readonly int IdUstawienia;

		/// <summary>
		/// There is one entry per public property, named identically, with string or bool as
		/// TypeValue.
		/// </summary>
		internal List <HelpersRejestry.MapRegistry> Maps = new List<HelpersRejestry.MapRegistry>()
		{
			new HelpersRejestry.MapRegistry{ Name = "Printer", DBName = "Printer", Koduj = false, WithOutTrim = false, TypeValue = "string" },
			new HelpersRejestry.MapRegistry{ Name = "PDFPath", DBName = "PDFPath", Koduj = false, WithOutTrim = false, TypeValue = "string" },
			new HelpersRejestry.MapRegistry{ Name = "Paragon", DBName = "Paragon", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
		};

		public Delivery(string connStr, string programName, int idUstawienia)
		{
			Rejestry = HelpersRejestry.GetRegistry(programName, "Delivery");
			IdUstawienia = idUstawienia;
			ConnStr = connStr;
			// Runs after the fields are set, since the Input copies their current values.
			HelperBase.Open(new HelperBase.Input { ConnStr = ConnStr, IdUstawienia = IdUstawienia, Maps = Maps, Rejestry = Rejestry }, this);
		}

		public void Save()
		{
			HelperBase.Save(new HelperBase.Input { ConnStr = ConnStr, IdUstawienia = IdUstawienia, Maps = Maps, Rejestry = Rejestry }, this);
		}

		public void Close2()
		{
			// Only suppresses finalization of this object and releases nothing else.
			GC.SuppressFinalize(this);
		}

        public string Printer { get; set; }
        public string PDFPath { get; set; }
        public bool Paragon { get; set; }
    }
}
