/*
 * Acts as a single scene-level host for popups driven by Messenger events. A server-wait event
 * shows a loading overlay, which is built once and then toggled; an answer or cancel hides it.
 * Level-up and reward events are not shown at once. They are queued in ActionPriorityList with
 * RoleLevelup or MissionReward priority and this object as owner. Each queued action later builds
 * its own effect or fills the lazily created award panel.
 */
using Civil.Const;
using Civil.Data.Card;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// 通用弹出窗口
/// </summary>
public class CommonPopupWindow : SingletonMono<CommonPopupWindow>
{
    Transform trPanelWaiting;//等待页面
    UnifyAwardPanel unifyAwardPanel;


    void Awake()
    {
        // Reset here so that the first wait event takes the build path.
        trPanelWaiting = null;
        Messenger.AddListener<C2021_GC_LEVEL_GET_EXP>(RoleEvent.GC_LEVEL_GET_EXP.ToString(), OnUpdateExp);
        Messenger.AddListener<int>(UnifyAwardEvent.GetUnifyAwardListByOutputId.ToString(), OnUnifyAward);
        Messenger.AddListener("waiting_for_server", OnWaitingForServer);
        Messenger.AddListener("answered_by_server_or_cancle_wait", OnAnsweredByServer);
    }

    private void OnAnsweredByServer()
    {
        if (trPanelWaiting == null)
            return;
        NGUITools.SetActiveSelf(trPanelWaiting.gameObject, false);
    }

    private void OnWaitingForServer()
    {
        if (trPanelWaiting == null)
        {
            // Uses the first existing UIRoot and creates a new UI root only when none exists.
            GameObject objTopLayer = UIRoot.list.Count > 0 ? UIRoot.list[0].gameObject : NGUITools.CreateUI(false).gameObject;
            GameObject obj = ResourceLoader.Instantiate("Prefabs/Common/PanelWaiting", objTopLayer) as GameObject;
            trPanelWaiting = obj.transform;

            // Gives the overlay the next free panel depth so it draws above panels that are
            // already open.
            GameUtils.AdjustDepth(obj, UIPanel.nextUnusedDepth);
        }
        else
        {
            NGUITools.SetActiveSelf(trPanelWaiting.gameObject, true);
        }
    }

    /// <summary>
    /// Removes exactly the four handlers added in Awake.
    /// </summary>
    void OnDestroy()
    {
        Messenger.RemoveListener<C2021_GC_LEVEL_GET_EXP>(RoleEvent.GC_LEVEL_GET_EXP.ToString(), OnUpdateExp);
        Messenger.RemoveListener<int>(UnifyAwardEvent.GetUnifyAwardListByOutputId.ToString(), OnUnifyAward);
        Messenger.RemoveListener("waiting_for_server", OnWaitingForServer);
        Messenger.RemoveListener("answered_by_server_or_cancle_wait", OnAnsweredByServer);
    }

    void OnUnifyAward(int outputId)
    {
        // Rewards that arrive outside the big map scene are dropped, not kept for later.
        if(ApplicationGlobal.gameController.sceneDefinition != SceneDefinition.sdBigMap)
        {
            return;
        }
        ActionPriorityList.Add(new ActionPriority(UIPriority.MissionReward, () =>
        {
            GetUnifyAwardListByOutputId(outputId);
        }, this.gameObject));
    }

    /// <summary>
    /// 通用奖励
    /// </summary>
    public void GetUnifyAwardListByOutputId(int outputId)
    {
        List<UnifyAwardPanel.UnifyAwardVo> cardVoList = new List<UnifyAwardPanel.UnifyAwardVo>();
        List<UnifyAwardPanel.UnifyAwardVo> itemVoList = new List<UnifyAwardPanel.UnifyAwardVo>();
        List<UnifyAwardPanel.UnifyAwardVo> othersVoList = new List<UnifyAwardPanel.UnifyAwardVo>();

        OutputTotalVO outputVo = GlobalData.OutputDataMng.OutputTotal;
        UnifyAwardPanel.UnifyAwardVo vo;

        // Each nonzero total becomes one entry of kind 0 keyed by a fixed id; a zero total adds
        // nothing.
        if (outputVo.Exp != 0) 
        {
            vo = new UnifyAwardPanel.UnifyAwardVo(0, "900106", outputVo.Exp.ToString());
            othersVoList.Add(vo);
        }
        if (outputVo.Gold != 0)
        {
            vo = new UnifyAwardPanel.UnifyAwardVo(0, "900102", outputVo.Gold.ToString());
            othersVoList.Add(vo);
        }
        if (outputVo.Diamond != 0)
        {
            vo = new UnifyAwardPanel.UnifyAwardVo(0, "900101", outputVo.Diamond.ToString());
            othersVoList.Add(vo);
        }
        if(outputVo.Debris != 0)
        {
            vo = new UnifyAwardPanel.UnifyAwardVo(0, "900103", outputVo.Debris.ToString());
            othersVoList.Add(vo);
        }
        if(outputVo.GangCoin != 0)
        {
            vo = new UnifyAwardPanel.UnifyAwardVo(0, "900107", outputVo.GangCoin.ToString());
            othersVoList.Add(vo);
        }
        if(outputVo.Ration != 0)
        {
            vo = new UnifyAwardPanel.UnifyAwardVo(0, "900105", outputVo.Ration.ToString());
            othersVoList.Add(vo);
        }

        for (int i = 0; i < outputVo.newItemList.Count; i++)
        {
            ItemVo _itemVo = outputVo.newItemList[i];
            // Model ids below 900000 make kind 3 entries and the rest make kind 0: 12345 gives
            // kind 3, and 900200 gives kind 0.
            if(_itemVo.itemModelId < 900000)
            {
                UnifyAwardPanel.UnifyAwardVo itemVo= new UnifyAwardPanel.UnifyAwardVo(3, _itemVo.itemModelId.ToString(), _itemVo.numb.ToString());
                itemVoList.Add(itemVo);
            }
            else
            {
                UnifyAwardPanel.UnifyAwardVo itemVo = new UnifyAwardPanel.UnifyAwardVo(0, _itemVo.itemModelId.ToString(), _itemVo.numb.ToString());
                itemVoList.Add(itemVo);
            }
        }

        for (int i = 0; i < outputVo.newCardList.Count; i++)
        {
            CardVO _cardVo = outputVo.newCardList[i];
            // Cards always count as 1 and also carry quality and acquire data.
            UnifyAwardPanel.UnifyAwardVo cardItemVo = new UnifyAwardPanel.UnifyAwardVo(1, _cardVo.CardModelId.ToString(),"1", _cardVo.CardQuality.ToString(), _cardVo.CardAcquire);
            cardVoList.Add(cardItemVo);
        }
        // Each group is sorted by IconSpriteName on its own and then joined as cards, items,
        // others, so group order wins over name order.
        othersVoList = othersVoList.OrderBy(award => award.IconSpriteName).ToList();
        cardVoList = cardVoList.OrderBy(award => award.IconSpriteName).ToList();
        itemVoList = itemVoList.OrderBy(award => award.IconSpriteName).ToList();
        List<UnifyAwardPanel.UnifyAwardVo> _award = cardVoList.ToList();
        _award.AddRange(itemVoList);
        _award.AddRange(othersVoList);
        AwardPanel.SetCommonUseAward(_award, UnifyAwardPanel.CardAwardType.Unity);
    }



    /// <summary>
    /// Built on first use on the upper window layer and cached, so later reads return the same
    /// panel as long as it has not been destroyed.
    /// </summary>
    public UnifyAwardPanel AwardPanel
    {
        get
        {
            if (unifyAwardPanel == null)
            {
                unifyAwardPanel = WindowLayer.Builder<UnifyAwardPanel>("UI/UnifyAward/UnifyAwardPanel", WindowLayerDefinition.WINDOW_LAYER_UPPER);
                GameObjectUtility.AddGameObject(LayerHolder.GetLayerRootObject(WindowLayerDefinition.WINDOW_LAYER_UPPER), unifyAwardPanel.gameObject);
            }
            return unifyAwardPanel;
        }
    }

    public void OnUpdateExp(C2021_GC_LEVEL_GET_EXP data)
    {
        // Only events with upgrade equal to 1 queue anything. The lambda captures data, so the
        // level is read when the action runs.
        bool isUpgraded = (data.upgrade == 1);
        if (!isUpgraded)
            return;

        ActionPriorityList.Add(new ActionPriority(UIPriority.RoleLevelup, () =>
        {
            AudioManager.Play(AudioEnum.Audio_Upgrade_Person);
            ShowUpgradeLevel(data.level);

        }, this.gameObject));
    }

    /// <summary>
    /// Instantiates a new effect object on every call, under the first UIRoot or a new UI root if
    /// none exists, and raises it to the next free depth.
    /// </summary>
    private void ShowUpgradeLevel(int level)
    { 
        GameObject objTopLayer = null;
        objTopLayer = UIRoot.list.Count > 0 ? UIRoot.list[0].gameObject : NGUITools.CreateUI(false).gameObject;
        GameObject levelupObj = ResourceLoader.Instantiate("Prefabs/Common/LevelUpgrade", objTopLayer) as GameObject;
        UpgradeLevelEffect levelEffect = levelupObj.GetComponent<UpgradeLevelEffect>();
        levelEffect.SetLevel(level);
        GameUtils.AdjustDepth(levelupObj, UIPanel.nextUnusedDepth);

    }








}
