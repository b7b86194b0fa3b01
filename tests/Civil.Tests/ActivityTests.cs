// The main screen's activity button's red dot: module.activity.RedTipsActivity on the
// button of the main screen's view, put there through the game's ScriptManager as MainUIButton
// puts it, hearing the login's open activities and the state pushes through NetService from the
// server stand-in on loopback.
using System.Linq;
using GameServer;
using UnityEngine;
using Xunit;

namespace Civil.Tests
{
    public class ActivityTests
    {
        /// <summary>
        /// Two open activities, the first taken; taking the second's reward (a task of it handed
        /// in) pushes it taken.
        /// </summary>
        const string State = @"{
            ""replies"": {
                ""C2050_GC_GET_OPEN_ACTIVITYS"": { ""activityList"": [ { ""activityId"": 1, ""state"": 1 }, { ""activityId"": 2, ""state"": 0 } ] },
                ""C2050_GC_PUSH_ACTIVITY_STATE"": { ""activityList"": [ { ""activityId"": 2, ""state"": 1 } ] }
            },
            ""follow"": { ""C2050_CG_SUBMIT_ACTIVITY_TASK_1009"": [ ""C2050_GC_PUSH_ACTIVITY_STATE"" ] }
        }";

        static int Handlers(int cmdKey)
        {
            return StandInLink.Listeners().Count(l => l.Key.Equals(cmdKey));
        }

        [Fact]
        public void TheDotShowsWhileAnOpenActivitysRewardWaitsAndAPushOfTheLastTakenHidesIt()
        {
            Scripts.Bind();
            StandInLink.Wire();
            int opens = Handlers(C2050_GC_GET_OPEN_ACTIVITYS.CmdKey);
            int pushes = Handlers(C2050_GC_PUSH_ACTIVITY_STATE.CmdKey);
            StandIn server = StandInLink.Start(State);
            GameObject view = ResourceLoader.Instantiate("UI/BigMap/MainUIPanel");
            try
            {
                NetService.Connect("127.0.0.1", server.Game.Port);
                GameObject button = view.transform.Find("MainUIFunctionOpen/MainUIButton/ActivityButton").gameObject;
                GameObject hint = button.transform.Find("SpriteHint").gameObject;
                ScriptManager.Instance.WrapperScriptBehaviour(button, string.Empty, "module.activity.RedTipsActivity");

                ActivityModel.Instance.CG_GET_OPEN_ACTIVITYS();
                Assert.True(EngineLoop.Run(() => hint.activeSelf, 15));

                NetService.Send(new C2050_CG_SUBMIT_ACTIVITY_TASK_1009());
                Assert.True(EngineLoop.Run(() => !hint.activeSelf, 15));
            }
            finally
            {
                // The main screen rebuilt takes its button's handlers with it.
                Object.Destroy(view);
                EngineLoop.Step(0.1f);
                NetClient.Instance.LogOut();
                EngineLoop.RunFrames(2);
                server.Dispose();
            }
            Assert.Equal(opens, Handlers(C2050_GC_GET_OPEN_ACTIVITYS.CmdKey));
            Assert.Equal(pushes, Handlers(C2050_GC_PUSH_ACTIVITY_STATE.CmdKey));
        }
    }
}
