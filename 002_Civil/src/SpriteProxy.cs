using UnityEngine;

/// <summary>
/// Gives a sprite its atlas by name or by AtlasType: the atlas is the UIAtlas of the prefab at
/// GetAtalsPath under Resources, loaded now, or on the next frame when isAsyncLoad is set.
/// </summary>
[CustomLuaClass]
public class SpriteProxy : MonoBehaviour
{
    public string atlasName;
    public bool isAsyncLoad;

    public static SpriteProxy GetProxy(UISprite sprite)
    {
        return GetProxy(sprite.gameObject);
    }

    public static SpriteProxy GetProxy(GameObject go)
    {
        return go.GetIfNotAdd<SpriteProxy>();
    }

    public static void SetSpriteProxy(UISprite sprite, string atlasName)
    {
        GetProxy(sprite).SetAtlasName(atlasName);
    }

    public static void SetSpriteProxy(GameObject go, string atlasName)
    {
        GetProxy(go).SetAtlasName(atlasName);
    }

    public static void SetSpriteProxy(UISprite sprite, int atlasType)
    {
        SetSpriteProxy(sprite, GetAtalsPath(atlasType));
    }

    public static void SetSpriteProxy(UISprite sprite, AtlasType atlasType)
    {
        SetSpriteProxy(sprite, GetAtalsPath(atlasType));
    }

    public static string GetAtalsPath(AtlasType atlasType)
    {
        return "Atlas/" + atlasType;
    }

    public static string GetAtalsPath(int atlasType)
    {
        return GetAtalsPath((AtlasType)atlasType);
    }

    public void SetAtlasSprite(string atlas, string spriteName)
    {
        SetAtlasName(atlas);
        UISprite sprite = GetComponent<UISprite>();
        if (sprite != null)
        {
            sprite.spriteName = spriteName;
        }
    }

    public void SetAtlasName(string atlas)
    {
        atlasName = atlas;
        if (isAsyncLoad)
        {
            AssetLoader.Instance.AsyncLoad(atlas, OnAtlasLoaded);
        }
        else
        {
            OnAtlasLoaded(AssetLoader.Instance.SyncLoad(atlas));
        }
    }

    private void OnAtlasLoaded(Asset asset)
    {
        // A later atlas name replaced this one while it loaded.
        if (this == null || asset == null || asset.path != atlasName)
        {
            return;
        }
        GameObject prefab = asset.mainObject as GameObject;
        UIAtlas atlas = prefab != null ? prefab.GetComponent<UIAtlas>() : null;
        UISprite sprite = GetComponent<UISprite>();
        if (atlas != null && sprite != null)
        {
            sprite.atlas = atlas;
        }
    }
}
