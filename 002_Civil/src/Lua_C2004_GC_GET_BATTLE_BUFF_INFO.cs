/*
 * Exposes the C2004_GC_GET_BATTLE_BUFF_INFO message to Lua. Besides the static CmdKey and the
 * 16-bit status, it carries warBufflList, an array of listWarBuff entries that scripts can read or
 * replace as a whole. The getters push field values onto the Lua stack, and the setters convert
 * argument 2 to the field's type and store it. reg ties all of them into the type table and
 * creates the metatable, naming ProtocolBase as the base type.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2004_GC_GET_BATTLE_BUFF_INFO : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2004_GC_GET_BATTLE_BUFF_INFO o;
			o=new C2004_GC_GET_BATTLE_BUFF_INFO();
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
			pushValue(l,C2004_GC_GET_BATTLE_BUFF_INFO.CmdKey);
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
			C2004_GC_GET_BATTLE_BUFF_INFO self=(C2004_GC_GET_BATTLE_BUFF_INFO)checkSelf(l);
			// Reads status from the instance at slot 1 after the cast checks its type.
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
			C2004_GC_GET_BATTLE_BUFF_INFO self=(C2004_GC_GET_BATTLE_BUFF_INFO)checkSelf(l);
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
	static public int get_warBufflList(IntPtr l) {
		try {
			C2004_GC_GET_BATTLE_BUFF_INFO self=(C2004_GC_GET_BATTLE_BUFF_INFO)checkSelf(l);
			// The array field is pushed as one value, so a script receives the whole list in a
			// single result.
			pushValue(l,self.warBufflList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_warBufflList(IntPtr l) {
		try {
			C2004_GC_GET_BATTLE_BUFF_INFO self=(C2004_GC_GET_BATTLE_BUFF_INFO)checkSelf(l);
			listWarBuff[] v;
			// The Lua value in slot 2 must convert to a listWarBuff array. If the conversion
			// throws, the field is left unchanged and the caller gets a Lua error.
			checkType(l,2,out v);
			// The field is replaced with the converted array rather than being merged with the old
			// one.
			self.warBufflList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2004_GC_GET_BATTLE_BUFF_INFO");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		// warBufflList is an instance property with both accessors, so it is readable and writable
		// on each message object.
		addMember(l,"warBufflList",get_warBufflList,set_warBufflList,true);
		createTypeMetatable(l,constructor, typeof(C2004_GC_GET_BATTLE_BUFF_INFO),typeof(Net.Package.ProtocolBase));
	}
}
