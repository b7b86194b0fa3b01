/*
 * Binds the C2062_GC_GANG_WAR_START_FIGHT message to Lua with a constructor, a static read-only
 * CmdKey and a read-write status field.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2062_GC_GANG_WAR_START_FIGHT : LuaObject {
	/// <summary>
	/// Lua receives one new message. The return value 1 is the number of results pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2062_GC_GANG_WAR_START_FIGHT o;
			o=new C2062_GC_GANG_WAR_START_FIGHT();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Static read: CmdKey comes from the class, not from an object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			pushValue(l,C2062_GC_GANG_WAR_START_FIGHT.CmdKey);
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
			C2062_GC_GANG_WAR_START_FIGHT self=(C2062_GC_GANG_WAR_START_FIGHT)checkSelf(l);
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
			C2062_GC_GANG_WAR_START_FIGHT self=(C2062_GC_GANG_WAR_START_FIGHT)checkSelf(l);
			System.Int16 v;
			// Argument 2 is read as an Int16 and stored on the message taken from slot 1. No value
			// is returned.
			checkType(l,2,out v);
			self.status=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2062_GC_GANG_WAR_START_FIGHT");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		// Completes the type once both members are added, with ProtocolBase as its parent.
		createTypeMetatable(l,constructor, typeof(C2062_GC_GANG_WAR_START_FIGHT),typeof(Net.Package.ProtocolBase));
	}
}
