/// <summary>
/// Exposes Mail_tipData to Lua scripts through SLua. Each static function is a Lua C callback: it
/// reads its arguments from the Lua stack, acts on the wrapped Mail_tipData, and returns how many
/// values it pushed back. reg builds the Lua type table for the class. It binds the constructor,
/// the Read and Write methods, and a getter/setter pair for each of seven fields, and names
/// DataBase as the base type. Every callback catches any .NET exception and raises it as a Lua
/// error.
/// </summary>
public class Lua_Mail_tipData : SLua.LuaObject {
	public Lua_Mail_tipData() {}
	/// <summary>
	/// The attribute lets Mono build a native callback stub for this static method under
	/// ahead-of-time compilation, so it can be handed to Lua. The constructor reads no Lua
	/// arguments, so any that are passed are ignored.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l) {
		try {
			Mail_tipData o;
			o=new Mail_tipData();
			// pushValue puts the new object on the Lua stack as userdata, and returning 1 tells
			// Lua that one result was pushed.
			SLua.LuaObject.pushValue(l,o);
			return 1;
		}
		catch(System.Exception e) {
			// luaL_error raises the exception text as a Lua error, so the script sees a failure
			// instead of a silent empty result. The return after it only meets the C# signature.
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int Read(System.IntPtr l) {
		try {
			// checkSelf reads stack slot 1, which holds the object the method was called on with
			// colon syntax, as in obj:Read(x). If that value is the wrong type, the exception is
			// caught and becomes a Lua error.
			Mail_tipData self=(Mail_tipData)SLua.LuaObject.checkSelf(l);
			ReadData a1;
			// The argument is at slot 2 because slot 1 holds self. Read pushes nothing back, so
			// the callback returns 0.
			SLua.LuaObject.checkType<ReadData>(l,2,out a1);
			self.Read(a1);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int Write(System.IntPtr l) {
		try {
			Mail_tipData self=(Mail_tipData)SLua.LuaObject.checkSelf(l);
			WriteData a1;
			// Same layout as Read: the WriteData argument comes from slot 2, and no result is
			// pushed.
			SLua.LuaObject.checkType<WriteData>(l,2,out a1);
			self.Write(a1);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get___title(System.IntPtr l) {
		try {
			Mail_tipData self=(Mail_tipData)SLua.LuaObject.checkSelf(l);
			// Each getter pushes exactly one value, the field's current content, and returns 1.
			SLua.LuaObject.pushValue(l,self.__title);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set___title(System.IntPtr l) {
		try {
			Mail_tipData self=(Mail_tipData)SLua.LuaObject.checkSelf(l);
			string v;
			// In a Lua assignment such as obj.__title = v, the object is at slot 1 and the new
			// value at slot 2. The setter stores it and pushes nothing, so it returns 0.
			SLua.LuaObject.checkType(l,2,out v);
			self.__title=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get___signature(System.IntPtr l) {
		try {
			Mail_tipData self=(Mail_tipData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.__signature);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set___signature(System.IntPtr l) {
		try {
			Mail_tipData self=(Mail_tipData)SLua.LuaObject.checkSelf(l);
			string v;
			SLua.LuaObject.checkType(l,2,out v);
			self.__signature=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get___content(System.IntPtr l) {
		try {
			Mail_tipData self=(Mail_tipData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.__content);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set___content(System.IntPtr l) {
		try {
			Mail_tipData self=(Mail_tipData)SLua.LuaObject.checkSelf(l);
			string v;
			SLua.LuaObject.checkType(l,2,out v);
			self.__content=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_id(System.IntPtr l) {
		try {
			Mail_tipData self=(Mail_tipData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.id);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_id(System.IntPtr l) {
		try {
			Mail_tipData self=(Mail_tipData)SLua.LuaObject.checkSelf(l);
			int v;
			// Unlike the string fields, id is read from the Lua value as an int.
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
	public static int get_title(System.IntPtr l) {
		try {
			Mail_tipData self=(Mail_tipData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.title);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_title(System.IntPtr l) {
		try {
			Mail_tipData self=(Mail_tipData)SLua.LuaObject.checkSelf(l);
			string v;
			SLua.LuaObject.checkType(l,2,out v);
			self.title=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_signature(System.IntPtr l) {
		try {
			Mail_tipData self=(Mail_tipData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.signature);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_signature(System.IntPtr l) {
		try {
			Mail_tipData self=(Mail_tipData)SLua.LuaObject.checkSelf(l);
			string v;
			SLua.LuaObject.checkType(l,2,out v);
			self.signature=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_content(System.IntPtr l) {
		try {
			Mail_tipData self=(Mail_tipData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.content);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_content(System.IntPtr l) {
		try {
			Mail_tipData self=(Mail_tipData)SLua.LuaObject.checkSelf(l);
			string v;
			SLua.LuaObject.checkType(l,2,out v);
			self.content=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	public static void reg(System.IntPtr l) {
		// getTypeTable must run first, because it opens the table that the addMember calls fill.
		// createTypeMetatable at the end completes it, so this order must be kept.
		SLua.LuaObject.getTypeTable(l,"Mail_tipData");
		// This overload takes no name and registers each function under its delegate's method
		// name, so Lua calls them as Read and Write.
		SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(Read));
		SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(Write));
		// Each field gets its getter and setter under its Lua name. The final true marks it as an
		// instance member, reached through an object rather than the type. __title and title are
		// bound as two separate fields, and the same holds for signature and content.
		SLua.LuaObject.addMember(l,"__title",new LuaInterface.LuaCSFunction(get___title),new LuaInterface.LuaCSFunction(set___title),true);
		SLua.LuaObject.addMember(l,"__signature",new LuaInterface.LuaCSFunction(get___signature),new LuaInterface.LuaCSFunction(set___signature),true);
		SLua.LuaObject.addMember(l,"__content",new LuaInterface.LuaCSFunction(get___content),new LuaInterface.LuaCSFunction(set___content),true);
		SLua.LuaObject.addMember(l,"id",new LuaInterface.LuaCSFunction(get_id),new LuaInterface.LuaCSFunction(set_id),true);
		SLua.LuaObject.addMember(l,"title",new LuaInterface.LuaCSFunction(get_title),new LuaInterface.LuaCSFunction(set_title),true);
		SLua.LuaObject.addMember(l,"signature",new LuaInterface.LuaCSFunction(get_signature),new LuaInterface.LuaCSFunction(set_signature),true);
		SLua.LuaObject.addMember(l,"content",new LuaInterface.LuaCSFunction(get_content),new LuaInterface.LuaCSFunction(set_content),true);
		// The constructor becomes what Lua calls to create an object. Passing typeof(DataBase) as
		// the parent lets Lua reach the members bound for DataBase through this type.
		SLua.LuaObject.createTypeMetatable(l,new LuaInterface.LuaCSFunction(constructor), typeof(Mail_tipData),typeof(DataBase));
	}
}
