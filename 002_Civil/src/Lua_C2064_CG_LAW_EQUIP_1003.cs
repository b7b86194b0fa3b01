/*
 * Binds the C2064_CG_LAW_EQUIP_1003 message to Lua with a constructor plus four instance fields:
 * lawId and modelId as Int32, and rune and index as Byte. Every getter pushes one field from the
 * message in slot 1, and every setter converts argument 2 to that field's type before assigning.
 * No CmdKey member is registered.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2064_CG_LAW_EQUIP_1003 : LuaObject {
	/// <summary>
	/// Pushes one new message and returns 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2064_CG_LAW_EQUIP_1003 o;
			o=new C2064_CG_LAW_EQUIP_1003();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_lawId(IntPtr l) {
		try {
			C2064_CG_LAW_EQUIP_1003 self=(C2064_CG_LAW_EQUIP_1003)checkSelf(l);
			pushValue(l,self.lawId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_lawId(IntPtr l) {
		try {
			C2064_CG_LAW_EQUIP_1003 self=(C2064_CG_LAW_EQUIP_1003)checkSelf(l);
			System.Int32 v;
			// lawId and modelId share the Int32 setter pattern. For msg.lawId = 40, the stored
			// value is 40.
			checkType(l,2,out v);
			self.lawId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_modelId(IntPtr l) {
		try {
			C2064_CG_LAW_EQUIP_1003 self=(C2064_CG_LAW_EQUIP_1003)checkSelf(l);
			pushValue(l,self.modelId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_modelId(IntPtr l) {
		try {
			C2064_CG_LAW_EQUIP_1003 self=(C2064_CG_LAW_EQUIP_1003)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.modelId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_rune(IntPtr l) {
		try {
			C2064_CG_LAW_EQUIP_1003 self=(C2064_CG_LAW_EQUIP_1003)checkSelf(l);
			pushValue(l,self.rune);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_rune(IntPtr l) {
		try {
			C2064_CG_LAW_EQUIP_1003 self=(C2064_CG_LAW_EQUIP_1003)checkSelf(l);
			System.Byte v;
			// rune is a Byte, so argument 2 is read as System.Byte.
			checkType(l,2,out v);
			self.rune=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// index is an ordinary Byte field of the message, registered under that name. This getter only
	/// pushes it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_index(IntPtr l) {
		try {
			C2064_CG_LAW_EQUIP_1003 self=(C2064_CG_LAW_EQUIP_1003)checkSelf(l);
			pushValue(l,self.index);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_index(IntPtr l) {
		try {
			C2064_CG_LAW_EQUIP_1003 self=(C2064_CG_LAW_EQUIP_1003)checkSelf(l);
			System.Byte v;
			// For msg.index = 2, the value in slot 2 is read as a Byte and stored.
			checkType(l,2,out v);
			self.index=v;
			return 0;
		}
		catch(Exception e) {
			// A failed conversion is raised as a Lua error, and index stays unchanged.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2064_CG_LAW_EQUIP_1003");
		// All four members are registered with true, which makes them instance members with both
		// accessors.
		addMember(l,"lawId",get_lawId,set_lawId,true);
		addMember(l,"modelId",get_modelId,set_modelId,true);
		addMember(l,"rune",get_rune,set_rune,true);
		addMember(l,"index",get_index,set_index,true);
		createTypeMetatable(l,constructor, typeof(C2064_CG_LAW_EQUIP_1003),typeof(Net.Package.ProtocolBase));
	}
}
