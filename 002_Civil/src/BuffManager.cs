using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Buff图标: the row of buff icons over one unit's banner, one sprite per buff, laid out from
/// left to right in the order they came.
/// </summary>
public class BuffManager : MonoBehaviour
{
    private const float ICON_SPACE = 24f;
    private readonly List<KeyValuePair<int, GameObject>> icons = new List<KeyValuePair<int, GameObject>>();

    public void AddBuff(BuffData data)
    {
        GameObject icon = new GameObject("Buff_" + data.buffId);
        icon.transform.parent = transform;
        icon.transform.localScale = Vector3.one;
        UISprite sprite = icon.AddComponent<UISprite>();
        sprite.spriteName = data.buffName;
        icons.Add(new KeyValuePair<int, GameObject>(data.buffId, icon));
        layout();
    }

    public void RemoveBuff(int buffId)
    {
        for (int i = 0; i < icons.Count; i++)
        {
            if (icons[i].Key == buffId)
            {
                Destroy(icons[i].Value);
                icons.RemoveAt(i);
                break;
            }
        }
        layout();
    }

    private void layout()
    {
        for (int i = 0; i < icons.Count; i++)
            icons[i].Value.transform.localPosition = new Vector3(i * ICON_SPACE, 40f, 0f);
    }
}
