/*
 * Binds the C2064_CG_LAW_COMPOSE_1007 message to Lua with a constructor and two instance fields:
 * stoneList, an array of listStone, and num, an Int32. No CmdKey member is registered for this
 * type.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2064_CG_LAW_COMPOSE_1007 : LuaObject {
	/// <summary>
	/// Pushes one new message and returns 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2064_CG_LAW_COMPOSE_1007 o;
			o=new C2064_CG_LAW_COMPOSE_1007();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the stoneList array as one Lua value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_stoneList(IntPtr l) {
		try {
			C2064_CG_LAW_COMPOSE_1007 self=(C2064_CG_LAW_COMPOSE_1007)checkSelf(l);
			pushValue(l,self.stoneList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_stoneList(IntPtr l) {
		try {
			C2064_CG_LAW_COMPOSE_1007 self=(C2064_CG_LAW_COMPOSE_1007)checkSelf(l);
			// Argument 2 must convert to listStone[]. Only then is the field replaced.
			listStone[] v;
			checkType(l,2,out v);
			self.stoneList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_num(IntPtr l) {
		try {
			C2064_CG_LAW_COMPOSE_1007 self=(C2064_CG_LAW_COMPOSE_1007)checkSelf(l);
			pushValue(l,self.num);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_num(IntPtr l) {
		try {
			C2064_CG_LAW_COMPOSE_1007 self=(C2064_CG_LAW_COMPOSE_1007)checkSelf(l);
			System.Int32 v;
			// For msg.num = 3, slot 2 holds 3, which is read as an Int32.
			checkType(l,2,out v);
			self.num=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2064_CG_LAW_COMPOSE_1007");
		// Both members are per-instance with a getter and a setter. The type is finished below
		// with ProtocolBase as its parent.
		addMember(l,"stoneList",get_stoneList,set_stoneList,true);
		addMember(l,"num",get_num,set_num,true);
		createTypeMetatable(l,constructor, typeof(C2064_CG_LAW_COMPOSE_1007),typeof(Net.Package.ProtocolBase));
	}
}
