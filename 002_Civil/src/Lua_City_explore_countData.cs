/// <summary>
/// Lets Lua scripts create and use City_explore_countData objects, which have three int fields
/// (count, consumeId and id) plus Read and Write. reg opens the type table, adds the two methods
/// and the three getter/setter pairs, then closes the table with the constructor and DataBase as
/// base type. Each callback takes its object from Lua stack slot 1 and any argument from slot 2,
/// and turns exceptions into Lua errors.
/// </summary>
public class Lua_City_explore_countData : SLua.LuaObject {
	public Lua_City_explore_countData() {
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			City_explore_countData o;
			o=new City_explore_countData();
			// Returning 1 hands the fresh default instance to the Lua caller.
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
			// A receiver of any other type fails the cast, and the catch reports the failure as a
			// Lua error.
			City_explore_countData self=(City_explore_countData)SLua.LuaObject.checkSelf(l);
			ReadData a1;
			SLua.LuaObject.checkType(l,2,out a1);
			// All reading is done by City_explore_countData.Read, using the ReadData taken from
			// slot 2.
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
			City_explore_countData self=(City_explore_countData)SLua.LuaObject.checkSelf(l);
			WriteData a1;
			SLua.LuaObject.checkType(l,2,out a1);
			self.Write(a1);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_count(System.IntPtr l) {
		try {
			City_explore_countData self=(City_explore_countData)SLua.LuaObject.checkSelf(l);
			// The current count is pushed as one number; a later set does not change values Lua
			// has already read.
			SLua.LuaObject.pushValue(l,self.count);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_count(System.IntPtr l) {
		try {
			City_explore_countData self=(City_explore_countData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			// The Lua number is converted to int before it is stored. count gets no range or sign
			// check, so zero or a negative value goes straight in.
			self.count=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_consumeId(System.IntPtr l) {
		try {
			City_explore_countData self=(City_explore_countData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.consumeId);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_consumeId(System.IntPtr l) {
		try {
			City_explore_countData self=(City_explore_countData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			self.consumeId=v;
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
			City_explore_countData self=(City_explore_countData)SLua.LuaObject.checkSelf(l);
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
			City_explore_countData self=(City_explore_countData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			// id is overwritten directly, and nothing here keeps ids unique.
			self.id=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(System.IntPtr l) {
		// The table has to be opened before any members can be added to it.
		SLua.LuaObject.getTypeTable(l,"City_explore_countData");
		SLua.LuaObject.addMember(l,Read);
		SLua.LuaObject.addMember(l,Write);
		SLua.LuaObject.addMember(l,"count",get_count,set_count,true);
		SLua.LuaObject.addMember(l,"consumeId",get_consumeId,set_consumeId,true);
		SLua.LuaObject.addMember(l,"id",get_id,set_id,true);
		// This runs last, after every member is in the table, and attaches the constructor and the
		// DataBase base type.
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(City_explore_countData),typeof(DataBase));
	}
}
