/*
 * Lets Lua scripts create C2008_GC_STRATEGOS_EQUIP_UNINSTALL messages and access them: CmdKey is a
 * static read-only value, while status, modelId and pos can be read and written. reg fills the
 * type table and then links its metatable to ProtocolBase. Getters return one pushed value and
 * setters return none. A managed exception from a bad argument or self is raised as a Lua error.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2008_GC_STRATEGOS_EQUIP_UNINSTALL : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2008_GC_STRATEGOS_EQUIP_UNINSTALL o;
			o=new C2008_GC_STRATEGOS_EQUIP_UNINSTALL();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the static CmdKey without reading any stack argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			pushValue(l,C2008_GC_STRATEGOS_EQUIP_UNINSTALL.CmdKey);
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
			C2008_GC_STRATEGOS_EQUIP_UNINSTALL self=(C2008_GC_STRATEGOS_EQUIP_UNINSTALL)checkSelf(l);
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
			C2008_GC_STRATEGOS_EQUIP_UNINSTALL self=(C2008_GC_STRATEGOS_EQUIP_UNINSTALL)checkSelf(l);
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
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_modelId(IntPtr l) {
		try {
			C2008_GC_STRATEGOS_EQUIP_UNINSTALL self=(C2008_GC_STRATEGOS_EQUIP_UNINSTALL)checkSelf(l);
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
			C2008_GC_STRATEGOS_EQUIP_UNINSTALL self=(C2008_GC_STRATEGOS_EQUIP_UNINSTALL)checkSelf(l);
			System.Int32 v;
			// modelId is read from slot 2 as an Int32.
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
	static public int get_pos(IntPtr l) {
		try {
			C2008_GC_STRATEGOS_EQUIP_UNINSTALL self=(C2008_GC_STRATEGOS_EQUIP_UNINSTALL)checkSelf(l);
			pushValue(l,self.pos);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_pos(IntPtr l) {
		try {
			C2008_GC_STRATEGOS_EQUIP_UNINSTALL self=(C2008_GC_STRATEGOS_EQUIP_UNINSTALL)checkSelf(l);
			// pos is a Byte, so only 0..255 fit. For example, msg.pos = 1 stores the byte 1.
			System.Byte v;
			checkType(l,2,out v);
			self.pos=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Opens the table that the four addMember calls fill, and createTypeMetatable then closes it.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2008_GC_STRATEGOS_EQUIP_UNINSTALL");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"modelId",get_modelId,set_modelId,true);
		addMember(l,"pos",get_pos,set_pos,true);
		// Supplies the constructor callback and ProtocolBase as the parent type.
		createTypeMetatable(l,constructor, typeof(C2008_GC_STRATEGOS_EQUIP_UNINSTALL),typeof(Net.Package.ProtocolBase));
	}
}
