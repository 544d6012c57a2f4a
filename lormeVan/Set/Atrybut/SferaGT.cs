/*
 * Declares an internal class that has only an empty parameterless constructor.
 */
namespace lormeVan.Set.Atrybut {
    class SferaGT {
        public SferaGT() {
        }
    }
}
