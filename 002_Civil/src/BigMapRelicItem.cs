/*
 * Represents one landmark on the big map. SetData parses the relic row, positions and skins the
 * Icon child, shows it only if its city group is open, and adds an effect once. IsOpen is a
 * separate, stricter test (player level plus a finished mission) that drives both the bubble and
 * what a click does. Open items launch a window chosen by relic id, while closed ones show
 * RelicTipPanel with the row's text. Awake caches the bubble objects and wires the click, so it
 * must run before SetData.
 */
using UnityEngine;

/// <summary>
/// 挂载在小物件物体上 地标
/// </summary>
public class BigMapRelicItem : MonoBehaviour
{
    private RelicData relicData;

    private GameObject effect;
    //地标赋值

    private GameObject reliIcon;
    /// <summary>
    /// Looks up the Icon child lazily and caches it after the first access, so Awake and SetData
    /// share one reference.
    /// </summary>
    private GameObject icon
    {
        get
        {
            if (reliIcon == null)
            {
                reliIcon = transform.Find("Icon").gameObject;
            }
            return reliIcon;
        }
    }
    // 小气泡
    private GameObject bubble;
    private UISprite bubbleIcon;
    private void Awake()
    {
        bubble = transform.FindChild("Icon/BubbleSp").gameObject;
        bubbleIcon = transform.FindChild("Icon/BubbleSp/Sprite").GetComponent<UISprite>();
        UIEventListener.Get(icon).onClick += OnIconClick;
    }

    // 是否已开启
    private bool IsOpen
    {
        // True only when the player's level reaches relicData.level and mission
        // relicData.missionId is finished; mission data that is not yet loaded counts as closed.
        // It reads relicData, so it is only meaningful after SetData.
        get
        {
            if (GlobalData.PlayerVo.Level < relicData.level)
            {
                return false;
            }

            if (GlobalData.MissionDataMng.GCMissionVo == null)
            {
                return false;
            }

            if (!GlobalData.MissionDataMng.GCMissionVo.IsFinish(relicData.missionId))
            {
                return false;
            }

            return true;
        }
    }

    /// <summary>
    /// 为物体取名
    /// </summary>
    /// <param name="type"></param>
    /// <returns></returns>
    private string GetEffectName(int type)
    {
		// Maps types 1 to 10 to an effect resource name; any other value returns an empty name.
		var name = string.Empty;
		 switch (type)
		{
		case 1: return name = "Effect_YJjinzita";
		case 2: return name = "Effect_YJkuangdong";
		case 3: return name = "Effect_YJxiaozhuanpan";
		case 4: return name = "Effect_YJjingjichang";
		case 5: return name = "Effect_YJheishi";
		case 6: return name = "Effect_YJxiaojiaoyuan";
		case 7: return name = "Effect_YJshangdui";
		case 8: return name = "Effect_YJdazhuanpan";
		case 9: return name = "Effect_YJxiaojiaoyuan";	
		case 10: return name = "Effect_YJshangcheng";
		}
			return name;
    }
    /// <summary>
    /// 加物体动态
    /// </summary>
    private void AddEffect(int type)
    {
        // Creates the effect only once, because Refresh calls SetData again and this guard stops a
        // second copy.
        if (effect == null)
        {
            string effectName = GetEffectName(type);

            effect = ResourceLoader.Instantiate(ResPath.EffectsPath + effectName, icon) as GameObject;

        }
    }

    // 点击物体
    private void OnIconClick(GameObject obj)
    {
        // 已开启
        if (IsOpen)
        {
            // Ids 1 to 11 each open their own window; any other id does nothing, even when the
            // item is open.
            switch (relicData.id)
            {
                case 1:
                    WindowStack.Instance.OpenWindow(WindowResId.PyramidMapPanel);
                    break;
                case 2:
                    WindowStack.Instance.OpenWindow(WindowResId.ScoopDiamondPanel);
                    break;
                case 3:
                    WindowStack.Instance.OpenWindow(WindowResId.DialLoserPanel);
                    break;
                case 4:
                    WindowStack.Instance.OpenWindow(WindowResId.ColosseumPanel);
                    break;
                case 5:
                    GlobalData.StoresBaseVO.CurrentType = StoreBaseVO.StoreType.BlackMarket;
                    WindowStack.Instance.OpenWindow(WindowResId.StorePanel);
                    break;
                case 6:
                    WindowStack.Instance.OpenWindow(WindowResId.BananaExchangePanel);
                    break;
                case 7:
                    WindowStack.Instance.OpenWindow(WindowResId.EscortPanel);
                    break;
                case 8:
                    WindowStack.Instance.OpenWindow(WindowResId.DialRichPanel);
                    break;
                case 9:
                    WindowStack.Instance.OpenWindow(WindowResId.FarmLandExchangePanel);
                    break;
                case 10:

					int vipLevel=GlobalData.VipMng.CurrentVipLevel;

					// Id 10 has an extra gate: below VIP level 9 it shows the same tip as a closed
					// item, even though IsOpen passed.
					if (vipLevel >= 9)
					{
						WindowStack.Instance.OpenWindow(WindowResId.VipShopPanel);
					}
					else
					{
						RelicTipPanel vipSP = WindowStack.Instance.OpenWindow(WindowResId.RelicTipPanel) as RelicTipPanel;
						vipSP.ShowTip(relicData);
					}
                    break;
                case 11:
                    WindowStack.Instance.OpenWindow(WindowResId.StealExchangePanel);
                    break;
            }
        }
        // 没开启
        else
        {
            RelicTipPanel panel = WindowStack.Instance.OpenWindow(WindowResId.RelicTipPanel) as RelicTipPanel;
            panel.ShowTip(relicData);
        }
    }

    // 设置物体数据
    public void SetData(object obj)
    {
        // The cast throws if obj is not a RelicData.
        relicData = (RelicData)obj;
		//物体摆放的位置信息
        Vector3 pos = Vector3.zero;
		//传入的数据  例如：”1000，225“
		string str = relicData.xyId;
		// Parsing with the invariant culture reads a value like "12.5" the same way on any device
		// locale; z stays 0.
		string[] strPos = str.Split(new char[] { ',' });
		//轴赋值
		pos.x = float.Parse(strPos[0], System.Globalization.CultureInfo.InvariantCulture);
		pos.y = float.Parse(strPos[1], System.Globalization.CultureInfo.InvariantCulture);

        //地标赋值
        icon.GetComponent<UISprite>().spriteName = relicData.iconId.ToString();

        //物体的位置设置
        icon.transform.localPosition = pos;

        // Icon visibility follows the city group's IsOpen, not this item's IsOpen, and a group
        // missing from the dictionary hides the icon.
        if (!GlobalData.CitySystemVo.CityGroupDictionary.ContainsKey(relicData.cityGroupId))
        {
            icon.SetActive(false);
        }
        else
        {
            bool isOpen = GlobalData.CitySystemVo.CityGroupDictionary[relicData.cityGroupId].IsOpen;
            icon.SetActive(isOpen);
            if (isOpen)
            {
                AddEffect(relicData.id);
            }
        }

        // 小气泡
        bubbleIcon.spriteName = relicData.bubbleIcon;
        // bubbleScale is a string applied uniformly; for example, "1.5" gives a scale of (1.5,
        // 1.5, 1.5).
        bubble.transform.localScale = Vector3.one * float.Parse(relicData.bubbleScale, System.Globalization.CultureInfo.InvariantCulture);

        // 刷新一下气泡
        RefreshBubble();
    }


    /// <summary>
    /// The bubble sits under Icon, so it is only visible when the icon is active (group open) and
    /// IsOpen also holds.
    /// </summary>
    internal void RefreshBubble()
    {
        // 气泡
        bubble.gameObject.SetActive(IsOpen);
    }

    /// <summary>
    /// Replays SetData with the stored row to re-read group state; the existing effect is kept.
    /// </summary>
    public void Refresh()
    {
        SetData(relicData);
    }
}
