/*
 * Shows a general-skill banner on the UI camera when the player's skill event or a queued enemy
 * skill arrives, and reuses banners: each one is hidden and put back on its side's list three
 * seconds later. When OPEN_FEATURE_EFFECT is set, it also runs a feature mode: guide overlay, fog
 * off, front camera on, and eligible live puppets moved to layer 23. Two seconds later, layers, HP
 * bars and fog are restored, and after three more seconds the camera is turned off; both steps are
 * skipped while LayerManager.IsUseGeneraSkill is true. Objects created through CreateAndAddParent
 * are destroyed together by ClearEffect.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Civil.Const;

class FeatureSkillManager : MonoBehaviour
{
    /// <summary>
    /// Local vertical offset of the player's banner; the enemy banner uses -80 instead.
    /// </summary>
    const float SKILL_DY = -450;
    private static bool OPEN_FEATURE_EFFECT = false;
    private Transform uiRoot;
    private GameObject uiGuide;
    /// <summary>
    /// Fog setting captured in Awake, restored by ResetPuppetLayer after the fog is turned off.
    /// </summary>
    private bool fogSeting;
    /// <summary>
    /// Everything created by CreateAndAddParent, destroyed in ClearEffect.
    /// </summary>
    private List<GameObject> objList = new List<GameObject>();
    /// <summary>
    /// Hidden banners waiting for reuse, kept separately for each side because enemy banners are
    /// mirrored.
    /// </summary>
    private List<GameObject> mineGeneralSkillList = new List<GameObject>();
    private List<GameObject> enemyGeneralSkillList = new List<GameObject>();

    void Awake()
    {
        fogSeting = RenderSettings.fog;
        InitEventListener();
    }

    /// <summary>
    /// Lazily finds "UI Root/Camera"; if it is not found, the field stays null and the lookup is
    /// retried on the next call.
    /// </summary>
    private Transform GetUiRoot()
    {
        if (uiRoot == null)
        {
            GameObject go = GameObject.Find("UI Root/Camera");
            if (go != null)
            {
                uiRoot = go.transform;
            }
        }
        return uiRoot;
    }

    private void InitEventListener()
    {
        Messenger.AddListener<GeneralSkillDataVO>(SkillEvent.GET_GENERAL_SKILL.ToString(), UseGeneralSkill);
        Messenger.AddListener<Puppet>(BattleEvent.ADD_NEW_PUPPET.ToString(), AddNewPuppet);
        Messenger.AddListener<GameObject>(BattleEvent.DIE_PUPPET.ToString(), DiePuppet);
        Messenger.AddListener(BattleEvent.USE_ENEMY_SKILL.ToString(), UseEnemySkill);
    }

    void OnDestroy()
    {
        Messenger.RemoveListener<GeneralSkillDataVO>(SkillEvent.GET_GENERAL_SKILL.ToString(), UseGeneralSkill);
        Messenger.RemoveListener<Puppet>(BattleEvent.ADD_NEW_PUPPET.ToString(), AddNewPuppet);
        Messenger.RemoveListener<GameObject>(BattleEvent.DIE_PUPPET.ToString(), DiePuppet);
        Messenger.RemoveListener(BattleEvent.USE_ENEMY_SKILL.ToString(), UseEnemySkill);
        ClearEffect();
    }

    private GameObject CreateAndAddParent(string path, Transform parent)
    {
        GameObject go = ResourceLoader.Instantiate(path);
        go.transform.parent = parent;
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = Vector3.one;
        objList.Add(go);
        return go;
    }

    /// <summary>
    /// Acts only while general skill mode is on: excluded troop types get their HP bar hidden and
    /// keep their layer, and all others move to layer 23.
    /// </summary>
    private void AddNewPuppet(Puppet puppet)
    {
        if (!LayerManager.IsUseGeneraSkill)
            return;
        if (!CanUpdateLayer(puppet))
        {
            puppet.HidHp();
            return;
        }
        SetPuppetLayer(puppet, 23);
    }

    /// <summary>
    /// The dead GameObject is ignored; every puppet that is no longer alive gets its own Layer
    /// back.
    /// </summary>
    void DiePuppet(GameObject go)
    {
        if (!LayerManager.IsUseGeneraSkill)
            return;
        List<Puppet> list = SceneManager.Instance.DO;
        for (int i = 0, imax = list.Count; i < imax; i++)
        {
            Puppet pp = list[i];
            if (!pp.IsLive)
                SetPuppetLayer(pp, pp.Layer);
        }
    }

    /// <summary>
    /// Updates the Viewer and each transform in the AnimationController's TroopList, so the Viewer
    /// needs that component.
    /// </summary>
    private void SetPuppetLayer(Puppet puppet, int layer)
    {
        if (puppet == null || puppet.Viewer == null) return;
        LayerManager.UpdateObjLayer(puppet.Viewer, layer);
        AnimationController vac = puppet.Viewer.GetComponent<AnimationController>();
        List<Transform> loca2mo = vac.TroopList;
        if (loca2mo != null)
        {
            for (int i = 0, iMax = loca2mo.Count; i < iMax; i++)
            {
                Transform t2 = loca2mo[i];
                LayerManager.UpdateObjLayer(t2, layer);
            }
        }
    }

    private void UseGeneralSkill(GeneralSkillDataVO skillVo)
    {
        if (skillVo != null)
        {
            ShowEffect(skillVo.SkillName);
        }
    }

    private void UseEnemySkill()
    {
        // Each event consumes one queued enemy action; a null or empty queue does nothing.
        if (GlobalData.SceneVo.EnemyGaneralIdSkill == null || GlobalData.SceneVo.EnemyGaneralIdSkill.Count < 1) return;
        EnemyActionVO vo = GlobalData.SceneVo.EnemyGaneralIdSkill.Dequeue();
        if (vo != null)
        {
            ShowEffect(vo.skillVO.SkillName, true);
        }
    }

    /// <summary>
    /// Reuses the first cached banner of that side, or builds a new one whose general model comes
    /// from the "strategos" data entry for the player's or enemy's general id.
    /// </summary>
    private void ShowEffect(string name, bool isEnemy = false)
    {
        List<GameObject> generalSkillList = isEnemy ? enemyGeneralSkillList : mineGeneralSkillList;
        GameObject topObj = null;
        if (generalSkillList != null && generalSkillList.Count > 0)
        {
            topObj = generalSkillList[0];
            generalSkillList.RemoveAt(0);
            topObj.SetActive(true);
        }
        else
        {
            topObj = CreateAndAddParent("Prefabs/Battle/UiGeneralSkill", GetUiRoot());
            Transform trans = topObj.transform.Find("Sprite/GeneralModel");
            object gData = DATA.GetItemInFileById("strategos", isEnemy? GlobalData.SceneVo.EnemyGaneralId : GlobalData.PlayerVo.GeneralId);
            if (gData != null)
            {
                StrategosData vStraD = (StrategosData)gData;
                Util.Instance.CreateStrategosPrefab(topObj.transform.Find("Sprite/GeneralModel").gameObject, vStraD.model, 200);
            }
            LayerManager.UpdateObjLayer(trans.gameObject, 8);
        }
        if (isEnemy)
        {
            // The enemy banner is mirrored with an x scale of -1, and SkillName is mirrored again
            // so its text still reads normally.
            topObj.transform.localPosition = new Vector3(0, -80, -2000f);
            topObj.transform.localScale = new Vector3(-1, 1, 1);
            topObj.transform.Find("SkillName").localScale = new Vector3(-1, 1, 1);
        }
        else
            topObj.transform.localPosition = new Vector3(0, SKILL_DY, -2000f);
        UILabel label = topObj.transform.Find("SkillName").GetComponent<UILabel>();
        label.text = name;
        StartCoroutine(cacheGeneralSkill(topObj, isEnemy));
        if (OPEN_FEATURE_EFFECT)
            FeatureEffect();
    }

    IEnumerator cacheGeneralSkill(GameObject skill, bool isEnemy)
    {
        // After three seconds, the banner is returned to its side's list and hidden for reuse.
        yield return new WaitForSeconds(3);
        if (isEnemy)
            enemyGeneralSkillList.Add(skill);
        else
            mineGeneralSkillList.Add(skill);
        skill.SetActive(false);
        yield return null;
    }

    private void FeatureEffect()
    {
        if (uiGuide == null)
        {
            uiGuide = CreateAndAddParent("Prefabs/Battle/UiGuide", GetUiRoot());
        }
        uiGuide.SetActive(true);
        RenderSettings.fog = false;
        if (SceneManager.Instance != null)
        {
            if (SceneManager.Instance.BattleFrontCamera != null)
            {
                SceneManager.Instance.BattleFrontCamera.gameObject.SetActive(true);
            }
			
            List<Puppet> list = SceneManager.Instance.DO;
            for (int i = 0, imax = list.Count; i < imax; i++)
            {
                Puppet pp = list[i];
                if (pp.IsLive && CanUpdateLayer(pp))
                    SetPuppetLayer(pp, 23);
            }
        }
        LayerManager.UserGenraSkill();
        // Invoke uses the method name as a string, so renaming ResetPuppetLayer would silently
        // stop the restore.
        Invoke("ResetPuppetLayer", 2.0f);
    }

    private void ResetPuppetLayer()
    {
        // While general skill mode is still on, nothing is restored and the camera step is not
        // scheduled.
        if (LayerManager.IsUseGeneraSkill) return;
        List<Puppet> list = SceneManager.Instance.DO;
        for (int i = 0, imax = list.Count; i < imax; i++)
        {
            Puppet pp = list[i];
            if (pp.IsLive)
                pp.ShowHp();
            if (CanUpdateLayer(pp))
                SetPuppetLayer(pp, pp.Layer);
        }
       
        ClearEffect();
        RenderSettings.fog = fogSeting;
		
        // Also invoked by name; the camera is switched off only if the mode has ended and the
        // camera still exists.
        Invoke("RestBattleFrontCamera", 3f);
    }

    void RestBattleFrontCamera()
    {
        if (LayerManager.IsUseGeneraSkill || SceneManager.Instance == null || SceneManager.Instance.BattleFrontCamera == null)
            return;
        SceneManager.Instance.BattleFrontCamera.gameObject.SetActive(false);
    }

    void ClearEffect()
    {
        for (int i = objList.Count - 1; i >= 0; i--)
        {
            GameObject go = objList[i];
            Destroy(go);
        }
        objList.Clear();
        uiGuide = null;
    }

    /// <summary>
    /// Instrument, CROSSBOW and CAMEL troops keep their layer; every other type can be moved.
    /// </summary>
    private bool CanUpdateLayer(Puppet puppet)
    {
        switch (puppet.VO.BType)
        {
            case BForce.Instrument:
            case BForce.CROSSBOW:
            case BForce.CAMEL:
                return false;
            default:
                return true;
        }
    }
}
