/*
 * String constants with one name each, every value spelled exactly like its identifier;
 * emo.shop2base and emo.MigrationShop hold differently written values under the same identifiers.
 */
using emo.Core.Base;


namespace emo.Core.Programy
{
    public class bazy
    {
        public const string emos2s = "emos2s";
        public const string emow2s = "emow2s";
        public const string emoa2c = "emoa2c";
        public const string emoa2sgt = "emoa2sgt";
        public const string emoe2sgt = "emoe2sgt";
        public const string shop2base = "shop2base";
        public const string MigrationShop = "MigrationShop";
        public const string ImportDokumentow = "ImportDokumentow";
    }
}
