/*
 * Keeps thirty-six settings for one settings id as typed properties. The constructor derives the
 * registry name from programName and "Obrazki", then calls HelperBase.Open with the connection
 * string, id, Maps and the instance itself. Save later passes the same values to HelperBase.Save.
 * Maps is the only link between each property and its stored name and type, so a new setting needs
 * both a property and a matching Maps entry.
 */
namespace emo.Core.Rejestry.Helpers
{
    public class Obrazki
    {
        private readonly string ConnStr;
        private readonly string Rejestry;
        private readonly int IdUstawienia;
        /// <summary>
        /// Each of the 36 entries has a Name equal to a property below and a TypeValue equal to
        /// that property's type: 19 bool, 10 string and 7 int. Every entry has Koduj false and
        /// WithOutTrim false. TylkoProduktyzeZdjeciami is the only entry stored under a different
        /// DBName, "TylkoZdjecia". The list is an instance field initializer, so each object gets
        /// its own list, filled before the constructor body runs.
        /// </summary>
        internal System.Collections.Generic.List<HelpersRejestry.MapRegistry> Maps = new System.Collections.Generic.List<HelpersRejestry.MapRegistry>()
            {
                new HelpersRejestry.MapRegistry{Name="BezBazy",DBName="BezBazy",Koduj=false,WithOutTrim=false,TypeValue="bool"},
                new HelpersRejestry.MapRegistry{Name="Aktualizuj",DBName="Aktualizuj",Koduj=false,WithOutTrim=false,TypeValue="bool"},
                new HelpersRejestry.MapRegistry{Name="ZdjeciaMojaKonfiguracja",DBName="ZdjeciaMojaKonfiguracja",Koduj=false,WithOutTrim=false,TypeValue="bool"},
                new HelpersRejestry.MapRegistry{Name="TylkoProduktyzeZdjeciami",DBName="TylkoZdjecia",Koduj=false,WithOutTrim=false,TypeValue="bool"},
                new HelpersRejestry.MapRegistry{Name="AtrybutMain",DBName="AtrybutMain",Koduj=false,WithOutTrim=false,TypeValue="bool"},
                new HelpersRejestry.MapRegistry{Name="Delete",DBName="Delete",Koduj=false,WithOutTrim=false,TypeValue="bool"},
                new HelpersRejestry.MapRegistry{Name="ZbiezAtrybutyZdjecia",DBName="ZbiezAtrybutyZdjecia",Koduj=false,WithOutTrim=false,TypeValue="bool"},
                new HelpersRejestry.MapRegistry{Name="Avg",DBName="Avg",Koduj=false,WithOutTrim=false,TypeValue="bool"},
                new HelpersRejestry.MapRegistry{Name="Min",DBName="Min",Koduj=false,WithOutTrim=false,TypeValue="bool"},
                new HelpersRejestry.MapRegistry{Name="Max",DBName="Max",Koduj=false,WithOutTrim=false,TypeValue="bool"},
                new HelpersRejestry.MapRegistry{Name="Inne",DBName="Inne",Koduj=false,WithOutTrim=false,TypeValue="bool"},
                new HelpersRejestry.MapRegistry{Name="InnePole",DBName="InnePole",Koduj=false,WithOutTrim=false,TypeValue="string"},
                new HelpersRejestry.MapRegistry{Name="InneSciezka",DBName="InneSciezka",Koduj=false,WithOutTrim=false,TypeValue="string"},
                new HelpersRejestry.MapRegistry{Name="VMmin",DBName="VMmin",Koduj=false,WithOutTrim=false,TypeValue="bool"},
                new HelpersRejestry.MapRegistry{Name="Przezroczysty",DBName="Przezroczysty",Koduj=false,WithOutTrim=false,TypeValue="bool"},
                new HelpersRejestry.MapRegistry{Name="Prostokat",DBName="Prostokat",Koduj=false,WithOutTrim=false,TypeValue="bool"},
                new HelpersRejestry.MapRegistry{Name="WybraneZdjecia",DBName="WybraneZdjecia",Koduj=false,WithOutTrim=false,TypeValue="bool"},
                new HelpersRejestry.MapRegistry{Name="TekstImg",DBName="TekstImg",Koduj=false,WithOutTrim=false,TypeValue="string"},
                new HelpersRejestry.MapRegistry{Name="TekstWyklucz",DBName="TekstWyklucz",Koduj=false,WithOutTrim=false,TypeValue="string"},
                new HelpersRejestry.MapRegistry{Name="LogoImg",DBName="LogoImg",Koduj=false,WithOutTrim=false,TypeValue="string"},
                new HelpersRejestry.MapRegistry{Name="Update",DBName="Update",Koduj=false,WithOutTrim=false,TypeValue="int"},
                new HelpersRejestry.MapRegistry{Name="PrzezroczystyWartosc",DBName="PrzezroczystyWartosc",Koduj=false,WithOutTrim=false,TypeValue="int"},
                new HelpersRejestry.MapRegistry{Name="RozmiarLogo",DBName="RozmiarLogo",Koduj=false,WithOutTrim=false,TypeValue="int"},
                new HelpersRejestry.MapRegistry{Name="RozmiarMax",DBName="RozmiarMax",Koduj=false,WithOutTrim=false,TypeValue="int"},
                new HelpersRejestry.MapRegistry{Name="RozmiarAvg",DBName="RozmiarAvg",Koduj=false,WithOutTrim=false,TypeValue="int"},
                new HelpersRejestry.MapRegistry{Name="RozmiarMin",DBName="RozmiarMin",Koduj=false,WithOutTrim=false,TypeValue="int"},
                new HelpersRejestry.MapRegistry{Name="SubiektSciezka",DBName="SubiektSciezka",Koduj=false,WithOutTrim=false,TypeValue="string"},
                new HelpersRejestry.MapRegistry{Name="SubiektRozmiar",DBName="SubiektRozmiar",Koduj=false,WithOutTrim=false,TypeValue="int"},
                new HelpersRejestry.MapRegistry{Name="SubiektAktualizuj",DBName="SubiektAktualizuj",Koduj=false,WithOutTrim=false,TypeValue="bool"},
                new HelpersRejestry.MapRegistry{Name="TekstSuffix",DBName="TekstSuffix",Koduj=false,WithOutTrim=false,TypeValue="string"},
                new HelpersRejestry.MapRegistry{Name="Rozszerzenie",DBName="Rozszerzenie",Koduj=false,WithOutTrim=false,TypeValue="string"},
                new HelpersRejestry.MapRegistry{Name="Typ",DBName="Typ",Koduj=false,WithOutTrim=false,TypeValue="string"},
                new HelpersRejestry.MapRegistry{Name="Path",DBName="Path",Koduj=false,WithOutTrim=false,TypeValue="string"},
                new HelpersRejestry.MapRegistry{Name="UsunZbedneZdjeciaFTP",DBName="UsunZbedneZdjeciaFTP",Koduj=false,WithOutTrim=false,TypeValue="bool"},
                new HelpersRejestry.MapRegistry{Name="NiePobierajZdjecZOpisuProduktu",DBName="NiePobierajZdjecZOpisuProduktu",Koduj=false,WithOutTrim=false,TypeValue="bool"},
                new HelpersRejestry.MapRegistry{Name="NieKasujZdjecZOpisuProduktu",DBName="NieKasujZdjecZOpisuProduktu",Koduj=false,WithOutTrim=false,TypeValue="bool"},
            };
        /// <summary>
        /// Assigns all three fields before Open because Open's Input is built from them.
        /// </summary>
        public Obrazki(string connStr, string programName, int idUstawienia)
        {
            Rejestry = HelpersRejestry.GetRegistry(programName, "Obrazki");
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
        /// <summary>
        /// Sends the current property values with the same inputs the constructor used, including
        /// this instance's Maps list.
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
        /// <summary>
        /// Only suppresses finalization; no other state is released.
        /// </summary>
        public void Close2()
        {
            System.GC.SuppressFinalize(this);
        }
        public bool BezBazy { get; set; }

        public bool Aktualizuj { get; set; }

        public bool ZdjeciaMojaKonfiguracja { get; set; }

        /// <summary>
        /// Renaming this property requires changing the Name of its Maps entry as well; its DBName
        /// "TylkoZdjecia" is a separate value.
        /// </summary>
        public bool TylkoProduktyzeZdjeciami { get; set; }

        public bool AtrybutMain { get; set; }

        public bool Delete { get; set; }

        public bool ZbiezAtrybutyZdjecia { get; set; }

        /// <summary>
        /// Avg, Min and Max are bool entries, while RozmiarAvg, RozmiarMin and RozmiarMax further
        /// down are separate int entries.
        /// </summary>
        public bool Avg { get; set; }

        public bool Min { get; set; }

        public bool Max { get; set; }

        /// <summary>
        /// Inne is a bool, and the related names InnePole and InneSciezka just below are string
        /// entries.
        /// </summary>
        public bool Inne { get; set; }

        public string InnePole { get; set; }

        public string InneSciezka { get; set; }

        public bool VMmin { get; set; }

        /// <summary>
        /// Przezroczysty is a bool, and PrzezroczystyWartosc further down is its own int entry.
        /// </summary>
        public bool Przezroczysty { get; set; }

        public bool Prostokat { get; set; }

        public bool WybraneZdjecia { get; set; }

        public string TekstImg { get; set; }

        public string TekstWyklucz { get; set; }

        public string LogoImg { get; set; }

        /// <summary>
        /// Update is typed int in both the property and Maps, unlike the bool entries Aktualizuj
        /// and SubiektAktualizuj.
        /// </summary>
        public int Update { get; set; }

        public int PrzezroczystyWartosc { get; set; }

        public int RozmiarLogo { get; set; }

        public int RozmiarMax { get; set; }

        public int RozmiarAvg { get; set; }

        public int RozmiarMin { get; set; }

        /// <summary>
        /// SubiektSciezka, SubiektRozmiar and SubiektAktualizuj are one string, one int and one
        /// bool entry.
        /// </summary>
        public string SubiektSciezka { get; set; }

        public int SubiektRozmiar { get; set; }

        public bool SubiektAktualizuj { get; set; }

        public string TekstSuffix { get; set; }

        public string Rozszerzenie { get; set; }

        public string Typ { get; set; }

        /// <summary>
        /// Inside this class the simple name Path refers to this property, so code added here must
        /// write System.IO.Path in full to reach that type.
        /// </summary>
        public string Path { get; set; }

        public bool UsunZbedneZdjeciaFTP { get; set; }

        public bool NiePobierajZdjecZOpisuProduktu { get; set; }

        public bool NieKasujZdjecZOpisuProduktu { get; set; }
    }
}
