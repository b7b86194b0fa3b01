/*
 * Lets Lua build C2062_CG_GANG_WAR_LEADER_COMMAND_1051 objects and read or write their Int32
 * command and point fields. reg adds both as instance members and then creates the metatable with
 * Net.Package.ProtocolBase as its base type. Unlike the wrappers that expose CmdKey, this one
 * registers no static member.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2062_CG_GANG_WAR_LEADER_COMMAND_1051 : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2062_CG_GANG_WAR_LEADER_COMMAND_1051 o;
			o=new C2062_CG_GANG_WAR_LEADER_COMMAND_1051();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// checkSelf takes the object from argument 1; the getter pushes the field and returns 1 for
	/// one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_command(IntPtr l) {
		try {
			C2062_CG_GANG_WAR_LEADER_COMMAND_1051 self=(C2062_CG_GANG_WAR_LEADER_COMMAND_1051)checkSelf(l);
			pushValue(l,self.command);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Converts argument 2 to Int32 before assigning, so a conversion failure leaves command
	/// unchanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_command(IntPtr l) {
		try {
			C2062_CG_GANG_WAR_LEADER_COMMAND_1051 self=(C2062_CG_GANG_WAR_LEADER_COMMAND_1051)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.command=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_point(IntPtr l) {
		try {
			C2062_CG_GANG_WAR_LEADER_COMMAND_1051 self=(C2062_CG_GANG_WAR_LEADER_COMMAND_1051)checkSelf(l);
			pushValue(l,self.point);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_point(IntPtr l) {
		try {
			C2062_CG_GANG_WAR_LEADER_COMMAND_1051 self=(C2062_CG_GANG_WAR_LEADER_COMMAND_1051)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.point=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2062_CG_GANG_WAR_LEADER_COMMAND_1051");
		// The true flag makes command an instance member, used on objects rather than on the type
		// table.
		addMember(l,"command",get_command,set_command,true);
		addMember(l,"point",get_point,set_point,true);
		createTypeMetatable(l,constructor, typeof(C2062_CG_GANG_WAR_LEADER_COMMAND_1051),typeof(Net.Package.ProtocolBase));
	}
}
