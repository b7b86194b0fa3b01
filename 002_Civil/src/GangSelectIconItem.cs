/*
 * Makes one selectable gang icon that reports its number through the gang_current_selectIcon
 * message when clicked.
 */
using UnityEngine;

public class GangSelectIconItem : BaseCustomItem
{
    private UISprite spriteIcon;

    private UISprite spriteSelect;

    private short iconId;

    public override void OnCreate()
    {
        base.OnCreate();

        spriteIcon = transform.FindChild("SpriteIcon").GetComponent<UISprite>();

        spriteSelect = transform.FindChild("SpriteSelect").GetComponent<UISprite>();

        var spriteName = spriteIcon.spriteName;

        // Takes the last two characters of the sprite name as the number, so a name ending in 07
        // gives 7. A name shorter than two characters makes Substring throw, and a non-digit
        // ending makes short.Parse throw.
        iconId = short.Parse(spriteName.Substring(spriteName.Length - 2, 2));

        Debug.LogError("------------"+iconId);

        // From here on the sprite name is the GameObject name, which is what clickHandler parses.
        spriteIcon.spriteName = gameObject.name;

        UIEventListener.Get(gameObject).onClick = clickHandler;
    }

    private void clickHandler(GameObject go)
    {
        var spriteName = spriteIcon.spriteName;

        iconId = short.Parse(spriteName.Substring(spriteName.Length - 2, 2));

        Debug.LogError("------------" + iconId);

        Messenger.Broadcast<int>("gang_current_selectIcon", iconId);
    }
}
