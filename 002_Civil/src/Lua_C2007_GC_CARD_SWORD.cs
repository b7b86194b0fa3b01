/*
 * Gives Lua scripts access to C2007_GC_CARD_SWORD messages: construction, the static CmdKey, and
 * read/write access to status, cardModelId and sword. reg registers each pair of callbacks and
 * then builds the metatable linked to ProtocolBase. Getters push one value and return 1, setters
 * store slot 2 and return 0, and exceptions turn into Lua errors.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2007_GC_CARD_SWORD : LuaObject {
	/// <summary>
	/// Pushes a newly constructed message as the only return value of the Lua constructor call.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2007_GC_CARD_SWORD o;
			o=new C2007_GC_CARD_SWORD();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Reads the static CmdKey without consulting the stack, so the call gives the same value for
	/// any instance or the type itself.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			pushValue(l,C2007_GC_CARD_SWORD.CmdKey);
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
			C2007_GC_CARD_SWORD self=(C2007_GC_CARD_SWORD)checkSelf(l);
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
			C2007_GC_CARD_SWORD self=(C2007_GC_CARD_SWORD)checkSelf(l);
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
	static public int get_cardModelId(IntPtr l) {
		try {
			C2007_GC_CARD_SWORD self=(C2007_GC_CARD_SWORD)checkSelf(l);
			pushValue(l,self.cardModelId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_cardModelId(IntPtr l) {
		try {
			C2007_GC_CARD_SWORD self=(C2007_GC_CARD_SWORD)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.cardModelId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_sword(IntPtr l) {
		try {
			C2007_GC_CARD_SWORD self=(C2007_GC_CARD_SWORD)checkSelf(l);
			pushValue(l,self.sword);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_sword(IntPtr l) {
		try {
			C2007_GC_CARD_SWORD self=(C2007_GC_CARD_SWORD)checkSelf(l);
			// sword is an Int32. For example, msg.sword = 1500 reads 1500 from slot 2 and stores
			// it unchanged.
			System.Int32 v;
			checkType(l,2,out v);
			self.sword=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// getTypeTable opens the named table, the addMember calls fill it, and createTypeMetatable
	/// finishes it. That order has to be kept when new members are added.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2007_GC_CARD_SWORD");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"cardModelId",get_cardModelId,set_cardModelId,true);
		addMember(l,"sword",get_sword,set_sword,true);
		// The constructor delegate passed here is the one that runs when scripts call the type.
		createTypeMetatable(l,constructor, typeof(C2007_GC_CARD_SWORD),typeof(Net.Package.ProtocolBase));
	}
}
