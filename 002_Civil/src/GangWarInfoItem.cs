/*
 * One location button in the gang-war info dialog. It stores its location index and shows its
 * localized name in a selected or unselected look. Static helpers convert between Loc values,
 * indices and display strings. Index 0 is West and 1 is East, the reverse of the enum values, so
 * conversions must go through GetIndex and GetLoc rather than casts.
 */
using UnityEngine;

public class GangWarInfoItem : MonoBehaviour
{
    public enum Loc
    {
        East = 0,
        West = 1,
        None = 2,
    }

    private bool init = false;
    private UILabel Label_FightMembers;
    private UISprite shine;
    private int index;

    public int GetLocIndex()
    {
        return index;
    }

    /// <summary>
    /// Any value other than East or West, None included, gives -1. GetLoc turns -1 back into None
    /// and an empty label.
    /// </summary>
    public static int GetIndex(Loc locType)
    {
        switch (locType)
        {
            case Loc.East:
                return 1;
            case GangWarInfoItem.Loc.West:
                return 0;
            default:
                return -1;
        }
    }

    public static string GetString(Loc locType)
    {
        switch (locType)
        {
            case Loc.East:
                return LS.Str("gang_war_DongFang");
            case GangWarInfoItem.Loc.West:
                return LS.Str("gang_war_XiFang");
            default:
                return string.Empty;
        }
    }

    public static Loc GetLoc(int loc)
    {
        if (loc == 1)
        {
            return Loc.East;
        }
        else if (loc == 0)
        {
            return Loc.West;
        }
        else
        {
            return GangWarInfoItem.Loc.None;
        }
    }

    public void SetLocType(Loc loc)
    {
        int index = GetIndex(loc);
        SetData(index);
    }

    public void SetData(int loc)
    {

        Init();

        var loc_type = GetLoc(loc);
        Label_FightMembers.text = GetString(loc_type);

        index = loc;
    }

    /// <summary>
    /// Init runs first, so the child lookups happen on first use, whichever public method is called
    /// first.
    /// </summary>
    public void ShowSelected()
    {
        Init();
        shine.gameObject.SetActive(true);
        // NGUI colors are 0–1 floats, so byte values are divided by 255.
        Label_FightMembers.color = new Color(248f / 255f, 195f / 255f, 117f / 255f);
    }

    public void ShowUnselected()
    {
        Init();
        shine.gameObject.SetActive(false);
        Label_FightMembers.color = new Color(160f / 255f, 160f / 255f, 160f / 255f);
    }

    private void Init()
    {
        if (init)
        {
            return;
        }
        init = true;
        Label_FightMembers = transform.Find("LocalLabel_NanFang").GetComponent<UILabel>();

        shine = transform.Find("SpriteShine").GetComponent<UISprite>();
    }
}
