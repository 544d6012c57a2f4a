namespace allegro_api.Properties {
    /// <summary>
    ///   Klasa zasobu wymagająca ścisłego typowania do wyszukiwania zlokalizowanych ciągów itp.
    /// </summary>
    // Ta klasa została wygenerowana automatycznie za pomocą narzędzia StronglyTypedResourceBuilder
    // klasa za pomocą narzędzia takiego jak ResGen lub Visual Studio.
    // Aby dodać lub usunąć członka, edytuj plik ResX, a następnie ponownie uruchom narzędzie ResGen
    // z opcją /str lub ponownie utwórz projekt programu VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Zwraca buforowane wystąpienie elementu ResourceManager używane przez tę klasę.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("allegro_api.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Przesłania bieżącą właściwość CurrentUICulture wątku bieżącego dla wszystkich
        ///   przypadków wyszukiwania zasobów za pomocą tej klasy zasobu wymagającego ścisłego typowania.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string Branelor_images {
            get {
                return ResourceManager.GetString("Branelor_images", resourceCulture);
            }
        }
        
        internal static string Branelor_images_selected {
            get {
                return ResourceManager.GetString("Branelor_images_selected", resourceCulture);
            }
        }
        
        internal static string Branelor2_images {
            get {
                return ResourceManager.GetString("Branelor2_images", resourceCulture);
            }
        }
        
        internal static string Branelor2_images_selected {
            get {
                return ResourceManager.GetString("Branelor2_images_selected", resourceCulture);
            }
        }
        
        internal static string Wysokowydajne_images {
            get {
                return ResourceManager.GetString("Wysokowydajne_images", resourceCulture);
            }
        }
        
        internal static string Wysokowydajne_images_selected {
            get {
                return ResourceManager.GetString("Wysokowydajne_images_selected", resourceCulture);
            }
        }
        
        internal static string Wysokowydajne_images_before {
            get {
                return ResourceManager.GetString("Wysokowydajne_images_before", resourceCulture);
            }
        }
        
        internal static string Wysokowydajne_images_selected_before {
            get {
                return ResourceManager.GetString("Wysokowydajne_images_selected_before", resourceCulture);
            }
        }
        
        internal static string mapowanieSELECT {
            get {
                return ResourceManager.GetString("mapowanieSELECT", resourceCulture);
            }
        }
        
        internal static string mapowanieDELETE {
            get {
                return ResourceManager.GetString("mapowanieDELETE", resourceCulture);
            }
        }
        
        internal static string kategoriaGET {
            get {
                return ResourceManager.GetString("kategoriaGET", resourceCulture);
            }
        }
        
        internal static string rekurencjaGET {
            get {
                return ResourceManager.GetString("rekurencjaGET", resourceCulture);
            }
        }
        
        internal static string rekurencjaNAZWA {
            get {
                return ResourceManager.GetString("rekurencjaNAZWA", resourceCulture);
            }
        }
        
        internal static string rekurencjaKATID {
            get {
                return ResourceManager.GetString("rekurencjaKATID", resourceCulture);
            }
        }
        
        internal static string sciezkaProduktu {
            get {
                return ResourceManager.GetString("sciezkaProduktu", resourceCulture);
            }
        }
        
        internal static string loadingData {
            get {
                return ResourceManager.GetString("loadingData", resourceCulture);
            }
        }
        
        internal static string blad {
            get {
                return ResourceManager.GetString("blad", resourceCulture);
            }
        }
        
        internal static string ExceptionMsg {
            get {
                return ResourceManager.GetString("ExceptionMsg", resourceCulture);
            }
        }
        
        internal static string pytanieUsunac {
            get {
                return ResourceManager.GetString("pytanieUsunac", resourceCulture);
            }
        }
        
        internal static string pytanieUsunacTytul {
            get {
                return ResourceManager.GetString("pytanieUsunacTytul", resourceCulture);
            }
        }
        
        internal static string bladUsunMape {
            get {
                return ResourceManager.GetString("bladUsunMape", resourceCulture);
            }
        }
        
        internal static string bladUsunMapeTytul {
            get {
                return ResourceManager.GetString("bladUsunMapeTytul", resourceCulture);
            }
        }
        
        internal static string zaznaczKategorieRozbudowa {
            get {
                return ResourceManager.GetString("zaznaczKategorieRozbudowa", resourceCulture);
            }
        }
        
        internal static string ZapisTytul {
            get {
                return ResourceManager.GetString("ZapisTytul", resourceCulture);
            }
        }
        
        internal static string pobierandane {
            get {
                return ResourceManager.GetString("pobierandane", resourceCulture);
            }
        }
        
        internal static string pobierandaneTrwa {
            get {
                return ResourceManager.GetString("pobierandaneTrwa", resourceCulture);
            }
        }
        
        internal static string LogErrDodajCechy {
            get {
                return ResourceManager.GetString("LogErrDodajCechy", resourceCulture);
            }
        }
        
        internal static string LogErrDodajADcechy {
            get {
                return ResourceManager.GetString("LogErrDodajADcechy", resourceCulture);
            }
        }
        
        internal static string blokujacyWatekWToku {
            get {
                return ResourceManager.GetString("blokujacyWatekWToku", resourceCulture);
            }
        }
        
        internal static string blokujacyWatekWTokuTytul {
            get {
                return ResourceManager.GetString("blokujacyWatekWTokuTytul", resourceCulture);
            }
        }
    }
}
