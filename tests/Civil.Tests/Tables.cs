using System.IO;
using UnityEngine;

namespace Civil.Tests
{
    /// <summary>
    /// The game's tables from StreamingAssets/Config/data, each loaded as DeployDataLoader loads it.
    /// </summary>
    static class Tables
    {
        static string Data
        {
            get { return Path.Combine(Application.streamingAssetsPath, "Config/data"); }
        }

        /// <summary>
        /// The named tables, their texts through LS as Launcher sets it (an untranslated key comes
        /// back).
        /// </summary>
        public static void Load(params string[] names)
        {
            LSTransfer.lsGet = LS.Str;
            foreach (string name in names)
            {
                DATA.LoadConfigData(name, Path.Combine(Data, name + ".dat"));
            }
        }

        /// <summary>
        /// The tables whose files match the pattern (all of them by default); a text is its key
        /// unless LS was set up before.
        /// </summary>
        public static void LoadAll(string pattern = "*.dat")
        {
            if (LSTransfer.lsGet == null)
            {
                LSTransfer.lsGet = name => name;
            }
            foreach (string table in Directory.GetFiles(Data, pattern))
            {
                DATA.LoadConfigData(Path.GetFileNameWithoutExtension(table), table);
            }
        }
    }
}
