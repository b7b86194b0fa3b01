/*
 * Binds C2004_GC_ENEMY_GENERAL to Lua with SLua, in the same shape as the neighbouring packet
 * bindings. reg registers a read-only CmdKey and read-write status, generalId and star accessors.
 * It then builds the metatable with this file's constructor and ProtocolBase as the parent type.
 * Each accessor pulls the packet from stack slot 1 and either pushes one field or stores the
 * slot-2 value into it.
 */
using LuaInterface;
using SLua;

public class Lua_C2004_GC_ENEMY_GENERAL : LuaObject {

	public Lua_C2004_GC_ENEMY_GENERAL() {
	}

	/// <summary>
	/// Returns one new default-initialised packet to Lua. Exceptions are reported through
	/// luaL_error with their full text.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int constructor(System.IntPtr l) {
		try {
			C2004_GC_ENEMY_GENERAL o;
			o=new C2004_GC_ENEMY_GENERAL();
			pushValue(l,o);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}


	/// <summary>
	/// Pushes a constant without touching the stack, so it works on the type itself. Because reg
	/// gives it no setter, Lua code cannot overwrite it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_CmdKey(System.IntPtr l) {
		try {
			pushValue(l,20041039);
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
			C2004_GC_ENEMY_GENERAL self=(C2004_GC_ENEMY_GENERAL)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// status is read as Int16, while generalId and star use Int32, so each setter declares its own
	/// conversion target for checkType.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int set_status(System.IntPtr l) {
		try {
			C2004_GC_ENEMY_GENERAL self=(C2004_GC_ENEMY_GENERAL)checkSelf(l);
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
	public static int get_generalId(System.IntPtr l) {
		try {
			C2004_GC_ENEMY_GENERAL self=(C2004_GC_ENEMY_GENERAL)checkSelf(l);
			pushValue(l,self.generalId);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int set_generalId(System.IntPtr l) {
		try {
			C2004_GC_ENEMY_GENERAL self=(C2004_GC_ENEMY_GENERAL)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.generalId=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_star(System.IntPtr l) {
		try {
			C2004_GC_ENEMY_GENERAL self=(C2004_GC_ENEMY_GENERAL)checkSelf(l);
			pushValue(l,self.star);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int set_star(System.IntPtr l) {
		try {
			C2004_GC_ENEMY_GENERAL self=(C2004_GC_ENEMY_GENERAL)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.star=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}


	/// <summary>
	/// These strings are the Lua-visible keys. Every getter/setter pair must be added before
	/// createTypeMetatable closes the table and links it to ProtocolBase.
	/// </summary>
	public static void reg(System.IntPtr l) {
		getTypeTable(l,"C2004_GC_ENEMY_GENERAL");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"generalId",get_generalId,set_generalId,true);
		addMember(l,"star",get_star,set_star,true);
		createTypeMetatable(l,constructor, typeof(C2004_GC_ENEMY_GENERAL),typeof(Net.Package.ProtocolBase));
	}
}
