/// <summary>
/// Makes Gang_shopData objects usable from Lua through SLua. reg builds a type table named
/// Gang_shopData whose constructor, Read, Write and six properties each map to one static callback
/// in this class. The method and property callbacks share one pattern: they fetch the target object
/// from Lua stack slot 1 with checkSelf, read any argument from slot 2, act on the C# object, and
/// return how many values they pushed back. Every callback catches exceptions and reports them to
/// Lua through luaL_error. The resulting metatable names DataBase as its parent type.
/// </summary>
public class Lua_Gang_shopData : SLua.LuaObject {
	public Lua_Gang_shopData() {
	}
	/// <summary>
	/// Runs when a script calls the type as a function, as in Gang_shopData(). The new object is
	/// pushed, and the 1 returned tells Lua that one result is waiting. The attribute lets Mono
	/// ahead-of-time builds hand this static method to native Lua as a callback.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			Gang_shopData o = new Gang_shopData();
			SLua.LuaObject.pushValue(l,o);
			return 1;
		}
		catch(System.Exception e) {
			// Turns any C# exception into a Lua error carrying the full exception text, so the
			// failure surfaces in the calling script; the 0 after it means no results.
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// A colon call s:Read(r) puts s in slot 1 and r in slot 2, which is why the argument is read
	/// from index 2. Returning 0 hands nothing back to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int Read(System.IntPtr l) {
		try {
			Gang_shopData self=(Gang_shopData)SLua.LuaObject.checkSelf(l);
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
			Gang_shopData self=(Gang_shopData)SLua.LuaObject.checkSelf(l);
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
	static public int get_id(System.IntPtr l) {
		try {
			Gang_shopData self=(Gang_shopData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.id);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Handles s.id = 7: slot 1 holds s and slot 2 holds 7, which checkType converts to int before
	/// it is stored. The setter returns 0 because an assignment yields nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_id(System.IntPtr l) {
		try {
			Gang_shopData self=(Gang_shopData)SLua.LuaObject.checkSelf(l);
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
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_output_id(System.IntPtr l) {
		try {
			Gang_shopData self=(Gang_shopData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.output_id);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_output_id(System.IntPtr l) {
		try {
			Gang_shopData self=(Gang_shopData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			self.output_id=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_gang_level(System.IntPtr l) {
		try {
			Gang_shopData self=(Gang_shopData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.gang_level);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_gang_level(System.IntPtr l) {
		try {
			Gang_shopData self=(Gang_shopData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			self.gang_level=v;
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
			Gang_shopData self=(Gang_shopData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.desc);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// desc is the only string property in this table, so its setter reads slot 2 as a string
	/// instead of an int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_desc(System.IntPtr l) {
		try {
			Gang_shopData self=(Gang_shopData)SLua.LuaObject.checkSelf(l);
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
	static public int get_quality(System.IntPtr l) {
		try {
			Gang_shopData self=(Gang_shopData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.quality);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_quality(System.IntPtr l) {
		try {
			Gang_shopData self=(Gang_shopData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			self.quality=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_gang_coin(System.IntPtr l) {
		try {
			Gang_shopData self=(Gang_shopData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.gang_coin);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_gang_coin(System.IntPtr l) {
		try {
			Gang_shopData self=(Gang_shopData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			self.gang_coin=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Must run against a Lua state before scripts use Gang_shopData. Order matters: getTypeTable
	/// opens the table that the addMember calls fill, and createTypeMetatable finishes it with the
	/// constructor.
	/// </summary>
	static public void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"Gang_shopData");
		// Read and Write are passed without a name string, so SLua takes their Lua names from the
		// delegates' method names.
		SLua.LuaObject.addMember(l,Read);
		SLua.LuaObject.addMember(l,Write);
		// The string is the name scripts use; it and the accessor pair must change together if the
		// C# field is renamed.
		SLua.LuaObject.addMember(l,"id",get_id,set_id,true);
		SLua.LuaObject.addMember(l,"output_id",get_output_id,set_output_id,true);
		SLua.LuaObject.addMember(l,"gang_level",get_gang_level,set_gang_level,true);
		SLua.LuaObject.addMember(l,"desc",get_desc,set_desc,true);
		SLua.LuaObject.addMember(l,"quality",get_quality,set_quality,true);
		SLua.LuaObject.addMember(l,"gang_coin",get_gang_coin,set_gang_coin,true);
		// Naming DataBase as the parent lets Lua reach members registered for the base type
		// through this metatable.
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(Gang_shopData),typeof(DataBase));
	}
}
