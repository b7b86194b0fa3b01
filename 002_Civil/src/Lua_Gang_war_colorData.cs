/// <summary>
/// Exposes Gang_war_colorData to Lua through SLua with a constructor, Read, Write and two
/// properties, the string desc and the int id. reg builds the type table. Each method and property
/// callback takes its object from stack slot 1 and any argument from slot 2, then returns the
/// number of values it pushed.
/// </summary>
public class Lua_Gang_war_colorData : SLua.LuaObject {
	public Lua_Gang_war_colorData() {
	}
	/// <summary>
	/// Called as Gang_war_colorData() from Lua; returns 1 because the new object is the single
	/// pushed result, and any exception becomes a Lua error.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			Gang_war_colorData o = new Gang_war_colorData();
			SLua.LuaObject.pushValue(l,o);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int Read(System.IntPtr l) {
		try {
			Gang_war_colorData self=(Gang_war_colorData)SLua.LuaObject.checkSelf(l);
			ReadData arg0;
			SLua.LuaObject.checkType<ReadData>(l,2,out arg0);
			self.Read(arg0);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int Write(System.IntPtr l) {
		try {
			Gang_war_colorData self=(Gang_war_colorData)SLua.LuaObject.checkSelf(l);
			WriteData arg0;
			SLua.LuaObject.checkType<WriteData>(l,2,out arg0);
			self.Write(arg0);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_desc(System.IntPtr l) {
		try {
			Gang_war_colorData self=(Gang_war_colorData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.desc);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// For w.desc = "x", slot 2 is read as a string and stored; the 0 return gives the assignment
	/// no result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_desc(System.IntPtr l) {
		try {
			Gang_war_colorData self=(Gang_war_colorData)SLua.LuaObject.checkSelf(l);
			string v;
			SLua.LuaObject.checkType(l,2,out v);
			self.desc=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_id(System.IntPtr l) {
		try {
			Gang_war_colorData self=(Gang_war_colorData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.id);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Unlike desc, id is read from slot 2 as an int; if that read fails, the field is left
	/// untouched.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_id(System.IntPtr l) {
		try {
			Gang_war_colorData self=(Gang_war_colorData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			self.id=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Must be called on a Lua state before scripts use this type. getTypeTable opens the table,
	/// the addMember calls fill it, and createTypeMetatable, with DataBase as the parent, completes
	/// it.
	/// </summary>
	static public void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"Gang_war_colorData");
		SLua.LuaObject.addMember(l,Read);
		SLua.LuaObject.addMember(l,Write);
		SLua.LuaObject.addMember(l,"desc",get_desc,set_desc,true);
		SLua.LuaObject.addMember(l,"id",get_id,set_id,true);
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(Gang_war_colorData),typeof(DataBase));
	}
}
