/*
 * Gives Lua scripts access to the C2004_GC_TRIGGER message class through SLua: a constructor, a
 * read-only CmdKey, and a getter and setter for each of its eight data fields. Every callback
 * follows the Lua C-function convention: it reads its arguments from the Lua stack behind l and
 * returns how many values it pushed back. reg builds the type's Lua table from these callbacks, so
 * it has to run before any script touches C2004_GC_TRIGGER. Each callback catches every exception
 * and raises it again as a Lua error carrying the exception text, so a C# failure shows up in the
 * calling script.
 */
using UnityEngine;
using SLua;
using System;
using Net.Package;
/// <summary>
/// Holds no state: every member is a static callback, and the instance constructor does nothing.
/// </summary>
public class Lua_C2004_GC_TRIGGER : LuaObject {
	public Lua_C2004_GC_TRIGGER() {}

	/// <summary>
	/// Runs when a script calls the type as a function. It builds a new message with whatever its
	/// parameterless constructor sets, pushes it as userdata and returns 1 for that single result.
	/// The MonoPInvokeCallback attribute marks the method as one the native Lua runtime may call
	/// directly.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2004_GC_TRIGGER o;
			o=new C2004_GC_TRIGGER();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {LuaDLL.luaL_error(l, e.ToString());return 0;}
	}
	/// <summary>
	/// Pushes the fixed value 20041014 and never reads self, so no message object is needed to get
	/// it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			pushValue(l,20041014);
			return 1;
		}
		catch(Exception e) {LuaDLL.luaL_error(l, e.ToString());return 0;}
	}
	/// <summary>
	/// checkSelf takes the receiver from stack slot 1. If that object is not a C2004_GC_TRIGGER,
	/// the cast throws and the catch turns the exception into a Lua error; every getter and setter
	/// below starts the same way.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_status(IntPtr l) {
		try {
			C2004_GC_TRIGGER self=(C2004_GC_TRIGGER)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(Exception e) {LuaDLL.luaL_error(l, e.ToString());return 0;}
	}
	/// <summary>
	/// A setter takes the receiver in slot 1 and the new value in slot 2, as in obj.status = 3, and
	/// returns 0 because it pushes nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_status(IntPtr l) {
		try {
			C2004_GC_TRIGGER self=(C2004_GC_TRIGGER)checkSelf(l);
			short v;
			// If converting slot 2 to a short throws, the assignment below never runs and the
			// field keeps its previous value.
			checkType(l,2,out v);
			self.status=v;
			return 0;
		}
		catch(Exception e) {LuaDLL.luaL_error(l, e.ToString());return 0;}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_rootSkillId(IntPtr l) {
		try {
			C2004_GC_TRIGGER self=(C2004_GC_TRIGGER)checkSelf(l);
			pushValue(l,self.rootSkillId);
			return 1;
		}
		catch(Exception e) {LuaDLL.luaL_error(l, e.ToString());return 0;}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_rootSkillId(IntPtr l) {
		try {
			C2004_GC_TRIGGER self=(C2004_GC_TRIGGER)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.rootSkillId=v;
			return 0;
		}
		catch(Exception e) {LuaDLL.luaL_error(l, e.ToString());return 0;}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_rootSkillModelId(IntPtr l) {
		try {
			C2004_GC_TRIGGER self=(C2004_GC_TRIGGER)checkSelf(l);
			pushValue(l,self.rootSkillModelId);
			return 1;
		}
		catch(Exception e) {LuaDLL.luaL_error(l, e.ToString());return 0;}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_rootSkillModelId(IntPtr l) {
		try {
			C2004_GC_TRIGGER self=(C2004_GC_TRIGGER)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.rootSkillModelId=v;
			return 0;
		}
		catch(Exception e) {LuaDLL.luaL_error(l, e.ToString());return 0;}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_currentSkillModelId(IntPtr l) {
		try {
			C2004_GC_TRIGGER self=(C2004_GC_TRIGGER)checkSelf(l);
			pushValue(l,self.currentSkillModelId);
			return 1;
		}
		catch(Exception e) {LuaDLL.luaL_error(l, e.ToString());return 0;}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_currentSkillModelId(IntPtr l) {
		try {
			C2004_GC_TRIGGER self=(C2004_GC_TRIGGER)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.currentSkillModelId=v;
			return 0;
		}
		catch(Exception e) {LuaDLL.luaL_error(l, e.ToString());return 0;}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_ownerId(IntPtr l) {
		try {
			C2004_GC_TRIGGER self=(C2004_GC_TRIGGER)checkSelf(l);
			pushValue(l,self.ownerId);
			return 1;
		}
		catch(Exception e) {LuaDLL.luaL_error(l, e.ToString());return 0;}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_ownerId(IntPtr l) {
		try {
			C2004_GC_TRIGGER self=(C2004_GC_TRIGGER)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.ownerId=v;
			return 0;
		}
		catch(Exception e) {LuaDLL.luaL_error(l, e.ToString());return 0;}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_ownerX(IntPtr l) {
		try {
			C2004_GC_TRIGGER self=(C2004_GC_TRIGGER)checkSelf(l);
			pushValue(l,self.ownerX);
			return 1;
		}
		catch(Exception e) {LuaDLL.luaL_error(l, e.ToString());return 0;}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_ownerX(IntPtr l) {
		try {
			C2004_GC_TRIGGER self=(C2004_GC_TRIGGER)checkSelf(l);
			// ownerX and ownerY are read as float, so a script value such as 12.5 keeps its
			// fraction.
			float v;
			checkType(l,2,out v);
			self.ownerX=v;
			return 0;
		}
		catch(Exception e) {LuaDLL.luaL_error(l, e.ToString());return 0;}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_ownerY(IntPtr l) {
		try {
			C2004_GC_TRIGGER self=(C2004_GC_TRIGGER)checkSelf(l);
			pushValue(l,self.ownerY);
			return 1;
		}
		catch(Exception e) {LuaDLL.luaL_error(l, e.ToString());return 0;}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_ownerY(IntPtr l) {
		try {
			C2004_GC_TRIGGER self=(C2004_GC_TRIGGER)checkSelf(l);
			float v;
			checkType(l,2,out v);
			self.ownerY=v;
			return 0;
		}
		catch(Exception e) {LuaDLL.luaL_error(l, e.ToString());return 0;}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_triggerId(IntPtr l) {
		try {
			C2004_GC_TRIGGER self=(C2004_GC_TRIGGER)checkSelf(l);
			pushValue(l,self.triggerId);
			return 1;
		}
		catch(Exception e) {LuaDLL.luaL_error(l, e.ToString());return 0;}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_triggerId(IntPtr l) {
		try {
			C2004_GC_TRIGGER self=(C2004_GC_TRIGGER)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.triggerId=v;
			return 0;
		}
		catch(Exception e) {LuaDLL.luaL_error(l, e.ToString());return 0;}
	}
	/// <summary>
	/// getTypeTable must open the type's table first, each addMember then adds one named property,
	/// and createTypeMetatable finishes the table; calling them in another order leaves the members
	/// unattached.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2004_GC_TRIGGER");
		// CmdKey has a null setter, so scripts can read it but not assign it. It is flagged false
		// where every data field passes true, which matches a getter that ignores self.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"rootSkillId",get_rootSkillId,set_rootSkillId,true);
		addMember(l,"rootSkillModelId",get_rootSkillModelId,set_rootSkillModelId,true);
		addMember(l,"currentSkillModelId",get_currentSkillModelId,set_currentSkillModelId,true);
		addMember(l,"ownerId",get_ownerId,set_ownerId,true);
		addMember(l,"ownerX",get_ownerX,set_ownerX,true);
		addMember(l,"ownerY",get_ownerY,set_ownerY,true);
		addMember(l,"triggerId",get_triggerId,set_triggerId,true);
		// Passing ProtocolBase as the parent type ties this binding to the base class binding, and
		// constructor becomes what runs when a script calls the type.
		createTypeMetatable(l,constructor, typeof(C2004_GC_TRIGGER),typeof(ProtocolBase));
	}
}
