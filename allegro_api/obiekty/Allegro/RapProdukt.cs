/*
 * Holds one product's result record, serialised by XmlSerializer with every property written as an
 * XML attribute of the same lowercase name. The public parameterless constructor lets
 * XmlSerializer create instances. It starts Kategoria and Numer as empty strings and Komunikat as
 * a fixed default message, while Nazwa and Symbol stay null until set.
 */
using System.Xml.Serialization;


namespace allegro_api.obiekty.Allegro
{
    [System.Serializable]
    public class RapProdukt
    {
        string kategoria;
        [XmlAttribute("kategoria")]
        public string Kategoria
        {
            get { return kategoria; }
            set { kategoria = value; }
        }
        string nazwa;
        [XmlAttribute("nazwa")]
        public string Nazwa
        {
            get { return nazwa; }
            set { nazwa = value; }
        }
        string symbol;
        [XmlAttribute("symbol")]
        public string Symbol
        {
            get { return symbol; }
            set { symbol = value; }
        }
        string komunikat;
        [XmlAttribute("komunikat")]
        public string Komunikat
        {
            get { return komunikat; }
            set { komunikat = value; }
        }
        /// <summary>
        /// XmlSerializer writes this as "true" or "false"; it starts false.
        /// </summary>
        bool error;
        [XmlAttribute("error")]
        public bool Error
        {
            get { return error; }
            set { error = value; }
        }
        bool szkic;
        [XmlAttribute("szkic")]
        public bool Szkic
        {
            get { return szkic; }
            set { szkic = value; }
        }
        string numer;
        [XmlAttribute("numer")]
        public string Numer
        {
            get { return numer; }
            set { numer = value; }
        }
        /// <summary>
        /// Nazwa and Symbol stay null, and XmlSerializer leaves null attributes out, so a fresh
        /// record serialises without them.
        /// </summary>
        public RapProdukt()
        {
            kategoria = string.Empty;
            komunikat = "Wszystkie dane okej";

            numer = string.Empty;
        }
    }
}
