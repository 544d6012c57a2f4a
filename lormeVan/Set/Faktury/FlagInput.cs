/*
 * Holds a document type, a document id and a flag id; TypeDocument is stored in _id and FlagID in
 * _typ.
 */
namespace lormeVan.Set.Faktury
{
    public class FlagInput
    {
        private int _id;
        private int _idObj;
        private int _typ;

        public int TypeDocument { get => _id; set => _id = value; }
        public int DocumentId { get => _idObj; set => _idObj = value; }
        public int FlagID { get => _typ; set => _typ = value; }
    }
}
