/*
 * Exposes string resources as static properties, each fetched by key through one shared
 * ResourceManager bound to the resource set "RevisedReturn.Resource1" of this assembly. Nothing is
 * cached here: every property read asks the manager again, and the manager resolves the key
 * against the current UI culture and falls back to the neutral resources. Each property's name is
 * the same as its key, so the two must change together or the lookup no longer finds its entry.
 * Callers get the text as a string, or null when the key has no entry.
 */
using System.Resources;

namespace RevisedReturn
{
    /// <summary>
    /// The nature-of-remittance texts of Other/Class.cs, read from Resource1.resx. That table is not in
    /// this tree: the shipped resx is empty, so every text reads as null.
    /// </summary>
    internal static class Resource1
    {
        /// <summary>
        /// Created once, on first use of the class. The base name must match the embedded
        /// resource's full name (default namespace plus file name); if no resource set of that name
        /// can be found, the first GetString throws MissingManifestResourceException instead of
        /// returning a value.
        /// </summary>
        static readonly ResourceManager manager = new ResourceManager("RevisedReturn.Resource1", typeof(Resource1).Assembly);
        /// <summary>
        /// GetString returns null, not an empty string or an exception, when the resource set loads
        /// but holds no entry under the key, so every caller of these properties has to handle
        /// null.
        /// </summary>
        internal static string _0001 { get { return manager.GetString("_0001"); } }
        internal static string _0002 { get { return manager.GetString("_0002"); } }
        internal static string _0003 { get { return manager.GetString("_0003"); } }
        internal static string _0004 { get { return manager.GetString("_0004"); } }
        internal static string _0005 { get { return manager.GetString("_0005"); } }
        internal static string _0006 { get { return manager.GetString("_0006"); } }
        internal static string _0007 { get { return manager.GetString("_0007"); } }
        internal static string _0008 { get { return manager.GetString("_0008"); } }
        internal static string _0009 { get { return manager.GetString("_0009"); } }
        internal static string _0010 { get { return manager.GetString("_0010"); } }
        internal static string _0011 { get { return manager.GetString("_0011"); } }
        internal static string _0012 { get { return manager.GetString("_0012"); } }
        internal static string _0013 { get { return manager.GetString("_0013"); } }
        internal static string _0014 { get { return manager.GetString("_0014"); } }
        internal static string _0015 { get { return manager.GetString("_0015"); } }
        internal static string _0016 { get { return manager.GetString("_0016"); } }
        internal static string _0017 { get { return manager.GetString("_0017"); } }
        internal static string _0018 { get { return manager.GetString("_0018"); } }
        internal static string _0019 { get { return manager.GetString("_0019"); } }
        /// <summary>
        /// The numbering goes on at _0021; no property here reads a key named _0020.
        /// </summary>
        internal static string _0021 { get { return manager.GetString("_0021"); } }
        internal static string _0022 { get { return manager.GetString("_0022"); } }
        internal static string _0023 { get { return manager.GetString("_0023"); } }
        internal static string _0024 { get { return manager.GetString("_0024"); } }
        internal static string _0025 { get { return manager.GetString("_0025"); } }
        internal static string _0026 { get { return manager.GetString("_0026"); } }
        internal static string _0027 { get { return manager.GetString("_0027"); } }
        internal static string _0028 { get { return manager.GetString("_0028"); } }
        internal static string _0029 { get { return manager.GetString("_0029"); } }
        internal static string _0030 { get { return manager.GetString("_0030"); } }
        internal static string _0031 { get { return manager.GetString("_0031"); } }
        internal static string _0032 { get { return manager.GetString("_0032"); } }
        internal static string _0033 { get { return manager.GetString("_0033"); } }
        internal static string _0034 { get { return manager.GetString("_0034"); } }
        internal static string _0035 { get { return manager.GetString("_0035"); } }
        internal static string _0036 { get { return manager.GetString("_0036"); } }
        internal static string _0037 { get { return manager.GetString("_0037"); } }
        internal static string _0038 { get { return manager.GetString("_0038"); } }
        internal static string _0039 { get { return manager.GetString("_0039"); } }
        internal static string _0040 { get { return manager.GetString("_0040"); } }
        internal static string _0041 { get { return manager.GetString("_0041"); } }
        internal static string _0042 { get { return manager.GetString("_0042"); } }
        internal static string _0043 { get { return manager.GetString("_0043"); } }
        internal static string _0044 { get { return manager.GetString("_0044"); } }
        internal static string _0045 { get { return manager.GetString("_0045"); } }
        internal static string _0046 { get { return manager.GetString("_0046"); } }
        internal static string _0047 { get { return manager.GetString("_0047"); } }
        internal static string _0048 { get { return manager.GetString("_0048"); } }
        internal static string _0049 { get { return manager.GetString("_0049"); } }
        internal static string _0050 { get { return manager.GetString("_0050"); } }
        internal static string _0051 { get { return manager.GetString("_0051"); } }
        internal static string _0052 { get { return manager.GetString("_0052"); } }
        internal static string _0053 { get { return manager.GetString("_0053"); } }
        internal static string _0054 { get { return manager.GetString("_0054"); } }
        internal static string _0055 { get { return manager.GetString("_0055"); } }
        internal static string _0056 { get { return manager.GetString("_0056"); } }
        internal static string _0057 { get { return manager.GetString("_0057"); } }
        internal static string _0058 { get { return manager.GetString("_0058"); } }
        internal static string _0059 { get { return manager.GetString("_0059"); } }
        internal static string _0060 { get { return manager.GetString("_0060"); } }
        internal static string _0061 { get { return manager.GetString("_0061"); } }
        internal static string _0062 { get { return manager.GetString("_0062"); } }
        internal static string _0063 { get { return manager.GetString("_0063"); } }
        internal static string _0064 { get { return manager.GetString("_0064"); } }
        internal static string _0065 { get { return manager.GetString("_0065"); } }
        internal static string _0066 { get { return manager.GetString("_0066"); } }
        internal static string _0067 { get { return manager.GetString("_0067"); } }
        /// <summary>
        /// _0068 is the highest key read through this class.
        /// </summary>
        internal static string _0068 { get { return manager.GetString("_0068"); } }
    }
}
