using System;
using SLua;
using LuaInterface;
/// <summary>
/// Lua binding for RankPanel, which exposes only a constructor and ShowPage.
/// </summary>
public class Lua_RankPanel : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			RankPanel o;
			// Creates the panel with a plain new call, not through any scene or prefab loading.
			o=new RankPanel();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int ShowPage(IntPtr l) {
		try {
			RankPanel self=(RankPanel)checkSelf(l);
			// The page argument is read as Int16. A Lua number outside the Int16 range, or one
			// that won't convert, makes checkType throw, and that throw becomes a Lua error.
			System.Int16 a1;
			checkType(l,2,out a1);
			self.ShowPage(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"RankPanel");
		addMember(l,ShowPage);
		// JallavanDialogBase is registered as the parent type, so Lua scripts can reach its
		// inherited members on the panel.
		createTypeMetatable(l,constructor, typeof(RankPanel),typeof(JallavanDialogBase));
	}
}
