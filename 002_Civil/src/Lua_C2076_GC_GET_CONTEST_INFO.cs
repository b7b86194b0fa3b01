/*
 * Binds C2076_GC_GET_CONTEST_INFO to Lua with a constructor, a read-only static CmdKey, and
 * read-write accessors for status, contestCount, contestType, roomIndex and contestRoomList.
 * Instance accessors recover the message with checkSelf. Getters push one value, and setters
 * convert stack slot 2 to the field's exact type, Int16 for status, Int32 for the counters and an
 * array for the room list. reg registers every name, then builds the metatable with ProtocolBase
 * as parent so base members stay reachable.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2076_GC_GET_CONTEST_INFO : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2076_GC_GET_CONTEST_INFO o;
			o=new C2076_GC_GET_CONTEST_INFO();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// CmdKey is read from the type itself without checkSelf, so this getter needs no message
	/// object on the stack.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			pushValue(l,C2076_GC_GET_CONTEST_INFO.CmdKey);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_status(IntPtr l) {
		try {
			C2076_GC_GET_CONTEST_INFO self=(C2076_GC_GET_CONTEST_INFO)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_status(IntPtr l) {
		try {
			C2076_GC_GET_CONTEST_INFO self=(C2076_GC_GET_CONTEST_INFO)checkSelf(l);
			// status is an Int16 field, so the Lua number is converted to a 16-bit integer rather
			// than the Int32 used for the other numeric fields.
			System.Int16 v;
			checkType(l,2,out v);
			self.status=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_contestCount(IntPtr l) {
		try {
			C2076_GC_GET_CONTEST_INFO self=(C2076_GC_GET_CONTEST_INFO)checkSelf(l);
			pushValue(l,self.contestCount);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_contestCount(IntPtr l) {
		try {
			C2076_GC_GET_CONTEST_INFO self=(C2076_GC_GET_CONTEST_INFO)checkSelf(l);
			// contestCount is stored independently of contestRoomList; setting one never changes
			// the other, so Lua code that rebuilds the list must update the count itself if the
			// two are meant to agree.
			System.Int32 v;
			checkType(l,2,out v);
			self.contestCount=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_contestType(IntPtr l) {
		try {
			C2076_GC_GET_CONTEST_INFO self=(C2076_GC_GET_CONTEST_INFO)checkSelf(l);
			pushValue(l,self.contestType);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_contestType(IntPtr l) {
		try {
			C2076_GC_GET_CONTEST_INFO self=(C2076_GC_GET_CONTEST_INFO)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.contestType=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_roomIndex(IntPtr l) {
		try {
			C2076_GC_GET_CONTEST_INFO self=(C2076_GC_GET_CONTEST_INFO)checkSelf(l);
			pushValue(l,self.roomIndex);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_roomIndex(IntPtr l) {
		try {
			C2076_GC_GET_CONTEST_INFO self=(C2076_GC_GET_CONTEST_INFO)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.roomIndex=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_contestRoomList(IntPtr l) {
		try {
			C2076_GC_GET_CONTEST_INFO self=(C2076_GC_GET_CONTEST_INFO)checkSelf(l);
			pushValue(l,self.contestRoomList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_contestRoomList(IntPtr l) {
		try {
			C2076_GC_GET_CONTEST_INFO self=(C2076_GC_GET_CONTEST_INFO)checkSelf(l);
			// checkType converts the whole Lua value into a listContestRoom array, and the
			// assignment replaces the field outright; existing elements are not merged.
			listContestRoom[] v;
			checkType(l,2,out v);
			self.contestRoomList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2076_GC_GET_CONTEST_INFO");
		// CmdKey gets a null setter and false for the instance flag, so Lua can read it but not
		// assign it, and it belongs to the type rather than to each object.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"contestCount",get_contestCount,set_contestCount,true);
		addMember(l,"contestType",get_contestType,set_contestType,true);
		addMember(l,"roomIndex",get_roomIndex,set_roomIndex,true);
		addMember(l,"contestRoomList",get_contestRoomList,set_contestRoomList,true);
		createTypeMetatable(l,constructor, typeof(C2076_GC_GET_CONTEST_INFO),typeof(Net.Package.ProtocolBase));
	}
}
