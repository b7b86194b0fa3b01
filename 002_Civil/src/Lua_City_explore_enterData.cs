/// <summary>
/// Gives Lua scripts access to City_explore_enterData, which has four int fields (type, outputIcon,
/// runeIcon and id) plus Read and Write. reg fills the type table with the two methods and four
/// getter/setter pairs, and createTypeMetatable then adds the constructor and the DataBase base.
/// All callbacks follow one pattern: object from slot 1, argument from slot 2, return the number of
/// values pushed, and exceptions raised as Lua errors.
/// </summary>
public class Lua_City_explore_enterData : SLua.LuaObject {
	public Lua_City_explore_enterData() {
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			City_explore_enterData o;
			o=new City_explore_enterData();
			// The new object, with default field values, is the single result of the constructor
			// call.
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
			City_explore_enterData self=(City_explore_enterData)SLua.LuaObject.checkSelf(l);
			ReadData a1;
			SLua.LuaObject.checkType(l,2,out a1);
			// The ReadData comes from slot 2, and all actual reading happens in
			// City_explore_enterData.Read.
			self.Read(a1);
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
			City_explore_enterData self=(City_explore_enterData)SLua.LuaObject.checkSelf(l);
			WriteData a1;
			SLua.LuaObject.checkType(l,2,out a1);
			// City_explore_enterData.Write does the output, and the callback reports no results to
			// Lua.
			self.Write(a1);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_type(System.IntPtr l) {
		try {
			City_explore_enterData self=(City_explore_enterData)SLua.LuaObject.checkSelf(l);
			// type here is an int field, not a C# Type, so Lua gets a plain number.
			SLua.LuaObject.pushValue(l,self.type);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_type(System.IntPtr l) {
		try {
			City_explore_enterData self=(City_explore_enterData)SLua.LuaObject.checkSelf(l);
			int v;
			// Any int is accepted; this setter enforces no set of valid type values.
			SLua.LuaObject.checkType(l,2,out v);
			self.type=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_outputIcon(System.IntPtr l) {
		try {
			City_explore_enterData self=(City_explore_enterData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.outputIcon);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_outputIcon(System.IntPtr l) {
		try {
			City_explore_enterData self=(City_explore_enterData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			// outputIcon and runeIcon are ints, unlike the string icon field of City_dungeonData,
			// so scripts set them with numbers.
			self.outputIcon=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_runeIcon(System.IntPtr l) {
		try {
			City_explore_enterData self=(City_explore_enterData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.runeIcon);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_runeIcon(System.IntPtr l) {
		try {
			City_explore_enterData self=(City_explore_enterData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			// runeIcon is stored independently of outputIcon.
			self.runeIcon=v;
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
			City_explore_enterData self=(City_explore_enterData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.id);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_id(System.IntPtr l) {
		try {
			City_explore_enterData self=(City_explore_enterData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			// id is replaced directly, without any uniqueness check.
			self.id=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(System.IntPtr l) {
		// This fetches or creates the table named City_explore_enterData, which the member calls
		// below add to.
		SLua.LuaObject.getTypeTable(l,"City_explore_enterData");
		SLua.LuaObject.addMember(l,Read);
		SLua.LuaObject.addMember(l,Write);
		// The Lua member name "type" maps to get_type and set_type, so scripts write e.type.
		SLua.LuaObject.addMember(l,"type",get_type,set_type,true);
		SLua.LuaObject.addMember(l,"outputIcon",get_outputIcon,set_outputIcon,true);
		SLua.LuaObject.addMember(l,"runeIcon",get_runeIcon,set_runeIcon,true);
		SLua.LuaObject.addMember(l,"id",get_id,set_id,true);
		// This comes after all members and attaches the constructor and the DataBase base type.
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(City_explore_enterData),typeof(DataBase));
	}
}
