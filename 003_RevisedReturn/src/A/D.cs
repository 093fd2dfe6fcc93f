using System.Collections.Generic;

namespace A
{
    /// <summary>
    /// The obfuscator's string lookup in its string-keyed form (Class_TextFile.3). Like
    /// c942ffec9954fea19ee6343155bd719d4, its table is not part of this tree, so every lookup finds
    /// nothing and returns the empty string.
    /// </summary>
    internal static class D
    {
        static readonly Dictionary<string, string> table = new Dictionary<string, string>();

        public static string A(string key)
        {
            string text;
            return table.TryGetValue(key, out text) ? text : "";
        }
    }
}
