using UnityEngine;

/// <summary>
/// Gives a UITexture the texture at a Resources path: on the next frame, or at once with
/// SetTextureSync.
/// </summary>
public class TextureProxy : MonoBehaviour
{
    private string textureName;

    public static TextureProxy GetProxy(UITexture texture)
    {
        return GetProxy(texture.gameObject);
    }

    public static TextureProxy GetProxy(GameObject go)
    {
        return go.GetIfNotAdd<TextureProxy>();
    }

    public static void SetProxyTexture(UITexture texture, string path)
    {
        GetProxy(texture).SetTextureName(path);
    }

    public static void SetProxyTexture(GameObject go, string path)
    {
        GetProxy(go).SetTextureName(path);
    }

    public static void SetTextureSync(UITexture texture, string path)
    {
        TextureProxy proxy = GetProxy(texture);
        proxy.textureName = path;
        proxy.OnTextureLoaded(AssetLoader.Instance.SyncLoad(path));
    }

    public void SetTextureName(string path)
    {
        textureName = path;
        AssetLoader.Instance.AsyncLoad(path, OnTextureLoaded);
    }

    private void OnTextureLoaded(Asset asset)
    {
        // A later path replaced this one while it loaded.
        if (this == null || asset == null || asset.path != textureName)
        {
            return;
        }
        UITexture texture = GetComponent<UITexture>();
        if (texture != null)
        {
            texture.mainTexture = asset.mainObject as Texture;
        }
    }
}
