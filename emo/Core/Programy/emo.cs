/*
 * String constants whose values partly differ from their identifiers, e.g. Action2osc is
 * "Action2osCommerce" and MigrationShop is "migration.shop", so callers must use the constant
 * rather than its name.
 */
using emo.Core.Base;


namespace emo.Core.Programy
{
    public class emo
    {
        public const string s2s = "s2s";
        public const string Action2osc = "Action2osCommerce";
        public const string Action2sGT = "Action2sGT";
        public const string Excel2sGT = "Excel2sGT";
        public const string wapro2sklep = "Wapro2sklep";
        public const string shop2base = "Shop2Base";
        public const string MigrationShop = "migration.shop";
    }
}
