using Newtonsoft.Json;

namespace emoToolKit.Helpers.ConversionHelper
{
    /// <summary>Objects as JSON text.</summary>
    public static class JsonSerializator
    {
        /// <summary>
        /// Uses Newtonsoft's defaults: ShouldSerialize methods are honoured and null properties are
        /// written.
        /// </summary>
        public static string SerializeObject(object value)
        {
            return JsonConvert.SerializeObject(value);
        }
    }
}
