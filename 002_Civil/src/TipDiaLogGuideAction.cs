/*
 * Guide step that shows a circular spotlight with a tip bubble and moves on with any left click.
 * RunCurAction reads the spotlight center and size and the bubble position, adjusts them through
 * UITool, fills mask slot 1 (slot 2 gets zero size), shows the tip dialog and plays audio.
 * LateUpdate advances only while the step is running and at most once every 0.5 seconds.
 */
using UnityEngine;
using SimpleJson;

class TipDiaLogGuideAction : BasicAction
{
    private bool isRun;
    /// <summary>
    /// The start value −110 lets the first click pass the 0.5-second gate even when Time.time is
    /// near zero.
    /// </summary>
    private float lastOnclickTime = -110;
    public TipDiaLogGuideAction()
    {

    }


    void LateUpdate()
    {
        if(isRun)
        {
            if (Input.GetMouseButtonDown(0) && Time.time > lastOnclickTime + 0.5f)
            {
                lastOnclickTime = Time.time;
                RunNextAction();
            }
        }

    }

    public override void Run(int index, SimpleJson.JsonObject jd)
    {
        isRun = true;
        base.Run(index, jd);
    }

    /// <summary>
    /// isRun is cleared before base.OnClear, so LateUpdate stops taking clicks as soon as clearing
    /// begins.
    /// </summary>
    protected override void OnClear()
    {
        isRun = false;
        base.OnClear();
    }

    protected override void RunCurAction()
    {
        int cy = int.Parse(curAction["cy"].ToString());
        int cx = int.Parse(curAction["cx"].ToString());
        int cSize = int.Parse(curAction["csize"].ToString());
        int ty = int.Parse(curAction["ty"].ToString());
        int tx = int.Parse(curAction["tx"].ToString());
        string talkStr = curAction["content"].ToString();
        int audio = int.Parse(curAction["audio"].ToString());
        int left = int.Parse(curAction["left"].ToString());


        Vector2 maskPos = (Vector2)UITool.AjustPos(new Vector2(cx, cy));
        ShowCircleMaskEffect.Invoke(maskPos, new Vector2(cSize, cSize), Vector2.zero, Vector2.zero);

        ShowTipDialogGuide.Invoke(UITool.AdaptiveScreenPos(new Vector2(tx, ty)), talkStr, (left == 1));
        PlayAudio(audio);
    }

}
