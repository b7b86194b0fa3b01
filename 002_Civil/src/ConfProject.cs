using System.Collections.Generic;
using SimpleJson;

/// <summary>
/// A project.manifest (the package copy, the local copy, the remote copy):
/// {"version":"1.0.0","packageVersion":"1.0.0","assets":{"Config":{"md5":"...","size":123}}}.
/// packageVersion is the app package the assets were built for; a remote one that differs from the
/// package's means a new app must be installed.
/// </summary>
public class ConfProject
{
    public string version;
    public string packageVersion;
    public string packageBodyURI;
    public string updateDesc;
    public Dictionary<string, AssetConf> Assets = new Dictionary<string, AssetConf>();

    /// <summary>
    /// Fills this project from manifest text; fields the text lacks keep their values (the launch
    /// data may have set packageBodyURI and updateDesc first). Throws when the text is not a
    /// manifest.
    /// </summary>
    public void Read(string text)
    {
        JsonObject json = (JsonObject)SimpleJson.SimpleJson.DeserializeObject(text);
        version = Get(json, "version", version);
        packageVersion = Get(json, "packageVersion", packageVersion);
        packageBodyURI = Get(json, "packageBodyURI", packageBodyURI);
        updateDesc = Get(json, "updateDesc", updateDesc);

        Assets.Clear();
        JsonObject assets = (JsonObject)json["assets"];
        foreach (KeyValuePair<string, object> pair in assets)
        {
            JsonObject asset = (JsonObject)pair.Value;
            AssetConf conf = new AssetConf();
            conf.md5 = asset["md5"].ToString();
            object size;
            if (asset.TryGetValue("size", out size))
                conf.size = double.Parse(size.ToString(), System.Globalization.CultureInfo.InvariantCulture);
            Assets[pair.Key] = conf;
        }
    }

    private static string Get(JsonObject json, string key, string value)
    {
        object v;
        return json.TryGetValue(key, out v) && v != null ? v.ToString() : value;
    }
}
