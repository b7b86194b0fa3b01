/*
 * Exercises the game's shared services from the test side: localization lookups over tables
 * written to temporary files and loaded through DATA, the Messenger event bus for plain, typed and
 * protocol listeners, the frame-driven timer managers, and the path from server replies into the
 * player and mail stores. LoadTable and Text build the localization and mail-tip tables that
 * several tests read, so the "localization" table in DATA is shared state that each test reloads
 * or removes before it asserts. Messenger is process-wide, so the Messenger tests remove the
 * listeners they add and later tests start without them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Civil.Data.Email;
using Civil.Data.Localization;
using GameServer;
using UnityEngine;
using Civil.Tests;
using Xunit;

// The globals part: the event bus, timers, localization and the state the managers keep.
public class GlobalsTests
{
    // Writes a table file as DATA reads it (header, then each row's id and fields) with the game's
    // own WriteData and row Write, and loads it.
    static void LoadTable(string name, string itemType, params KeyValuePair<int, DataBase>[] rows)
    {
        WriteData wd = new WriteData();
        wd.Write(itemType);
        wd.Write(0);
        foreach (KeyValuePair<int, DataBase> row in rows)
        {
            wd.Write(row.Key);
            row.Value.Write(wd);
        }
        // The Guid in the name keeps repeated or parallel loads from sharing a file. The file is
        // deleted right after LoadConfigData, so DATA must have read all of it by the time that
        // call returns.
        string path = Path.Combine(Path.GetTempPath(), "globals_" + Guid.NewGuid().ToString("N") + ".dat");
        File.WriteAllBytes(path, wd.GetData());
        DATA.LoadConfigData(name, path);
        File.Delete(path);
    }

    /// <summary>
    /// Pairs a localization row with its id so LoadTable can write the id before the row; the same
    /// id is stored both as the key and inside the row.
    /// </summary>
    static KeyValuePair<int, DataBase> Text(int id, string name, string content)
    {
        return new KeyValuePair<int, DataBase>(id, new LocalizationData { id = id, name = name, content = content });
    }

    [Fact]
    public void LocalizationGivesTextsFollowsAliasesAndFallsBackToTheKey()
    {
        // Replaced before the table is loaded, so no manager state from an earlier test remains.
        GlobalData.LocalizationMng = new LocalizationManager();
        // Row 2's content starts with @ and names row 1's key; the asserts below expect LS.Str to
        // follow that alias to "Leader".
        LoadTable("localization", "map",
            Text(1, "gang_job_1", "Leader"),
            Text(2, "gang_job_boss", "@gang_job_1"),
            Text(3, "cost_fmt", "Costs {0} gold"));
        // Data rows such as Gang_jobData resolve their names through lsGet, so the Gang_jobData
        // check below depends on it pointing at LS.Str.
        LSTransfer.lsGet = LS.Str;

        Assert.Equal("Leader", LS.Str("gang_job_1"));
        Assert.Equal("Leader", LS.Str("gang_job_boss"));
        // An unknown key comes back unchanged rather than empty or null.
        Assert.Equal("no_such_key", LS.Str("no_such_key"));
        // StrFormat looks up the text first and then fills {0}: cost_fmt gives "Costs {0} gold",
        // and 30 turns that into "Costs 30 gold".
        Assert.Equal("Costs 30 gold", LS.StrFormat("cost_fmt", 30));
        Assert.Equal("Leader", new Gang_jobData { __name = "gang_job_1" }.name);
        // button_confirm is not in the table loaded here and LS.Str would return the key, so the
        // expected OK has to come from the separate source StrFromXml reads.
        Assert.Equal("OK", LS.StrFromXml("button_confirm"));
    }

    [Fact]
    public void LocalizationWithoutItsTableGivesBackTheKey()
    {
        // With the table gone from DATA and a fresh manager, there are no localization rows, so
        // both lookups must fall back to the key, StrFormat included.
        DATA.data.Remove("localization");
        GlobalData.LocalizationMng = new LocalizationManager();

        Assert.Equal("gang_job_1", LS.Str("gang_job_1"));
        Assert.Equal("cost_fmt", LS.StrFormat("cost_fmt", 30));
    }

    [Fact]
    public void MessengerDeliversByNameWithAndWithoutArgumentsUntilRemoved()
    {
        // The typed key adds a suffix to a real event's name, so it cannot reach listeners that
        // game code registers for that event.
        string plain = "globals_test_plain", typed = BagEvent.bag_gc_add_item.ToString() + "_test";
        int calls = 0;
        var got = new List<int>();
        Callback onPlain = () => calls++;
        Callback<int> onTyped = got.Add;
        Messenger.AddListener(plain, onPlain);
        Messenger.AddListener<int>(typed, onTyped);

        Messenger.Broadcast(plain);
        Messenger.Broadcast<int>(typed, 7);
        Messenger.RemoveListener(plain, onPlain);
        Messenger.RemoveListener<int>(typed, onTyped);
        // After removal these broadcasts reach nobody: calls stays at 1 and got holds only 7.
        Messenger.Broadcast(plain);
        Messenger.Broadcast<int>(typed, 8);

        Assert.Equal(1, calls);
        Assert.Equal(new[] { 7 }, got);
    }

    [Fact]
    public void ProtocolListenerGetsTheDecodedPacket()
    {
        string key = "globals_test_protocol";
        object got = null;
        // Assert.Same below checks that the listener receives the very packet object that was
        // broadcast, not an equal copy.
        ProtocolAction onPacket = p => got = p;
        Messenger.AddListenerProtocol(key, onPacket);

        var packet = new object();
        Messenger.BroadcastProtocolAction(key, packet);
        Messenger.RemoveListenerProtocol(key, onPacket);

        Assert.Same(packet, got);
    }

    [Fact]
    public void MessengerErrorPaths()
    {
        // No listener: broadcasting and removing do nothing.
        Messenger.Broadcast("globals_test_nobody");
        Messenger.Broadcast<string>("globals_test_nobody", "x");
        // Removing a delegate that was never added must not throw either.
        Messenger.RemoveListener("globals_test_nobody", () => { });

        // A listener that removes itself while the event is broadcast: the next one still hears it.
        string key = "globals_test_self_remove";
        var heard = new List<string>();
        // Declared null first so the lambda can refer to itself when it removes itself.
        Callback first = null;
        first = () => { heard.Add("first"); Messenger.RemoveListener(key, first); };
        Callback second = () => heard.Add("second");
        Messenger.AddListener(key, first);
        Messenger.AddListener(key, second);

        Messenger.Broadcast(key);
        Messenger.Broadcast(key);
        Messenger.RemoveListener(key, second);

        // Trace: the first broadcast runs first, which removes itself, and then second; the second
        // broadcast reaches only second.
        Assert.Equal(new[] { "first", "second", "second" }, heard);
    }

    // A screen that never removed its listener is destroyed: its listener goes, the next one hears.
    class Ear : MonoBehaviour
    {
        /// <summary>
        /// Set by the test before the object is destroyed; a call to Hear after that would leave a
        /// "gone" entry in this shared list.
        /// </summary>
        public List<string> heard;
        public void Hear(string what) { heard.Add("gone " + what); }
    }

    [Fact]
    public void AListenerOfADestroyedObjectIsDroppedAndTheNextStillHears()
    {
        string key = "globals_test_destroyed_owner";
        var heard = new List<string>();
        GameObject go = new GameObject("ear");
        Ear gone = go.AddComponent<Ear>();
        gone.heard = heard;
        Callback<string> after = what => heard.Add("after " + what);
        // gone.Hear is a delegate whose target is the Ear component; once that component is
        // destroyed, Messenger is expected to drop it rather than call it.
        Messenger.AddListener<string>(key, gone.Hear);
        Messenger.AddListener<string>(key, after);
        // DestroyImmediate destroys the object now rather than at the end of the frame, so the
        // broadcasts below already see a destroyed owner.
        UnityEngine.Object.DestroyImmediate(go);

        Messenger.Broadcast<string>(key, "one");
        Messenger.Broadcast<string>(key, "two");
        Messenger.RemoveListener<string>(key, after);

        // No "gone" entry appears, and the listener registered after it heard both broadcasts.
        Assert.Equal(new[] { "after one", "after two" }, heard);
    }

    [Fact]
    public void TimerTaskRunsOnceAfterItsDelayAndALoopTaskRepeatsOnTheFrames()
    {
        int once = 0, loop = 0;
        // Each EngineLoop.Step advances 0.1 s. After three steps (0.3 s), the 0.5 s one-shot has
        // not fired and the 0.2 s loop has fired once.
        TimerTaskManager.Instance.Register(() => once++, 0.5f);
        TimerTask repeat = TimerTaskManager.Instance.RegisterLoop(() => loop++, 0.2f);

        for (int i = 0; i < 3; i++) EngineLoop.Step(0.1f);
        Assert.Equal(0, once);
        Assert.Equal(1, loop);

        for (int i = 0; i < 7; i++) EngineLoop.Step(0.1f);
        Assert.Equal(1, once);
        // After ten steps (1.0 s), the one-shot has fired exactly once. An exact 0.2 s period
        // would give the loop 5 firings; the assert accepts 4 or 5.
        Assert.InRange(loop, 4, 5);

        // After UnRegister the loop count freezes through five more steps, and the one-shot does
        // not fire again.
        TimerTaskManager.Instance.UnRegister(repeat);
        int stopped = loop;
        for (int i = 0; i < 5; i++) EngineLoop.Step(0.1f);
        Assert.Equal(1, once);
        Assert.Equal(stopped, loop);
    }

    [Fact]
    public void TwoTimersDueAtOneTimeStopOnlyForTheOwnerThatUnregisters()
    {
        var fired = new List<string>();
        Action first = () => fired.Add("first");
        Action second = () => fired.Add("second");
        // Both timers are already past due and share one due time; UnRegister with that time and
        // the second action removes only the second.
        long due = TimeManager.Instance.ServerTimeNow - 1000;
        TimeManager.Instance.Register(due, first);
        TimeManager.Instance.Register(due, second);
        TimeManager.Instance.UnRegister(due, second);

        // Game's FixedUpdate steps the timers; they are checked about once a second of steps.
        for (int i = 0; i < 2 * (int)(1f / Time.fixedDeltaTime); i++) TimeManager.Instance.FixedUpdate();

        // The loop runs two seconds' worth of fixed steps, so the roughly once-a-second check gets
        // at least one chance to run; only first is recorded.
        Assert.Equal(new[] { "first" }, fired);
    }

    [Fact]
    public void RepliesFromTheServerLeaveTheValuesTheScreensRead()
    {
        // Email 7 carries its own title, content and sender. Email 8 has modelId 3 and only a
        // PLAYER_NAME parameter, so its texts must come from mail_tip row 3.
        string state = @"{ ""replies"": {
            ""C2001_GC_LOGIN"": { ""playerId"": 10001, ""playerName"": ""Aldric"", ""silver"": 500, ""gold"": 880, ""level"": 12, ""vipLevel"": 2 },
            ""C2029_GC_EMAIL_LIST"": { ""emailList"": [
                { ""id"": 7, ""modelId"": 0, ""title"": ""Welcome"", ""content"": ""Hello"", ""from"": ""GM"", ""state"": 0, ""date"": 1000 },
                { ""id"": 8, ""modelId"": 3, ""state"": 1, ""date"": 2000,
                  ""textParamsMap"": [ { ""paramKey"": ""PLAYER_NAME"", ""paramValue"": ""Aldric"" } ] } ] } } }";
        GlobalData.LocalizationMng = new LocalizationManager();
        LSTransfer.lsGet = LS.Str;
        // mail_reward_body holds the {PLAYER_NAME} placeholder that email 8's textParamsMap fills.
        LoadTable("localization", "map", Text(1, "mail_reward_title", "Reward"), Text(2, "mail_reward_body", "Well done, {PLAYER_NAME}"));
        LoadTable("mail_tip", "map", new KeyValuePair<int, DataBase>(3,
            new Mail_tipData { id = 3, __title = "mail_reward_title", __content = "mail_reward_body", __signature = "mail_reward_title" }));
        // Initialized after both tables are in DATA, so they start from the rows just loaded.
        GlobalData.EmailMng.Initialize();
        GlobalData.GameTextResolve.Initialize();

        int handled = 0;
        // Each handler casts the decoded packet to its reply type, stores it through the game's
        // own method and counts it; the wait below ends when both replies have been handled.
        ProtocolAction onLogin = p => { GlobalData.PlayerVo.setPlayerBaseData((C2001_GC_LOGIN)p); handled++; };
        ProtocolAction onMails = p => { GlobalData.EmailMng.ReceiveAll((C2029_GC_EMAIL_LIST)p); handled++; };
        using (StandIn server = StandInLink.Start(state))
        {
            StandInLink.Wire();
            NetService.Add(C2001_GC_LOGIN.CmdKey, onLogin);
            NetService.Add(C2029_GC_EMAIL_LIST.CmdKey, onMails);
            try
            {
                // Both requests are sent without waiting; EngineLoop.Run pumps frames, with a
                // limit of 15, until both handlers have run.
                NetService.Connect("127.0.0.1", server.Game.Port);
                NetService.Send(new C2001_CG_LOGIN_108 { playerId = 10001 });
                NetService.Send(new C2029_CG_EMAIL_LIST_8102());
                Assert.True(EngineLoop.Run(() => handled == 2, 15));
            }
            finally
            {
                // Removed in finally so a failed wait leaves no handlers for later tests' replies;
                // LogOut drops the connection before the server is disposed.
                NetService.Remove(C2001_GC_LOGIN.CmdKey, onLogin);
                NetService.Remove(C2029_GC_EMAIL_LIST.CmdKey, onMails);
                NetClient.Instance.LogOut();
            }
        }

        // The login reply's silver is the player's gold and its gold the diamonds.
        Assert.Equal("Aldric", GlobalData.PlayerVo.playerName);
        Assert.Equal(500, GlobalData.PlayerVo.gold);
        Assert.Equal(880, GlobalData.PlayerVo.diamond);
        Assert.Equal(12, GlobalData.PlayerVo.Level);
        Assert.Equal(2, GlobalData.VipMng.CurrentVipLevel);
        EmailData plain = GlobalData.EmailMng.GetEmailById(7);
        EmailData template = GlobalData.EmailMng.GetEmailById(8);
        Assert.Equal(2, GlobalData.EmailMng.GetEmails().Count);
        Assert.Equal(new[] { "Welcome", "Hello", "GM" }, new[] { plain.Title, plain.Content, plain.Addresser });
        // State 0 from the reply reads as Unread.
        Assert.Equal(EmailState.Unread, plain.State);
        // Email 8's texts are resolved through mail_tip row 3 and the localization table: the
        // title key gives "Reward", and the body template gets PLAYER_NAME filled in.
        Assert.Equal(new[] { "Reward", "Well done, Aldric" }, new[] { template.Title, template.Content });
        // Email 7 is still unread, so HasUnread is true.
        Assert.True(GlobalData.EmailMng.HasUnread);
    }
}
