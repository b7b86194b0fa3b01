/*
 * Drives one pyramid entry on the pyramid map: it shows the entry's localized name, tints its
 * background by state and reacts to clicks. UpdateData stores the model id and state from the
 * data, so a click before the first non-null update sees state 0. Clicking a state 1 entry checks
 * the ration cost in the map table and either opens the battle lineup or prompts the player to buy
 * rations; state 0 and any other state show error tooltips.
 */
using UnityEngine;
using System.Collections.Generic;

public class PyramidItem : MonoBehaviour
{
    private byte state;
    private int curModelId;
    private UILabel lblName;
    private UISprite spriteBg;
    private PyramidVO pyramidVo;

    private void Awake()
    {
        lblName = transform.Find("Label_Name").GetComponent<UILabel>();
        spriteBg = transform.Find("Sprite_Bg").GetComponent<UISprite>();

        UIEventListener.Get(gameObject).onClick += OnClickPyramid;
    }

    public void UpdateData(PyramidVO data, int index)
    {
        // Only indices 1 to 3 set a name; other indices leave the label unchanged, and the name is
        // set even when data is null.
        switch (index)
        {
            case 1:
                lblName.text = LS.Str("pyramid_name1");
                break;
            case 2:
                lblName.text = LS.Str("pyramid_name2");
                break;
            case 3:
                lblName.text = LS.Str("pyramid_name3");
                break;
        }
        if (data == null)
        {
            return;
        }

        pyramidVo = data;
        curModelId = pyramidVo.modelId;
        state = pyramidVo.state;
        // State 0 draws the background black; every other state draws it white.
        if (state == 0)
        {
            spriteBg.color = Color.black;
        }
        else
        {
            spriteBg.color = Color.white;
        }
    }

    private void OnClickPyramid(GameObject go)
    {
        if (state == 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("pyramid_not_open"));
        }
        else if (state == 1)
        {
            Dictionary<int, PyramidMapVo> dic = GlobalData.PyramidDataManager.PyramidMapDic;
            // An entry with no map row ignores the click.
            if (!dic.ContainsKey(curModelId))
            {
                return;
            }
            PyramidMapVo pyVo = dic[curModelId];
            int power = pyVo.Rations;
            int hasPower = GlobalData.PlayerVo.CurrPower;
            if (hasPower >= power)
            {
                OnEnterFight();
            }
            else
            {
                ConsumeUtil.CheckRationAndTipBuy();
            }
        }
        else
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("pyramid_had_hold"));
        }
    }

    private void OnEnterFight()
    {
        // Registers FightCallFun as the start-fight callback and sets the battle type and return
        // window before opening the lineup, so the later fight request carries this entry's
        // curModelId.
        GlobalData.StartFightFun = FightCallFun;
        GameCommonValue.Battle = BattleType.Pyramid;
        ApplicationGlobal.gameController.LastSceneWindow = WindowResId.PyramidMapPanel;
        WindowStack.Instance.OpenWindow(WindowResId.BattleLineupPanel, null);
    }

    private void FightCallFun()
    {
        PyramidMapModel.Instance.CG_PYRAMID_DUN(curModelId);
    }
}
