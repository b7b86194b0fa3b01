/*
 * Guide step that asks the player to tap one troop. RunCurAction reads the troop's base id, the
 * camp filter, the highlight size, the text, the audio and the bubble side from the current step,
 * then finds a live matching troop. It registers a click callback with OpController and shows the
 * select rectangle at the troop's position, mapped from the scene camera into UI world space. A
 * click on that same troop moves to the next action; if no troop matches, the step is skipped.
 * OnClear hides the rectangle and removes the callback.
 */
using UnityEngine;
using SimpleJson;
using Civil;
using Civil.Data.Card;

public class SelectTroopAction : BasicAction
{

    private int troopId;
    private SelectRectEffect selectEffect;

    public SelectTroopAction()
    {
     
    }

    protected override void RunCurAction()
    {
        // Every field is read with int.Parse or ToString, so each one must be present and the
        // numeric ones must parse.
        int id = int.Parse(curAction["id"].ToString());
        int camp = int.Parse(curAction["camp"].ToString());
        int width = int.Parse(curAction["width"].ToString());
        int height = int.Parse(curAction["height"].ToString());
        string talkStr = curAction["content"].ToString();
        int audio = int.Parse(curAction["audio"].ToString());
        int left = int.Parse(curAction["left"].ToString());

        Puppet troop = FindTroop(id, camp);

        if (troop != null && SceneManager.Instance != null)
        {
            // Keeps the instance id rather than the base id, so clicking another unit of the same
            // type does not count.
            troopId = troop.Id;
            OpController.SetNextOnClickPuppet(troop, selectTroopListening);
            Vector2 size = new Vector2(width, height);
            Vector3 troopPOs = SceneManager.Instance.SceneCamera.WorldToScreenPoint(troop.GetPosition());
            // Converts scene to screen to UI world; z is then zeroed so the rectangle stays on the
            // UI plane.
            Vector3 worldPos = SceneManager.Instance.UICamera.ScreenToWorldPoint(troopPOs);
            worldPos.z = 0;
            selectEffect = ShowSelectRectEffect.Invoke(worldPos, size, talkStr, (left == 1));

            PlayAudio(audio);
        }
        else
        {

            RunNextAction();

        }

    }

    protected override void OnClear()
    {
        base.OnClear();
        if (selectEffect != null)
        {
            selectEffect.Hid();
            selectEffect = null;
        }
        OpController.SetNextOnClickPuppet(null, null);
    }


    private void selectTroopListening(Puppet puppet)
    {
        if (puppet != null && troopId == puppet.Id)
        {
            RunNextAction();
        }
    }

    private Puppet FindTroop(int troopId, int camp)
    {
        if (SceneUtil.Avatar == null)
        {
            return null;
        }

        Civil.Const.Force force;
        foreach (Puppet troop in SceneUtil.Avatar)
        {
            if (troop.IsLive && troop.VO.BaseId == troopId)
            {
                force = troop.VO.BelongForce;
                // Camp 0 accepts any force, 1 only Ally and 2 only Mine; any other value matches
                // nothing and the search returns null.
                if (camp == 0 || (camp == 1 && force == Civil.Const.Force.Ally) || (camp == 2 && force == Civil.Const.Force.Mine))
                {
                    return troop;
                }
            }
        }

        return null;
    }


}
