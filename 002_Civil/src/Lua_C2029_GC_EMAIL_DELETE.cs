/*
 * Binds C2029_GC_EMAIL_DELETE to Lua: a constructor, a static read-only CmdKey and three instance
 * properties, status as Int16, id as Int64 and state as Byte. Each getter pushes one field of the
 * packet at stack slot 1; each setter converts stack slot 2 into the field's type and assigns it.
 * reg must add the members between opening the type table and closing it with ProtocolBase as
 * parent.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2029_GC_EMAIL_DELETE : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2029_GC_EMAIL_DELETE o;
			o=new C2029_GC_EMAIL_DELETE();
			// Lua arguments are ignored; one new packet is pushed, hence the return of 1.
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
			// CmdKey is static, so this getter reads the type and needs no checkSelf.
			pushValue(l,C2029_GC_EMAIL_DELETE.CmdKey);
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
			// Throws if slot 1 is nil or not this packet type; the catch reports it to Lua.
			C2029_GC_EMAIL_DELETE self=(C2029_GC_EMAIL_DELETE)checkSelf(l);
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
			C2029_GC_EMAIL_DELETE self=(C2029_GC_EMAIL_DELETE)checkSelf(l);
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
	static public int get_id(IntPtr l) {
		try {
			C2029_GC_EMAIL_DELETE self=(C2029_GC_EMAIL_DELETE)checkSelf(l);
			pushValue(l,self.id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_id(IntPtr l) {
		try {
			C2029_GC_EMAIL_DELETE self=(C2029_GC_EMAIL_DELETE)checkSelf(l);
			System.Int64 v;
			// id is an Int64, the same width as id in C2029_CG_EMAIL_DELETE_8104.
			checkType(l,2,out v);
			self.id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_state(IntPtr l) {
		try {
			C2029_GC_EMAIL_DELETE self=(C2029_GC_EMAIL_DELETE)checkSelf(l);
			pushValue(l,self.state);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_state(IntPtr l) {
		try {
			C2029_GC_EMAIL_DELETE self=(C2029_GC_EMAIL_DELETE)checkSelf(l);
			System.Byte v;
			// state is read as a Byte, matching state in C2029_CG_EMAIL_DELETE_8104.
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
		getTypeTable(l,"C2029_GC_EMAIL_DELETE");
		// Null setter and static flag false keep CmdKey read-only for Lua.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"state",get_state,set_state,true);
		// Closes the table filled by the addMember calls above and sets ProtocolBase as parent.
		createTypeMetatable(l,constructor, typeof(C2029_GC_EMAIL_DELETE),typeof(Net.Package.ProtocolBase));
	}
}
