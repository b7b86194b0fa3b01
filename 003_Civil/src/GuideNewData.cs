/*
 * Tracks progress through the new-player guide, whose steps and stages come from the newguide and
 * newguidestage tables. Steps link forward through guideNext and each belongs to a stage, while
 * stages link through preStage and nextStage and name their start and end steps. SetData rebuilds
 * finished steps and stages once from the server's saved list and then picks the current step.
 * SendFinishGuide, FinishStage and SetCurStage advance the step and report finished steps through
 * NewGuideDataModel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Object = System.Object;

public class GuideNewData : IDispose
{

    private int curStep;
    private GuideStageXmlData curStage;
    // 是否初始化
    public bool IsInit = false;


    // 是否引导结束
    public bool IsEnd = false;

    // 是否执行中引导
    public bool IsDoing = false;

    //是否开启寻找路线引导
    public bool IsFinding = false;

    //最后一个聚焦引导
    public bool IsFocus = false;

    //新手引导配置表
    public Dictionary<int, GuideNewXmlData> XmlData;
    public Dictionary<int, GuideStageXmlData> XmlStageData;

    //完成的引导列表
    public List<int> FinishList = new List<int>();

    //完成阶段列表
    public List<int> FinishStageList = new List<int>();

    public GuideNewData()
    {
    }

    public int CurStep
    {
        get { return curStep; }
    }

    public GuideStageXmlData CurStage
    {
        get { return curStage; }
    }

    /// <summary>
    /// Builds the step and stage lookups keyed by table id; these must exist before any other
    /// method runs, and SetData calls this when XmlData is still null.
    /// </summary>
    public override void Initialize()
    {
        Dictionary<int, object> data = (Dictionary<int, object>) DATA.GetItemsByFilename("newguide");
        XmlData = new Dictionary<int, GuideNewXmlData>();
        GuideNewXmlData guide = null;
        foreach (var item in data)
        {
            guide = new GuideNewXmlData();
            guide.SetData((NewguideData) item.Value);
            XmlData.Add(item.Key, guide);
        }
        data = (Dictionary<int, object>) DATA.GetItemsByFilename("newguidestage");
        XmlStageData = new Dictionary<int, GuideStageXmlData>();
        foreach (var item in data)
        {
            GuideStageXmlData stage = new GuideStageXmlData();
            stage.SetData((NewguidestageData) item.Value);
            XmlStageData.Add(item.Key, stage);
        }
    }

    /// <summary>
    /// The loaded tables and finish lists are kept; ComputeStage clears the lists on the next
    /// SetData.
    /// </summary>
    public override void Dispose(bool gc = false)
    {
        IsInit = false;
        if (XmlStageData != null)
        {
            foreach (var stage in XmlStageData.Values)
            {
                stage.isFinish = false;
            }
        }
    }

    public void SetData(C2022_GC_NEWGUID_REQUEST value)
    {
        // Only the first message after Initialize or Dispose is applied; later ones are ignored
        // until IsInit is cleared again.
        if (IsInit == true) return;
        if (XmlData == null)
        {
            Initialize();
        }
        ComputeStage(value);
        ComputeCurrentStep(value);
        IsInit = true;
        // The guide counts as ended once the number of finished stages equals the stage count.
        IsEnd = (FinishStageList.Count == XmlStageData.Count);
    }

    void ComputeStage(C2022_GC_NEWGUID_REQUEST value)
    {
        // Every saved step id must exist in XmlData; a saved step marked as a stage end also marks
        // its stage as finished.
        int newGuidModelLength = value.newGuidList.Length;
        FinishList.Clear();
        FinishStageList.Clear();
        for (int i = 0; i < newGuidModelLength; i++)
        {
            listNewGuid data = value.newGuidList[i];
            FinishList.Add(data.newGuidModelId);
            if (XmlData[data.newGuidModelId].isStageEnd == true)
            {
                int stage = XmlData[data.newGuidModelId].guideStage;
                FinishStageList.Add(stage);
                XmlStageData[stage].isFinish = true;
            }
        }
    }

    /// <summary>
    /// Returns unfinished stages whose preStage is 0 or already finished, so a stage following
    /// stage 1 appears only after stage 1 is finished.
    /// </summary>
    public List<GuideStageXmlData> GetUnfinishStageXmlDatas()
    {
        List<GuideStageXmlData> res = new List<GuideStageXmlData>();
        List<GuideStageXmlData> list = XmlStageData.Values.ToList();
        int len = list.Count;
        for (int i = 0; i < len; i++)
        {
            if (list[i].isFinish == true)
                continue;
            var preId = list[i].preStage;
            if (preId == 0 || XmlStageData[preId].isFinish == true)
            {
                res.Add(list[i]);
            }
        }
        return res;
    }
    void ComputeCurrentStep(C2022_GC_NEWGUID_REQUEST value)
    {
        curStep = value.newGuidModelId;
        // With no saved step and an empty list, the guide starts at step 1001; otherwise it
        // resumes at the step after the saved one, which must exist in XmlData. A result of 0
        // means there is no next step.
        curStep = curStep == 0 && value.newGuidList.Length == 0 ? 1001 : XmlData[curStep].guideNext;
        if (curStep != 0)
        {
            // A FREE step is not resumed midway: the current step goes back to its stage's
            // guideStart, and a guideJump greater than 0 then redirects it.
            if (XmlData[curStep].guideType == GuideNewType.FREE)
            {
                curStep = XmlStageData[XmlData[curStep].guideStage].guideStart;
            }
            if (XmlData[curStep].guideJump > 0)
            {
                curStep = XmlData[curStep].guideJump;
            }
        }
    }


    // 完成引导
    public void FinishGuide()
    {
        SendFinishGuide(curStep);
    }

    //向服务端发送信息
    public void SendFinishGuide(int guide)
    {
        // Finishing a stage's end step marks the stage finished and moves to the next stage's
        // start. A stage with no next stage leaves the current step at 0 unless the end step has
        // its own guideNext. An already finished stage returns early and sends nothing.
        if (XmlData[guide].isStageEnd == true)
        {
            GuideStageXmlData data = XmlStageData[XmlData[guide].guideStage];
            if (data.isFinish == true) return;
            data.isFinish = true;
            if (data.nextStage == 0)
            {
                this.curStep = 0;
                //强行指定下一引导
                if (XmlData[guide].guideNext > 0)
                {
                    curStep = XmlData[guide].guideNext;
                }
            }
            else
            {
                this.curStep = XmlStageData[data.nextStage].guideStart;
            }
            FinishStageList.Add(XmlData[guide].guideStage);
        }
        else
        {
            // For other steps, the current step advances rather than the argument, and its stage
            // records the new step as its CurStep.
            curStep = XmlData[curStep].guideNext;
            XmlStageData[XmlData[curStep].guideStage].CurStep = curStep;
        }
        // The step is saved to the server even when it was already in FinishList.
        if (FinishList.Contains(guide) == false)
            FinishList.Add(guide);
        NewGuideDataModel.Instance.CG_NEWGUID_SAVE(guide);
    }

    public bool IsFinishGuide()
    {
        if (XmlData == null || XmlStageData == null || FinishStageList == null)
            return true;
        // Uses "at least", so extra entries in FinishStageList still count as ended; with no
        // tables loaded, the guide is treated as ended.
        IsEnd = FinishStageList.Count >= XmlStageData.Count;
        return IsEnd;
    }

    public void SetCurStep(GuideNewXmlData dic)
    {
        this.curStep = dic.id;
        this.curStage = XmlStageData[dic.guideStage];
    }

    public GuideStageXmlData UpdateCurStage()
    {
        this.curStage = XmlStageData[XmlData[this.curStep].guideStage];
        return curStage;
    }

    public void FinishStage(GuideStageXmlData StageData)
    {
        if (StageData.isFinish == true) return;
        StageData.isFinish = true;
        FinishStageList.Add(StageData.id);
        // Saves each step from the stage's start until the current step is reached or the chain
        // ends at 0, then saves the stage's end step. Steps are added to FinishList here without a
        // duplicate check.
        int step = StageData.guideStart;
        while (curStep != step)
        {
            FinishList.Add(step);
            NewGuideDataModel.Instance.CG_NEWGUID_SAVE(step);
            step = XmlData[step].guideNext;
            if (step == 0) break;
        }
        //发送c2022
        NewGuideDataModel.Instance.CG_NEWGUID_SAVE(StageData.guideEnd);
    }

    public GuideStageXmlData GetNextStage(GuideStageXmlData StageData)
    {
        // The stage's nextStage must exist as a key in XmlStageData.
        return XmlStageData[StageData.nextStage];
    }

    /// <summary>
    /// Saves the steps from the stage's start up to its end, which becomes the current step; the
    /// caller's FinishGuide then finishes that end step and with it the stage. The loop has no
    /// stop at 0, so guideEnd must be reachable through guideNext.
    /// </summary>
    public void SetCurStage(GuideStageXmlData stageXmlData)
    {
        curStep = stageXmlData.guideEnd;
        this.curStage = stageXmlData;
        int step = stageXmlData.guideStart;
        while (this.curStep != step)
        {
            FinishList.Add(step);
            NewGuideDataModel.Instance.CG_NEWGUID_SAVE(step);
            step = XmlData[step].guideNext;
        }
    }

    public bool IsFinishStep(int p)
    {
        return FinishList.Contains(p);
    }
}

public class GuideNewXmlData
{
    public int id;
    public GuideNewType guideType;
    public int guidePre;
    public int guideNext;
    public int guideStage;
    public int guideAction;
    public GuideActionType guideActionType;
    public int guideJump;
    public GuideNewConditionType guideConditionType;
    public string guideCondition;
    public GuideNewAddListenerType guideAddListener;
    public GuideNewTextSide guideTextSide;
    public string guideText;
    public string guideRects;
    public string guideTarget;
    public string guideModule = string.Empty;
    public GuideNewEndType guideEndType;
    public int guideEnd;
    public int guideEndStage;
    public bool isStageEnd = false;//是否阶段结束
    public bool textTop = false;//文字是否在顶层显示
    public int guideAudio;
    public bool guideFocus = false;

    public GuideNewXmlData()
    {
    }
    public void SetData(NewguideData data)
    {
        this.id = data.id;
        this.guideType = (GuideNewType)data.guideType;
        this.guidePre = data.guidePre;
        this.guideNext = data.guideNext;
        this.guideJump = data.guideJump;
        this.guideStage = data.guideStage;
        this.guideAction = data.guideAction;
        this.guideActionType = (GuideActionType)data.guideActionType;
        this.guideConditionType = (GuideNewConditionType)data.guideConditionType;
        this.guideCondition = data.guideCondition;
        this.guideAddListener = (GuideNewAddListenerType)data.guideAddListener;
        this.guideTextSide = (GuideNewTextSide)data.guideTextSide;
        this.guideText = data.guideText;
        this.guideRects = data.guideRects;
        this.guideTarget = data.guideTarget;
        this.guideModule = data.guideModule;
        this.guideEndType = (GuideNewEndType)data.guideEndType;
        this.guideEnd = data.guideEnd;
        this.guideAudio = data.audio;
        // Table flags count as true only when they equal 1; guideEndStage is not filled from the
        // row.
        this.isStageEnd = data.isStageEnd == 1;
        this.textTop = data.textTop == 1;
        this.guideFocus = data.focus == 1;
    }
}

public class GuideStageXmlData
{
    public int id;
    public int preStage;
    public int nextStage;
    public int guideStart;
    public int guideEnd;
    public GuideStageendType endStageType;
    public bool isFinish = false;
    public int CurStep;
    public GuideStageXmlData()
    {
    }
    public void SetData(NewguidestageData data)
    {
        id = data.id;
        preStage = data.preStage;
        nextStage = data.nextStage;
        guideStart = data.guideStart;
        guideEnd = data.guideEnd;
        endStageType = (GuideStageendType)data.endStageType;
        // A stage's CurStep starts at its first step and is advanced by SendFinishGuide.
        this.CurStep = guideStart;
    }
}
