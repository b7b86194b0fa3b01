/// <summary>
/// Starts a Lua server from the circle/circle script in Start, then calls its update function every
/// frame.
/// </summary>
public class Circle : UnityEngine.MonoBehaviour {
	SLua.LuaSvr svr;
	SLua.LuaTable self;
	SLua.LuaFunction update;

	void Start() {
		svr = new SLua.LuaSvr();
        self = (SLua.LuaTable)svr.start("circle/circle");
        update = (SLua.LuaFunction)self["update"];
	}
	void Update() {
		update.call(self);
	}
}
