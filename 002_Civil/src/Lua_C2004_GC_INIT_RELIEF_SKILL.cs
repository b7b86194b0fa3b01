/*
 * Exposes the C2004_GC_INIT_RELIEF_SKILL packet to Lua through SLua. reg builds a Lua type table
 * whose members call the static callbacks below, and Lua code then creates, reads and writes
 * packet objects through them. Each callback takes the Lua state, reads its arguments from the
 * stack, pushes any result and returns how many values it pushed. A caught exception is raised as
 * a Lua error that carries the exception text.
 */
using SLua;
using LuaInterface;
using System;
using Net.Package;

// C2004_GC_INIT_RELIEF_SKILL 
public class Lua_C2004_GC_INIT_RELIEF_SKILL : LuaObject {
	public Lua_C2004_GC_INIT_RELIEF_SKILL () {}
	//构造体
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2004_GC_INIT_RELIEF_SKILL obj=new C2004_GC_INIT_RELIEF_SKILL();
			pushValue(l,obj);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	//C2004_GC_INIT_RELIEF_SKILL->CmdKey
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			// The command key is a fixed number pushed without reading an instance, so this getter
			// needs no self argument on the stack.
			pushValue(l,20041022);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	//C2004_GC_INIT_RELIEF_SKILL->status
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_status(IntPtr l) {
		try {
			C2004_GC_INIT_RELIEF_SKILL self=(C2004_GC_INIT_RELIEF_SKILL)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_status(IntPtr l) {
		try {
			C2004_GC_INIT_RELIEF_SKILL self=(C2004_GC_INIT_RELIEF_SKILL)checkSelf(l);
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
	//C2004_GC_INIT_RELIEF_SKILL->fightReliefList
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_fightReliefList(IntPtr l) {
		try {
			C2004_GC_INIT_RELIEF_SKILL self=(C2004_GC_INIT_RELIEF_SKILL)checkSelf(l);
			pushValue(l,self.fightReliefList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_fightReliefList(IntPtr l) {
		try {
			C2004_GC_INIT_RELIEF_SKILL self=(C2004_GC_INIT_RELIEF_SKILL)checkSelf(l);
			mapFightRelief[] v;
			// Stack slot 1 holds the packet and slot 2 the new value; the field takes whatever
			// array checkType produced, replacing the previous array as a whole.
			checkType(l,2,out v);
			self.fightReliefList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		// getTypeTable must run first, because addMember fills the table it opens and
		// createTypeMetatable finishes it.
		getTypeTable(l,"C2004_GC_INIT_RELIEF_SKILL");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"fightReliefList",get_fightReliefList,set_fightReliefList,true);
		createTypeMetatable(l,constructor, typeof(C2004_GC_INIT_RELIEF_SKILL),typeof(ProtocolBase));
	}
}
