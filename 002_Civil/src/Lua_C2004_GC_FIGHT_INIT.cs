/*
 * Connects C2004_GC_FIGHT_INIT to Lua through SLua, so scripts can build and read this packet. reg
 * registers a constant CmdKey, four scalar fields (status, mapId, mapModelId, fightType) and three
 * array fields (campInitList, controlInitList, intIdList), each with a getter and a setter. It
 * then creates the metatable with this file's constructor and ProtocolBase as the parent. Every
 * accessor locates the packet at stack slot 1. Getters push one field, setters store the converted
 * slot-2 value, and exceptions anywhere are raised as Lua errors with the exception text.
 */
using LuaInterface;
using SLua;

public class Lua_C2004_GC_FIGHT_INIT : LuaObject {

	public Lua_C2004_GC_FIGHT_INIT() {
	}

	/// <summary>
	/// Pushes a newly created packet whose fields hold their default values. The return value 1
	/// tells Lua that one result sits on the stack.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int constructor(System.IntPtr l) {
		try {
			C2004_GC_FIGHT_INIT o;
			o=new C2004_GC_FIGHT_INIT();
			pushValue(l,o);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}


	/// <summary>
	/// The key is a literal that needs no self. reg marks it as a non-instance member and passes
	/// null for the setter, so Lua can read it but not assign it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_CmdKey(System.IntPtr l) {
		try {
			pushValue(l,20041001);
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
			C2004_GC_FIGHT_INIT self=(C2004_GC_FIGHT_INIT)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// status converts through Int16, the narrowest field in this packet; the other scalar fields
	/// use Int32.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int set_status(System.IntPtr l) {
		try {
			C2004_GC_FIGHT_INIT self=(C2004_GC_FIGHT_INIT)checkSelf(l);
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
	public static int get_mapId(System.IntPtr l) {
		try {
			C2004_GC_FIGHT_INIT self=(C2004_GC_FIGHT_INIT)checkSelf(l);
			pushValue(l,self.mapId);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// mapId, mapModelId and fightType share one pattern: check self, convert slot 2 to Int32,
	/// assign, and return 0 since nothing is pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int set_mapId(System.IntPtr l) {
		try {
			C2004_GC_FIGHT_INIT self=(C2004_GC_FIGHT_INIT)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.mapId=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_mapModelId(System.IntPtr l) {
		try {
			C2004_GC_FIGHT_INIT self=(C2004_GC_FIGHT_INIT)checkSelf(l);
			pushValue(l,self.mapModelId);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int set_mapModelId(System.IntPtr l) {
		try {
			C2004_GC_FIGHT_INIT self=(C2004_GC_FIGHT_INIT)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.mapModelId=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_fightType(System.IntPtr l) {
		try {
			C2004_GC_FIGHT_INIT self=(C2004_GC_FIGHT_INIT)checkSelf(l);
			pushValue(l,self.fightType);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int set_fightType(System.IntPtr l) {
		try {
			C2004_GC_FIGHT_INIT self=(C2004_GC_FIGHT_INIT)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.fightType=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_campInitList(System.IntPtr l) {
		try {
			C2004_GC_FIGHT_INIT self=(C2004_GC_FIGHT_INIT)checkSelf(l);
			pushValue(l,self.campInitList);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// The Lua argument must convert to a listCampInit array. The field is then replaced by the
	/// result of that conversion, not merged with the existing entries.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int set_campInitList(System.IntPtr l) {
		try {
			C2004_GC_FIGHT_INIT self=(C2004_GC_FIGHT_INIT)checkSelf(l);
			listCampInit[] v;
			checkType(l,2,out v);
			self.campInitList=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_controlInitList(System.IntPtr l) {
		try {
			C2004_GC_FIGHT_INIT self=(C2004_GC_FIGHT_INIT)checkSelf(l);
			pushValue(l,self.controlInitList);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Works like the other array setters but targets listControlInit elements. A value that cannot
	/// be converted throws, and the catch turns it into a Lua error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int set_controlInitList(System.IntPtr l) {
		try {
			C2004_GC_FIGHT_INIT self=(C2004_GC_FIGHT_INIT)checkSelf(l);
			listControlInit[] v;
			checkType(l,2,out v);
			self.controlInitList=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_intIdList(System.IntPtr l) {
		try {
			C2004_GC_FIGHT_INIT self=(C2004_GC_FIGHT_INIT)checkSelf(l);
			pushValue(l,self.intIdList);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Assigns the converted listIntId array to intIdList in the same way, replacing the old array.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int set_intIdList(System.IntPtr l) {
		try {
			C2004_GC_FIGHT_INIT self=(C2004_GC_FIGHT_INIT)checkSelf(l);
			listIntId[] v;
			checkType(l,2,out v);
			self.intIdList=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}


	/// <summary>
	/// The table opened by getTypeTable receives all eight members in turn, and createTypeMetatable
	/// closes it with the constructor and the ProtocolBase parent. Each name string is the key Lua
	/// code uses, so it must match what scripts expect.
	/// </summary>
	public static void reg(System.IntPtr l) {
		getTypeTable(l,"C2004_GC_FIGHT_INIT");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"mapId",get_mapId,set_mapId,true);
		addMember(l,"mapModelId",get_mapModelId,set_mapModelId,true);
		addMember(l,"fightType",get_fightType,set_fightType,true);
		addMember(l,"campInitList",get_campInitList,set_campInitList,true);
		addMember(l,"controlInitList",get_controlInitList,set_controlInitList,true);
		addMember(l,"intIdList",get_intIdList,set_intIdList,true);
		createTypeMetatable(l,constructor, typeof(C2004_GC_FIGHT_INIT),typeof(Net.Package.ProtocolBase));
	}
}
