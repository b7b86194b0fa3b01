/*
 * Exposes the C2004_GC_ENEMY_EMBATTLE packet class to Lua through SLua. reg builds a Lua type
 * table named after the class and attaches a getter and setter pair for each data field, plus a
 * read-only CmdKey. It then closes the table with a metatable whose constructor and ProtocolBase
 * parent let scripts create packets and reach base members. Every callback receives the raw Lua
 * state, reads its arguments from the stack and returns how many values it pushed back.
 */
using LuaInterface;
using SLua;

public class Lua_C2004_GC_ENEMY_EMBATTLE : LuaObject {

	public Lua_C2004_GC_ENEMY_EMBATTLE() {
	}

	/// <summary>
	/// Builds a packet with its default field values and pushes it as the single return value. Any
	/// exception becomes a Lua error carrying the exception text, so scripts see a failure instead
	/// of a silently missing object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int constructor(System.IntPtr l) {
		try {
			C2004_GC_ENEMY_EMBATTLE o;
			o=new C2004_GC_ENEMY_EMBATTLE();
			pushValue(l,o);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}


	/// <summary>
	/// Pushes a constant and never calls checkSelf, so it needs no packet instance. reg registers
	/// it with the instance flag off and no setter, so Lua reads it from the type and cannot assign
	/// it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_CmdKey(System.IntPtr l) {
		try {
			pushValue(l,20041043);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_status(System.IntPtr l) {
		try {
			C2004_GC_ENEMY_EMBATTLE self=(C2004_GC_ENEMY_EMBATTLE)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Setters take self from stack slot 1 and the new value from slot 2, converted to the field's
	/// C# type (Int16 here). They return 0 because nothing is pushed back to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int set_status(System.IntPtr l) {
		try {
			C2004_GC_ENEMY_EMBATTLE self=(C2004_GC_ENEMY_EMBATTLE)checkSelf(l);
			System.Int16 v;
			checkType(l,2,out v);
			self.status=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_playerId(System.IntPtr l) {
		try {
			C2004_GC_ENEMY_EMBATTLE self=(C2004_GC_ENEMY_EMBATTLE)checkSelf(l);
			pushValue(l,self.playerId);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int set_playerId(System.IntPtr l) {
		try {
			C2004_GC_ENEMY_EMBATTLE self=(C2004_GC_ENEMY_EMBATTLE)checkSelf(l);
			System.Int64 v;
			checkType(l,2,out v);
			self.playerId=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_generalStar(System.IntPtr l) {
		try {
			C2004_GC_ENEMY_EMBATTLE self=(C2004_GC_ENEMY_EMBATTLE)checkSelf(l);
			pushValue(l,self.generalStar);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int set_generalStar(System.IntPtr l) {
		try {
			C2004_GC_ENEMY_EMBATTLE self=(C2004_GC_ENEMY_EMBATTLE)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.generalStar=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_generalModelId(System.IntPtr l) {
		try {
			C2004_GC_ENEMY_EMBATTLE self=(C2004_GC_ENEMY_EMBATTLE)checkSelf(l);
			pushValue(l,self.generalModelId);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int set_generalModelId(System.IntPtr l) {
		try {
			C2004_GC_ENEMY_EMBATTLE self=(C2004_GC_ENEMY_EMBATTLE)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.generalModelId=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_cardList(System.IntPtr l) {
		try {
			C2004_GC_ENEMY_EMBATTLE self=(C2004_GC_ENEMY_EMBATTLE)checkSelf(l);
			pushValue(l,self.cardList);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// The slot-2 value must convert to a listFriendCard array. The field then holds the array that
	/// conversion yields and replaces the previous one.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int set_cardList(System.IntPtr l) {
		try {
			C2004_GC_ENEMY_EMBATTLE self=(C2004_GC_ENEMY_EMBATTLE)checkSelf(l);
			listFriendCard[] v;
			checkType(l,2,out v);
			self.cardList=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}


	/// <summary>
	/// Order matters here. getTypeTable opens the table that each addMember call fills, and
	/// createTypeMetatable must run last to seal it with the constructor and the ProtocolBase
	/// parent. The name strings are the keys Lua code uses, so renaming one breaks any script that
	/// reads it.
	/// </summary>
	public static void reg(System.IntPtr l) {
		getTypeTable(l,"C2004_GC_ENEMY_EMBATTLE");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"playerId",get_playerId,set_playerId,true);
		addMember(l,"generalStar",get_generalStar,set_generalStar,true);
		addMember(l,"generalModelId",get_generalModelId,set_generalModelId,true);
		addMember(l,"cardList",get_cardList,set_cardList,true);
		createTypeMetatable(l,constructor, typeof(C2004_GC_ENEMY_EMBATTLE),typeof(Net.Package.ProtocolBase));
	}
}
