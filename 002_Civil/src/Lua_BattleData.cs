/// <summary>
/// Makes BattleData usable from Lua scripts. It provides a constructor that pushes a new default
/// BattleData, Read and Write methods that hand a reader or writer to the object, and one getter
/// and setter for each field. All of these are wired into a Lua type by reg, and Lua can only reach
/// BattleData after reg has run. Getters push one value and return 1; setters read the new value
/// from stack slot 2, store it and return 0. Setters take the numeric fields as int and the others
/// as string. Each callback has its own catch that turns a C# exception into a Lua error.
/// </summary>
public class Lua_BattleData : SLua.LuaObject {
	/// <summary>
	/// No state lives in the wrapper; this constructor does nothing.
	/// </summary>
	public Lua_BattleData()
	{
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l)
	{
		try {
			BattleData o;
			// Arguments passed to BattleData(...) from Lua are not read; the result is always a
			// default-constructed BattleData.
			o=new BattleData();
			SLua.LuaObject.pushValue(l,o);
			return 1;
		}
		catch(System.Exception e) {
			// e.ToString() carries the exception type, message and stack trace, so the Lua error
			// shows where the C# side failed.
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int Read(System.IntPtr l)
	{
		try {
			// Called as battle.Read(reader) with a dot instead of a colon, the reader lands in
			// slot 1 and this cast fails, surfacing as a Lua error rather than a crash.
			BattleData self=(BattleData)SLua.LuaObject.checkSelf(l);
			ReadData a1;
			// The generic overload reads slot 2 as a ReadData object.
			SLua.LuaObject.checkType<ReadData>(l,2,out a1);
			self.Read(a1);
			// Returning 0 means the Lua call evaluates to nothing.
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
			BattleData self=(BattleData)SLua.LuaObject.checkSelf(l);
			WriteData a1;
			SLua.LuaObject.checkType<WriteData>(l,2,out a1);
			// Mirrors Read with a WriteData; Lua gets no result back.
			self.Write(a1);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_battle_background_audio(System.IntPtr l)
	{
		try {
			BattleData self=(BattleData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.battle_background_audio);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_battle_background_audio(System.IntPtr l)
	{
		try {
			BattleData self=(BattleData)SLua.LuaObject.checkSelf(l);
			int v;
			// Worked case: battle.battle_background_audio = 3 arrives as [battle, 3], v is 3 and
			// the field takes it.
			SLua.LuaObject.checkType(l,2,out v);
			self.battle_background_audio=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get___lose(System.IntPtr l)
	{
		try {
			BattleData self=(BattleData)SLua.LuaObject.checkSelf(l);
			// __lose is its own field, separate from lose further down; each has its own accessor
			// pair.
			SLua.LuaObject.pushValue(l,self.__lose);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set___lose(System.IntPtr l)
	{
		try {
			BattleData self=(BattleData)SLua.LuaObject.checkSelf(l);
			string v;
			SLua.LuaObject.checkType(l,2,out v);
			// Read as a string from slot 2 and stored directly.
			self.__lose=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_r(System.IntPtr l)
	{
		try {
			BattleData self=(BattleData)SLua.LuaObject.checkSelf(l);
			// Reached from Lua as battle.r; its value is pushed as the single result.
			SLua.LuaObject.pushValue(l,self.r);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_r(System.IntPtr l)
	{
		try {
			BattleData self=(BattleData)SLua.LuaObject.checkSelf(l);
			string v;
			SLua.LuaObject.checkType(l,2,out v);
			// r is taken as a string.
			self.r=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get___win(System.IntPtr l)
	{
		try {
			BattleData self=(BattleData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.__win);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set___win(System.IntPtr l)
	{
		try {
			BattleData self=(BattleData)SLua.LuaObject.checkSelf(l);
			string v;
			SLua.LuaObject.checkType(l,2,out v);
			// __win is stored independently of win; setting one does not go through the other's
			// setter.
			self.__win=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_t(System.IntPtr l)
	{
		try {
			BattleData self=(BattleData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.t);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_t(System.IntPtr l)
	{
		try {
			BattleData self=(BattleData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			// t is taken as an int.
			self.t=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_type(System.IntPtr l)
	{
		try {
			BattleData self=(BattleData)SLua.LuaObject.checkSelf(l);
			// Lua reaches this as battle.type; the name is a string key on the object, so it does
			// not collide with Lua's global type function.
			SLua.LuaObject.pushValue(l,self.type);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_type(System.IntPtr l)
	{
		try {
			BattleData self=(BattleData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			self.type=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_enemies(System.IntPtr l)
	{
		try {
			BattleData self=(BattleData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.enemies);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_enemies(System.IntPtr l)
	{
		try {
			BattleData self=(BattleData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			// enemies is taken as an int in the same way as t and type.
			self.enemies=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_xy0(System.IntPtr l)
	{
		try {
			BattleData self=(BattleData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.xy0);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_xy0(System.IntPtr l)
	{
		try {
			BattleData self=(BattleData)SLua.LuaObject.checkSelf(l);
			string v;
			SLua.LuaObject.checkType(l,2,out v);
			// xy0 and xy1 are each read as a string from slot 2.
			self.xy0=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_xy1(System.IntPtr l)
	{
		try {
			BattleData self=(BattleData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.xy1);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_xy1(System.IntPtr l)
	{
		try {
			BattleData self=(BattleData)SLua.LuaObject.checkSelf(l);
			string v;
			SLua.LuaObject.checkType(l,2,out v);
			self.xy1=v;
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
			BattleData self=(BattleData)SLua.LuaObject.checkSelf(l);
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
			BattleData self=(BattleData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			// id is set from an int, like the other numeric fields.
			self.id=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_lose(System.IntPtr l)
	{
		try {
			BattleData self=(BattleData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.lose);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_lose(System.IntPtr l)
	{
		try {
			BattleData self=(BattleData)SLua.LuaObject.checkSelf(l);
			string v;
			SLua.LuaObject.checkType(l,2,out v);
			// lose is taken as a string, independent of __lose.
			self.lose=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_win(System.IntPtr l)
	{
		try {
			BattleData self=(BattleData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.win);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_win(System.IntPtr l)
	{
		try {
			BattleData self=(BattleData)SLua.LuaObject.checkSelf(l);
			string v;
			SLua.LuaObject.checkType(l,2,out v);
			// win is taken as a string, independent of __win.
			self.win=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(System.IntPtr l) {
		// Opens the table named BattleData; every addMember below must run before
		// createTypeMetatable finishes the type.
		SLua.LuaObject.getTypeTable(l,"BattleData");
		// Read and Write are exposed under their C# method names.
		SLua.LuaObject.addMember(l,Read);
		SLua.LuaObject.addMember(l,Write);
		// Each string is the key Lua code uses, and true marks the property as an instance member;
		// changing the string alone renames it for Lua without touching BattleData.
		SLua.LuaObject.addMember(l,"battle_background_audio",get_battle_background_audio,set_battle_background_audio,true);
		SLua.LuaObject.addMember(l,"__lose",get___lose,set___lose,true);
		SLua.LuaObject.addMember(l,"r",get_r,set_r,true);
		SLua.LuaObject.addMember(l,"__win",get___win,set___win,true);
		SLua.LuaObject.addMember(l,"t",get_t,set_t,true);
		SLua.LuaObject.addMember(l,"type",get_type,set_type,true);
		SLua.LuaObject.addMember(l,"enemies",get_enemies,set_enemies,true);
		SLua.LuaObject.addMember(l,"xy0",get_xy0,set_xy0,true);
		SLua.LuaObject.addMember(l,"xy1",get_xy1,set_xy1,true);
		SLua.LuaObject.addMember(l,"id",get_id,set_id,true);
		SLua.LuaObject.addMember(l,"lose",get_lose,set_lose,true);
		SLua.LuaObject.addMember(l,"win",get_win,set_win,true);
		// Installs constructor as what Lua calls to create a BattleData and names DataBase as the
		// parent type, the same parent used for BaseSkillData.
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(BattleData),typeof(DataBase));
	}
}
