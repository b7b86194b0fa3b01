/// <summary>
/// Binds the WindowStack window manager to Lua through SLua, forwarding each script call to the
/// WindowStack method of the same name. Every instance callback takes self from Lua stack index 1
/// and its arguments from index 2 onward, converting them with checkType or checkEnum. It then
/// calls the C# method and pushes a result only when that method returns one. The return value
/// tells Lua how many results were pushed: 1 after a push, 0 otherwise. Exceptions become Lua
/// errors carrying the exception text. reg registers the methods, the static Instance property and
/// the read-write CurrentTopWindow property, then builds the type's metatable with no parent type.
/// </summary>
public class Lua_WindowStack : SLua.LuaObject {
	public Lua_WindowStack() {}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l) {
		try {
			WindowStack o;
			o=new WindowStack();
			SLua.LuaObject.pushValue(l,o);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int AddListener(System.IntPtr l) {
		try {
			WindowStack self=(WindowStack)SLua.LuaObject.checkSelf(l);
			WindowListener a1;
			// The listener is read from index 2 and must convert to WindowListener, otherwise the
			// call fails before AddListener runs.
			SLua.LuaObject.checkType(l,2,out a1);
			self.AddListener(a1);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int RemoveListener(System.IntPtr l) {
		try {
			WindowStack self=(WindowStack)SLua.LuaObject.checkSelf(l);
			WindowListener a1;
			SLua.LuaObject.checkType(l,2,out a1);
			self.RemoveListener(a1);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int ClearListener(System.IntPtr l) {
		try {
			WindowStack self=(WindowStack)SLua.LuaObject.checkSelf(l);
			self.ClearListener();
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int NotifyListener(System.IntPtr l) {
		try {
			WindowStack self=(WindowStack)SLua.LuaObject.checkSelf(l);
			WindowBase a1;
			SLua.LuaObject.checkType(l,2,out a1);
			WindowEvent a2;
			// WindowEvent is an enum, so it is read with checkEnum from index 3, after the window
			// at index 2; a script must pass them in that order.
			SLua.LuaObject.checkEnum(l,3,out a2);
			self.NotifyListener(a1,a2);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int ResetStackWindow(System.IntPtr l) {
		try {
			WindowStack self=(WindowStack)SLua.LuaObject.checkSelf(l);
			self.ResetStackWindow();
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// OnOpenWindow, OnCloseWindow and the AfterCreateWindow, BeforeDestroyWindow and
	/// AfterCloseWindow hooks below share one shape: read a WindowBase from index 2, call the
	/// WindowStack method and push nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int OnOpenWindow(System.IntPtr l) {
		try {
			WindowStack self=(WindowStack)SLua.LuaObject.checkSelf(l);
			WindowBase a1;
			SLua.LuaObject.checkType(l,2,out a1);
			self.OnOpenWindow(a1);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int OnCloseWindow(System.IntPtr l) {
		try {
			WindowStack self=(WindowStack)SLua.LuaObject.checkSelf(l);
			WindowBase a1;
			SLua.LuaObject.checkType(l,2,out a1);
			self.OnCloseWindow(a1);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int AfterCreateWindow(System.IntPtr l) {
		try {
			WindowStack self=(WindowStack)SLua.LuaObject.checkSelf(l);
			WindowBase a1;
			SLua.LuaObject.checkType(l,2,out a1);
			self.AfterCreateWindow(a1);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int BeforeDestroyWindow(System.IntPtr l) {
		try {
			WindowStack self=(WindowStack)SLua.LuaObject.checkSelf(l);
			WindowBase a1;
			SLua.LuaObject.checkType(l,2,out a1);
			self.BeforeDestroyWindow(a1);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int AfterCloseWindow(System.IntPtr l) {
		try {
			WindowStack self=(WindowStack)SLua.LuaObject.checkSelf(l);
			WindowBase a1;
			SLua.LuaObject.checkType(l,2,out a1);
			self.AfterCloseWindow(a1);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int GetWindow(System.IntPtr l) {
		try {
			WindowStack self=(WindowStack)SLua.LuaObject.checkSelf(l);
			WindowRes a1;
			SLua.LuaObject.checkType(l,2,out a1);
			// Whatever GetWindow returns for the WindowRes key is pushed as the single result; a
			// null result reaches Lua as nil.
			WindowBase ret=self.GetWindow(a1);
			SLua.LuaObject.pushValue(l,ret);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int OpenWindow(System.IntPtr l) {
		try {
			WindowStack self=(WindowStack)SLua.LuaObject.checkSelf(l);
			// The three arguments are read by position from indices 2, 3 and 4, so a Lua call must
			// pass them in the order WindowRes, WindowBase, bool.
			WindowRes a1;
			SLua.LuaObject.checkType(l,2,out a1);
			WindowBase a2;
			SLua.LuaObject.checkType(l,3,out a2);
			bool a3;
			SLua.LuaObject.checkType(l,4,out a3);
			// The window that OpenWindow returns is pushed back as the one Lua result.
			WindowBase ret=self.OpenWindow(a1,a2,a3);
			SLua.LuaObject.pushValue(l,ret);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int CreateWindow(System.IntPtr l) {
		try {
			WindowStack self=(WindowStack)SLua.LuaObject.checkSelf(l);
			WindowRes a1;
			SLua.LuaObject.checkType(l,2,out a1);
			WindowBase ret=self.CreateWindow(a1);
			SLua.LuaObject.pushValue(l,ret);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int IsWindowExist(System.IntPtr l) {
		try {
			// lua_gettop counts every value on the stack, self included, so
			// stack:IsWindowExist(res) gives 2 and stack:IsWindowExist() gives 1; that count picks
			// which C# overload is called.
			int argc = LuaInterface.LuaDLL.lua_gettop(l);
			if(argc==2){
				WindowStack self=(WindowStack)SLua.LuaObject.checkSelf(l);
				WindowRes a1;
				SLua.LuaObject.checkType(l,2,out a1);
				bool ret=self.IsWindowExist(a1);
				SLua.LuaObject.pushValue(l,ret);
				return 1;
			}
			else if(argc==1){
				WindowStack self=(WindowStack)SLua.LuaObject.checkSelf(l);
				bool ret=self.IsWindowExist();
				SLua.LuaObject.pushValue(l,ret);
				return 1;
			}
			// Any other count, such as 0 or 3, matches neither overload and raises a Lua error
			// with this fixed message.
			LuaInterface.LuaDLL.luaL_error(l,"No matched override function to call");
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int DisableWindow(System.IntPtr l) {
		try {
			WindowStack self=(WindowStack)SLua.LuaObject.checkSelf(l);
			WindowRes a1;
			SLua.LuaObject.checkType(l,2,out a1);
			self.DisableWindow(a1);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int CloseWindow(System.IntPtr l) {
		try {
			WindowStack self=(WindowStack)SLua.LuaObject.checkSelf(l);
			WindowRes a1;
			SLua.LuaObject.checkType(l,2,out a1);
			self.CloseWindow(a1);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int DestoryAll(System.IntPtr l) {
		try {
			WindowStack self=(WindowStack)SLua.LuaObject.checkSelf(l);
			self.DestoryAll();
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int GetBaseDict(System.IntPtr l) {
		try {
			WindowStack self=(WindowStack)SLua.LuaObject.checkSelf(l);
			// The dictionary of windows keyed by WindowRes is pushed as a single result.
			System.Collections.Generic.Dictionary<WindowRes,WindowBase> ret=self.GetBaseDict();
			SLua.LuaObject.pushValue(l,ret);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int GetSorter(System.IntPtr l) {
		try {
			WindowStack self=(WindowStack)SLua.LuaObject.checkSelf(l);
			// The WindowSorter returned by GetSorter is pushed as the one result.
			WindowSorter ret=self.GetSorter();
			SLua.LuaObject.pushValue(l,ret);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_Instance(System.IntPtr l) {
		try {
			SLua.LuaObject.pushValue(l,WindowStack.Instance);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_CurrentTopWindow(System.IntPtr l) {
		try {
			WindowStack self=(WindowStack)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.CurrentTopWindow);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_CurrentTopWindow(System.IntPtr l) {
		try {
			WindowStack self=(WindowStack)SLua.LuaObject.checkSelf(l);
			WindowBase v;
			// The replacement window comes from index 2; this callback only assigns the property
			// and touches no other state of the stack.
			SLua.LuaObject.checkType(l,2,out v);
			self.CurrentTopWindow=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	public static void reg(System.IntPtr l) {
		// Opens the WindowStack type table; the addMember and createTypeMetatable calls below fill
		// and finish it, so they must stay in this order.
		SLua.LuaObject.getTypeTable(l,"WindowStack");
		// Each method is registered from its delegate alone, so its Lua name is taken from the C#
		// wrapper method's name; renaming any wrapper here, DestoryAll included, changes the name
		// Lua scripts must call.
		SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(AddListener));
		SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(RemoveListener));
		SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(ClearListener));
		SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(NotifyListener));
		SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(ResetStackWindow));
		SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(OnOpenWindow));
		SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(OnCloseWindow));
		SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(AfterCreateWindow));
		SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(BeforeDestroyWindow));
		SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(AfterCloseWindow));
		SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(GetWindow));
		SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(OpenWindow));
		SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(CreateWindow));
		SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(IsWindowExist));
		SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(DisableWindow));
		SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(CloseWindow));
		SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(DestoryAll));
		SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(GetBaseDict));
		SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(GetSorter));
		// Instance gets a getter and a null setter, so Lua can only read it; the false flag
		// registers it as a static member, matching get_Instance reading no self.
		SLua.LuaObject.addMember(l,"Instance",new LuaInterface.LuaCSFunction(get_Instance),null,false);
		// CurrentTopWindow is a read-write instance property, hence both callbacks and the true
		// flag.
		SLua.LuaObject.addMember(l,"CurrentTopWindow",new LuaInterface.LuaCSFunction(get_CurrentTopWindow),new LuaInterface.LuaCSFunction(set_CurrentTopWindow),true);
		// No parent type is passed here, unlike the ProtocolBase data types, so only the members
		// added above are registered for WindowStack.
		SLua.LuaObject.createTypeMetatable(l,new LuaInterface.LuaCSFunction(constructor), typeof(WindowStack));
	}
}
