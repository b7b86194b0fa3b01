/// <summary>
/// Exposes the listMyMercenary network package to Lua scripts through SLua. reg builds a Lua type
/// named listMyMercenary with a getter and setter for each of its seven Int32 fields, and installs
/// constructor as the function Lua calls to create an instance. Every callback gets the Lua state
/// pointer, reads its arguments from the Lua stack, and returns how many values it pushed back. Any
/// managed exception is caught inside the callback and raised as a Lua error, so it does not escape
/// into native code.
/// </summary>
public class Lua_listMyMercenary : SLua.LuaObject {
	/// <summary>
	/// Holds no state; every callback is static and acts only on the Lua state it is given.
	/// </summary>
	public Lua_listMyMercenary() {
	}
	/// <summary>
	/// This attribute marks the method as a LuaCSFunction callback, so ahead-of-time compiled
	/// runtimes can hand the managed method to Lua as a native function pointer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l) {
		try {
			// Reads no Lua arguments: the new object is pushed onto the stack as userdata, and the
			// return value 1 tells Lua that one result is waiting there.
			listMyMercenary self = new listMyMercenary();
			SLua.LuaObject.pushValue(l, self);
			return 1;
		}
		catch (System.Exception e) {
			// luaL_error raises a Lua error that carries the whole exception text, stack trace
			// included, so the script sees why creation failed; the 0 only completes the C#
			// signature.
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_index(System.IntPtr l) {
		try {
			// checkSelf reads the object at stack index 1, the one the field was read on. If that
			// object is not a listMyMercenary, the cast throws and the catch below reports it as a
			// Lua error.
			listMyMercenary self = (listMyMercenary)SLua.LuaObject.checkSelf(l);
			// For a script line such as local i = m.index, this pushes the integer as a Lua number
			// and returns 1 for that single result.
			SLua.LuaObject.pushValue(l, self.index);
			return 1;
		}
		 catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_index(System.IntPtr l) {
		try {
			listMyMercenary self = (listMyMercenary)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			// In an assignment such as m.index = 3, stack index 1 holds m and index 2 holds 3, so
			// checkType reads index 2 into the Int32 local.
			SLua.LuaObject.checkType(l,2,out v);
			self.index = v;
			// Setters push nothing, so they report zero results.
			return 0;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_cardId(System.IntPtr l) {
		try {
			listMyMercenary self = (listMyMercenary)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.cardId);
			return 1;
		}
		 catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_cardId(System.IntPtr l) {
		try {
			listMyMercenary self = (listMyMercenary)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			// This follows the set_index pattern: the value at stack index 2 replaces cardId, and
			// the binding applies no range check.
			self.cardId = v;
			return 0;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_quality(System.IntPtr l) {
		try {
			listMyMercenary self = (listMyMercenary)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.quality);
			return 1;
		}
		 catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_quality(System.IntPtr l) {
		try {
			listMyMercenary self = (listMyMercenary)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			// quality is an Int32 on this type, unlike the Byte field of the same name on
			// listOutputItem.
			self.quality = v;
			return 0;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_star(System.IntPtr l) {
		try {
			listMyMercenary self = (listMyMercenary)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.star);
			return 1;
		}
		 catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_star(System.IntPtr l) {
		try {
			listMyMercenary self = (listMyMercenary)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.star = v;
			return 0;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_grade(System.IntPtr l) {
		try {
			listMyMercenary self = (listMyMercenary)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.grade);
			return 1;
		}
		 catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_grade(System.IntPtr l) {
		try {
			listMyMercenary self = (listMyMercenary)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.grade = v;
			return 0;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_holdTime(System.IntPtr l) {
		try {
			listMyMercenary self = (listMyMercenary)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.holdTime);
			return 1;
		}
		 catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_holdTime(System.IntPtr l) {
		try {
			listMyMercenary self = (listMyMercenary)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			// holdTime moves through the binding as a plain Int32; no unit conversion or range
			// check is applied here.
			self.holdTime = v;
			return 0;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_rentGangCoin(System.IntPtr l) {
		try {
			listMyMercenary self = (listMyMercenary)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.rentGangCoin);
			return 1;
		}
		 catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_rentGangCoin(System.IntPtr l) {
		try {
			listMyMercenary self = (listMyMercenary)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.rentGangCoin = v;
			return 0;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// This builds the Lua type in a fixed order. getTypeTable must come first because each
	/// addMember writes into the table it leaves on the stack, and createTypeMetatable closes the
	/// sequence.
	/// </summary>
	public static void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"listMyMercenary");
		// The final true registers the name as an instance member, so scripts reach it through an
		// object, as in m.index, and the getter and setter receive that object at index 1.
		SLua.LuaObject.addMember(l,"index",get_index,set_index,true);
		SLua.LuaObject.addMember(l,"cardId",get_cardId,set_cardId,true);
		SLua.LuaObject.addMember(l,"quality",get_quality,set_quality,true);
		SLua.LuaObject.addMember(l,"star",get_star,set_star,true);
		SLua.LuaObject.addMember(l,"grade",get_grade,set_grade,true);
		SLua.LuaObject.addMember(l,"holdTime",get_holdTime,set_holdTime,true);
		SLua.LuaObject.addMember(l,"rentGangCoin",get_rentGangCoin,set_rentGangCoin,true);
		// Passing ProtocolBase as the parent links this type's metatable to the one bound for that
		// base class. constructor becomes what Lua calls to create a listMyMercenary.
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(listMyMercenary),typeof(Net.Package.ProtocolBase));
	}
}
