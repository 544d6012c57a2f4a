using System.Collections.Generic;
using static emo.Core.Rejestry.Helpers.HelpersRejestry;

namespace emo.Core.Rejestry.Helpers
{
    public partial class Produkty
    {
        private readonly string ConnStr;
        private readonly string Rejestry;
        private readonly int IdUstawienia;
        /// <summary>
        /// Internal and not readonly, so code in this assembly can replace the list.
        /// </summary>
        internal List<MapRegistry> Maps;
    }
}
