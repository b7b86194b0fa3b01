using System.Collections.Generic;
using UnityEngine;
using Xunit;

// The battle part (issue 10), once the guide classes are in the build: the battle tutorial.
public partial class BattleTests
{
    // The tutorial's dialogue step: the guide layer opens the talk with the step's lines, each
    // click on the talk shows the next, and after the last the step ends and so does the guide.
    [Fact]
    public void GuideDialogueStepTalksThroughItsLinesThenEndsTheGuide()
    {
        // The queue the talk waits in runs once the scene starts it.
        UIPriorityManager queue = SingletonMono<UIPriorityManager>.GetInstance();
        queue.Reset();
        Messenger.Broadcast(BigMapEvent.UI_PriorityList_Start.ToString());
        BattleGuidePanel guide = WindowLayer.Builder<BattleGuidePanel>("UI/Battle/BattleGuidePanel", WindowLayerDefinition.UI_GAURD);
        guide.Initialize();
        List<int> done = new List<int>();
        Callback<int> onDone = done.Add;
        Messenger.AddListener<int>("guide_action_done", onDone);
        try
        {
            guide.Show(9, "[{\"action\":\"dialogue\",\"timer\":0,\"data\":[" +
                "{\"icon\":1,\"name\":\"Ada\",\"content\":\"Hold the bridge\",\"audio\":0,\"side\":0}," +
                "{\"icon\":1,\"name\":\"Ada\",\"content\":\"Archers first\",\"audio\":0,\"side\":1}]}]");
            IntroDialoguePanel talk = null;
            Assert.True(EngineLoop.Run(() => (talk = WindowStack.Instance.GetWindow(WindowResId.IntroDialoguePanel) as IntroDialoguePanel) != null, 15));
            UILabel line = talk.transform.Find("TextObj/Label_Content").GetComponent<UILabel>();
            GameObject mask = talk.transform.Find("DialogMask").gameObject;
            Assert.True(EngineLoop.Run(() => line.text == "Hold the bridge", 15));

            // A click before the line has stood its moment is ignored; then the next line shows.
            Assert.True(EngineLoop.Run(() => { UICamera.Click(mask); return line.text == "Archers first"; }, 15));
            Assert.Empty(done);
            Assert.True(EngineLoop.Run(() => { if (done.Count == 0 && mask != null) UICamera.Click(mask); return done.Count == 1; }, 15));
            Assert.Equal(9, done[0]);
            Assert.True(EngineLoop.Run(() => !WindowStack.Instance.IsWindowExist(WindowResId.IntroDialoguePanel), 15));
        }
        finally
        {
            Messenger.RemoveListener<int>("guide_action_done", onDone);
            queue.StopWork();
            Object.Destroy(guide.gameObject);
            WindowStack.Instance.DestoryAll();
        }
    }
}
