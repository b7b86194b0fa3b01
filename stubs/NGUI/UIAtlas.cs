// Stand-in for NGUI's UIAtlas and UISpriteData (NGUI library, see README): an atlas is the list of
// the sprites it holds (name, size, border). The art is not loaded: an atlas loaded as a blank
// placeholder holds no sprites.
using System.Collections.Generic;
using UnityEngine;

public class UISpriteData
{
    public string name = "Sprite";
    public int x = 0;
    public int y = 0;
    public int width = 0;
    public int height = 0;
    public int borderLeft = 0;
    public int borderRight = 0;
    public int borderTop = 0;
    public int borderBottom = 0;
}

public class UIAtlas : MonoBehaviour
{
    [SerializeField] List<UISpriteData> mSprites = new List<UISpriteData>();

    public List<UISpriteData> spriteList
    {
        get { return mSprites; }
        set { mSprites = value; }
    }

    public UISpriteData GetSprite(string name)
    {
        if (string.IsNullOrEmpty(name)) return null;
        foreach (UISpriteData s in mSprites)
            if (s != null && s.name == name) return s;
        return null;
    }

    // The names of the sprites, in the atlas's order.
    public List<string> GetListOfSprites()
    {
        List<string> names = new List<string>();
        foreach (UISpriteData s in mSprites)
            if (s != null && !string.IsNullOrEmpty(s.name)) names.Add(s.name);
        return names;
    }
}
