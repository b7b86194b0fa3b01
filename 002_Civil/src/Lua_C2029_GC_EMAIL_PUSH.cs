/// <summary>
/// Exposes the C2029_GC_EMAIL_PUSH message type to Lua through SLua: a constructor, a read-only
/// static CmdKey, and a getter/setter pair for each of ten instance fields. reg builds the Lua type
/// table, attaches each accessor under its Lua name, then closes the metatable with
/// Net.Package.ProtocolBase as the parent type. Each accessor is a static callback that takes the
/// object from stack slot 1 and, for setters, the new value from slot 2. Each callback returns the
/// count of values it pushed. Any exception becomes a Lua error, so a bad call fails in the script
/// instead of yielding a default value.
/// </summary>
public class Lua_C2029_GC_EMAIL_PUSH : SLua.LuaObject
{
	/// <summary>
	/// Holds no state; every binding member is static and is reached only through the delegates
	/// that reg registers.
	/// </summary>
	public Lua_C2029_GC_EMAIL_PUSH()
	{
	}

	/// <summary>
	/// Runs when Lua calls the type table as a function, e.g. C2029_GC_EMAIL_PUSH(); any arguments
	/// passed are ignored.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l)
	{
		try
		{
			C2029_GC_EMAIL_PUSH o = new C2029_GC_EMAIL_PUSH();
			// Pushes the new object as the single result, which is why the next line returns 1.
			SLua.LuaObject.pushValue(l, o);
			return 1;
		}
		catch (System.Exception e)
		{
			// Reraises the exception text, including its stack trace, as a Lua error at the call
			// site.
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		// Reached only when the try block fails; C# needs a value on every path, and 0 reports no
		// results.
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_CmdKey(System.IntPtr l)
	{
		try
		{
			// The value is a fixed literal, not read from any instance, so it is the same for
			// every object; reg registers it as static with no setter.
			SLua.LuaObject.pushValue(l, 20298106);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_status(System.IntPtr l)
	{
		try
		{
			// The cast throws if slot 1 holds some other type, and the catch below turns that into
			// a Lua error.
			C2029_GC_EMAIL_PUSH self = (C2029_GC_EMAIL_PUSH)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.status);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_status(System.IntPtr l)
	{
		try
		{
			C2029_GC_EMAIL_PUSH self = (C2029_GC_EMAIL_PUSH)SLua.LuaObject.checkSelf(l);
			System.Int16 v;
			// Slot 2 holds the assigned value, e.g. for msg.status = 3 the 3 is read here as a
			// 16-bit integer before it is stored.
			SLua.LuaObject.checkType(l, 2, out v);
			self.status = v;
			// Returns 0 because an assignment yields nothing back to Lua.
			return 0;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_id(System.IntPtr l)
	{
		try
		{
			C2029_GC_EMAIL_PUSH self = (C2029_GC_EMAIL_PUSH)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.id);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_id(System.IntPtr l)
	{
		try
		{
			C2029_GC_EMAIL_PUSH self = (C2029_GC_EMAIL_PUSH)SLua.LuaObject.checkSelf(l);
			System.Int64 v;
			// id is read as a 64-bit integer, the same width date uses below.
			SLua.LuaObject.checkType(l, 2, out v);
			self.id = v;
			return 0;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_modelId(System.IntPtr l)
	{
		try
		{
			C2029_GC_EMAIL_PUSH self = (C2029_GC_EMAIL_PUSH)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.modelId);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_modelId(System.IntPtr l)
	{
		try
		{
			C2029_GC_EMAIL_PUSH self = (C2029_GC_EMAIL_PUSH)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			// modelId is read as a 32-bit integer.
			SLua.LuaObject.checkType(l, 2, out v);
			self.modelId = v;
			return 0;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_state(System.IntPtr l)
	{
		try
		{
			C2029_GC_EMAIL_PUSH self = (C2029_GC_EMAIL_PUSH)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.state);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_state(System.IntPtr l)
	{
		try
		{
			C2029_GC_EMAIL_PUSH self = (C2029_GC_EMAIL_PUSH)SLua.LuaObject.checkSelf(l);
			System.Byte v;
			// state is read as a single byte, the narrowest of this type's numeric fields.
			SLua.LuaObject.checkType(l, 2, out v);
			self.state = v;
			return 0;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_title(System.IntPtr l)
	{
		try
		{
			C2029_GC_EMAIL_PUSH self = (C2029_GC_EMAIL_PUSH)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.title);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_title(System.IntPtr l)
	{
		try
		{
			C2029_GC_EMAIL_PUSH self = (C2029_GC_EMAIL_PUSH)SLua.LuaObject.checkSelf(l);
			System.String v;
			// Reads a string for title; content and from use the same string path.
			SLua.LuaObject.checkType(l, 2, out v);
			self.title = v;
			return 0;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_content(System.IntPtr l)
	{
		try
		{
			C2029_GC_EMAIL_PUSH self = (C2029_GC_EMAIL_PUSH)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.content);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_content(System.IntPtr l)
	{
		try
		{
			C2029_GC_EMAIL_PUSH self = (C2029_GC_EMAIL_PUSH)SLua.LuaObject.checkSelf(l);
			System.String v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.content = v;
			return 0;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_date(System.IntPtr l)
	{
		try
		{
			C2029_GC_EMAIL_PUSH self = (C2029_GC_EMAIL_PUSH)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.date);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_date(System.IntPtr l)
	{
		try
		{
			C2029_GC_EMAIL_PUSH self = (C2029_GC_EMAIL_PUSH)SLua.LuaObject.checkSelf(l);
			System.Int64 v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.date = v;
			return 0;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_from(System.IntPtr l)
	{
		try
		{
			C2029_GC_EMAIL_PUSH self = (C2029_GC_EMAIL_PUSH)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.from);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_from(System.IntPtr l)
	{
		try
		{
			C2029_GC_EMAIL_PUSH self = (C2029_GC_EMAIL_PUSH)SLua.LuaObject.checkSelf(l);
			System.String v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.from = v;
			return 0;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_goodsList(System.IntPtr l)
	{
		try
		{
			C2029_GC_EMAIL_PUSH self = (C2029_GC_EMAIL_PUSH)SLua.LuaObject.checkSelf(l);
			// Pushes the goodsList array to Lua as it is held on the object.
			SLua.LuaObject.pushValue(l, self.goodsList);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_goodsList(System.IntPtr l)
	{
		try
		{
			C2029_GC_EMAIL_PUSH self = (C2029_GC_EMAIL_PUSH)SLua.LuaObject.checkSelf(l);
			listGoods[] v;
			// Uses the generic checkType overload because the value is an array of listGoods
			// elements rather than a primitive.
			SLua.LuaObject.checkType<listGoods[]>(l, 2, out v);
			self.goodsList = v;
			return 0;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_textParamsMap(System.IntPtr l)
	{
		try
		{
			C2029_GC_EMAIL_PUSH self = (C2029_GC_EMAIL_PUSH)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.textParamsMap);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_textParamsMap(System.IntPtr l)
	{
		try
		{
			C2029_GC_EMAIL_PUSH self = (C2029_GC_EMAIL_PUSH)SLua.LuaObject.checkSelf(l);
			mapTextParams[] v;
			// textParamsMap is typed as an array of mapTextParams entries, not a dictionary, and
			// is read here with the same generic overload.
			SLua.LuaObject.checkType<mapTextParams[]>(l, 2, out v);
			self.textParamsMap = v;
			return 0;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	public static void reg(System.IntPtr l)
	{
		// Must come first: it opens the type table that the addMember calls below fill in.
		SLua.LuaObject.getTypeTable(l, "C2029_GC_EMAIL_PUSH");
		// The last argument, false, registers CmdKey as a static member, and the null setter
		// leaves it without an assignment path from Lua.
		SLua.LuaObject.addMember(l, "CmdKey", get_CmdKey, null, false);
		// true marks an instance member, so Lua reaches get_status and set_status through an
		// object such as msg.status.
		SLua.LuaObject.addMember(l, "status", get_status, set_status, true);
		SLua.LuaObject.addMember(l, "id", get_id, set_id, true);
		SLua.LuaObject.addMember(l, "modelId", get_modelId, set_modelId, true);
		SLua.LuaObject.addMember(l, "state", get_state, set_state, true);
		SLua.LuaObject.addMember(l, "title", get_title, set_title, true);
		SLua.LuaObject.addMember(l, "content", get_content, set_content, true);
		SLua.LuaObject.addMember(l, "date", get_date, set_date, true);
		SLua.LuaObject.addMember(l, "from", get_from, set_from, true);
		SLua.LuaObject.addMember(l, "goodsList", get_goodsList, set_goodsList, true);
		SLua.LuaObject.addMember(l, "textParamsMap", get_textParamsMap, set_textParamsMap, true);
		// Must come last: it ties the constructor and the C# type to the filled table and records
		// ProtocolBase as the parent type.
		SLua.LuaObject.createTypeMetatable(l, constructor, typeof(C2029_GC_EMAIL_PUSH), typeof(Net.Package.ProtocolBase));
	}
}
