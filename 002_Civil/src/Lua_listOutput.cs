/// <summary>
/// Exposes listOutput to Lua through SLua with a single Int32 member, modelId. constructor creates
/// instances for scripts, the getter pushes the field and returns one result, and the setter reads
/// stack index 2 and returns none.
/// </summary>
public class Lua_listOutput : SLua.LuaObject {
	public Lua_listOutput() {
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l) {
		try {
			listOutput self = new listOutput();
			SLua.LuaObject.pushValue(l, self);
			return 1;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_modelId(System.IntPtr l) {
		try {
			listOutput self = (listOutput)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.modelId);
			return 1;
		}
		 catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_modelId(System.IntPtr l) {
		try {
			listOutput self = (listOutput)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.modelId = v;
			return 0;
		}
		catch (System.Exception e) {
			// Any failure here, including a self that is not a listOutput, reaches the script as a
			// Lua error with the exception text.
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	public static void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"listOutput");
		SLua.LuaObject.addMember(l,"modelId",get_modelId,set_modelId,true);
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(listOutput),typeof(Net.Package.ProtocolBase));
	}
}
