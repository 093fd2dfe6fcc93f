using System.Collections.Generic;

namespace A
{
    /// <summary>
    /// The obfuscator's string lookup. Its table is not part of this tree, so every lookup finds
    /// nothing and returns the empty string.
    /// </summary>
    internal static class c942ffec9954fea19ee6343155bd719d4
    {
        static readonly Dictionary<int, string> table = new Dictionary<int, string>();

        public static string c3f845ff5541adc7e53aeec69b39bf406(int id)
        {
            string text;
            return table.TryGetValue(id, out text) ? text : "";
        }
    }
}
