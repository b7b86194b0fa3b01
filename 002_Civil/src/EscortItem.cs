/*
 * Represents one escort map slot in EscortPanel. UpdataData stores the slot's data and locks or
 * unlocks it against the player's level. Taps, and the first data update of slot 1, forward the
 * slot's battle id, index and open level to the parent panel's SetReward. ParControl must be set
 * before any data or tap arrives.
 */
using UnityEngine;
using Net;
public class EscortItem : MonoBehaviour
{
    public EscortVo escortVo;
    int currentId,currentIndex;
    int openLevel;
    bool isFirst;
    UISprite spriteLock;
    UISprite spriteMask;
    public UISprite spriteSelect;
    UILabel openLevelTex;
    public EscortPanel ParControl;

    void Awake()
    {
        InitUI();
    }

    void InitUI()
    {
        spriteLock = transform.Find("Sprite_Lock").GetComponent<UISprite>();
        openLevelTex = transform.Find("Open_Level").GetComponent<UILabel>();
        spriteMask = transform.Find("Sprite_mask").GetComponent<UISprite>();
        spriteSelect = transform.Find("Sprite_select").GetComponent<UISprite>();
        // The lock overlay starts hidden and stays hidden until data says the slot is above the
        // player's level.
        SetBtnSate(false);
        spriteSelect.gameObject.SetActive(false);
        isFirst = true;

        //添加按钮回调
        UIEventListener.Get(gameObject).onClick += OnEscortMap;
    }

    public void UpdataData(EscortVo data, int index)
    {
        if (data == null) return;

        currentIndex = index;
        escortVo = data;
        int playerLevel = GlobalData.PlayerVo.Level;

        //当前副本Id;
        currentId = escortVo.escortBattleModelId;
        openLevel = escortVo.openLeve;

        // Slot 1 selects itself on its first update only, which gives the panel a default
        // selection.
        if (isFirst && currentIndex == 1)
        {
            ParControl.SetReward(currentId,currentIndex,openLevel);
            isFirst = false;
        }

        // If the player's level is at least openLeve, the slot is unlocked. For example, with the
        // player at 20 and openLeve at 25, the mask and lock show with the open-level text plus
        // "25".
        if (playerLevel >= escortVo.openLeve)
        {
            SetBtnSate(false);
        }
        else
        {
            SetBtnSate(true);
            openLevelTex.text = LS.Str("escort_open_level") + escortVo.openLeve.ToString();
        }                     
    }

    /// <summary>
    /// Passing true shows the mask, the lock and the level label together, and false hides all
    /// three.
    /// </summary>
    void SetBtnSate(bool enabled)
    {
        spriteMask.gameObject.SetActive(enabled);
        spriteLock.gameObject.SetActive(enabled);
        openLevelTex.gameObject.SetActive(enabled);
    }

    void OnEscortMap(GameObject go)
    {
        AudioManager.Play(AudioEnum.Audio_Label_Switching);
        // Locked slots can still be selected. The level is checked later, when the escort button
        // is pressed.
        ParControl.SetReward(currentId, currentIndex, openLevel);
    }
}
