/*
 * Binds C2076_CG_CONTEST_GUESS_1007 for Lua with a constructor and read-write accessors for
 * contestType, roomIndex and playerId. Each accessor takes the wrapped object from the Lua stack
 * with checkSelf. A getter then pushes a field value, and a setter reads a typed value from stack
 * slot 2 and stores it. reg ties the accessors to field names between getTypeTable and
 * createTypeMetatable, and names ProtocolBase as parent so base members stay reachable.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2076_CG_CONTEST_GUESS_1007 : LuaObject {
	/// <summary>
	/// Lua calls this as the type's constructor; it pushes a new default-initialised message and
	/// returns 1, the count of values left for Lua. Any exception is turned into a Lua error
	/// carrying the exception text instead of passing back through the native call.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2076_CG_CONTEST_GUESS_1007 o;
			o=new C2076_CG_CONTEST_GUESS_1007();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_contestType(IntPtr l) {
		try {
			C2076_CG_CONTEST_GUESS_1007 self=(C2076_CG_CONTEST_GUESS_1007)checkSelf(l);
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
			C2076_CG_CONTEST_GUESS_1007 self=(C2076_CG_CONTEST_GUESS_1007)checkSelf(l);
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
			C2076_CG_CONTEST_GUESS_1007 self=(C2076_CG_CONTEST_GUESS_1007)checkSelf(l);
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
			C2076_CG_CONTEST_GUESS_1007 self=(C2076_CG_CONTEST_GUESS_1007)checkSelf(l);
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
	static public int get_playerId(IntPtr l) {
		try {
			C2076_CG_CONTEST_GUESS_1007 self=(C2076_CG_CONTEST_GUESS_1007)checkSelf(l);
			pushValue(l,self.playerId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_playerId(IntPtr l) {
		try {
			C2076_CG_CONTEST_GUESS_1007 self=(C2076_CG_CONTEST_GUESS_1007)checkSelf(l);
			System.Int64 v;
			// playerId is a 64-bit field, so the value is read as Int64, unlike the Int32 reads
			// used for contestType and roomIndex.
			checkType(l,2,out v);
			self.playerId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2076_CG_CONTEST_GUESS_1007");
		addMember(l,"contestType",get_contestType,set_contestType,true);
		addMember(l,"roomIndex",get_roomIndex,set_roomIndex,true);
		addMember(l,"playerId",get_playerId,set_playerId,true);
		createTypeMetatable(l,constructor, typeof(C2076_CG_CONTEST_GUESS_1007),typeof(Net.Package.ProtocolBase));
	}
}
