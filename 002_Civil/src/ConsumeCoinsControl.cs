/*
 * Shows one currency cost: Awake finds the child coin sprite and cost label, and SetData sets the
 * sprite, resizes it to its pixel size and writes the required amount.
 */
using UnityEngine;

public class ConsumeCoinsControl : MonoBehaviour
{
    UISprite icon;
    UILabel numLabel;
    int itemid;

    void Awake()
    {
        icon = transform.FindChild("Sprite_Coin").GetComponent<UISprite>();
        numLabel = transform.FindChild("Label_Cost").GetComponent<UILabel>();
    }

    public void SetData(string sp_icon, int num, int max)
    {
        icon.spriteName = sp_icon;
        icon.MakePixelPerfect();
        numLabel.text = max.ToString();
    }
}
