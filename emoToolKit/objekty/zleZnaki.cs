using System.Linq;
using System.Xml;

namespace emoToolKit.objekty
{
    /// <summary>Characters that may not stand in XML text.</summary>
    public static class zleZnaki
    {
        /// <summary>The text without the characters that XML 1.0 does not allow (control characters, lone surrogates).</summary>
        public static string XmlString(string text)
        {
            if (string.IsNullOrEmpty(text)) return text;
            return new string(text.Where((c, i) => XmlConvert.IsXmlChar(c)
                || (char.IsHighSurrogate(c) && i + 1 < text.Length && char.IsLowSurrogate(text[i + 1]))
                || (char.IsLowSurrogate(c) && i > 0 && char.IsHighSurrogate(text[i - 1]))).ToArray());
        }
    }
}
