/*
 * Runs scripted battle tutorials. Show turns a JSON array of step objects into a queue kept per
 * guide id, waits half a second, and then ParseActions takes one step at a time and sends it, by
 * its "action" string, to one of five action components on the same GameObject. Each action
 * reports back through OnStepFinish, which either runs the next queued step or calls Done to drop
 * the queue and broadcast completion. The panel also owns the shared tutorial visuals (track,
 * circle mask, tip dialog, select rectangle), builds the last three from prefabs on first use, and
 * keeps a lock counter that drives SceneVo.HasBattleGuide.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using SimpleJson;
using Civil;


public class BattleGuidePanel : WindowLayerBase
{


    /// <summary>
    /// Keys of actionsRef; each step's "action" field must equal one of these to be dispatched.
    /// </summary>
    private const string USE_CARD = "card";
    private const string SHOW_DIALOGUE = "dialogue";
    private const string USE_SKILL = "skill";
    private const string TIP_DIALOG = "tipDialog";
    private const string SELECT_TROOP = "selectTroop";
    private TrackEffect trackEffect;
    private CircleMaskEffect circleMaskEffect;
    private TipDialogGuide tipDialogGuid;
    private SelectRectEffect selectRectEffect;
    private Dictionary<string, BasicAction> actionsRef;

    /// <summary>
    /// Pending steps per guide id, in the order they appear in the JSON array; ParseActions
    /// consumes them with Dequeue.
    /// </summary>
    private Dictionary<int, Queue> guideData = new Dictionary<int, Queue>();

    /// <summary>
    /// Count of open LockeOp calls; HasBattleGuide stays true while it is above zero.
    /// </summary>
    private int lockeCount;

    private delegate void GuideActionDelegate(int guideId, JsonObject jsonObject);

    /// <summary>
    /// AddActionComponent reuses a component already on the GameObject, so calling this again
    /// rebuilds the map without adding duplicate components.
    /// </summary>
    public override void Initialize()
    {
        trackEffect = gameObject.AddComponent<TrackEffect>();
        actionsRef = new Dictionary<string, BasicAction>();
        actionsRef.Add(USE_CARD, AddActionComponent<UseCardAction>());
        actionsRef.Add(SHOW_DIALOGUE, AddActionComponent<ShowDialogAction>());
        actionsRef.Add(USE_SKILL, AddActionComponent<UseSkillAction>());
        actionsRef.Add(TIP_DIALOG, AddActionComponent<TipDiaLogGuideAction>());
        actionsRef.Add(SELECT_TROOP, AddActionComponent<SelectTroopAction>());
    }

    public override void Dispose()
    {
    }

    /// <summary>
    /// Clears every action and resets the dialog view, the guide flag and the effects, but leaves
    /// the queues in guideData as they are.
    /// </summary>
    public void ClearAll()
    {
        Dictionary<string, BasicAction>.Enumerator enumerator = actionsRef.GetEnumerator();
        while (enumerator.MoveNext())
        {
            enumerator.Current.Value.Clear();
        }
        Messenger.Broadcast(BattleEvent.DIALOG_VIEW_SHOW.ToString());
        GlobalData.SceneVo.isBattleGuid = false;
        HidAllEffect();
    }



    /// <summary>
    /// Every action gets OnStepFinish as its callback, so a finished step always returns control to
    /// this panel.
    /// </summary>
    private BasicAction AddActionComponent<T>() where T : BasicAction
    {
        BasicAction action = gameObject.GetComponent<T>();
        if (action == null)
        {
            action = gameObject.AddComponent<T>();
        }
        action.OnStepFinish = OnStepFinish;
        return action;
    }


    /// <summary>
    /// If no queue exists for the guide id, nothing happens and the guide neither continues nor
    /// finishes.
    /// </summary>
    private void OnStepFinish(int guideId, int stepIndex)
    {
        Queue gData = GetGuideDataById(guideId);
        if (gData != null)
        {
            if (gData.Count > 0)
            {
                ParseActions(guideId);
            }
            else
            {
                Done(guideId);
            }
        }


    }

    /// <summary>
    /// Guide id 0 is a no-op: no queue is removed and no done event is broadcast.
    /// </summary>
    private void Done(int guideId)
    {
        if (guideId == 0)
        {
            return;
        }
        RemoveGuideDataById(guideId);
        Messenger.Broadcast(BattleEvent.DIALOG_VIEW_SHOW.ToString());
        GlobalData.SceneVo.isBattleGuid = false;
        Messenger.Broadcast<int>("guide_action_done", guideId);
    }



    /// <summary>
    /// Showing an id that is already queued clears its old steps first, so the new JSON replaces
    /// them. Example: a two-element array with "dialogue" then "card" queues two steps, and after
    /// 0.5 s the dialogue step runs. The parsed value is cast to JsonArray, so the top level must
    /// be an array.
    /// </summary>
    public void Show(int guideId, string guideInfoJson)
    {
        if (guideInfoJson == null || guideInfoJson.Equals(string.Empty))
        {
            return;
        }
        GlobalData.SceneVo.isBattleGuid = true;
        Queue gData = GetGuideDataById(guideId);
        if (gData == null)
        {
            gData = new Queue();
            guideData.Add(guideId, gData);
        }

        gData.Clear();

        JsonArray array = (JsonArray)SimpleJson.SimpleJson.DeserializeObject(guideInfoJson);
        for (int i = 0; i < array.Count; i++)
        {

            gData.Enqueue(array[i]);
        }
        StartCoroutine(ParseActions(0.5f, guideId));
    }


    /// <summary>
    /// Calls nest: each LockeOp needs a matching UnLockeOp before HasBattleGuide turns false.
    /// </summary>
    public void LockeOp()
    {
        lockeCount++;
        GlobalData.SceneVo.HasBattleGuide = true;
    }


    /// <summary>
    /// The count is clamped at zero, so an extra unlock cannot make it negative. Example: two locks
    /// then one unlock leaves 1, and HasBattleGuide stays true.
    /// </summary>
    public void UnLockeOp()
    {
        lockeCount--;
        lockeCount = lockeCount < 0 ? 0 : lockeCount;
        GlobalData.SceneVo.HasBattleGuide = lockeCount > 0;
    }

    private Queue GetGuideDataById(int guideId)
    {
        if(guideData.ContainsKey(guideId))
        {
		   return guideData[guideId];
	    }
        return null;
    }

    private void RemoveGuideDataById(int guideId)
    {
        guideData.Remove(guideId);
    }

    /// <summary>
    /// Holds a lock during the delay so HasBattleGuide is already true before the first step runs.
    /// </summary>
    private IEnumerator ParseActions(float waitTime, int guideId)
    {
        LockeOp();
        yield return new WaitForSeconds(waitTime);
        UnLockeOp();
        ParseActions(guideId);
    }

    /// <summary>
    /// Runs only the head of the queue; the next step starts when the action calls back into
    /// OnStepFinish. The action name must be one of the five keys, because the dictionary indexer
    /// throws for any other name.
    /// </summary>
    private void ParseActions(int  guideId)
    {
        Queue gData = GetGuideDataById(guideId);
        if (gData != null && gData.Count > 0)
        {
            JsonObject data = (JsonObject)gData.Dequeue();
            BasicAction action = actionsRef[data["action"].ToString()];
            if (action != null)
            {
                RunGuidAction(data["action"].ToString(), action, guideId, data);
            }
        }
        else
        {
            Done(guideId);
        }
    }




    /// <summary>
    /// Dialogue steps also broadcast CHECK_CLICK_DIALOG_STATE before running; ShowDialogAction
    /// broadcasts SET_CLICK_DIALOG_STATE when it clears.
    /// </summary>
    private void RunGuidAction(string actionName, BasicAction action, int guideId, JsonObject actionData)
    {
        Messenger.Broadcast(BattleEvent.DIALOG_VIEW_HIDE.ToString());// 引导过程中对话框不被打断，不受系统干扰
        switch (actionName)
        {
            case SHOW_DIALOGUE:
                Messenger.Broadcast(BattleEvent.CHECK_CLICK_DIALOG_STATE.ToString());
                break;
        }

        action.Run(guideId, actionData);

    }

    /// <summary>
    /// Linear search of SceneManager.Instance.DO that returns the first puppet whose VO.BaseId
    /// matches, or null if none does.
    /// </summary>
    public static Puppet GetPlayer(int TroopBaseId)
    {
        List<Puppet> players = SceneManager.Instance.DO;
        for (int i = 0; i < players.Count; i++)
        {
            Puppet player = players[i];
            if (player.VO.BaseId == TroopBaseId)
            {
                return player;
            }
        }
        return null;
    }
    #region effect

    public void ShowTrackEffect(Vector3 start, Vector3 end, Vector2 size, bool loop = true)
    {
        trackEffect.Play(start, end, size, loop);
    }

    /// <summary>
    /// Every check is needed because three of the effects are created only the first time they are
    /// shown.
    /// </summary>
    public void HidAllEffect()
    {
        if (trackEffect != null)
        {
            trackEffect.Stop();
        }

        if (circleMaskEffect != null)
        {
            circleMaskEffect.Hide();
        }

        if (tipDialogGuid != null)
        {
            tipDialogGuid.Hide();
        }

        if (selectRectEffect != null)
        {
            selectRectEffect.Hid();
        }
    }

    /// <summary>
    /// Slot 1 and slot 2 of the mask are both set on each call; a caller that needs a single spot
    /// passes a zero size for the other slot.
    /// </summary>
    public CircleMaskEffect ShowCircleMaskEffect(Vector2 pos1, Vector2 size1, Vector2 pos2, Vector2 size2)
    {
        if (circleMaskEffect == null)
        {
            GameObject guid = LoadAddGuideLayer("Prefabs/BattleGuid/BattleGuidMask");
            guid.transform.parent = transform;
            circleMaskEffect = guid.AddComponent<CircleMaskEffect>();
        }
        circleMaskEffect.Show(1, pos1, size1);
        circleMaskEffect.Show(2, pos2, size2);
        return circleMaskEffect;
    }

    public SelectRectEffect ShowSelectRectEffect(Vector3 pos, Vector2 size, string talkStr, bool isLeft)
    {
        if (selectRectEffect == null)
        {

            GameObject guid = LoadAddGuideLayer("Prefabs/BattleGuid/BattleGuidSelected");
            selectRectEffect = guid.AddComponent<SelectRectEffect>();

        }
        selectRectEffect.Show(pos, size, talkStr, isLeft);
        return selectRectEffect;
    }

    public TipDialogGuide ShowTipDialogGuide(Vector2 pos, string content, bool isLeft)
    {

        if (tipDialogGuid == null)
        {
            GameObject guid = LoadAddGuideLayer("Prefabs/BattleGuid/BattleGuidDailog");
            tipDialogGuid = guid.AddComponent<TipDialogGuide>();
        }
        tipDialogGuid.Show(pos, content, isLeft);
        return tipDialogGuid;
    }

    /// <summary>
    /// Resets local position and scale so the prefab lines up with the panel whatever its saved
    /// transform was.
    /// </summary>
    private GameObject LoadAddGuideLayer(string path)
    {
        GameObject obj = ResourceLoader.Instantiate(path);
        obj.transform.parent = transform;
        obj.transform.localPosition = Vector3.zero;
        obj.transform.localPosition = Vector3.zero;
        obj.transform.localScale = Vector3.one;
        return obj;
    }
    #endregion
}
