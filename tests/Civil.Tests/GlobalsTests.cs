using System.Collections.Generic;
using UnityEngine;
using Xunit;

// The globals part: the event bus, timers, localization and the state the managers keep.
public class GlobalsTests
{
    [Fact]
    public void MessengerDeliversByNameWithAndWithoutArgumentsUntilRemoved()
    {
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
        // No listener: nothing happens.
        Messenger.Broadcast("globals_test_nobody");
        Messenger.Broadcast<string>("globals_test_nobody", "x");

        // A listener that removes itself while the event is broadcast: the next one still hears it.
        string key = "globals_test_self_remove";
        var heard = new List<string>();
        Callback first = null;
        first = () => { heard.Add("first"); Messenger.RemoveListener(key, first); };
        Callback second = () => heard.Add("second");
        Messenger.AddListener(key, first);
        Messenger.AddListener(key, second);

        Messenger.Broadcast(key);
        Messenger.Broadcast(key);
        Messenger.RemoveListener(key, second);

        Assert.Equal(new[] { "first", "second", "second" }, heard);
    }

    [Fact]
    public void TimerTaskRunsOnceAfterItsDelayAndALoopTaskRepeatsOnTheFrames()
    {
        int once = 0, loop = 0;
        TimerTaskManager.Instance.Register(() => once++, 0.5f);
        TimerTask repeat = TimerTaskManager.Instance.RegisterLoop(() => loop++, 0.2f);

        for (int i = 0; i < 3; i++) EngineLoop.Step(0.1f);
        Assert.Equal(0, once);
        Assert.Equal(1, loop);

        for (int i = 0; i < 7; i++) EngineLoop.Step(0.1f);
        Assert.Equal(1, once);
        Assert.InRange(loop, 4, 5);

        TimerTaskManager.Instance.UnRegister(repeat);
        int stopped = loop;
        for (int i = 0; i < 5; i++) EngineLoop.Step(0.1f);
        Assert.Equal(1, once);
        Assert.Equal(stopped, loop);
    }
}
