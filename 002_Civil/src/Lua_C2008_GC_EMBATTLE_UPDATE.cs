/*
 * Makes the C2008_GC_EMBATTLE_UPDATE message class usable from Lua through SLua. reg registers a
 * read-only CmdKey plus read/write properties status, modelId, synthesisSword and cardModelIdList.
 * It then builds the metatable with constructor as the creator and Net.Package.ProtocolBase as the
 * base. Getters push one value and return 1. Setters read argument 2 into the field's .NET type
 * and return 0. Any exception becomes a Lua error carrying e.ToString().
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2008_GC_EMBATTLE_UPDATE : LuaObject {
	public Lua_C2008_GC_EMBATTLE_UPDATE() {}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try{
			C2008_GC_EMBATTLE_UPDATE o;
			o=new C2008_GC_EMBATTLE_UPDATE();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			// This is the constant for this message type, pushed on each call with no object
			// needed.
			pushValue(l, 20086020);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_status(IntPtr l) {
		try {
			C2008_GC_EMBATTLE_UPDATE self=(C2008_GC_EMBATTLE_UPDATE)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_status(IntPtr l) {
		try {
			// The cast of checkSelf's result fails with an exception if argument 1 is not this
			// message type, and the catch reports that as a Lua error.
			C2008_GC_EMBATTLE_UPDATE self=(C2008_GC_EMBATTLE_UPDATE)checkSelf(l);
			System.Int16 v;
			checkType(l, 2, out v);
			self.status=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_modelId(IntPtr l) {
		try {
			C2008_GC_EMBATTLE_UPDATE self=(C2008_GC_EMBATTLE_UPDATE)checkSelf(l);
			pushValue(l,self.modelId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_modelId(IntPtr l) {
		try {
			C2008_GC_EMBATTLE_UPDATE self=(C2008_GC_EMBATTLE_UPDATE)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			self.modelId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_synthesisSword(IntPtr l) {
		try {
			C2008_GC_EMBATTLE_UPDATE self=(C2008_GC_EMBATTLE_UPDATE)checkSelf(l);
			pushValue(l,self.synthesisSword);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_synthesisSword(IntPtr l) {
		try {
			C2008_GC_EMBATTLE_UPDATE self=(C2008_GC_EMBATTLE_UPDATE)checkSelf(l);
			System.Int32 v;
			// synthesisSword is an Int32, so checkType reads argument 2 as a 32-bit integer before
			// it is stored.
			checkType(l, 2, out v);
			self.synthesisSword=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_cardModelIdList(IntPtr l) {
		try {
			C2008_GC_EMBATTLE_UPDATE self=(C2008_GC_EMBATTLE_UPDATE)checkSelf(l);
			// The array held by cardModelIdList is pushed as a single value, giving one result.
			pushValue(l,self.cardModelIdList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_cardModelIdList(IntPtr l) {
		try {
			C2008_GC_EMBATTLE_UPDATE self=(C2008_GC_EMBATTLE_UPDATE)checkSelf(l);
			listCardModelId[] v;
			// checkType produces a listCardModelId[] from argument 2, and the field takes that
			// array in place of the old one.
			checkType(l, 2, out v);
			self.cardModelIdList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2008_GC_EMBATTLE_UPDATE");
		// false marks CmdKey as not needing an instance, matching its getter, which never calls
		// checkSelf.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"modelId",get_modelId,set_modelId,true);
		addMember(l,"synthesisSword",get_synthesisSword,set_synthesisSword,true);
		addMember(l,"cardModelIdList",get_cardModelIdList,set_cardModelIdList,true);
		// This call comes last, after every addMember, and attaches the constructor and the
		// ProtocolBase base type.
		createTypeMetatable(l,constructor, typeof(C2008_GC_EMBATTLE_UPDATE),typeof(Net.Package.ProtocolBase));
	}
}
