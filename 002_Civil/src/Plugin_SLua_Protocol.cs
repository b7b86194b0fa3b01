/*
 * Makes six network packet classes available to Lua scripts through SLua, with one wrapper class
 * per packet type. Each wrapper's reg method opens the Lua type table by name and attaches a
 * read-only CmdKey and a getter/setter pair for each packet field. It then builds the metatable,
 * giving it a constructor and ProtocolBase as the parent type. Every callback takes the target
 * object from stack slot 1, takes a setter's new value from slot 2, pushes any results, and
 * returns how many values it pushed. An exception inside a callback becomes a Lua error that
 * carries the exception text, so the calling script sees the failure.
 */
using System;

/// <summary>
/// Binding for C2019_GC_CHAOS_CHEST, which exposes its status and section_id fields and a fixed
/// CmdKey to Lua.
/// </summary>
public class Lua_C2019_GC_CHAOS_CHEST : SLua.LuaObject {
	public Lua_C2019_GC_CHAOS_CHEST()
	{
	}
	/// <summary>
	/// The attribute lets this static method be passed to native Lua as a callback function pointer
	/// under AOT compilation; without it the delegate could not be marshalled on those platforms.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		// Lua calls this when a script constructs the type. No arguments are read from the stack,
		// so anything the script passes is ignored and the packet starts with default field
		// values.
		try {
			C2019_GC_CHAOS_CHEST o;
			o=new C2019_GC_CHAOS_CHEST();
			pushValue(l,o);
			// Returning 1 tells Lua that exactly one value, the new object, is on top of the stack
			// as the call's result.
			return 1;
		}
		catch(System.Exception e) {
			// luaL_error raises a Lua error with the exception text, so the failure surfaces in
			// the calling script; the return below only satisfies the C# compiler's need for a
			// return value.
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_CmdKey(System.IntPtr l) {
		try {
			// The key is a constant pushed without reading self, so it can be read without a
			// packet instance; the number comes straight from the code and is not computed.
			pushValue(l,20191017);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_status(System.IntPtr l) {
		try {
			// Slot 1 holds the object the field was accessed on; if it is not this packet type,
			// the cast throws and the catch turns that into a Lua error.
			C2019_GC_CHAOS_CHEST self=(C2019_GC_CHAOS_CHEST)checkSelf(l);
			// The field is read at call time, so Lua sees the object's current value rather than a
			// snapshot taken at registration.
			pushValue(l,self.status);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_status(System.IntPtr l) {
		try {
			C2019_GC_CHAOS_CHEST self=(C2019_GC_CHAOS_CHEST)checkSelf(l);
			System.Int16 v;
			// Slot 2 holds the assigned value, and checkType converts it to Int16 before the field
			// is touched; if the conversion throws, the field keeps its old value.
			checkType(l,2,out v);
			self.status=v;
			// A setter pushes nothing, so it returns 0 results to Lua.
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_section_id(System.IntPtr l) {
		try {
			C2019_GC_CHAOS_CHEST self=(C2019_GC_CHAOS_CHEST)checkSelf(l);
			pushValue(l,self.section_id);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_section_id(System.IntPtr l) {
		try {
			C2019_GC_CHAOS_CHEST self=(C2019_GC_CHAOS_CHEST)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.section_id=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Registers the binding in the Lua state. The order matters: the type table must be opened
	/// first so that the addMember calls have a table to fill, and createTypeMetatable must come
	/// last to seal the table with its constructor and parent.
	/// </summary>
	static public void reg(System.IntPtr l) {
		getTypeTable(l,"C2019_GC_CHAOS_CHEST");
		// CmdKey is given no setter, so a script can only read it; its false flag matches a getter
		// that never reads an instance.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		// The true flag pairs with accessors that resolve self from slot 1, which makes these
		// per-object fields.
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"section_id",get_section_id,set_section_id,true);
		// Passing ProtocolBase as the parent lets lookups fall through to the base type's binding
		// for members not listed here.
		createTypeMetatable(l,constructor, typeof(C2019_GC_CHAOS_CHEST),typeof(Net.Package.ProtocolBase));
	}
}

/// <summary>
/// Binding for C2019_GC_CHAOS_SYSTEM_INFO. Besides status, it carries two array fields,
/// chestSectionList and chaosList, whose elements are types bound elsewhere.
/// </summary>
public class Lua_C2019_GC_CHAOS_SYSTEM_INFO : SLua.LuaObject {
	public Lua_C2019_GC_CHAOS_SYSTEM_INFO()
	{
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			C2019_GC_CHAOS_SYSTEM_INFO o;
			o=new C2019_GC_CHAOS_SYSTEM_INFO();
			pushValue(l,o);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_CmdKey(System.IntPtr l) {
		try {
			// This type's fixed key is distinct from the other five packets in this document, so
			// each packet class reports its own constant.
			pushValue(l,20191002);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_status(System.IntPtr l) {
		try {
			C2019_GC_CHAOS_SYSTEM_INFO self=(C2019_GC_CHAOS_SYSTEM_INFO)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_status(System.IntPtr l) {
		try {
			C2019_GC_CHAOS_SYSTEM_INFO self=(C2019_GC_CHAOS_SYSTEM_INFO)checkSelf(l);
			System.Int16 v;
			checkType(l,2,out v);
			self.status=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_chestSectionList(System.IntPtr l) {
		try {
			C2019_GC_CHAOS_SYSTEM_INFO self=(C2019_GC_CHAOS_SYSTEM_INFO)checkSelf(l);
			// The whole array is pushed as a single Lua value; a null array is pushed as-is, with
			// no check here.
			pushValue(l,self.chestSectionList);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_chestSectionList(System.IntPtr l) {
		try {
			C2019_GC_CHAOS_SYSTEM_INFO self=(C2019_GC_CHAOS_SYSTEM_INFO)checkSelf(l);
			listChestSection[] v;
			// checkType reads the Lua value in slot 2 as a listChestSection array; a value that
			// cannot be converted throws and becomes a Lua error, leaving the old list in place.
			checkType(l,2,out v);
			self.chestSectionList=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_chaosList(System.IntPtr l) {
		try {
			C2019_GC_CHAOS_SYSTEM_INFO self=(C2019_GC_CHAOS_SYSTEM_INFO)checkSelf(l);
			// Like chestSectionList, chaosList is returned as one value, so the getter always
			// reports one result whatever the array's length.
			pushValue(l,self.chaosList);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_chaosList(System.IntPtr l) {
		try {
			C2019_GC_CHAOS_SYSTEM_INFO self=(C2019_GC_CHAOS_SYSTEM_INFO)checkSelf(l);
			listChaos[] v;
			// The array read from slot 2 replaces the whole field in the next step; individual
			// elements are not merged into the existing list.
			checkType(l,2,out v);
			self.chaosList=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(System.IntPtr l) {
		// The name string here is how scripts refer to this type, so it must match the name the
		// Lua side uses when building or inspecting the packet.
		getTypeTable(l,"C2019_GC_CHAOS_SYSTEM_INFO");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"chestSectionList",get_chestSectionList,set_chestSectionList,true);
		// Both list fields are registered as instance members with setters, so scripts can replace
		// either array on a particular packet.
		addMember(l,"chaosList",get_chaosList,set_chaosList,true);
		createTypeMetatable(l,constructor, typeof(C2019_GC_CHAOS_SYSTEM_INFO),typeof(Net.Package.ProtocolBase));
	}
}

/// <summary>
/// Binding for C2019_GC_FINISH_DUN, the widest wrapper here, with five data fields: status, result,
/// chaos_id, times and star.
/// </summary>
public class Lua_C2019_GC_FINISH_DUN : SLua.LuaObject {
	public Lua_C2019_GC_FINISH_DUN()
	{
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			C2019_GC_FINISH_DUN o;
			o=new C2019_GC_FINISH_DUN();
			pushValue(l,o);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_CmdKey(System.IntPtr l) {
		try {
			// As in the other wrappers, this getter returns one fixed number with no object
			// lookup.
			pushValue(l,20191006);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_status(System.IntPtr l) {
		try {
			C2019_GC_FINISH_DUN self=(C2019_GC_FINISH_DUN)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_status(System.IntPtr l) {
		try {
			C2019_GC_FINISH_DUN self=(C2019_GC_FINISH_DUN)checkSelf(l);
			System.Int16 v;
			checkType(l,2,out v);
			// Only reached after both checkSelf and checkType have succeeded, so a failed read
			// never leaves a half-applied update.
			self.status=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_result(System.IntPtr l) {
		try {
			C2019_GC_FINISH_DUN self=(C2019_GC_FINISH_DUN)checkSelf(l);
			pushValue(l,self.result);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_result(System.IntPtr l) {
		try {
			C2019_GC_FINISH_DUN self=(C2019_GC_FINISH_DUN)checkSelf(l);
			System.Byte v;
			// result is read as a Byte, a narrower type than status (Int16) and chaos_id (Int32),
			// so each field's own C# type decides the conversion.
			checkType(l,2,out v);
			self.result=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_chaos_id(System.IntPtr l) {
		try {
			C2019_GC_FINISH_DUN self=(C2019_GC_FINISH_DUN)checkSelf(l);
			pushValue(l,self.chaos_id);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_chaos_id(System.IntPtr l) {
		try {
			C2019_GC_FINISH_DUN self=(C2019_GC_FINISH_DUN)checkSelf(l);
			System.Int32 v;
			// chaos_id is read as Int32, the same width as the section_id fields in the other
			// wrappers.
			checkType(l,2,out v);
			self.chaos_id=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_times(System.IntPtr l) {
		try {
			C2019_GC_FINISH_DUN self=(C2019_GC_FINISH_DUN)checkSelf(l);
			pushValue(l,self.times);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_times(System.IntPtr l) {
		try {
			C2019_GC_FINISH_DUN self=(C2019_GC_FINISH_DUN)checkSelf(l);
			System.Int16 v;
			// times is stored as Int16, the same width as status.
			checkType(l,2,out v);
			self.times=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_star(System.IntPtr l) {
		try {
			C2019_GC_FINISH_DUN self=(C2019_GC_FINISH_DUN)checkSelf(l);
			pushValue(l,self.star);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_star(System.IntPtr l) {
		try {
			C2019_GC_FINISH_DUN self=(C2019_GC_FINISH_DUN)checkSelf(l);
			System.Byte v;
			// star is another Byte field, read from slot 2 the same way as result.
			checkType(l,2,out v);
			self.star=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// All five data fields are registered as instance members; CmdKey is again the only read-only
	/// entry.
	/// </summary>
	static public void reg(System.IntPtr l) {
		getTypeTable(l,"C2019_GC_FINISH_DUN");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"result",get_result,set_result,true);
		addMember(l,"chaos_id",get_chaos_id,set_chaos_id,true);
		addMember(l,"times",get_times,set_times,true);
		addMember(l,"star",get_star,set_star,true);
		// The metatable is built only after every addMember call, so each field accessor is in
		// place when the type becomes usable from Lua.
		createTypeMetatable(l,constructor, typeof(C2019_GC_FINISH_DUN),typeof(Net.Package.ProtocolBase));
	}
}

/// <summary>
/// Binding for C2019_GC_FINISH_SECTION. Its field set, status and section_id, has the same names
/// and types as C2019_GC_CHAOS_CHEST, but it is registered under its own type name and key.
/// </summary>
public class Lua_C2019_GC_FINISH_SECTION : SLua.LuaObject {
	public Lua_C2019_GC_FINISH_SECTION()
	{
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			C2019_GC_FINISH_SECTION o;
			o=new C2019_GC_FINISH_SECTION();
			pushValue(l,o);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_CmdKey(System.IntPtr l) {
		try {
			// Its fixed key is the only thing in the wrapper that tells this type apart from the
			// chest binding with the same fields.
			pushValue(l,20191005);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_status(System.IntPtr l) {
		try {
			C2019_GC_FINISH_SECTION self=(C2019_GC_FINISH_SECTION)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_status(System.IntPtr l) {
		try {
			C2019_GC_FINISH_SECTION self=(C2019_GC_FINISH_SECTION)checkSelf(l);
			System.Int16 v;
			checkType(l,2,out v);
			self.status=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_section_id(System.IntPtr l) {
		try {
			C2019_GC_FINISH_SECTION self=(C2019_GC_FINISH_SECTION)checkSelf(l);
			pushValue(l,self.section_id);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_section_id(System.IntPtr l) {
		try {
			C2019_GC_FINISH_SECTION self=(C2019_GC_FINISH_SECTION)checkSelf(l);
			System.Int32 v;
			// Slot 2 is converted to Int32 before the assignment; the conversion decides what a
			// non-integral or out-of-range Lua number does.
			checkType(l,2,out v);
			self.section_id=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(System.IntPtr l) {
		// Registered under its own name, so scripts build this type separately from the chest
		// packet despite the shared field layout.
		getTypeTable(l,"C2019_GC_FINISH_SECTION");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"section_id",get_section_id,set_section_id,true);
		createTypeMetatable(l,constructor, typeof(C2019_GC_FINISH_SECTION),typeof(Net.Package.ProtocolBase));
	}
}

/// <summary>
/// Binding for C2019_GC_REQUEST_FIGHT, with a status field and a chaos_id field of the same type as
/// the one in C2019_GC_FINISH_DUN.
/// </summary>
public class Lua_C2019_GC_REQUEST_FIGHT : SLua.LuaObject {
	public Lua_C2019_GC_REQUEST_FIGHT()
	{
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			C2019_GC_REQUEST_FIGHT o;
			// A new default instance is created for each Lua construction call, and nothing is
			// cached between calls.
			o=new C2019_GC_REQUEST_FIGHT();
			pushValue(l,o);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_CmdKey(System.IntPtr l) {
		try {
			// Another fixed key pushed without touching the stack's arguments, so calling it with
			// extra values has no effect.
			pushValue(l,20191004);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_status(System.IntPtr l) {
		try {
			C2019_GC_REQUEST_FIGHT self=(C2019_GC_REQUEST_FIGHT)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_status(System.IntPtr l) {
		try {
			C2019_GC_REQUEST_FIGHT self=(C2019_GC_REQUEST_FIGHT)checkSelf(l);
			System.Int16 v;
			checkType(l,2,out v);
			self.status=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_chaos_id(System.IntPtr l) {
		try {
			C2019_GC_REQUEST_FIGHT self=(C2019_GC_REQUEST_FIGHT)checkSelf(l);
			pushValue(l,self.chaos_id);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_chaos_id(System.IntPtr l) {
		try {
			C2019_GC_REQUEST_FIGHT self=(C2019_GC_REQUEST_FIGHT)checkSelf(l);
			System.Int32 v;
			// As in every setter here, the value comes from slot 2 because slot 1 is taken by the
			// object itself.
			checkType(l,2,out v);
			self.chaos_id=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(System.IntPtr l) {
		getTypeTable(l,"C2019_GC_REQUEST_FIGHT");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"chaos_id",get_chaos_id,set_chaos_id,true);
		// ProtocolBase is again the parent, so all six packet bindings share the same base type in
		// Lua.
		createTypeMetatable(l,constructor, typeof(C2019_GC_REQUEST_FIGHT),typeof(Net.Package.ProtocolBase));
	}
}

/// <summary>
/// Binding for C2019_GC_RESULT, the smallest data packet here, with only status and a Byte result
/// field.
/// </summary>
public class Lua_C2019_GC_RESULT : SLua.LuaObject {
	public Lua_C2019_GC_RESULT()
	{
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			C2019_GC_RESULT o;
			o=new C2019_GC_RESULT();
			pushValue(l,o);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_CmdKey(System.IntPtr l) {
		try {
			// Like the other keys, it is read-only from Lua because reg gives it no setter.
			pushValue(l,20191007);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_status(System.IntPtr l) {
		try {
			C2019_GC_RESULT self=(C2019_GC_RESULT)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_status(System.IntPtr l) {
		try {
			C2019_GC_RESULT self=(C2019_GC_RESULT)checkSelf(l);
			System.Int16 v;
			checkType(l,2,out v);
			self.status=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_result(System.IntPtr l) {
		try {
			C2019_GC_RESULT self=(C2019_GC_RESULT)checkSelf(l);
			pushValue(l,self.result);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_result(System.IntPtr l) {
		try {
			C2019_GC_RESULT self=(C2019_GC_RESULT)checkSelf(l);
			System.Byte v;
			checkType(l,2,out v);
			// The Byte conversion has already happened by this point, so the assignment itself
			// cannot fail on type grounds.
			self.result=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(System.IntPtr l) {
		getTypeTable(l,"C2019_GC_RESULT");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"result",get_result,set_result,true);
		// This finishes the registration for this type; every wrapper in this document ends with
		// the same call shape, differing only in the bound type.
		createTypeMetatable(l,constructor, typeof(C2019_GC_RESULT),typeof(Net.Package.ProtocolBase));
	}
}
