/*
 * Lets the player aim a general skill or a card on the battle map and turns the release into a
 * use-skill or use-card request. Messenger events drive it: a select event stores the skill or
 * card in currSkill and starts a preview, Update moves the preview under the pointer each frame,
 * and a release event runs CheckRelease, broadcasts the request or a warning, and calls clear().
 * DropRegion reports which troops are inside the aiming circle, and those troops are the
 * candidates for unit-targeted skills. For troop cards, a spawn zone read from battle data limits
 * where the troop may appear, and a ring search picks a free map cell inside it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
using Civil.Const;
using Civil.Data.Skill;
using Civil.Data.Scene;
using Civil.Modules.Battle.Misc;
using Civil.Skill;
using Civil.Data.Card;
using Dest.Math;

/// <summary>
/// Asked every frame while dragging and again at release; false hides the preview in Update and
/// makes CheckRelease fail with SKILL_TONEAR.
/// </summary>
public interface ICheckOutArea {
	bool CheckOutArea();
}

public class DragAndDropManager : MonoBehaviour {
	public GameObject AreaPrefab;
	public LayerMask MapLayerMask;
    /// <summary>
    /// Vector3.zero turns the distance limit off; any other value makes CheckRelease refuse a drop
    /// 6 or more units away from it.
    /// </summary>
    public Vector3 LimitedPos;

	/// <summary>
	/// Transform of the DropRegion while PointOut shows an aiming circle, null otherwise;
	/// SetCurrPos prefers it over _troop.
	/// </summary>
	private Transform _area;
	private List<Puppet> _selectedTroops;
	/// <summary>
	/// Object instantiated for the current drag (a troop model or a drag effect); clear() destroys
	/// it.
	/// </summary>
	private Transform _troop;

	private DropRegion areaController;
	private MainUIButtomCard bigCard;
    private GameObject circleGo;
    private ICheckOutArea currController;
    /// <summary>
    /// Works as a lock: a new skill or card is taken only while this is null, and a release counts
    /// only for this same reference.
    /// </summary>
    private object currSkill;
	private bool isWorked;
    private GameObject rectangleGo;

	public static DragAndDropManager Instance;

    public ICheckOutArea CurrController {
        get {
            return currController;
        }
    }

    /// <summary>
    /// Sets up the singleton, which throws if a second instance wakes, then creates both spawn-zone
    /// shapes hidden and the DropRegion under the scene effect root.
    /// </summary>
    public void Awake()
    {
        if (Instance != null) {
			throw new Exception("只能有一个实例!");
		}
		Instance = this;
		initEventListener();

        // Replaces any mask set in the Inspector, so raycasts only hit the layer named Map.
        MapLayerMask = 1 << LayerMask.NameToLayer("Map");

        circleGo = ResourceLoader.Instantiate("Prefabs/TroopRange/yuan");
        rectangleGo = ResourceLoader.Instantiate("Prefabs/TroopRange/fan");
        circleGo.transform.parent = SceneManager.Instance.GetSceneEffectRoot();
        rectangleGo.transform.parent = SceneManager.Instance.GetSceneEffectRoot();
        circleGo.SetActive(false);
        rectangleGo.SetActive(false);

		_selectedTroops = new List<Puppet>();

        AreaPrefab = ResourceLoader.Instantiate("Prefabs/Battle/AreaPrefab");
        GameObjectUtility.AddGameObject(SceneManager.Instance.GetSceneEffectRoot().gameObject, AreaPrefab);
        areaController = AreaPrefab.GetIfNotAdd<DropRegion>();
    }

    private void initEventListener()
    {
		Messenger.AddListener<Puppet>(AreaEvent.AddTroop.ToString(), AddTroop);
		Messenger.AddListener<Puppet>(AreaEvent.DeleteTroop.ToString(), DeleteTroop);
		Messenger.AddListener(SkillEvent.ONSELECT_SKILL.ToString(), SelectGeneralSkillArea);
		Messenger.AddListener(SkillEvent.START_RELEASE_SKILL.ToString(), UseGeneralSkill);
		Messenger.AddListener(CardEvent.CARDED_START.ToString(), SelectCard);
        Messenger.AddListener(CardEvent.CARD_REQUEST.ToString(), UseCard);
        Messenger.AddListener("clear_skill_state", OnClearSkillState);
		Messenger.AddListener<MainUIButtomCard>(CardEvent.Reset.ToString(), OnResetCard);

        Messenger.AddListener<int>(BattleGuideEvent.guide_use_troop_card_start.ToString(), guideUseTroopCardStart);
        Messenger.AddListener<int>("guide_use_troop_card_finish", guideUseTroopCardFinish);
	}

    /// <summary>
    /// While true, hideBornRange leaves the spawn zone visible, so a guide step keeps it on screen
    /// across clear() calls.
    /// </summary>
    bool guideLock = false;

    private void guideUseTroopCardStart(int cardId)
    {
        guideLock = true;
        DrawBornRange();
    }

    private void guideUseTroopCardFinish(int cardId)
    {
        guideLock = false;
        hideBornRange();
    }

    private void OnClearSkillState()
    {
        clear();
    }

    /// <summary>
    /// Filled by DropRegion trigger events; the Contains check keeps a troop from being listed
    /// twice when it enters again.
    /// </summary>
    private void AddTroop(Puppet puppet)
    {
        if (!_selectedTroops.Contains(puppet))
        {
            _selectedTroops.Add(puppet);
        }
    }

    private void DeleteTroop(Puppet puppet)
    {
        if (_selectedTroops.Contains(puppet))
        {
            _selectedTroops.Remove(puppet);
        }
    }

    /// <summary>
    /// Runs only between a select event and clear(); the preview follows the pointer's hit on the
    /// map while the controller accepts the position.
    /// </summary>
    void Update()
    {
        if (isWorked)
        {
            Vector3 pos = Input.mousePosition;
            RaycastHit hit;
            Ray ray = Camera.main.ScreenPointToRay(new Vector3(pos.x, pos.y, 0));
            // When nothing on the map layer is hit, hit keeps its default value, so hit.point is
            // zero; the check further down uses that to hide the area.
            Physics.Raycast(ray, out hit, Camera.main.farClipPlane, MapLayerMask);
            if (currController.CheckOutArea())
            {
                if (_area)
                {
                    _area.gameObject.SetActive(true);
                    _area.position = new Vector3(hit.point.x, _area.position.y, hit.point.z);
                }
                if (_troop)
                {
                    _troop.gameObject.SetActive(true);

                    // An object on layer 8 follows the pointer through the UI camera; any other
                    // object is placed at the map hit point and keeps its own height.
                    if (_troop.gameObject.layer == 8)
                    {
                        _troop.position = SceneManager.Instance.UICamera.ScreenToWorldPoint(pos);
                    }
                    else
                    {
                        _troop.position = new Vector3(hit.point.x, _troop.position.y, hit.point.z);
                    }
                }
                if (hit.point.Equals(Vector3.zero) && _area)
                {
                    _area.gameObject.SetActive(false);
                }
            }
            else
            {
                if (_area)
                {
                    _area.gameObject.SetActive(false);
                }
                if (_troop)
                {
                    _troop.gameObject.SetActive(false);
                }
            }
        }
    }

	/// <summary>
	/// Runs the checks in order and returns the first error string, or empty when the release may
	/// go ahead: enough provision, controller accepts the spot, skill target resolves, and distance
	/// from LimitedPos. GodMode skips every check and leaves the targets untouched.
	/// </summary>
	private string CheckRelease(ICheckOutArea mng, int needSupply, int skillId, ref int targetId, ref float targetX, ref float targetY)
    {
        if (SceneManager.GodMode) { return string.Empty; }
		if (!checkProvisionOK(needSupply)) {
			return SkillsError.NO_PROVISION;
		}
		if (!mng.CheckOutArea()) {
			return SkillsError.SKILL_TONEAR;
		}
        string result = Check(SkillDataManager.GetBasicSkillData(skillId).target, ref targetId,
                              ref targetX, ref targetY);
        if (result != string.Empty) {
            return result;
        }
		if (!LimitedPos.Equals(Vector3.zero) && (_area != null || _troop != null)) {
			// Only checked when _area or _troop is set; a card drag may have neither.
			Vector3 selfPos = _area != null ? _area.position : _troop.position;
			// For example, with LimitedPos at (10,0,10) and the area at (14,0,14), the distance is
			// about 5.66, so the release passes; at (15,0,15) it is about 7.07 and fails.
			if (Vector3.Distance(selfPos, LimitedPos) >= 6) {
				return SkillsError.POS_LIMITED;
			}
		}
        return string.Empty;
    }

    /// <summary>
    /// Picks the overload that matches the skill's target data at runtime; a target type that is
    /// not listed returns empty and leaves every target value at its input.
    /// </summary>
    private string Check(object info, ref int targetId, ref float targetX, ref float targetY)
    {
        if (info is Atr) {
            return Check(info as Atr, ref targetId, ref targetX, ref targetY);
        } else if (info is At) {
            return Check(info as At, ref targetId, ref targetX, ref targetY);
        } else if (info is Cnt) {
            return Check(info as Cnt, ref targetId, ref targetX, ref targetY);
        } else if (info is Ct) {
            return Check(info as Ct, ref targetId, ref targetX, ref targetY);
        } else if (info is Cxyr) {
            return Check(info as Cxyr, ref targetId, ref targetX, ref targetY);
        } else if (info is Ctr) {
            return Check(info as Ctr, ref targetId, ref targetX, ref targetY);
        } else if (info is Current) {
            return Check(info as Current, ref targetId, ref targetX, ref targetY);
        } else if (info is Self) {
            return Check(info as Self, ref targetId, ref targetX, ref targetY);
        } else if (info is Rt) {
            return Check(info as Rt, ref targetId, ref targetX, ref targetY);
        } else if (info is NullTarget) {
            return Check(info as NullTarget, ref targetId, ref targetX, ref targetY);
        } else if (info is ClientPr) {
            return Check(info as ClientPr, ref targetId, ref targetX, ref targetY);
        }
        return string.Empty;
    }

    /// <summary>
    /// With nmt set, only the pointer position is used; otherwise the first troop in the selected
    /// list that passes the camp and type filters becomes the target, and an empty list yields
    /// ERROR_TARGET.
    /// </summary>
    private string Check(Atr info, ref int targetId, ref float targetX, ref float targetY)
    {
        if (info.nmt) {
            SetCurrPos(ref targetX, ref targetY);
        } else {
            Puppet selectAble = null;
            for (int i = 0; i < _selectedTroops.Count; i++) {
                Puppet puppet = _selectedTroops[i];
                if (!CheckCamp(info.camp, PlayerCamp, puppet)) {
                    continue;
                }
                if (CheckTroopTypes(info.types, puppet)) {
                    selectAble = puppet;
                    break;
                }
            }
            if (selectAble == null) {
                return SkillsError.ERROR_TARGET;
            }
            SetSelectedTarget(selectAble, ref targetId, ref targetX, ref targetY);
        }
        return string.Empty;
    }

    /// <summary>
    /// A troop qualifies when it matches the camp, matches the single type (0 means any), and is
    /// not in notypes; the first one in list order is used.
    /// </summary>
    private string Check(At info, ref int targetId, ref float targetX, ref float targetY)
    {
        Puppet selectAble = null;
        for (int i = 0; i < _selectedTroops.Count; i++) {
            Puppet puppet = _selectedTroops[i];
            if (!CheckCamp(info.camp, PlayerCamp, puppet)) {
                continue;
            }
            if (!CheckTroopType(info.type, puppet)) {
                continue;
            }
            // notypes is an exclusion list here; an empty or null list excludes nothing, so it is
            // tested first, because CheckTroopTypes returns true for it.
            if (info.notypes == null || info.notypes.Length == 0 || !CheckTroopTypes(info.notypes, puppet)) {
                selectAble = puppet;
                break;
            }
        }
        if (selectAble == null) {
            return SkillsError.ERROR_TARGET;
        }
        SetSelectedTarget(selectAble, ref targetId, ref targetX, ref targetY);
        return string.Empty;
    }

    /// <summary>
    /// Like the other position-only target types below, this one only copies the current preview
    /// position into targetX and targetY and cannot fail.
    /// </summary>
    private string Check(Cnt info, ref int targetId, ref float targetX, ref float targetY)
    {
        SetCurrPos(ref targetX, ref targetY);
        return string.Empty;
    }

    private string Check(Ct info, ref int targetId, ref float targetX, ref float targetY)
    {
        SetCurrPos(ref targetX, ref targetY);
        return string.Empty;
    }

    private string Check(Cxyr info, ref int targetId, ref float targetX, ref float targetY)
    {
        SetCurrPos(ref targetX, ref targetY);
        return string.Empty;
    }

    private string Check(Ctr info, ref int targetId, ref float targetX, ref float targetY)
    {
        SetCurrPos(ref targetX, ref targetY);
        return string.Empty;
    }

    private string Check(Current info, ref int targetId, ref float targetX, ref float targetY)
    {
        SetCurrPos(ref targetX, ref targetY);
        return string.Empty;
    }

    private string Check(Self info, ref int targetId, ref float targetX, ref float targetY)
    {
        SetCurrPos(ref targetX, ref targetY);
        return string.Empty;
    }

    private string Check(Rt info, ref int targetId, ref float targetX, ref float targetY)
    {
        SetCurrPos(ref targetX, ref targetY);
        return string.Empty;
    }

    private string Check(NullTarget info, ref int targetId, ref float targetX, ref float targetY) {
        SetCurrPos(ref targetX, ref targetY);
        return string.Empty;
    }

    private string Check(ClientPr info, ref int targetId, ref float targetX, ref float targetY)
    {
        SetCurrPos(ref targetX, ref targetY);
        return string.Empty;
    }

    /// <summary>
    /// Shows the aiming circle for target types that pick from an area and returns true; Atr and At
    /// use a fixed radius of 2, while Cxyr and ClientPr use their own r. camp 1 shows the red
    /// variant. Any other type closes the area and returns false. Unknown skill data returns false
    /// without touching _area.
    /// </summary>
    private bool PointOut(int id)
    {
        var skillData = SkillDataManager.GetBasicSkillData(id);
        if (skillData == null) {
            return false;
        }
        _area = AreaPrefab.transform;
        object target = skillData.target;
        if (target is Atr) {
            Atr a = target as Atr;
            ShowTargetRound(2, a.camp == 1);
        } else if (target is At) {
            At b = target as At;
            ShowTargetRound(2, b.camp == 1);
        } else if (target is Cxyr) {
            Cxyr c = target as Cxyr;
            ShowTargetRound(c.r, c.camp == 1);
        } else if (target is ClientPr) {
            ClientPr d = target as ClientPr;
            ShowTargetRound(d.r, d.camp == 1);
        } else {
            _area = null;
            areaController.CloseArea();
            return false;
        }
        return true;
    }

    private void ShowTargetRound(int size, bool isEnemy)
    {
        areaController.ShowArea(size, isEnemy);
    }

    /// <summary>
    /// Resets every drag state so the next select event is accepted: the lock, the controller, the
    /// candidate list, the area and the spawned object. The spawn zone stays visible only while
    /// guideLock is set.
    /// </summary>
    private void clear()
    {
        isWorked = false;
        UITool.CAMERA_STATE = UITool.UiCameraState.Default;
        _selectedTroops.Clear();
        _area = null;
        currSkill = null;
        currController = null;
        areaController.CloseArea();
        if (_troop != null)
        {
            Destroy(_troop.gameObject);
        }
        _troop = null;
        hideBornRange();

        Messenger.Broadcast("UnTouchPlayer");
    }

    /// <summary>
    /// Ignored while another skill or card is being dragged.
    /// </summary>
    private void SelectGeneralSkillArea(object skillVo, object manager) {
        if (currSkill == null) { // not others worked
            currSkill = (GeneralSkillDataVO)skillVo;
            currController = (MainUIActiveSkill)manager;
            OnStartSkill((GeneralSkillDataVO)skillVo);
        }
    }

    /// <summary>
    /// A release of a skill other than the one being dragged is ignored, so that skill's state is
    /// not cleared.
    /// </summary>
    private void UseGeneralSkill(object skillVo, object manager){
		if (currSkill != (GeneralSkillDataVO)skillVo) {
			return;
		}
        OnUseSkill((GeneralSkillDataVO)skillVo, (MainUIActiveSkill)manager);
    }

    /// <summary>
    /// Skills without an aiming circle get a drag effect as _troop, so SetCurrPos still has a
    /// position to read.
    /// </summary>
    private void OnStartSkill(GeneralSkillDataVO skillVo)
    {
        isWorked = true;
        UITool.CAMERA_STATE = UITool.UiCameraState.SKILL;
        if (!PointOut (skillVo.BaseSkillId)) {
            var prefab = ResourceLoader.Instantiate(ResPath.EffectsPath + "Effect_UItuodong");
			_troop = prefab.transform;
			_troop.localPosition = Vector3.zero;

            Messenger.Broadcast(BattleGuideEvent.guide_start_skill.ToString(), this, skillVo);
        }
    }

    /// <summary>
    /// targetVisualId takes the id of a chosen troop. On failure the warning is shown and both
    /// guide events report the skill id; clear() runs in both cases.
    /// </summary>
    private void OnUseSkill(GeneralSkillDataVO skillVo, MainUIActiveSkill manager) {
        int targetId = 0, targetVisualId = 0;
		float targetX = 0, targetY = 0, targetDx = 0, targetDy = 0;
        string checkResult = CheckRelease(manager, skillVo.FoodConsume, skillVo.BaseSkillId, 
			ref targetVisualId, ref targetX, ref targetY);
        if (checkResult != string.Empty) {
            showWarning(checkResult);
			Messenger.Broadcast<int>(SkillEvent.Skill9StartGuide.ToString(), skillVo.SkillId);
			Messenger.Broadcast<int>(BattleGuideEvent.guide_use_skill_cancel.ToString(), skillVo.SkillId);
        } else {
			C2004_CG_CASE_GENERAL_1008 data = new C2004_CG_CASE_GENERAL_1008();
			data.generalSkillId = 0;
			data.targetControlId = targetId;
			data.targetVisualId = targetVisualId;
			data.targetX = targetX;
			data.targetY = targetY;
			data.dX = targetDx;
			data.dY = targetDy;

			Messenger.Broadcast<C2004_CG_CASE_GENERAL_1008>(BattleEvent.USE_SKILL.ToString(), data);
			GameCommonValue.UseSkillId = skillVo.Index;
        }
        clear();
    }

    /// <summary>
    /// Besides starting the drag, raises the dragged card's depth by 50 and lowers the card raised
    /// before, so only one card is raised at a time.
    /// </summary>
    private void SelectCard(object cardVO, object manager){
        if (currSkill == null) { // not others worked
            currSkill = (CardVO)cardVO;
            currController = (MainUIButtomCard)manager;
            OnStartCard((CardVO)cardVO);
			if (bigCard != (MainUIButtomCard)manager) {
				if (bigCard != null) {
					bigCard.UpdateDepth(-50);
				}
				bigCard = (MainUIButtomCard)manager;
				bigCard.UpdateDepth(50);
			}
        }
    }

	/// <summary>
	/// Undoes the raise only when the card being reset is the one currently raised.
	/// </summary>
	private void OnResetCard(MainUIButtomCard mng) {
		if (bigCard == mng) {
			bigCard.UpdateDepth(-50);
			bigCard = null;
		}
	}

    private void UseCard(object cardVO, object manager){
		if (currSkill != (CardVO)cardVO) {
			return;
		}
		OnUseCard((CardVO)cardVO, (MainUIButtomCard)manager);
    }

	/// <summary>
	/// TroopDirection counts 45-degree steps, so a value of 3 turns the model 135 degrees around
	/// the up axis.
	/// </summary>
	private float troopRotaion()
	{
		return GlobalData.SceneVo.TroopDirection * 45f;
	}

    /// <summary>
    /// A troop card spawns its model, tints it, announces it with OnTouchPlayer and shows the spawn
    /// zone; any other card uses its base skill's aiming circle.
    /// </summary>
    private void OnStartCard(CardVO cardVO)
    {
        isWorked = true;
        UITool.CAMERA_STATE = UITool.UiCameraState.CARD;
		Messenger.Broadcast(BattleGuideEvent.guide_start_card.ToString(), this, cardVO);
        if (cardVO.FixedData.CardType == CardDataType.Troop) {
			int troopMId = cardVO.FixedData.TroopModelId;
			try {
                string TroopPath = ResPath.TroopModelPath + troopMId;
				var prefab = ResourceLoader.Instantiate(TroopPath);
				_troop = prefab.transform;
				_troop.localPosition = Vector3.zero;
				_troop.Rotate(Vector3.up, troopRotaion());

				TroopUtil.ChangeToBlueColor(prefab, troopMId.ToString());

                Messenger.Broadcast("OnTouchPlayer", prefab, cardVO.ASDIS);
                DrawBornRange();
			} catch (Exception ex) {
				Debug.LogError(ex.ToString());
				ApplicationGlobal.alert.Alert.ShowSingleButtonWin(LS.StrFromXml("queren_31"), LS.Str("file_cs_SkillsManager_0") + troopMId);
			}
        } else {
            PointOut(cardVO.FixedData.BaseSkillId);
        }
    }

    /// <summary>
    /// Runs the same release checks as skills. A troop card must also find a free spawn cell, and
    /// only a card that gets through every step is sent and reported as done.
    /// </summary>
    private void OnUseCard(CardVO cardVO, MainUIButtomCard mng) {
        int targetId = 0, targetVisualId = 0;
		float targetX = 0, targetY = 0, targetDx = 0, targetDy = 0;
        bool used = false;
        if (mng.Locked) {
            showWarning(SkillsError.ERROR_TARGET);
        } else {
	        string checkResult = CheckRelease(mng, cardVO.FixedData.Provision, cardVO.FixedData.BaseSkillId, 
				ref targetVisualId, ref targetX, ref targetY);
            if (checkResult != string.Empty) {
                showWarning(checkResult);
            } else {
				bool posOk = true;
				if (cardVO.FixedData.CardType == CardDataType.Troop) {
					// The map's z coordinate goes in as x and its x as y, matching the axis order
					// the spawn zone is stored in. For example, a model at x=12, z=30 that
					// resolves to cell (30,12) is sent as targetX 60 and targetY 24.
					Vector2 pos = GetTroopBornPos(_troop.position.z, _troop.position.x);
					targetX = pos.x * 2;
					targetY = pos.y * 2;
					// A zero result means the pointer was outside the spawn zone or no free cell
					// was found.
					if (targetX <= 0 || targetY <= 0) {
						showWarning(SkillsError.RANGE_LIMITED);
						posOk = false;
					}
				}
				if (posOk) {
					C2004_CG_CASE_CARD_1006 data = new C2004_CG_CASE_CARD_1006();
					data.cardId = cardVO.FightCardId;
					data.targetControlId = targetId;
					data.targetVisualId = targetVisualId;
					data.targetX = targetX;
					data.targetY = targetY;
					data.dX = targetDx;
					data.dY = targetDy;

					Messenger.Broadcast<C2004_CG_CASE_CARD_1006>(BattleEvent.USE_CARD.ToString(), data);
					Messenger.Broadcast<CardVO>(CardEvent.CARD_USE_DONE.ToString(), cardVO);
					used = true;
				}
            }
        }
        // A card refused here goes back to its place in the hand.
        if (!used) {
            Messenger.Broadcast<int>(CardEvent.CARD_CANCEL.ToString(), cardVO.FightCardId);
        }
		clear();
        Messenger.Broadcast(CardEvent._HIDERECOMMEND_BTN_.ToString());
    }
	
    private void showWarning(string msg)
    {
		ApplicationGlobal.tooltip.TooltipErrorMessage(msg);
    }

	/// <summary>
	/// The requirement is met when the player's remaining provision is at least the cost; a cost of
	/// 0 always passes.
	/// </summary>
	private bool checkProvisionOK(int val) {
		return GlobalData.PlayerVo.LastProvision >= val;
	}

    private void showOutstanding(Puppet puppet){
		puppet.FlashingOn();
    }

    #region 士兵分布范围绘制
    /// <summary>
    /// A point counts as inside the spawn zone only when it lies in both shapes, so DrawBornRange
    /// sets the shape not in use to a bound large enough not to matter.
    /// </summary>
    Circle2 currBornCircle = new Circle2();
    AAB2 currBornBox = new AAB2();

    /// <summary>
    /// Reads the spawn zone for the current battle from the camera index's position string and
    /// draws it. Zone coordinates are stored with the world z in the first component and the world
    /// x in the second.
    /// </summary>
    private void DrawBornRange()
    {
        int index = GlobalData.SceneVo.CameraIndex;
        BattleData data = (BattleData)DATA.GetItemInFileById("battle", GlobalData.SceneVo.BattleId);
        string _pos = index == 0 ? data.xy0 : data.xy1;
        // The position string holds world x then z separated by a space, parsed with the invariant
        // culture so a dot is always the decimal mark.
        string[] vect = _pos.Split(' ');
        float posY = float.Parse(vect[1], System.Globalization.CultureInfo.InvariantCulture);
        float posX = float.Parse(vect[0], System.Globalization.CultureInfo.InvariantCulture);
        int type = data.type;

        // For example, xy0 "10 20" with r "3" gives a circle centred at (20,10) in zone order with
        // radius 3, and the box bound is set to 0 to 1000.
        if (type == 0)//圆
        {
            float radius = float.Parse(data.r, System.Globalization.CultureInfo.InvariantCulture);
            circleGo.SetActive(true);
            circleGo.transform.position = new Vector3(posX, 0.15f, posY);
            circleGo.transform.localScale = new Vector3(radius * 240, radius * 240, 0);
            currBornCircle.Center.x = posY;
            currBornCircle.Center.y = posX;
            currBornCircle.Radius = radius;
            currBornBox.Min.x = 0;
            currBornBox.Min.y = 0;
            currBornBox.Max.x = 1000;
            currBornBox.Max.y = 1000;
        }
        else//矩形
        {
            string[] s = data.r.Split(',');
            int w = int.Parse(s[0]);
            int h = int.Parse(s[1]);
            rectangleGo.SetActive(true);
            rectangleGo.transform.position = new Vector3(posX, 0.05f, posY);
            rectangleGo.transform.localScale = new Vector3(w * 120, h * 120, 0);
            float hw = w * 0.5f;
            float hh = h * 0.5f;
            currBornCircle.Center.x = 0;
            currBornCircle.Center.y = 0;
            currBornCircle.Radius = 1000;
            currBornBox.Min.x = posY - hw;
            currBornBox.Min.y = posX - hh;
            currBornBox.Max.x = posY + hw;
            currBornBox.Max.y = posX + hh;
        }
    }

    /// <summary>
    /// Returns zero unless the given point lies inside the spawn zone; the point itself is not
    /// tested as a spawn cell.
    /// </summary>
    private Vector2 GetTroopBornPos(float x, float y)
    {
        if (CheckPosInLimitedRange(x, y, currBornCircle, currBornBox))
        {
            return GetPossiblePos(x, y, currBornCircle, currBornBox);
        }
        else
        {
            return Vector2.zero;
        }
    }

    /// <summary>
    /// 获取可摆放士兵的有效位置
    /// </summary>
    private Vector2 GetPossiblePos(float x, float y, Dest.Math.Circle2 circle2, Dest.Math.AAB2 box2)
    {
        // Searches square rings of whole-number cells around the point, ring i reaching i cells
        // out for i from 1 to 9. Each ring tests the bottom and top rows first, then the side
        // columns without their corners, and returns the first valid cell found.
        Vector2 res = Vector2.zero;
        int maxCount = 10;
        for (int i = 1; i < maxCount; i++)
        {
            // The cast truncates toward zero, so for x=12.7 and i=1 the ring spans columns 11 to
            // 13.
            int xLeft = (int)(x - i);
            int yLeft = (int)(y - i);
            int xRight = (int)(x + i);
            int yRight = (int)(y + i);

            for (int m = xLeft; m <= xRight; m++)
            {
                if (CheckPossiblePos(m, yLeft, circle2, box2))
                {
                    res.x = m;
                    res.y = yLeft;
                    return res;
                }
                if (CheckPossiblePos(m, yRight, circle2, box2))
                {
                    res.x = m;
                    res.y = yRight;
                    return res;
                }
            }

            for (int n = yLeft + 1; n <= yRight - 1; n++)
            {
                if (CheckPossiblePos(xLeft, n, circle2, box2))
                {
                    res.x = xLeft;
                    res.y = n;
                    return res;
                }
                if (CheckPossiblePos(xRight, n, circle2, box2))
                {
                    res.x = xRight;
                    res.y = n;
                    return res;
                }
            }
        }
        // Returns zero when no ring holds a valid cell; OnUseCard treats that as out of range.
        return res;
    }

    /// <summary>
    /// 检测某点是否有效
    /// 1.检测是否在圆或盒子范围内
    /// 2.检测是否与其他点有碰撞
    /// </summary>
    private bool CheckPossiblePos(float x, float y, Dest.Math.Circle2 circle2, Dest.Math.AAB2 box2)
    {
        if (CheckPosInLimitedRange(x, y, circle2, box2) && CheckBlocksPos(x, y))
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// 检测某点是否在圆或盒子范围内
    /// </summary>
    private bool CheckPosInLimitedRange(float x, float y, Dest.Math.Circle2 circle2, Dest.Math.AAB2 box2)
    {
        Vector2 v2 = new Vector2(x, y);
        if (circle2.Contains(v2) && box2.Contains(v2))
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// 检测某点是否与其他点有碰撞
    /// </summary>
    private bool CheckBlocksPos(float x, float y)
    {
        // Swaps the zone coordinates back into world x and z to compare with troop positions.
        Vector3 pos = new Vector3(y, 0, x);

        Node node = PathFinder2D.Instance.GetNodeByXY(x, y);
        // Cells that the path grid does not know or marks as not walkable are rejected.
        if (node == null || !node.walkable)
        {
            return false;
        }

        List<Puppet> l = SceneManager.Instance.DO;
        for (int i = 0; i < l.Count; i++)
        {
            Puppet p = l[i];
            // A cell is also rejected when any live unit in the scene stands within 3.5 units of
            // it.
            if (p.IsLive && Vector3.Distance(pos, p.Position) <= 3.5f)
            {
                return false;
            }
        }

        return true;
    }

    private void hideBornRange()
    {
        if (guideLock)
        {
            return;
        }
        rectangleGo.SetActive(false);
        circleGo.SetActive(false);
    }
    #endregion

    /// <summary>
    /// req 0 accepts any camp, 1 accepts only troops outside the player's camp, and any other value
    /// accepts only the player's own camp.
    /// </summary>
    private bool CheckCamp(int req, int currCamp, Puppet puppet)
    {
        if (req == 0)
        {
            return true;
        }
        else if (req == 1)
        {
            if (puppet.VO.CampId != currCamp) {
                return true;
            }
        }
        else
        {
            if (puppet.VO.CampId == currCamp) {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Null or empty means no type filter; otherwise the troop's type must be in the list.
    /// </summary>
    private bool CheckTroopTypes(int[] req, Puppet puppet)
    {
        if (req == null || req.Length == 0) {
            return true;
        }
        if (req.Contains((int)puppet.VO.BType)) {
            return true;
        }
        return false;
    }

    private bool CheckTroopType(int req, Puppet puppet)
    {
        if (req == 0) {
            return true;
        }
        if (req == (int)puppet.VO.BType) {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Sends the troop's position in doubled server units with world z as X, and makes the chosen
    /// troop flash.
    /// </summary>
    private void SetSelectedTarget(Puppet target, ref int targetId, ref float targetX, ref float targetY) {
        targetId = target.Id;
        targetX = target.Position.z * 2f;
        targetY = target.Position.x * 2f;
        showOutstanding(target);
    }

    /// <summary>
    /// When both objects exist, the area wins because it is written last; with neither, the targets
    /// keep their incoming values.
    /// </summary>
    private void SetCurrPos(ref float targetX, ref float targetY)
    {
        if (_troop != null) {
            targetX = _troop.position.z * 2f;
            targetY = _troop.position.x * 2f;
        }
        if (_area != null) {
            targetX = _area.position.z * 2f;
            targetY = _area.position.x * 2f;
        }
    }

	private int PlayerCamp {
		get {
			return ((ScenePlayerVO)GlobalData.PlayerVo).camp;
		}
	}

    /// <summary>
    /// Clears the singleton so a new instance can wake, and removes the handlers added in
    /// initEventListener.
    /// </summary>
    public void OnDestroy()
    {
        Instance = null;
		StopAllCoroutines();
		Messenger.RemoveListener<Puppet>(AreaEvent.AddTroop.ToString(), AddTroop);
		Messenger.RemoveListener<Puppet>(AreaEvent.DeleteTroop.ToString(), DeleteTroop);
		Messenger.RemoveListener(SkillEvent.ONSELECT_SKILL.ToString(), SelectGeneralSkillArea);
		Messenger.RemoveListener(SkillEvent.START_RELEASE_SKILL.ToString(), UseGeneralSkill);
		Messenger.RemoveListener(CardEvent.CARDED_START.ToString(), SelectCard);
		Messenger.RemoveListener(CardEvent.CARD_REQUEST.ToString(), UseCard);
        Messenger.RemoveListener("clear_skill_state", OnClearSkillState);
		Messenger.RemoveListener<MainUIButtomCard>(CardEvent.Reset.ToString(), OnResetCard);

        Messenger.RemoveListener<int>(BattleGuideEvent.guide_use_troop_card_start.ToString(), guideUseTroopCardStart);
        Messenger.RemoveListener<int>(BattleGuideEvent.guide_use_troop_card_finish.ToString(), guideUseTroopCardFinish);
    }
}
