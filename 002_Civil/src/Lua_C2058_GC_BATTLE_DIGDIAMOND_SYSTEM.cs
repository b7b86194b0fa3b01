/*
 * Lets Lua scripts work with C2058_GC_BATTLE_DIGDIAMOND_SYSTEM through SLua: build one, read the
 * static CmdKey, and read or write status, times, freeTimes and cdTime. Each instance accessor
 * gets the object from stack slot 1 through checkSelf. A getter pushes one value and returns 1. A
 * setter converts stack slot 2 to the field's C# type, stores it and returns 0. A caught exception
 * is raised as a Lua error with its text, so failures show up in the calling script. reg must run
 * before use, because it maps every Lua name to its callback and makes ProtocolBase the parent.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2058_GC_BATTLE_DIGDIAMOND_SYSTEM : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			com.drateza.service.protocol.csproto.C2058_GC_BATTLE_DIGDIAMOND_SYSTEM o;
			o=new com.drateza.service.protocol.csproto.C2058_GC_BATTLE_DIGDIAMOND_SYSTEM();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// No object is needed here, because CmdKey is a member of the type and Lua reads it without an
	/// instance.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			pushValue(l,com.drateza.service.protocol.csproto.C2058_GC_BATTLE_DIGDIAMOND_SYSTEM.CmdKey);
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
			com.drateza.service.protocol.csproto.C2058_GC_BATTLE_DIGDIAMOND_SYSTEM self=(com.drateza.service.protocol.csproto.C2058_GC_BATTLE_DIGDIAMOND_SYSTEM)checkSelf(l);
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
			com.drateza.service.protocol.csproto.C2058_GC_BATTLE_DIGDIAMOND_SYSTEM self=(com.drateza.service.protocol.csproto.C2058_GC_BATTLE_DIGDIAMOND_SYSTEM)checkSelf(l);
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
	static public int get_times(IntPtr l) {
		try {
			com.drateza.service.protocol.csproto.C2058_GC_BATTLE_DIGDIAMOND_SYSTEM self=(com.drateza.service.protocol.csproto.C2058_GC_BATTLE_DIGDIAMOND_SYSTEM)checkSelf(l);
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
			com.drateza.service.protocol.csproto.C2058_GC_BATTLE_DIGDIAMOND_SYSTEM self=(com.drateza.service.protocol.csproto.C2058_GC_BATTLE_DIGDIAMOND_SYSTEM)checkSelf(l);
			// times and freeTimes are Int32 and status is Int16, so each setter asks checkType for
			// a different target type.
			System.Int32 v;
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
			com.drateza.service.protocol.csproto.C2058_GC_BATTLE_DIGDIAMOND_SYSTEM self=(com.drateza.service.protocol.csproto.C2058_GC_BATTLE_DIGDIAMOND_SYSTEM)checkSelf(l);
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
			com.drateza.service.protocol.csproto.C2058_GC_BATTLE_DIGDIAMOND_SYSTEM self=(com.drateza.service.protocol.csproto.C2058_GC_BATTLE_DIGDIAMOND_SYSTEM)checkSelf(l);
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
	/// <summary>
	/// cdTime is pushed as an Int64, a wider type than the other fields of this message.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_cdTime(IntPtr l) {
		try {
			com.drateza.service.protocol.csproto.C2058_GC_BATTLE_DIGDIAMOND_SYSTEM self=(com.drateza.service.protocol.csproto.C2058_GC_BATTLE_DIGDIAMOND_SYSTEM)checkSelf(l);
			pushValue(l,self.cdTime);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_cdTime(IntPtr l) {
		try {
			com.drateza.service.protocol.csproto.C2058_GC_BATTLE_DIGDIAMOND_SYSTEM self=(com.drateza.service.protocol.csproto.C2058_GC_BATTLE_DIGDIAMOND_SYSTEM)checkSelf(l);
			// The setter stores the Int64 from slot 2 as given, and no range check on the value
			// happens here.
			System.Int64 v;
			checkType(l,2,out v);
			self.cdTime=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		// Members are added after the type table is opened and before createTypeMetatable
		// completes it with the constructor and the ProtocolBase parent.
		getTypeTable(l,"C2058_GC_BATTLE_DIGDIAMOND_SYSTEM");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"times",get_times,set_times,true);
		addMember(l,"freeTimes",get_freeTimes,set_freeTimes,true);
		// cdTime is the last member added, and any new field needs its own addMember line above
		// createTypeMetatable with an instance flag of true.
		addMember(l,"cdTime",get_cdTime,set_cdTime,true);
		createTypeMetatable(l,constructor, typeof(com.drateza.service.protocol.csproto.C2058_GC_BATTLE_DIGDIAMOND_SYSTEM),typeof(Net.Package.ProtocolBase));
	}
}
