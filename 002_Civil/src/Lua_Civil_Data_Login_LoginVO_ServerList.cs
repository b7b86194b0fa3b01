/*
 * Exposes the ServerList data class to Lua scripts through SLua. reg builds a Lua type table under
 * the dotted name Civil.Data.Login.LoginVO.ServerList, attaches a getter/setter pair for each of
 * its ten fields, and installs constructor as the function Lua calls to create an instance. Every
 * callback follows one stack protocol: the target object comes from slot 1 via checkSelf, any
 * argument comes from slot 2 via checkType, and the return value is how many results were pushed
 * back. Any exception is turned into a Lua error carrying the exception text, so a bad call
 * surfaces in the calling script as an error.
 */
using System;
using LuaInterface;
using SLua;
using Object = UnityEngine.Object;
/// <summary>
/// Holds no state of its own; every member is static and works only on the Lua state pointer it is
/// handed.
/// </summary>
public class Lua_Civil_Data_Login_LoginVO_ServerList : LuaObject {
	public Lua_Civil_Data_Login_LoginVO_ServerList() {
	}

	/// <summary>
	/// Creates a default ServerList with its parameterless constructor and pushes it to Lua;
	/// returning 1 tells Lua one result is on the stack. Arguments passed from Lua are not read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			Civil.Data.Login.LoginVO.ServerList o;
			o=new Civil.Data.Login.LoginVO.ServerList();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// Raises a Lua error whose message is the full exception text from ToString, including
			// the stack trace; the 0 below means no results were pushed.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Getter run when a script reads obj.serverId: the instance is in slot 1, and the field value
	/// is pushed as the single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_serverId(IntPtr l) {
		try {
			// A mismatched object in slot 1 makes this cast throw InvalidCastException, and a null
			// one makes the field access throw; both end in the catch below.
			Civil.Data.Login.LoginVO.ServerList self=(Civil.Data.Login.LoginVO.ServerList)checkSelf(l);
			pushValue(l,self.serverId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Setter run on obj.serverId = x: the instance is in slot 1 and the new value in slot 2, and
	/// it returns 0 because an assignment produces no Lua results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_serverId(IntPtr l) {
		try {
			Civil.Data.Login.LoginVO.ServerList self=(Civil.Data.Login.LoginVO.ServerList)checkSelf(l);
			short v;
			// serverId is a short, unlike the int fields, so the Lua value is read through the
			// short overload of checkType.
			checkType(l,2,out v);
			self.serverId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_name(IntPtr l) {
		try {
			Civil.Data.Login.LoginVO.ServerList self=(Civil.Data.Login.LoginVO.ServerList)checkSelf(l);
			pushValue(l,self.name);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_name(IntPtr l) {
		try {
			Civil.Data.Login.LoginVO.ServerList self=(Civil.Data.Login.LoginVO.ServerList)checkSelf(l);
			string v;
			// Strings are read from slot 2 through the string overload; the Ip and tip setters
			// follow the same pattern.
			checkType(l,2,out v);
			self.name=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_nop(IntPtr l) {
		try {
			Civil.Data.Login.LoginVO.ServerList self=(Civil.Data.Login.LoginVO.ServerList)checkSelf(l);
			pushValue(l,self.nop);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_nop(IntPtr l) {
		try {
			Civil.Data.Login.LoginVO.ServerList self=(Civil.Data.Login.LoginVO.ServerList)checkSelf(l);
			// nop, max, index, isDefault, port and Status are all int fields, so their setters
			// differ only in the field written.
			int v;
			checkType(l,2,out v);
			self.nop=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_max(IntPtr l) {
		try {
			Civil.Data.Login.LoginVO.ServerList self=(Civil.Data.Login.LoginVO.ServerList)checkSelf(l);
			pushValue(l,self.max);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_max(IntPtr l) {
		try {
			Civil.Data.Login.LoginVO.ServerList self=(Civil.Data.Login.LoginVO.ServerList)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.max=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_Ip(IntPtr l) {
		try {
			Civil.Data.Login.LoginVO.ServerList self=(Civil.Data.Login.LoginVO.ServerList)checkSelf(l);
			pushValue(l,self.Ip);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_Ip(IntPtr l) {
		try {
			Civil.Data.Login.LoginVO.ServerList self=(Civil.Data.Login.LoginVO.ServerList)checkSelf(l);
			string v;
			checkType(l,2,out v);
			self.Ip=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_index(IntPtr l) {
		try {
			Civil.Data.Login.LoginVO.ServerList self=(Civil.Data.Login.LoginVO.ServerList)checkSelf(l);
			pushValue(l,self.index);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_index(IntPtr l) {
		try {
			Civil.Data.Login.LoginVO.ServerList self=(Civil.Data.Login.LoginVO.ServerList)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.index=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_isDefault(IntPtr l) {
		try {
			Civil.Data.Login.LoginVO.ServerList self=(Civil.Data.Login.LoginVO.ServerList)checkSelf(l);
			pushValue(l,self.isDefault);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_isDefault(IntPtr l) {
		try {
			Civil.Data.Login.LoginVO.ServerList self=(Civil.Data.Login.LoginVO.ServerList)checkSelf(l);
			// isDefault is an int rather than a bool, so scripts read and write it as a number.
			int v;
			checkType(l,2,out v);
			self.isDefault=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_port(IntPtr l) {
		try {
			Civil.Data.Login.LoginVO.ServerList self=(Civil.Data.Login.LoginVO.ServerList)checkSelf(l);
			pushValue(l,self.port);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_port(IntPtr l) {
		try {
			Civil.Data.Login.LoginVO.ServerList self=(Civil.Data.Login.LoginVO.ServerList)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.port=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_tip(IntPtr l) {
		try {
			Civil.Data.Login.LoginVO.ServerList self=(Civil.Data.Login.LoginVO.ServerList)checkSelf(l);
			pushValue(l,self.tip);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_tip(IntPtr l) {
		try {
			Civil.Data.Login.LoginVO.ServerList self=(Civil.Data.Login.LoginVO.ServerList)checkSelf(l);
			string v;
			checkType(l,2,out v);
			self.tip=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_Status(IntPtr l) {
		try {
			Civil.Data.Login.LoginVO.ServerList self=(Civil.Data.Login.LoginVO.ServerList)checkSelf(l);
			pushValue(l,self.Status);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_Status(IntPtr l) {
		try {
			Civil.Data.Login.LoginVO.ServerList self=(Civil.Data.Login.LoginVO.ServerList)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.Status=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Order matters here: getTypeTable starts the type table, the addMember calls fill it, and
	/// createTypeMetatable completes it with the constructor and the C# type.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"Civil.Data.Login.LoginVO.ServerList");
		// The trailing true registers each pair as an instance member, so scripts reach it on
		// objects, as in obj.serverId, rather than on the type table.
		addMember(l,"serverId",get_serverId,set_serverId,true);
		addMember(l,"name",get_name,set_name,true);
		addMember(l,"nop",get_nop,set_nop,true);
		addMember(l,"max",get_max,set_max,true);
		addMember(l,"Ip",get_Ip,set_Ip,true);
		addMember(l,"index",get_index,set_index,true);
		addMember(l,"isDefault",get_isDefault,set_isDefault,true);
		addMember(l,"port",get_port,set_port,true);
		addMember(l,"tip",get_tip,set_tip,true);
		addMember(l,"Status",get_Status,set_Status,true);
		// No base type is passed, unlike the other bindings, so Lua lookups on ServerList find
		// only the members registered above.
		createTypeMetatable(l,constructor, typeof(Civil.Data.Login.LoginVO.ServerList));
	}
}
