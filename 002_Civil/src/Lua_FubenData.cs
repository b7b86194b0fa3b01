/*
 * Binds FubenData to Lua through SLua. It exposes Read, Write and eleven instance properties: five
 * Int32 fields (index, funtionId, type, freeCount, cdTime, id makes six) and string fields such as
 * __name, __info, icon, name and info. reg builds the type table and finishes with
 * createTypeMetatable, which sets constructor as the creation handler and DataBase as the parent.
 * Each callback fetches the object from stack slot 1, reads any argument from slot 2 and returns
 * how many values it left on the stack. Exceptions are caught inside each callback and reported as
 * Lua errors, so none leaves the managed side.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_FubenData : LuaObject {
	/// <summary>
	/// The attribute allows this static method to be handed to the native Lua runtime as a
	/// LuaCSFunction pointer under ahead-of-time compilation.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			FubenData o;
			o=new FubenData();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// The exception's full text becomes the Lua error message, so a failure inside a
			// wrapper shows up in the script with its managed details.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			FubenData self=(FubenData)checkSelf(l);
			ReadData a1;
			checkType(l,2,out a1);
			// For f:Read(r), colon syntax puts f in slot 1 and r in slot 2. The reader argument is
			// therefore taken from index 2, and nothing is returned to Lua.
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
			FubenData self=(FubenData)checkSelf(l);
			WriteData a1;
			checkType(l,2,out a1);
			// Hands the WriteData from slot 2 to the object's own Write. The count is 0 because no
			// value is pushed back.
			self.Write(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get___name(IntPtr l) {
		try {
			FubenData self=(FubenData)checkSelf(l);
			// One string result is pushed. __name and name are distinct Lua names backed by
			// distinct fields, and this getter reads only __name.
			pushValue(l,self.__name);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set___name(IntPtr l) {
		try {
			FubenData self=(FubenData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.__name=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_index(IntPtr l) {
		try {
			FubenData self=(FubenData)checkSelf(l);
			pushValue(l,self.index);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_index(IntPtr l) {
		try {
			FubenData self=(FubenData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.index=v;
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
			FubenData self=(FubenData)checkSelf(l);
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
			FubenData self=(FubenData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// Writes only self.__info. The separate info property has its own setter, so a script
			// updating one of them leaves the other unchanged.
			self.__info=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_icon(IntPtr l) {
		try {
			FubenData self=(FubenData)checkSelf(l);
			pushValue(l,self.icon);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_icon(IntPtr l) {
		try {
			FubenData self=(FubenData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.icon=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_funtionId(IntPtr l) {
		try {
			FubenData self=(FubenData)checkSelf(l);
			// The Lua-side name is spelled funtionId, exactly matching the field, so scripts must
			// use that spelling to reach it.
			pushValue(l,self.funtionId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_funtionId(IntPtr l) {
		try {
			FubenData self=(FubenData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.funtionId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_type(IntPtr l) {
		try {
			FubenData self=(FubenData)checkSelf(l);
			pushValue(l,self.type);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_type(IntPtr l) {
		try {
			FubenData self=(FubenData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.type=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_freeCount(IntPtr l) {
		try {
			FubenData self=(FubenData)checkSelf(l);
			pushValue(l,self.freeCount);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_freeCount(IntPtr l) {
		try {
			FubenData self=(FubenData)checkSelf(l);
			System.Int32 v;
			// For f.freeCount = 2, the 2 is in slot 2. A value that cannot be read as Int32 raises
			// an error before the assignment, so freeCount keeps its previous value.
			checkType(l,2,out v);
			self.freeCount=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_cdTime(IntPtr l) {
		try {
			FubenData self=(FubenData)checkSelf(l);
			pushValue(l,self.cdTime);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_cdTime(IntPtr l) {
		try {
			FubenData self=(FubenData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// cdTime is read and stored as a plain Int32. The wrapper applies no range check or
			// unit conversion, so scripts receive exactly the stored number.
			self.cdTime=v;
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
			FubenData self=(FubenData)checkSelf(l);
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
			FubenData self=(FubenData)checkSelf(l);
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
	static public int get_name(IntPtr l) {
		try {
			FubenData self=(FubenData)checkSelf(l);
			pushValue(l,self.name);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_name(IntPtr l) {
		try {
			FubenData self=(FubenData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.name=v;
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
			FubenData self=(FubenData)checkSelf(l);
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
			FubenData self=(FubenData)checkSelf(l);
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
	/// <summary>
	/// Must run during Lua state setup, before any script uses FubenData. getTypeTable opens the
	/// table that the addMember calls populate, and createTypeMetatable completes it, so every
	/// member must be added between them.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"FubenData");
		addMember(l,Read);
		addMember(l,Write);
		// The first string is the name scripts use. The final true registers each getter/setter
		// pair as an instance property, accessed on objects rather than on the type table.
		addMember(l,"__name",get___name,set___name,true);
		addMember(l,"index",get_index,set_index,true);
		addMember(l,"__info",get___info,set___info,true);
		addMember(l,"icon",get_icon,set_icon,true);
		addMember(l,"funtionId",get_funtionId,set_funtionId,true);
		addMember(l,"type",get_type,set_type,true);
		addMember(l,"freeCount",get_freeCount,set_freeCount,true);
		addMember(l,"cdTime",get_cdTime,set_cdTime,true);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"name",get_name,set_name,true);
		addMember(l,"info",get_info,set_info,true);
		// DataBase as the parent links this metatable to that type's binding, so members declared
		// on DataBase are not repeated in this table.
		createTypeMetatable(l,constructor, typeof(FubenData),typeof(DataBase));
	}
}
