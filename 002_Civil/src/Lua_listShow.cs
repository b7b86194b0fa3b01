/*
 * Exposes listShow to Lua through SLua with a constructor plus getters and setters for isTurn and
 * dialModelId, all registered by reg in the "listShow" type table with ProtocolBase as parent.
 * Each callback catches its exceptions and reports them as Lua errors with the full exception
 * text.
 */
using System;
using SLua;
using LuaInterface;

public class Lua_listShow : LuaObject {
	public Lua_listShow() {
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			listShow o;
			o=new listShow();
			pushValue(l,(object)o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_isTurn(IntPtr l) {
		try {
			listShow self=(listShow)checkSelf(l);
			pushValue(l,self.isTurn);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_isTurn(IntPtr l) {
		try {
			listShow self=(listShow)checkSelf(l);
			// isTurn is read as a Byte rather than a bool, so Lua scripts pass a number for it.
			System.Byte v;
			checkType(l,2,out v);
			self.isTurn=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_dialModelId(IntPtr l) {
		try {
			listShow self=(listShow)checkSelf(l);
			pushValue(l,self.dialModelId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_dialModelId(IntPtr l) {
		try {
			listShow self=(listShow)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.dialModelId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"listShow");
		addMember(l,"isTurn",get_isTurn,set_isTurn,true);
		addMember(l,"dialModelId",get_dialModelId,set_dialModelId,true);
		// Closes the table opened at the top of reg, after both members are added.
		createTypeMetatable(l,constructor, typeof(listShow),typeof(Net.Package.ProtocolBase));
	}
}
