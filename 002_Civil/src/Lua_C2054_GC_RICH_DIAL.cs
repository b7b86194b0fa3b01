/*
 * Exposes the C2054_GC_RICH_DIAL protocol class, referenced by its full namespace, to Lua through
 * SLua. reg registers a getter-only static CmdKey and the read-write fields status, times,
 * freeTimes, showList and historyList, then builds the metatable with Net.Package.ProtocolBase as
 * parent. Each getter pushes one field of the object at stack index 1, and each setter converts
 * argument 2 to the field's type and assigns it. Errors from any callback are reported to Lua
 * through luaL_error rather than thrown past the native boundary.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2054_GC_RICH_DIAL : LuaObject {
	/// <summary>
	/// Called from Lua to create a new instance. The single pushed object is the one result, hence
	/// the return of 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			com.drateza.service.protocol.csproto.C2054_GC_RICH_DIAL o;
			o=new com.drateza.service.protocol.csproto.C2054_GC_RICH_DIAL();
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
			// Reads CmdKey straight from the class, so no object is needed on the stack.
			pushValue(l,com.drateza.service.protocol.csproto.C2054_GC_RICH_DIAL.CmdKey);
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
			com.drateza.service.protocol.csproto.C2054_GC_RICH_DIAL self=(com.drateza.service.protocol.csproto.C2054_GC_RICH_DIAL)checkSelf(l);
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
			com.drateza.service.protocol.csproto.C2054_GC_RICH_DIAL self=(com.drateza.service.protocol.csproto.C2054_GC_RICH_DIAL)checkSelf(l);
			System.Int16 v;
			checkType(l,2,out v);
			// status is an Int16, unlike times and freeTimes below, which are Int32.
			self.status=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_times(IntPtr l) {
		try {
			com.drateza.service.protocol.csproto.C2054_GC_RICH_DIAL self=(com.drateza.service.protocol.csproto.C2054_GC_RICH_DIAL)checkSelf(l);
			pushValue(l,self.times);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_times(IntPtr l) {
		try {
			com.drateza.service.protocol.csproto.C2054_GC_RICH_DIAL self=(com.drateza.service.protocol.csproto.C2054_GC_RICH_DIAL)checkSelf(l);
			System.Int32 v;
			// The Lua number at index 2 is converted to Int32 before it replaces times.
			checkType(l,2,out v);
			self.times=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_freeTimes(IntPtr l) {
		try {
			com.drateza.service.protocol.csproto.C2054_GC_RICH_DIAL self=(com.drateza.service.protocol.csproto.C2054_GC_RICH_DIAL)checkSelf(l);
			pushValue(l,self.freeTimes);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_freeTimes(IntPtr l) {
		try {
			com.drateza.service.protocol.csproto.C2054_GC_RICH_DIAL self=(com.drateza.service.protocol.csproto.C2054_GC_RICH_DIAL)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.freeTimes=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_showList(IntPtr l) {
		try {
			com.drateza.service.protocol.csproto.C2054_GC_RICH_DIAL self=(com.drateza.service.protocol.csproto.C2054_GC_RICH_DIAL)checkSelf(l);
			pushValue(l,self.showList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_showList(IntPtr l) {
		try {
			com.drateza.service.protocol.csproto.C2054_GC_RICH_DIAL self=(com.drateza.service.protocol.csproto.C2054_GC_RICH_DIAL)checkSelf(l);
			listShow[] v;
			// showList and historyList are replaced as whole arrays. checkType reads argument 2 as
			// listShow[] or listHistory[], and the field is set to the result in one assignment.
			checkType(l,2,out v);
			self.showList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_historyList(IntPtr l) {
		try {
			com.drateza.service.protocol.csproto.C2054_GC_RICH_DIAL self=(com.drateza.service.protocol.csproto.C2054_GC_RICH_DIAL)checkSelf(l);
			pushValue(l,self.historyList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_historyList(IntPtr l) {
		try {
			com.drateza.service.protocol.csproto.C2054_GC_RICH_DIAL self=(com.drateza.service.protocol.csproto.C2054_GC_RICH_DIAL)checkSelf(l);
			listHistory[] v;
			checkType(l,2,out v);
			self.historyList=v;
			// Returns 0 because an assignment yields no Lua value.
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Order matters here. getTypeTable opens the type table, the addMember calls add the six
	/// names, and createTypeMetatable closes it with the constructor and parent type.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2054_GC_RICH_DIAL");
		// false marks CmdKey as static, and the null setter leaves it getter-only.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"times",get_times,set_times,true);
		addMember(l,"freeTimes",get_freeTimes,set_freeTimes,true);
		addMember(l,"showList",get_showList,set_showList,true);
		addMember(l,"historyList",get_historyList,set_historyList,true);
		createTypeMetatable(l,constructor, typeof(com.drateza.service.protocol.csproto.C2054_GC_RICH_DIAL),typeof(Net.Package.ProtocolBase));
	}
}
