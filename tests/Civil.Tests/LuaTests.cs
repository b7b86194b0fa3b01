/*
 * Runs Lua 5.1 scripts against the game's generated SLua bindings. Each test makes a fresh
 * LuaState through NewState, registers only the bindings it needs, runs a script with doString and
 * checks the values on the C# side. Several return values arrive as one object array, and Lua
 * numbers arrive as doubles, so integers are compared as 7.0. Other tests cover Lua callbacks from
 * Messenger, the Circle component's per-frame script, binding all three bind lists on one state,
 * and the error messages the binding checks raise.
 */
using System;
using System.Reflection;
using SLua;
using UnityEngine;
using Xunit;

namespace Civil.Tests
{
    /// <summary>
    /// Lua part: scripts use the game's classes through the real bindings on a real Lua 5.1 state
    /// (Debian's liblua5.1-0), and the runtime's error paths.
    /// </summary>
    public class LuaTests
    {
        /// <summary>
        /// Calls each registration function on the raw Lua pointer in the order given.
        /// </summary>
        static LuaState NewState(params Action<IntPtr>[] regs)
        {
            LuaState state = new LuaState();
            foreach (var reg in regs) reg(state.L);
            return state;
        }

        /// <summary>
        /// Serialises one AttrData row through WriteData, so a script can read it back through
        /// ReadData. The values 7, hp:100 and 70 are the ones the next test checks.
        /// </summary>
        static byte[] AttrRow()
        {
            var row = new AttrData { model_id = 7, star = 3, vi = 1, attributes = "hp:100", wd = 2, effects = "", special = 0, id = 70 };
            var w = new WriteData();
            row.Write(w);
            return w.GetData();
        }

        [Fact]
        public void ScriptReadsTableRowThroughReadData()
        {
            using var state = NewState(Lua_DataBase.reg, Lua_ReadData.reg, Lua_AttrData.reg);
            // The byte array becomes the script's global row.
            state["row"] = AttrRow();
            var ret = (object[])state.doString(@"
                local r = ReadData()
                r:SetBuffer(row)
                local a = AttrData()
                a:Read(r)
                return a.model_id, a.attributes, a.id")
                ;
            // model_id and id come back as Lua numbers, hence 7.0 and 70.0.
            Assert.Equal(new object[] { 7.0, "hp:100", 70.0 }, ret);
        }

        [Fact]
        public void ScriptBuildsPacketAndSetsItsFields()
        {
            using var state = NewState(Lua_C2001_CG_LOGIN_108.reg);
            // 10000000123 is too big for an Int32, but a Lua double holds it exactly, so the long
            // field gets the full value.
            var packet = state.doString(@"
                local p = C2001_CG_LOGIN_108()
                p.playerId = 10000000123
                return p");
            // A userdata return comes back as the C# packet object itself.
            Assert.Equal(10000000123L, Assert.IsType<C2001_CG_LOGIN_108>(packet).playerId);
        }

        [Fact]
        public void ScriptCallsStaticFunctionAndReadsEnumValue()
        {
            using var state = NewState(Lua_GameStringUtils.reg, Lua_GameEvent.reg);
            // The verbatim C# string gives Lua the source '\\?', which Lua reads as \?. Each
            // literal question mark is then filled in turn from the table, so a?b? becomes a1b2.
            // The enum value arrives as a double.
            var ret = (object[])state.doString(@"
                return GameStringUtils.Replace('a?b?', '\\?', { '1', '2' }), GameEvent.ge_heart");
            Assert.Equal("a1b2", ret[0]);
            Assert.Equal((double)(int)GameEvent.ge_heart, ret[1]);
        }

        [Fact]
        public void LuaFunctionIsCalledBackAsAMessengerListener()
        {
            using var state = NewState(Lua_ScriptMessageHandler.reg);
            GameObject go = new GameObject("handler");
            state["handler"] = go.AddComponent<ScriptMessageHandler>();
            state.doString(@"
                function onEvent(v) got = v end
                handler:AddListener2('lua_test_event', onEvent)");
            // The Lua handler stores its argument in the global got, which is read back here from
            // C#.
            Messenger.Broadcast<object>("lua_test_event", "from C#");
            Assert.Equal("from C#", state["got"]);
            // The listener is taken off before the object goes and the state is disposed.
            state.doString("handler:RemoveListener2('lua_test_event', onEvent)");
            UnityEngine.Object.Destroy(go);
        }

        [Fact]
        public void CSharpExceptionIsALuaErrorTheScriptCatches()
        {
            using var state = NewState(Lua_ReadData.reg);
            var ret = (object[])state.doString(@"
                local ok, err = pcall(function() return ReadData():ReadInt() end)
                return ok, err");
            Assert.Equal(false, ret[0]);
            Assert.Contains("System.ArgumentNullException", (string)ret[1]);
        }

        [Fact]
        public void CircleRunsCircleScriptUpdateEachFrame()
        {
            GameObject go = new GameObject("circle");
            Circle circle = go.AddComponent<Circle>();
            // Two engine steps. The assertion below expects the script's frame field to have
            // reached 2.
            EngineLoop.Step(0.1f);
            EngineLoop.Step(0.1f);
            // self is a private field holding the script's table, so it is read by reflection.
            var self = (LuaTable)typeof(Circle).GetField("self", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(circle);
            Assert.Equal(2.0, self["frame"]);
            UnityEngine.Object.Destroy(go);
            // One more step lets the destroy take effect, since Unity destroys objects at the end
            // of the frame.
            EngineLoop.Step(0.1f);
        }

        [Fact]
        public void EveryRegisteredClassBindsOnOneStateAndEachListIsAsLongAsItsSteps()
        {
            // LuaScriptBinder's progress counts Steps; each list must hold exactly that many binds.
            Assert.Equal(BindUnity.Steps, BindUnity.GetBindList().Length);
            Assert.Equal(BindDll.Steps, BindDll.GetBindList().Length);
            Assert.Equal(BindCustom.Steps, BindCustom.GetBindList().Length);
            // A state with no bindings, so each bind from the three lists is registered on it just
            // once.
            using var state = NewState();
            foreach (var list in new[] { BindUnity.GetBindList(), BindDll.GetBindList(), BindCustom.GetBindList() })
                foreach (var reg in list) reg(state.L);
            // Checks that a Unity class, an NGUI label, the window stack and a packet class are
            // all reachable from Lua.
            var ret = (object[])state.doString(@"
                local go = UnityEngine.GameObject('Bound')
                return go.name, UILabel ~= nil, WindowStack ~= nil, C2001_CG_LOGIN_108 ~= nil");
            Assert.Equal(new object[] { "Bound", true, true, true }, ret);
        }

        [Fact]
        public void RuntimeErrorPaths()
        {
            using var state = NewState(Lua_DataBase.reg, Lua_AttrData.reg);
            var ret = (object[])state.doString(@"
                local a = AttrData()
                local _, wrongType = pcall(function() a.model_id = 'seven' end)
                local _, nilSelf = pcall(a.Read, nil)
                local _, missing = pcall(function() return a.no_such_field end)
                return wrongType, nilSelf, missing, a.model_id");
            Assert.Contains("expect Int32, but get string", (string)ret[0]);
            Assert.Contains("expect self, but get null", (string)ret[1]);
            Assert.Contains("AttrData has no member no_such_field", (string)ret[2]);
            Assert.Equal(0.0, ret[3]);
        }
    }
}
