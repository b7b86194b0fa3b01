/*
 * Makes C2004_GC_ENEMY_SKILL usable from Lua scripts through SLua. reg fills a type table with a
 * constant CmdKey and read-write status, skillId and level members. It then finishes with a
 * metatable that supplies the constructor and ProtocolBase as the parent. The getters push one
 * field of the packet found at stack slot 1, and the setters copy the converted slot-2 value into
 * that field.
 */
using LuaInterface;
using SLua;

public class Lua_C2004_GC_ENEMY_SKILL : LuaObject {

	public Lua_C2004_GC_ENEMY_SKILL() {
	}

	/// <summary>
	/// Creates a packet with default fields and pushes it, returning 1 for the one value left on
	/// the Lua stack.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int constructor(System.IntPtr l) {
		try {
			C2004_GC_ENEMY_SKILL o;
			o=new C2004_GC_ENEMY_SKILL();
			pushValue(l,o);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}


	/// <summary>
	/// CmdKey is read without an instance and registered without a setter, so it stays fixed for
	/// every packet of this type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_CmdKey(System.IntPtr l) {
		try {
			pushValue(l,20041040);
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
			C2004_GC_ENEMY_SKILL self=(C2004_GC_ENEMY_SKILL)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// The incoming number is converted to Int16 for status. skillId and level take Int32 in their
	/// own setters.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int set_status(System.IntPtr l) {
		try {
			C2004_GC_ENEMY_SKILL self=(C2004_GC_ENEMY_SKILL)checkSelf(l);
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
	public static int get_skillId(System.IntPtr l) {
		try {
			C2004_GC_ENEMY_SKILL self=(C2004_GC_ENEMY_SKILL)checkSelf(l);
			pushValue(l,self.skillId);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int set_skillId(System.IntPtr l) {
		try {
			C2004_GC_ENEMY_SKILL self=(C2004_GC_ENEMY_SKILL)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.skillId=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_level(System.IntPtr l) {
		try {
			C2004_GC_ENEMY_SKILL self=(C2004_GC_ENEMY_SKILL)checkSelf(l);
			pushValue(l,self.level);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int set_level(System.IntPtr l) {
		try {
			C2004_GC_ENEMY_SKILL self=(C2004_GC_ENEMY_SKILL)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.level=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}


	/// <summary>
	/// getTypeTable must come first and createTypeMetatable last. Members added after the metatable
	/// is created would not be part of this registration.
	/// </summary>
	public static void reg(System.IntPtr l) {
		getTypeTable(l,"C2004_GC_ENEMY_SKILL");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"skillId",get_skillId,set_skillId,true);
		addMember(l,"level",get_level,set_level,true);
		createTypeMetatable(l,constructor, typeof(C2004_GC_ENEMY_SKILL),typeof(Net.Package.ProtocolBase));
	}
}
