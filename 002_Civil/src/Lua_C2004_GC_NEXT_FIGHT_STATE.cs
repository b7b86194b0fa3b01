/*
 * Binds the C2004_GC_NEXT_FIGHT_STATE packet to Lua with the same callback pattern as the other
 * packet wrappers. Lua creates an instance through constructor, then reads and writes status,
 * objectId and state through paired getters and setters, while CmdKey is read-only. reg wires all
 * of these into one type table in a fixed order.
 */
using SLua;
using LuaInterface;
using System;
using Net.Package;

// C2004_GC_NEXT_FIGHT_STATE 
public class Lua_C2004_GC_NEXT_FIGHT_STATE : LuaObject {
	public Lua_C2004_GC_NEXT_FIGHT_STATE () {}
	//构造体
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2004_GC_NEXT_FIGHT_STATE obj=new C2004_GC_NEXT_FIGHT_STATE();
			pushValue(l,obj);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	//C2004_GC_NEXT_FIGHT_STATE->CmdKey
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			// This constant is this packet's own command key, and it is pushed without touching
			// any instance, unlike every other getter here.
			pushValue(l,20041055);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	//C2004_GC_NEXT_FIGHT_STATE->status
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_status(IntPtr l) {
		try {
			C2004_GC_NEXT_FIGHT_STATE self=(C2004_GC_NEXT_FIGHT_STATE)checkSelf(l);
			// checkSelf takes the packet from stack slot 1, so a getter called without an instance
			// raises a Lua error instead of pushing a value.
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
			C2004_GC_NEXT_FIGHT_STATE self=(C2004_GC_NEXT_FIGHT_STATE)checkSelf(l);
			System.Int16 v;
			// The value comes from stack slot 2 and is read as Int16 to match the field's width;
			// the setter pushes nothing, so it returns 0.
			checkType(l,2,out v);
			self.status=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	//C2004_GC_NEXT_FIGHT_STATE->objectId
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_objectId(IntPtr l) {
		try {
			C2004_GC_NEXT_FIGHT_STATE self=(C2004_GC_NEXT_FIGHT_STATE)checkSelf(l);
			pushValue(l,self.objectId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_objectId(IntPtr l) {
		try {
			C2004_GC_NEXT_FIGHT_STATE self=(C2004_GC_NEXT_FIGHT_STATE)checkSelf(l);
			System.Int32 v;
			// objectId and state are both read as Int32, unlike status, which is Int16.
			checkType(l,2,out v);
			self.objectId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	//C2004_GC_NEXT_FIGHT_STATE->state
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_state(IntPtr l) {
		try {
			C2004_GC_NEXT_FIGHT_STATE self=(C2004_GC_NEXT_FIGHT_STATE)checkSelf(l);
			pushValue(l,self.state);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_state(IntPtr l) {
		try {
			C2004_GC_NEXT_FIGHT_STATE self=(C2004_GC_NEXT_FIGHT_STATE)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.state=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2004_GC_NEXT_FIGHT_STATE");
		// CmdKey gets no setter and the flag false, which sets it apart from the instance fields
		// registered below with true.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"objectId",get_objectId,set_objectId,true);
		addMember(l,"state",get_state,set_state,true);
		// The constructor and ProtocolBase as the base type are attached last, after every member
		// has been added to the table.
		createTypeMetatable(l,constructor, typeof(C2004_GC_NEXT_FIGHT_STATE),typeof(ProtocolBase));
	}
}
