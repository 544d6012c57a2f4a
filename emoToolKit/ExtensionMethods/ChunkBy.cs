using System.Collections.Generic;
using System.Linq;

namespace emoToolKit.ExtensionMethods
{
    public static class ListExtensions
    {
        /// <summary>
        /// The list cut into consecutive parts of at most chunkSize items, in order.
        /// </summary>
        public static List<List<T>> ChunkBy<T>(this List<T> source, int chunkSize)
        {
            return source
                .Select((x, i) => new { Index = i, Value = x })
                .GroupBy(x => x.Index / chunkSize)
                .Select(x => x.Select(v => v.Value).ToList())
                .ToList();
        }
    }
}
