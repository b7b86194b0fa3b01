/*
 * Binds C2023_GC_UPDATE_ITEM_NUMB to Lua: a constructor, a static read-only CmdKey and four
 * instance properties, status, itemId, numb and source. Getters read the packet from stack slot 1
 * and push one field; setters also read slot 2, convert it to the field's type and store it
 * without pushing anything. reg must run on a Lua state before scripts can create or read these
 * packets, and any .NET exception in a callback becomes a Lua error.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2023_GC_UPDATE_ITEM_NUMB : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2023_GC_UPDATE_ITEM_NUMB o;
			// Lua arguments are ignored; the new packet is the single return value.
			o=new C2023_GC_UPDATE_ITEM_NUMB();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			// Static value read straight from the type, so this getter needs no instance on the
			// stack.
			pushValue(l,C2023_GC_UPDATE_ITEM_NUMB.CmdKey);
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
			C2023_GC_UPDATE_ITEM_NUMB self=(C2023_GC_UPDATE_ITEM_NUMB)checkSelf(l);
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
			C2023_GC_UPDATE_ITEM_NUMB self=(C2023_GC_UPDATE_ITEM_NUMB)checkSelf(l);
			System.Int16 v;
			// status is the only Int16 field here; itemId, numb and source are read as Int32 from
			// slot 2.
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
	static public int get_itemId(IntPtr l) {
		try {
			C2023_GC_UPDATE_ITEM_NUMB self=(C2023_GC_UPDATE_ITEM_NUMB)checkSelf(l);
			pushValue(l,self.itemId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_itemId(IntPtr l) {
		try {
			C2023_GC_UPDATE_ITEM_NUMB self=(C2023_GC_UPDATE_ITEM_NUMB)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// The value is stored as converted; no range or validity check is made on the item id.
			self.itemId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_numb(IntPtr l) {
		try {
			C2023_GC_UPDATE_ITEM_NUMB self=(C2023_GC_UPDATE_ITEM_NUMB)checkSelf(l);
			pushValue(l,self.numb);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_numb(IntPtr l) {
		try {
			C2023_GC_UPDATE_ITEM_NUMB self=(C2023_GC_UPDATE_ITEM_NUMB)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.numb=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_source(IntPtr l) {
		try {
			C2023_GC_UPDATE_ITEM_NUMB self=(C2023_GC_UPDATE_ITEM_NUMB)checkSelf(l);
			pushValue(l,self.source);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_source(IntPtr l) {
		try {
			C2023_GC_UPDATE_ITEM_NUMB self=(C2023_GC_UPDATE_ITEM_NUMB)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.source=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2023_GC_UPDATE_ITEM_NUMB");
		// CmdKey gets a null setter and the static flag false, so Lua can read it but not assign
		// it.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"itemId",get_itemId,set_itemId,true);
		addMember(l,"numb",get_numb,set_numb,true);
		addMember(l,"source",get_source,set_source,true);
		// Closes the table opened by getTypeTable; ProtocolBase is linked as parent so members not
		// listed above are looked up there.
		createTypeMetatable(l,constructor, typeof(C2023_GC_UPDATE_ITEM_NUMB),typeof(Net.Package.ProtocolBase));
	}
}
