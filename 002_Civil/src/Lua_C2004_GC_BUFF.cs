/*
 * Makes C2004_GC_BUFF usable from Lua. reg maps the member names status, id, modelId, icon, x and
 * y to typed getters and setters, and maps CmdKey to a static getter. Each getter finds the object
 * with checkSelf and pushes one field. Each setter reads argument 2 as the field's C# type and
 * assigns it. Errors are rethrown into Lua as Lua errors.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2004_GC_BUFF : LuaObject {
	/// <summary>
	/// The attribute lets native Lua call this static method as a callback after ahead-of-time
	/// compilation.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2004_GC_BUFF o;
			o=new C2004_GC_BUFF();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// The message holds the whole exception text, so Lua scripts see the C# type and stack
			// trace.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			// Static member, so there is no self argument to check.
			pushValue(l,C2004_GC_BUFF.CmdKey);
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
			C2004_GC_BUFF self=(C2004_GC_BUFF)checkSelf(l);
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
			C2004_GC_BUFF self=(C2004_GC_BUFF)checkSelf(l);
			System.Int16 v;
			// status is Int16, so the Lua number is read as a 16-bit integer before it is
			// assigned.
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
			C2004_GC_BUFF self=(C2004_GC_BUFF)checkSelf(l);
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
			C2004_GC_BUFF self=(C2004_GC_BUFF)checkSelf(l);
			System.Int32 v;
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
	static public int get_modelId(IntPtr l) {
		try {
			C2004_GC_BUFF self=(C2004_GC_BUFF)checkSelf(l);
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
			C2004_GC_BUFF self=(C2004_GC_BUFF)checkSelf(l);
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
	static public int get_icon(IntPtr l) {
		try {
			C2004_GC_BUFF self=(C2004_GC_BUFF)checkSelf(l);
			// icon is a string and is pushed to Lua as a Lua string.
			pushValue(l,self.icon);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_icon(IntPtr l) {
		try {
			C2004_GC_BUFF self=(C2004_GC_BUFF)checkSelf(l);
			// The Lua argument is read as System.String to match the icon field.
			System.String v;
			checkType(l,2,out v);
			self.icon=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_x(IntPtr l) {
		try {
			C2004_GC_BUFF self=(C2004_GC_BUFF)checkSelf(l);
			pushValue(l,self.x);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_x(IntPtr l) {
		try {
			C2004_GC_BUFF self=(C2004_GC_BUFF)checkSelf(l);
			// x and y are System.Single, so a Lua number, which is a double, keeps only single
			// precision; 0.1 is stored as the nearest float, about 0.100000001.
			System.Single v;
			checkType(l,2,out v);
			self.x=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_y(IntPtr l) {
		try {
			C2004_GC_BUFF self=(C2004_GC_BUFF)checkSelf(l);
			pushValue(l,self.y);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_y(IntPtr l) {
		try {
			C2004_GC_BUFF self=(C2004_GC_BUFF)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.y=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Registration must finish before Lua can index or construct C2004_GC_BUFF.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2004_GC_BUFF");
		// CmdKey gets no setter and the false flag, so Lua can read it only as a static value.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"modelId",get_modelId,set_modelId,true);
		addMember(l,"icon",get_icon,set_icon,true);
		addMember(l,"x",get_x,set_x,true);
		addMember(l,"y",get_y,set_y,true);
		// Seals the member list begun at getTypeTable and records ProtocolBase as the parent type.
		createTypeMetatable(l,constructor, typeof(C2004_GC_BUFF),typeof(Net.Package.ProtocolBase));
	}
}
