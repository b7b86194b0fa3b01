/*
 * Exposes C2001_GC_CONSUME to Lua with a constructor, a static read-only CmdKey, seven numeric
 * fields and an array field, consumeItemList, of listConsumeItem. status is Int16 and the other
 * six numeric fields are Int32. Instance accessors take the object from stack index 1 via
 * checkSelf. Getters push one value and return 1; setters read index 2, assign it and return 0.
 * reg registers every member under its C# name and then builds the metatable, naming ProtocolBase
 * as base.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2001_GC_CONSUME : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2001_GC_CONSUME o;
			o=new C2001_GC_CONSUME();
			// The object is pushed as the only result, which is why the constructor returns 1.
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Reads the static C2001_GC_CONSUME.CmdKey, so it never calls checkSelf and needs no object on
	/// the stack; the value is the same for every instance.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			pushValue(l,C2001_GC_CONSUME.CmdKey);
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
			C2001_GC_CONSUME self=(C2001_GC_CONSUME)checkSelf(l);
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
			C2001_GC_CONSUME self=(C2001_GC_CONSUME)checkSelf(l);
			System.Int16 v;
			// status is Int16, unlike the Int32 numeric fields, so the value at index 2 must
			// convert to Int16; a value that fails conversion ends up in the catch as a Lua error.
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
	static public int get_source(IntPtr l) {
		try {
			C2001_GC_CONSUME self=(C2001_GC_CONSUME)checkSelf(l);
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
			C2001_GC_CONSUME self=(C2001_GC_CONSUME)checkSelf(l);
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
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_consumeModelID(IntPtr l) {
		try {
			C2001_GC_CONSUME self=(C2001_GC_CONSUME)checkSelf(l);
			pushValue(l,self.consumeModelID);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_consumeModelID(IntPtr l) {
		try {
			C2001_GC_CONSUME self=(C2001_GC_CONSUME)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.consumeModelID=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_gold(IntPtr l) {
		try {
			C2001_GC_CONSUME self=(C2001_GC_CONSUME)checkSelf(l);
			pushValue(l,self.gold);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_gold(IntPtr l) {
		try {
			C2001_GC_CONSUME self=(C2001_GC_CONSUME)checkSelf(l);
			System.Int32 v;
			// Each numeric setter follows this shape: msg.gold = 250 places 250 at index 2,
			// checkType yields 250 as Int32, and the field takes it.
			checkType(l,2,out v);
			self.gold=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_diamond(IntPtr l) {
		try {
			C2001_GC_CONSUME self=(C2001_GC_CONSUME)checkSelf(l);
			pushValue(l,self.diamond);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_diamond(IntPtr l) {
		try {
			C2001_GC_CONSUME self=(C2001_GC_CONSUME)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.diamond=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_debris(IntPtr l) {
		try {
			C2001_GC_CONSUME self=(C2001_GC_CONSUME)checkSelf(l);
			pushValue(l,self.debris);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_debris(IntPtr l) {
		try {
			C2001_GC_CONSUME self=(C2001_GC_CONSUME)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.debris=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_cardsoul(IntPtr l) {
		try {
			C2001_GC_CONSUME self=(C2001_GC_CONSUME)checkSelf(l);
			pushValue(l,self.cardsoul);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_cardsoul(IntPtr l) {
		try {
			C2001_GC_CONSUME self=(C2001_GC_CONSUME)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.cardsoul=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_consumeItemList(IntPtr l) {
		try {
			C2001_GC_CONSUME self=(C2001_GC_CONSUME)checkSelf(l);
			// Hands the consumeItemList array to pushValue as one value; this getter does not
			// inspect or count the elements.
			pushValue(l,self.consumeItemList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_consumeItemList(IntPtr l) {
		try {
			C2001_GC_CONSUME self=(C2001_GC_CONSUME)checkSelf(l);
			listConsumeItem[] v;
			// Index 2 must convert to a listConsumeItem array. The result replaces the whole
			// field, so assigning from Lua swaps the array rather than adding items to it.
			checkType(l,2,out v);
			self.consumeItemList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2001_GC_CONSUME");
		// Passing null as the setter with false registers CmdKey as a static read-only member: Lua
		// can read it, but there is no setter for assignment to call.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		// The remaining members pass true, binding them per instance with both a getter and a
		// setter.
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"source",get_source,set_source,true);
		addMember(l,"consumeModelID",get_consumeModelID,set_consumeModelID,true);
		addMember(l,"gold",get_gold,set_gold,true);
		addMember(l,"diamond",get_diamond,set_diamond,true);
		addMember(l,"debris",get_debris,set_debris,true);
		addMember(l,"cardsoul",get_cardsoul,set_cardsoul,true);
		addMember(l,"consumeItemList",get_consumeItemList,set_consumeItemList,true);
		// Comes last, after every member is added, and attaches the constructor and ProtocolBase
		// as the base type.
		createTypeMetatable(l,constructor, typeof(C2001_GC_CONSUME),typeof(Net.Package.ProtocolBase));
	}
}
