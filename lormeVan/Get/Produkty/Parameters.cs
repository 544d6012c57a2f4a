/*
 * Carries a group of settings as a plain bag of properties: an integer IdUstawienia, one string
 * separator and eight boolean flags. Each is a get/set property over its own private field with no
 * checks or logic, so callers set and read the values directly.
 */
namespace lormeVan.Get.Produkty
{
    public class Parameters
    {
        /// <summary>
        /// With no constructor, the id starts at 0, every flag at false and the separator at null
        /// until they are assigned.
        /// </summary>
        private int idUstawienia;
        private bool tylkoZaktualizowaneValue;
        private bool aktTylkoZdjeciaValue;
        private bool exportAtrybutuValue;
        /// <summary>
        /// The separator is stored whether or not exportAtrybutu is set.
        /// </summary>
        private string separatorAtrybutuValue;
        private bool expAtrybutWaga;
        private bool bezZestawuValue;
        private bool stanMinimalny;
        private bool rabatWcennikuPromocja;
        private bool expAtrAknowledge;

        public int IdUstawienia { get => idUstawienia; set => idUstawienia = value; }
        /// <summary>
        /// Several property names start in lower case, unlike the others, and references to them
        /// must match that casing because C# names are case-sensitive.
        /// </summary>
        public bool tylkoZaktualizowane { get => tylkoZaktualizowaneValue; set => tylkoZaktualizowaneValue = value; }
        public bool aktTylkoZdjecia { get => aktTylkoZdjeciaValue; set => aktTylkoZdjeciaValue = value; }
        public bool exportAtrybutu { get => exportAtrybutuValue; set => exportAtrybutuValue = value; }
        public string separatorAtrybutu { get => separatorAtrybutuValue; set => separatorAtrybutuValue = value; }
        public bool ExpAtrybutWaga { get => expAtrybutWaga; set => expAtrybutWaga = value; }
        public bool bezZestawu { get => bezZestawuValue; set => bezZestawuValue = value; }
        public bool StanMinimalny { get => stanMinimalny; set => stanMinimalny = value; }
        public bool RabatWcennikuPromocja { get => rabatWcennikuPromocja; set => rabatWcennikuPromocja = value; }
        public bool ExpAtrAknowledge { get => expAtrAknowledge; set => expAtrAknowledge = value; }
    }
}
