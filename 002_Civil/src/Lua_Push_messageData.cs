/*
 * Binds Push_messageData for Lua in the same way as the other record types. reg names the type,
 * adds Read and Write plus an accessor pair for each field, and links the metatable to DataBase,
 * with a constructor so that scripts can create new records. Getters resolve the record from slot
 * 1, push one field and return 1. Setters read slot 2, assign it to the field and return 0.
 * Exceptions are turned into Lua errors with the exception text.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_Push_messageData : LuaObject {
	/// <summary>
	/// Builds a Push_messageData with its parameterless constructor and hands it to Lua as the only
	/// return value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			Push_messageData o;
			o=new Push_messageData();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Forwards the ReadData in slot 2 to Push_messageData.Read and pushes nothing back; any effect
	/// shows up through the field getters.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			Push_messageData self=(Push_messageData)checkSelf(l);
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
	/// <summary>
	/// Forwards the WriteData in slot 2 to Push_messageData.Write and returns no values to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Write(IntPtr l) {
		try {
			Push_messageData self=(Push_messageData)checkSelf(l);
			WriteData a1;
			checkType(l,2,out a1);
			self.Write(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Getter pattern used for every field below: the record comes from slot 1, and the single
	/// pushed value is the count of 1 returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_limitLevel(IntPtr l) {
		try {
			Push_messageData self=(Push_messageData)checkSelf(l);
			pushValue(l,self.limitLevel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Setter pattern used for every Int32 field below: slot 2 is read as System.Int32 and written
	/// straight into the record, and 0 is returned because nothing is pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_limitLevel(IntPtr l) {
		try {
			Push_messageData self=(Push_messageData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.limitLevel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_title(IntPtr l) {
		try {
			Push_messageData self=(Push_messageData)checkSelf(l);
			pushValue(l,self.title);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// title and content are the two string fields, so their setters read slot 2 as System.String
	/// rather than Int32.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_title(IntPtr l) {
		try {
			Push_messageData self=(Push_messageData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.title=v;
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
			Push_messageData self=(Push_messageData)checkSelf(l);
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
			Push_messageData self=(Push_messageData)checkSelf(l);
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
	static public int get_sdkId(IntPtr l) {
		try {
			Push_messageData self=(Push_messageData)checkSelf(l);
			pushValue(l,self.sdkId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_sdkId(IntPtr l) {
		try {
			Push_messageData self=(Push_messageData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.sdkId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// maxOfflineTime and minOfflineTime are separate Int32 fields. The setters never compare them,
	/// so a script can store a minimum larger than the maximum and nothing here will object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_maxOfflineTime(IntPtr l) {
		try {
			Push_messageData self=(Push_messageData)checkSelf(l);
			pushValue(l,self.maxOfflineTime);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_maxOfflineTime(IntPtr l) {
		try {
			Push_messageData self=(Push_messageData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.maxOfflineTime=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_minOfflineTime(IntPtr l) {
		try {
			Push_messageData self=(Push_messageData)checkSelf(l);
			pushValue(l,self.minOfflineTime);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_minOfflineTime(IntPtr l) {
		try {
			Push_messageData self=(Push_messageData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.minOfflineTime=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_functionType(IntPtr l) {
		try {
			Push_messageData self=(Push_messageData)checkSelf(l);
			pushValue(l,self.functionType);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_functionType(IntPtr l) {
		try {
			Push_messageData self=(Push_messageData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.functionType=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_content(IntPtr l) {
		try {
			Push_messageData self=(Push_messageData)checkSelf(l);
			pushValue(l,self.content);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_content(IntPtr l) {
		try {
			Push_messageData self=(Push_messageData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.content=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Opens the Push_messageData table, registers each method and each field accessor as an
	/// instance member, then finishes the metatable. Passing typeof(DataBase) lets lookups that
	/// miss here fall through to the base binding.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"Push_messageData");
		addMember(l,Read);
		addMember(l,Write);
		addMember(l,"limitLevel",get_limitLevel,set_limitLevel,true);
		addMember(l,"title",get_title,set_title,true);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"sdkId",get_sdkId,set_sdkId,true);
		addMember(l,"maxOfflineTime",get_maxOfflineTime,set_maxOfflineTime,true);
		addMember(l,"minOfflineTime",get_minOfflineTime,set_minOfflineTime,true);
		addMember(l,"functionType",get_functionType,set_functionType,true);
		addMember(l,"content",get_content,set_content,true);
		createTypeMetatable(l,constructor, typeof(Push_messageData),typeof(DataBase));
	}
}
