/*
 * Holds the general sync options for one settings id as typed properties, and passes them to
 * HelperBase for loading and saving along with a list of 38 name-and-type descriptors. The
 * constructor resolves the registry value for the program and the "Ustawienia" group, stores it
 * with the connection string and id, then calls HelperBase.Open with an Input built from those
 * values and Maps, passing the instance itself. Save builds an equal Input and calls
 * HelperBase.Save. The three readonly fields and the Maps list are therefore the state both calls
 * share, and they can only be set by constructing the object.
 */
using System;
using System.Collections.Generic;

namespace emo.Core.Rejestry.Helpers
{
    /// <summary>
    /// General sync options from the "Ustawienia" group. Several map names differ from their DBName
    /// only by letter case, so lookups must keep the stored spelling.
    /// </summary>
    public class Ustawienia
    {
        #region Zmienne

        /// <summary>
        /// Set once in the constructor and never changed, so Save passes HelperBase exactly the
        /// connection string that Open was given.
        /// </summary>
        private readonly string ConnStr;

        /// <summary>
        /// Holds the result of HelpersRejestry.GetRegistry for the program name and the
        /// "Ustawienia" group. It is passed unchanged to both Open and Save.
        /// </summary>
        private readonly string Rejestry;

        /// <summary>
        /// Copied straight from the constructor argument without any check, so zero or a negative
        /// id reaches HelperBase as it is.
        /// </summary>
        private readonly int IdUstawienia;

        /// <summary>
        /// For PoSymbolu, PoPN, PoIndeksieProducenta, CenaZero and CenySprzedazy the stored key
        /// starts with a lowercase letter, while the property starts with an uppercase one.
        /// Renaming either side breaks that pairing, and the value then loads as its default.
        /// </summary>
        internal List<HelpersRejestry.MapRegistry> Maps = new List<HelpersRejestry.MapRegistry>
        {
            new HelpersRejestry.MapRegistry { Name = "AutorToProducent", DBName = "AutorToProducent", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
                        new HelpersRejestry.MapRegistry { Name = "bezKategorii", DBName = "bezKategorii", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
                        new HelpersRejestry.MapRegistry { Name = "NowaNazwa", DBName = "NowaNazwa", Koduj = false, WithOutTrim = false, TypeValue = "string" },
                        new HelpersRejestry.MapRegistry { Name = "dxproduk", DBName = "dxproduk", Koduj = false, WithOutTrim = false, TypeValue = "string" },
                        new HelpersRejestry.MapRegistry { Name = "Czas", DBName = "Czas", Koduj = false, WithOutTrim = false, TypeValue = "string" },
                        new HelpersRejestry.MapRegistry { Name = "KatalogZam", DBName = "KatalogZam", Koduj = false, WithOutTrim = false, TypeValue = "string" },
                        new HelpersRejestry.MapRegistry { Name = "poleDostepnosc", DBName = "poleDostepnosc", Koduj = false, WithOutTrim = false, TypeValue = "string" },
                        new HelpersRejestry.MapRegistry { Name = "poleZakupMinimalny", DBName = "poleZakupMinimalny", Koduj = false, WithOutTrim = false, TypeValue = "string" },
                        new HelpersRejestry.MapRegistry { Name = "PoSymbolu", DBName = "poSymbolu", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
                        new HelpersRejestry.MapRegistry { Name = "PoPN", DBName = "poPN", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
                        new HelpersRejestry.MapRegistry { Name = "PoIndeksieProducenta", DBName = "poIndeksieProducenta", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
                        new HelpersRejestry.MapRegistry { Name = "ZerujStany", DBName = "ZerujStany", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
                        new HelpersRejestry.MapRegistry { Name = "Netto2Brutto", DBName = "Netto2Brutto", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
                        new HelpersRejestry.MapRegistry { Name = "NieJakIstnieje", DBName = "NieJakIstnieje", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
                        new HelpersRejestry.MapRegistry { Name = "WycofajSkutekMag", DBName = "WycofajSkutekMag", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
                        new HelpersRejestry.MapRegistry { Name = "SymbolKontrahentaAutomatycznie", DBName = "SymbolKontrahentaAutomatycznie", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
                        new HelpersRejestry.MapRegistry { Name = "NieDodawajKontrahenta", DBName = "NieDodawajKontrahenta", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
                        new HelpersRejestry.MapRegistry { Name = "NieDodawaj", DBName = "NieDodawaj", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
                        new HelpersRejestry.MapRegistry { Name = "SymbolAutomatycznie", DBName = "SymbolAutomatycznie", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
                        new HelpersRejestry.MapRegistry { Name = "ImgNadpisz", DBName = "ImgNadpisz", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
                        new HelpersRejestry.MapRegistry { Name = "KategoriaProducent", DBName = "KategoriaProducent", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
                        new HelpersRejestry.MapRegistry { Name = "WagapoKategorii", DBName = "WagapoKategorii", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
                        new HelpersRejestry.MapRegistry { Name = "AzymutNoweKat", DBName = "AzymutNoweKat", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
                        new HelpersRejestry.MapRegistry { Name = "ZmienProdukt", DBName = "ZmienProdukt", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
                        new HelpersRejestry.MapRegistry { Name = "ZmienVatProdukt", DBName = "ZmienVatProdukt", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
                        new HelpersRejestry.MapRegistry { Name = "SENDTylkozEAN", DBName = "SENDTylkozEAN", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
                        new HelpersRejestry.MapRegistry { Name = "ZbudujOpisWithKrotkiOpis", DBName = "ZbudujOpisWithKrotkiOpis", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
                        new HelpersRejestry.MapRegistry { Name = "ZmienEAN", DBName = "ZmienEAN", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
                        new HelpersRejestry.MapRegistry { Name = "ZmienEAN2", DBName = "ZmienEAN2", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
                        new HelpersRejestry.MapRegistry { Name = "CenaZero", DBName = "cenaZero", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
                        new HelpersRejestry.MapRegistry { Name = "CzyNowaInstalacja", DBName = "CzyNowaInstalacja", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
                        new HelpersRejestry.MapRegistry { Name = "CenySprzedazy", DBName = "cenySprzedazy", Koduj = false, WithOutTrim = false, TypeValue = "int" },
                        new HelpersRejestry.MapRegistry { Name = "SubMagazyn", DBName = "SubMagazyn", Koduj = false, WithOutTrim = false, TypeValue = "int" },
                        new HelpersRejestry.MapRegistry { Name = "Aktualizacja", DBName = "Aktualizacja", Koduj = true, WithOutTrim = false, TypeValue = "int" },
                        new HelpersRejestry.MapRegistry { Name = "AktualizacjaKontrahenta", DBName = "AktualizacjaKontrahenta", Koduj = true, WithOutTrim = false, TypeValue = "int" },
                        new HelpersRejestry.MapRegistry { Name = "UkryjPoWapro", DBName = "UkryjPoWapro", Koduj = true, WithOutTrim = false, TypeValue = "int" },
                        new HelpersRejestry.MapRegistry { Name = "NieUkrywajJezeliStan", DBName = "NieUkrywajJezeliStan", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
                        new HelpersRejestry.MapRegistry { Name = "SprawdzajPoEan", DBName = "SprawdzajPoEan", Koduj = false, WithOutTrim = false, TypeValue = "bool" }
        };
        #endregion

        #region Konstruktory i inne

        /// <summary>
        /// Fields are assigned first because the Input passed to Open is built from them.
        /// </summary>
        public Ustawienia(string connStr, string programName, int idUstawienia)
        {
            Rejestry = HelpersRejestry.GetRegistry(programName, "Ustawienia");
            IdUstawienia = idUstawienia;
            ConnStr = connStr;

            // Field initializers run before the constructor body, so Maps already holds all 38
            // entries when it is placed in the Input. The same list object is handed over, not a
            // copy. Passing this gives Open the instance whose properties it works on. Any
            // property Open leaves untouched keeps its language default: false for bool, 0 for int
            // and null for string.
            HelperBase.Open(new HelperBase.Input
            {
                ConnStr = ConnStr,
                IdUstawienia = IdUstawienia,
                Maps = Maps,
                Rejestry = Rejestry
            }, this);
        }

        /// <summary>
        /// Must be called on a constructed instance, because the Input depends on fields that only
        /// the constructor sets.
        /// </summary>
        public void Save()
        {
            // Builds a new Input with the same four values the constructor used, and passes this.
            // HelperBase.Save therefore receives the current property values, including any
            // changes made since construction.
            HelperBase.Save(new HelperBase.Input
            {
                ConnStr = ConnStr,
                IdUstawienia = IdUstawienia,
                Maps = Maps,
                Rejestry = Rejestry
            }, this);
        }

        /// <summary>
        /// Does nothing except ask the runtime to skip finalization for this instance. Fields and
        /// properties are left as they are, so Save can still be called afterwards.
        /// </summary>
        public void Close2()
        {
            // Suppresses finalization for this object only; Maps and the other fields are not
            // cleared or released here.
            GC.SuppressFinalize(this);
        }
        #endregion

        #region Wlasne
        /// <summary>
        /// Each property from here down has exactly one Maps entry whose Name matches it and whose
        /// TypeValue names its C# type, for example "bool" for this one and "string" for NowaNazwa.
        /// The entries and the properties appear in the same order.
        /// </summary>
        public bool AutorToProducent { get; set; }
        public bool bezKategorii { get; set; }
        public string NowaNazwa { get; set; }
        /// <summary>
        /// The map entry for this name uses the same lowercase spelling as the property, so the two
        /// names already agree.
        /// </summary>
        public string dxproduk { get; set; }
        /// <summary>
        /// Kept as a string both here and in the map, so no time format is checked on load or save.
        /// </summary>
        public string Czas { get; set; }
        public string KatalogZam { get; set; }
        public string poleDostepnosc { get; set; }
        public string poleZakupMinimalny { get; set; }
        /// <summary>
        /// This property, PoPN and PoIndeksieProducenta are the three bool options whose stored key
        /// starts with a lowercase "po".
        /// </summary>
        public bool PoSymbolu { get; set; }
        public bool PoPN { get; set; }
        public bool PoIndeksieProducenta { get; set; }
        public bool ZerujStany { get; set; }
        public bool Netto2Brutto { get; set; }
        public bool NieJakIstnieje { get; set; }
        public bool WycofajSkutekMag { get; set; }
        public bool SymbolKontrahentaAutomatycznie { get; set; }
        public bool NieDodawajKontrahenta { get; set; }
        public bool NieDodawaj { get; set; }
        public bool SymbolAutomatycznie { get; set; }
        public bool ImgNadpisz { get; set; }
        public bool KategoriaProducent { get; set; }
        public bool WagapoKategorii { get; set; }
        public bool AzymutNoweKat { get; set; }
        public bool ZmienProdukt { get; set; }
        public bool ZmienVatProdukt { get; set; }
        public bool SENDTylkozEAN { get; set; }
        public bool ZbudujOpisWithKrotkiOpis { get; set; }
        public bool ZmienEAN { get; set; }
        public bool ZmienEAN2 { get; set; }
        /// <summary>
        /// Pairs with the "cenaZero" key; it is the only case-mismatched bool outside the three
        /// "Po" options above.
        /// </summary>
        public bool CenaZero { get; set; }
        public bool CzyNowaInstalacja { get; set; }
        /// <summary>
        /// The first of five int options and the only one of them with a case-mismatched key
        /// ("cenySprzedazy"). Its map entry has Koduj set to false.
        /// </summary>
        public int CenySprzedazy { get; set; }
        public int SubMagazyn { get; set; }
        /// <summary>
        /// Aktualizacja, AktualizacjaKontrahenta and UkryjPoWapro are the only three entries in
        /// Maps with Koduj set to true. All three are ints.
        /// </summary>
        public int Aktualizacja { get; set; }
        public int AktualizacjaKontrahenta { get; set; }
        /// <summary>
        /// The last entry flagged with Koduj. The two bool options that follow are back to Koduj
        /// false, like every other entry in Maps.
        /// </summary>
        public int UkryjPoWapro { get; set; }
        public bool NieUkrywajJezeliStan { get; set; }
        /// <summary>
        /// The final entry in Maps. WithOutTrim is false on every entry, this one included, so no
        /// option is marked differently for trimming.
        /// </summary>
        public bool SprawdzajPoEan { get; set; }
        #endregion
    }
}
