/// <summary>
/// Lets Lua scripts create and edit listOutputCard package objects through SLua, with three members
/// of different C# widths: cardModelId as Int32, cardStar as Int16 and cardQuality as Byte. reg
/// registers each getter and setter pair under its Lua name and makes ProtocolBase the parent type.
/// Getters push the field and return one result; setters read the new value from stack index 2 and
/// return none.
/// </summary>
public class Lua_listOutputCard : SLua.LuaObject {
	public Lua_listOutputCard() {
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l) {
		try {
			listOutputCard self = new listOutputCard();
			SLua.LuaObject.pushValue(l, self);
			return 1;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_cardModelId(System.IntPtr l) {
		try {
			listOutputCard self = (listOutputCard)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.cardModelId);
			return 1;
		}
		 catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_cardModelId(System.IntPtr l) {
		try {
			listOutputCard self = (listOutputCard)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.cardModelId = v;
			return 0;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_cardStar(System.IntPtr l) {
		try {
			listOutputCard self = (listOutputCard)SLua.LuaObject.checkSelf(l);
			// The Int16 value reaches the script as an ordinary Lua number.
			SLua.LuaObject.pushValue(l, self.cardStar);
			return 1;
		}
		 catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_cardStar(System.IntPtr l) {
		try {
			listOutputCard self = (listOutputCard)SLua.LuaObject.checkSelf(l);
			// The local must be Int16 to match cardStar, because checkType picks its overload from
			// the type of the out parameter, while Lua supplies a plain number.
			System.Int16 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.cardStar = v;
			return 0;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_cardQuality(System.IntPtr l) {
		try {
			listOutputCard self = (listOutputCard)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.cardQuality);
			return 1;
		}
		 catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_cardQuality(System.IntPtr l) {
		try {
			listOutputCard self = (listOutputCard)SLua.LuaObject.checkSelf(l);
			// Byte likewise matches cardQuality. If the field's type changes, this local must
			// change too, so that the matching checkType overload is chosen.
			System.Byte v;
			SLua.LuaObject.checkType(l,2,out v);
			self.cardQuality = v;
			return 0;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	public static void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"listOutputCard");
		SLua.LuaObject.addMember(l,"cardModelId",get_cardModelId,set_cardModelId,true);
		SLua.LuaObject.addMember(l,"cardStar",get_cardStar,set_cardStar,true);
		SLua.LuaObject.addMember(l,"cardQuality",get_cardQuality,set_cardQuality,true);
		// Handing constructor to the metatable means that calling the type from Lua creates a new
		// listOutputCard.
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(listOutputCard),typeof(Net.Package.ProtocolBase));
	}
}
