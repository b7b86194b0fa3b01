/*
 * Lets Lua scripts create and use Lucky_drawData. reg registers a constructor, Read and Write, the
 * integer properties id, activityId, outputId and weight, and the string properties __info and
 * info, with DataBase as the base type. Getters push one field and return 1. Setters read the new
 * value from stack index 2, store it and return 0. Any exception becomes a Lua error carrying its
 * text.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_Lucky_drawData : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			Lucky_drawData o;
			o=new Lucky_drawData();
			pushValue(l,o);
			// Returns 1 because exactly one value, the new object, is on the stack for Lua.
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			// checkSelf takes the object from index 1, which a colon call such as d:Read(r)
			// supplies.
			Lucky_drawData self=(Lucky_drawData)checkSelf(l);
			ReadData a1;
			checkType(l,2,out a1);
			self.Read(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Write(IntPtr l) {
		try {
			Lucky_drawData self=(Lucky_drawData)checkSelf(l);
			WriteData a1;
			checkType(l,2,out a1);
			// Passes the WriteData from index 2 to the object's own Write; nothing is returned to
			// Lua.
			self.Write(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_id(IntPtr l) {
		try {
			Lucky_drawData self=(Lucky_drawData)checkSelf(l);
			pushValue(l,self.id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_id(IntPtr l) {
		try {
			Lucky_drawData self=(Lucky_drawData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_activityId(IntPtr l) {
		try {
			Lucky_drawData self=(Lucky_drawData)checkSelf(l);
			pushValue(l,self.activityId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_activityId(IntPtr l) {
		try {
			Lucky_drawData self=(Lucky_drawData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// For d.activityId = 3, v becomes 3 and the field is replaced outright.
			self.activityId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_outputId(IntPtr l) {
		try {
			Lucky_drawData self=(Lucky_drawData)checkSelf(l);
			pushValue(l,self.outputId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_outputId(IntPtr l) {
		try {
			Lucky_drawData self=(Lucky_drawData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// outputId is stored only after checkType succeeds, so a failed read of index 2 leaves
			// the old value in place.
			self.outputId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get___info(IntPtr l) {
		try {
			Lucky_drawData self=(Lucky_drawData)checkSelf(l);
			pushValue(l,self.__info);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set___info(IntPtr l) {
		try {
			Lucky_drawData self=(Lucky_drawData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// __info and info are distinct Lua names, each bound to its own accessors in this
			// binding.
			self.__info=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_weight(IntPtr l) {
		try {
			Lucky_drawData self=(Lucky_drawData)checkSelf(l);
			// weight reaches Lua as a plain number, returned as the single result.
			pushValue(l,self.weight);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_weight(IntPtr l) {
		try {
			Lucky_drawData self=(Lucky_drawData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// weight is stored as given; no range check is done here, so zero or negative numbers
			// pass through unchanged.
			self.weight=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_info(IntPtr l) {
		try {
			Lucky_drawData self=(Lucky_drawData)checkSelf(l);
			pushValue(l,self.info);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_info(IntPtr l) {
		try {
			Lucky_drawData self=(Lucky_drawData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.info=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		// Opens the type table that the addMember calls below fill. createTypeMetatable closes it
		// and must stay the last call.
		getTypeTable(l,"Lucky_drawData");
		addMember(l,Read);
		addMember(l,Write);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"activityId",get_activityId,set_activityId,true);
		addMember(l,"outputId",get_outputId,set_outputId,true);
		addMember(l,"__info",get___info,set___info,true);
		// The final true registers weight as an instance property rather than a static one.
		addMember(l,"weight",get_weight,set_weight,true);
		addMember(l,"info",get_info,set_info,true);
		createTypeMetatable(l,constructor, typeof(Lucky_drawData),typeof(DataBase));
	}
}
