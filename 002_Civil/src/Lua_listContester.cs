/*
 * Binds listContester to Lua through SLua with five read-write fields: an Int64 playerId, Int32
 * rank and iconId, and String name and serverName. Each getter pushes one value and returns 1, and
 * each setter reads slot 2 and returns 0. Any exception, such as a wrong self type or an
 * unconvertible value, is raised as a Lua error carrying the exception text.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_listContester : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			listContester o;
			o=new listContester();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_playerId(IntPtr l) {
		try {
			listContester self=(listContester)checkSelf(l);
			// playerId is pushed as a 64-bit value, so Lua receives it as a number converted from
			// Int64.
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
			listContester self=(listContester)checkSelf(l);
			// playerId is the only Int64 field here, so it uses the 64-bit overload of checkType.
			System.Int64 v;
			checkType(l,2,out v);
			self.playerId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_rank(IntPtr l) {
		try {
			listContester self=(listContester)checkSelf(l);
			pushValue(l,self.rank);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_rank(IntPtr l) {
		try {
			listContester self=(listContester)checkSelf(l);
			System.Int32 v;
			// rank is stored without range checks. Whatever Int32 Lua supplies, including zero or
			// a negative number, is kept as it is.
			checkType(l,2,out v);
			self.rank=v;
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
			listContester self=(listContester)checkSelf(l);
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
			listContester self=(listContester)checkSelf(l);
			// name and serverName are Strings, so their setters need a Lua value that checkType
			// can read as a string.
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
	static public int get_iconId(IntPtr l) {
		try {
			listContester self=(listContester)checkSelf(l);
			pushValue(l,self.iconId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_iconId(IntPtr l) {
		try {
			listContester self=(listContester)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.iconId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_serverName(IntPtr l) {
		try {
			listContester self=(listContester)checkSelf(l);
			pushValue(l,self.serverName);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_serverName(IntPtr l) {
		try {
			listContester self=(listContester)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.serverName=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"listContester");
		// The final true registers each member on instances, so Lua reaches these fields through
		// objects made by the constructor.
		addMember(l,"playerId",get_playerId,set_playerId,true);
		addMember(l,"rank",get_rank,set_rank,true);
		addMember(l,"name",get_name,set_name,true);
		addMember(l,"iconId",get_iconId,set_iconId,true);
		addMember(l,"serverName",get_serverName,set_serverName,true);
		// This finishes the type by attaching the constructor and naming ProtocolBase as the
		// parent type.
		createTypeMetatable(l,constructor, typeof(listContester),typeof(Net.Package.ProtocolBase));
	}
}
