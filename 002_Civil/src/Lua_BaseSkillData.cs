/// <summary>
/// Exposes BaseSkillData to Lua through SLua. reg builds the Lua type table: it attaches Read and
/// Write, adds one getter/setter pair per field, then creates the metatable with constructor as the
/// creation function and DataBase as the parent type. Each static callback follows the same
/// pattern. It takes the object from stack slot 1 and any argument from slot 2, forwards the work
/// to the C# instance, and returns how many values it pushed for Lua. Every callback wraps its body
/// in try/catch, so a C# exception is reported to Lua as an error instead of escaping the callback.
/// The wrapper holds no state of its own.
/// </summary>
public class Lua_BaseSkillData : SLua.LuaObject {
	/// <summary>
	/// Instances carry nothing; every member used by Lua is a static callback, so this constructor
	/// does no work.
	/// </summary>
	public Lua_BaseSkillData()
	{
	}

	/// <summary>
	/// The attribute marks the method as a LuaCSFunction callback so it can be handed to native Lua
	/// as a function pointer, which ahead-of-time compiled platforms require.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l)
	{
		try {
			BaseSkillData o;
			// Runs when Lua calls the type, as in BaseSkillData(); any arguments Lua passes are
			// never read, and a fresh default instance is built.
			o=new BaseSkillData();
			SLua.LuaObject.pushValue(l,o);
			// Returning 1 tells Lua that exactly one result, the new object, sits on the stack.
			return 1;
		}
		catch(System.Exception e) {
			// The exception becomes a Lua error carrying its full text; the return below exists
			// only so every C# path yields an int.
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int Read(System.IntPtr l)
	{
		try {
			// Slot 1 holds the receiver when Lua uses colon syntax, so skill:Read(reader) arrives
			// as [skill, reader]; a receiver that is not a BaseSkillData makes the cast throw, and
			// the catch reports it.
			BaseSkillData self=(BaseSkillData)SLua.LuaObject.checkSelf(l);
			ReadData a1;
			// The reader at slot 2 is passed unchanged to BaseSkillData.Read.
			SLua.LuaObject.checkType<ReadData>(l,2,out a1);
			self.Read(a1);
			// Nothing is pushed back, so Lua sees no return value from Read.
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int Write(System.IntPtr l)
	{
		try {
			BaseSkillData self=(BaseSkillData)SLua.LuaObject.checkSelf(l);
			WriteData a1;
			SLua.LuaObject.checkType<WriteData>(l,2,out a1);
			// Same shape as Read, but with a WriteData argument; Lua again gets zero results.
			self.Write(a1);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get___info(System.IntPtr l)
	{
		try {
			BaseSkillData self=(BaseSkillData)SLua.LuaObject.checkSelf(l);
			// Getter for skill.__info: it pushes the field's current value and returns 1, which
			// becomes the value of the Lua expression.
			SLua.LuaObject.pushValue(l,self.__info);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set___info(System.IntPtr l)
	{
		try {
			BaseSkillData self=(BaseSkillData)SLua.LuaObject.checkSelf(l);
			string v;
			// For an assignment Lua supplies [object, value], so the new value is read from slot
			// 2.
			SLua.LuaObject.checkType(l,2,out v);
			// This pair touches only __info; info has its own accessors further down.
			self.__info=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get___name(System.IntPtr l)
	{
		try {
			BaseSkillData self=(BaseSkillData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.__name);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set___name(System.IntPtr l)
	{
		try {
			BaseSkillData self=(BaseSkillData)SLua.LuaObject.checkSelf(l);
			string v;
			SLua.LuaObject.checkType(l,2,out v);
			self.__name=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_skillicon(System.IntPtr l)
	{
		try {
			BaseSkillData self=(BaseSkillData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.skillicon);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_skillicon(System.IntPtr l)
	{
		try {
			BaseSkillData self=(BaseSkillData)SLua.LuaObject.checkSelf(l);
			int v;
			// Worked case: skill.skillicon = 12 calls this with [skill, 12], v becomes 12 and is
			// stored, and 0 is returned because an assignment produces no value.
			SLua.LuaObject.checkType(l,2,out v);
			self.skillicon=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_outRelease(System.IntPtr l)
	{
		try {
			BaseSkillData self=(BaseSkillData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.outRelease);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_outRelease(System.IntPtr l)
	{
		try {
			BaseSkillData self=(BaseSkillData)SLua.LuaObject.checkSelf(l);
			int v;
			// outRelease is taken as an int in the same way.
			SLua.LuaObject.checkType(l,2,out v);
			self.outRelease=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_triggerType(System.IntPtr l)
	{
		try {
			BaseSkillData self=(BaseSkillData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.triggerType);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_triggerType(System.IntPtr l)
	{
		try {
			BaseSkillData self=(BaseSkillData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			self.triggerType=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_id(System.IntPtr l)
	{
		try {
			BaseSkillData self=(BaseSkillData)SLua.LuaObject.checkSelf(l);
			// id is pushed as a number; 1 is returned, so the read yields exactly that value.
			SLua.LuaObject.pushValue(l,self.id);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_id(System.IntPtr l)
	{
		try {
			BaseSkillData self=(BaseSkillData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			self.id=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_target(System.IntPtr l)
	{
		try {
			BaseSkillData self=(BaseSkillData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.target);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_target(System.IntPtr l)
	{
		try {
			BaseSkillData self=(BaseSkillData)SLua.LuaObject.checkSelf(l);
			string v;
			SLua.LuaObject.checkType(l,2,out v);
			self.target=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_effects(System.IntPtr l)
	{
		try {
			BaseSkillData self=(BaseSkillData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.effects);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_effects(System.IntPtr l)
	{
		try {
			BaseSkillData self=(BaseSkillData)SLua.LuaObject.checkSelf(l);
			string v;
			// effects is taken as a string.
			SLua.LuaObject.checkType(l,2,out v);
			self.effects=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_info(System.IntPtr l)
	{
		try {
			BaseSkillData self=(BaseSkillData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.info);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_info(System.IntPtr l)
	{
		try {
			BaseSkillData self=(BaseSkillData)SLua.LuaObject.checkSelf(l);
			string v;
			SLua.LuaObject.checkType(l,2,out v);
			self.info=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_name(System.IntPtr l)
	{
		try {
			BaseSkillData self=(BaseSkillData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.name);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_name(System.IntPtr l)
	{
		try {
			BaseSkillData self=(BaseSkillData)SLua.LuaObject.checkSelf(l);
			string v;
			SLua.LuaObject.checkType(l,2,out v);
			self.name=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	static public void reg(System.IntPtr l) {
		// getTypeTable opens the table named BaseSkillData; the addMember calls below fill it, so
		// they must come before createTypeMetatable closes the type.
		SLua.LuaObject.getTypeTable(l,"BaseSkillData");
		// Registered by delegate, so Lua sees the methods under their C# names Read and Write.
		SLua.LuaObject.addMember(l,Read);
		SLua.LuaObject.addMember(l,Write);
		// The trailing true registers the property on instances, so Lua reaches it as skill.__info
		// rather than through the type table.
		SLua.LuaObject.addMember(l,"__info",get___info,set___info,true);
		SLua.LuaObject.addMember(l,"__name",get___name,set___name,true);
		SLua.LuaObject.addMember(l,"skillicon",get_skillicon,set_skillicon,true);
		SLua.LuaObject.addMember(l,"outRelease",get_outRelease,set_outRelease,true);
		SLua.LuaObject.addMember(l,"triggerType",get_triggerType,set_triggerType,true);
		SLua.LuaObject.addMember(l,"id",get_id,set_id,true);
		SLua.LuaObject.addMember(l,"target",get_target,set_target,true);
		SLua.LuaObject.addMember(l,"effects",get_effects,set_effects,true);
		SLua.LuaObject.addMember(l,"info",get_info,set_info,true);
		SLua.LuaObject.addMember(l,"name",get_name,set_name,true);
		// Finishes the type: constructor becomes what Lua calls to create an instance, and
		// DataBase is named as the parent type so member lookups not satisfied here can continue
		// to DataBase's binding.
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(BaseSkillData),typeof(DataBase));
	}
}
