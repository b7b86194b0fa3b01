/*
 * Exposes SimpleJson.JsonArray to Lua with two constructor forms and ToString. List<object> is
 * registered as the parent type, so list members can be looked up through that binding.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_SimpleJson_JsonArray : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			// With nothing after slot 1, the parameterless constructor runs. A single Int32 picks
			// JsonArray(a1), so JsonArray(8) takes the second branch. Any other argument shape
			// raises "New object failed."
			if(matchType(l,argc,2)){
				SimpleJson.JsonArray o;
				o=new SimpleJson.JsonArray();
				pushValue(l,o);
				return 1;
			}
			else if(matchType(l,argc,2,typeof(System.Int32))){
				System.Int32 a1;
				checkType(l,2,out a1);
				SimpleJson.JsonArray o;
				o=new SimpleJson.JsonArray(a1);
				pushValue(l,o);
				return 1;
			}
			LuaDLL.luaL_error(l,"New object failed.");
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int ToString(IntPtr l) {
		try {
			SimpleJson.JsonArray self=(SimpleJson.JsonArray)checkSelf(l);
			// Returns the array's own ToString result as a Lua string.
			var ret=self.ToString();
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"SimpleJson.JsonArray");
		addMember(l,ToString);
		createTypeMetatable(l,constructor, typeof(SimpleJson.JsonArray),typeof(System.Collections.Generic.List<System.Object>));
	}
}
