/*
 * Binds C2004_GC_BETRAY to Lua through one getter and one setter per field, plus a constructor and
 * the read-only static CmdKey. The callbacks read from and push to the Lua stack l and return the
 * number of values they pushed. reg ties the Lua names to these callbacks and must run before Lua
 * scripts can use the type. Failures inside any callback are caught and raised again as Lua
 * errors.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2004_GC_BETRAY : LuaObject {
	/// <summary>
	/// Marks the method as callable from native code under ahead-of-time compilation, where a
	/// managed method passed to native Lua needs this attribute.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		// Only object creation happens here; the fields keep whatever defaults the type's
		// parameterless constructor sets.
		try {
			C2004_GC_BETRAY o;
			o=new C2004_GC_BETRAY();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// The exception's ToString text, including its stack trace, becomes the Lua error
			// message.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			// CmdKey is read from the type and not from an instance, so no checkSelf call is
			// needed and it also works when called on the type table.
			pushValue(l,C2004_GC_BETRAY.CmdKey);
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
			// If checkSelf returns an object of another type, this cast throws and the catch block
			// turns it into a Lua error.
			C2004_GC_BETRAY self=(C2004_GC_BETRAY)checkSelf(l);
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
			C2004_GC_BETRAY self=(C2004_GC_BETRAY)checkSelf(l);
			System.Int16 v;
			// checkType converts the Lua value to Int16; if the conversion throws, the field stays
			// unchanged.
			checkType(l,2,out v);
			self.status=v;
			// Setters push nothing, so they report zero results.
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_rootSkillId(IntPtr l) {
		try {
			C2004_GC_BETRAY self=(C2004_GC_BETRAY)checkSelf(l);
			pushValue(l,self.rootSkillId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_rootSkillId(IntPtr l) {
		try {
			C2004_GC_BETRAY self=(C2004_GC_BETRAY)checkSelf(l);
			System.Int32 v;
			// The Lua number is read as Int32 before it is stored in rootSkillId.
			checkType(l,2,out v);
			self.rootSkillId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_rootSkillModelId(IntPtr l) {
		try {
			C2004_GC_BETRAY self=(C2004_GC_BETRAY)checkSelf(l);
			pushValue(l,self.rootSkillModelId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_rootSkillModelId(IntPtr l) {
		try {
			C2004_GC_BETRAY self=(C2004_GC_BETRAY)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.rootSkillModelId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_currentSkillModelId(IntPtr l) {
		try {
			C2004_GC_BETRAY self=(C2004_GC_BETRAY)checkSelf(l);
			pushValue(l,self.currentSkillModelId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_currentSkillModelId(IntPtr l) {
		try {
			C2004_GC_BETRAY self=(C2004_GC_BETRAY)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// Writes straight to the instance, so Lua code that holds the same object sees the new
			// value on its next read.
			self.currentSkillModelId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_objectId(IntPtr l) {
		try {
			C2004_GC_BETRAY self=(C2004_GC_BETRAY)checkSelf(l);
			pushValue(l,self.objectId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_objectId(IntPtr l) {
		try {
			C2004_GC_BETRAY self=(C2004_GC_BETRAY)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.objectId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_newControl(IntPtr l) {
		try {
			C2004_GC_BETRAY self=(C2004_GC_BETRAY)checkSelf(l);
			pushValue(l,self.newControl);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_newControl(IntPtr l) {
		try {
			C2004_GC_BETRAY self=(C2004_GC_BETRAY)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.newControl=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Called once per Lua state to install this type's bindings.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2004_GC_BETRAY");
		// The false flag registers CmdKey as a static member, and with no setter Lua cannot assign
		// it; all other members pass true and belong to instances.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"rootSkillId",get_rootSkillId,set_rootSkillId,true);
		addMember(l,"rootSkillModelId",get_rootSkillModelId,set_rootSkillModelId,true);
		addMember(l,"currentSkillModelId",get_currentSkillModelId,set_currentSkillModelId,true);
		addMember(l,"objectId",get_objectId,set_objectId,true);
		addMember(l,"newControl",get_newControl,set_newControl,true);
		// The constructor registered here is what Lua calls to make a new C2004_GC_BETRAY.
		createTypeMetatable(l,constructor, typeof(C2004_GC_BETRAY),typeof(Net.Package.ProtocolBase));
	}
}
