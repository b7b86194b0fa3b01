/// <summary>
/// Exposes the fields of listCard to Lua scripts as readable and writable properties, and adds a
/// constructor that Lua can call. Each get_ method reads the listCard that Lua passes as self,
/// pushes one field and returns 1. Each set_ method reads the new value from stack slot 2, stores
/// it and returns 0. reg must run once against a Lua state to build the type: it opens the
/// "listCard" table, attaches each getter and setter pair under its field name, then closes the
/// table with createTypeMetatable, which names Net.Package.ProtocolBase as the parent type. Any
/// exception inside a callback becomes a Lua error carrying the exception text.
/// </summary>
public class Lua_listCard : SLua.LuaObject
{
	/// <summary>
	/// The wrapper holds no state. Every binding below is static and works only through the Lua
	/// state pointer l.
	/// </summary>
	public Lua_listCard()
	{

	}

	/// <summary>
	/// Runs when Lua calls the listCard type. It builds the object with the parameterless
	/// constructor and ignores any arguments Lua passed. The MonoPInvokeCallback attribute marks
	/// the static method as callable back from native code, which AOT platforms require for
	/// LuaCSFunction callbacks.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l)
	{
		try
		{
			listCard o;
			o = new listCard();
			// Pushes the new object onto the Lua stack so the caller receives it as the single
			// return value.
			SLua.LuaObject.pushValue(l, o);
			// The returned count tells Lua how many values were pushed, which is one here.
			return 1;
		}
		catch (System.Exception e)
		{
            // Turns the C# exception into a Lua error whose message is the full exception text.
            // Failures then surface in the script, and the exception does not escape the native
            // callback.
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		// Reached only if the try block did not return. It reports zero results and also gives
		// every code path a return value.
		return 0;
	}
	/// <summary>
	/// Lua reads of card.cardModelId land here, with the card at stack slot 1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_cardModelId(System.IntPtr l)
	{
		try
		{
			// If self is not a listCard, the cast throws, and the catch below reports that to Lua
			// as an error.
			listCard o = (listCard)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, o.cardModelId);
			return 1;
		}
		catch (System.Exception e)
		{
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
	/// <summary>
	/// Handles Lua assignments such as card.cardModelId = 5. Slot 1 holds the card and slot 2 holds
	/// 5, which checkType converts to Int32 before it is stored.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_cardModelId(System.IntPtr l)
	{
		try
		{
			listCard o = (listCard)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			// The field is written only after this read succeeds, so a failed conversion leaves
			// cardModelId as it was.
			SLua.LuaObject.checkType(l, 2, out v);
			o.cardModelId = v;
			// Setters push nothing, so they report zero results.
			return 0;
		}
		catch (System.Exception e)
		{
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_cardStar(System.IntPtr l)
	{
		try
		{
			listCard o = (listCard)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, o.cardStar);
			return 1;
		}
		catch (System.Exception e)
		{
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_cardStar(System.IntPtr l)
	{
		try
		{
			listCard o = (listCard)SLua.LuaObject.checkSelf(l);
			// cardStar is read as Int16. The setters in this class read different widths for their
			// values: Int32, Int16 or Byte.
			System.Int16 v;
			SLua.LuaObject.checkType(l, 2, out v);
			o.cardStar = v;
			return 0;
		}
		catch (System.Exception e)
		{
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_cardQuality(System.IntPtr l)
	{
		try
		{
			listCard o = (listCard)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, o.cardQuality);
			return 1;
		}
		catch (System.Exception e)
		{
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_cardQuality(System.IntPtr l)
	{
		try
		{
			listCard o = (listCard)SLua.LuaObject.checkSelf(l);
			// cardQuality is read as a Byte, and so are cardAcquire, cardMark and cardRedHot
			// further down.
			System.Byte v;
			SLua.LuaObject.checkType(l, 2, out v);
			o.cardQuality = v;
			return 0;
		}
		catch (System.Exception e)
		{
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_grade(System.IntPtr l)
	{
		try
		{
			listCard o = (listCard)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, o.grade);
			return 1;
		}
		catch (System.Exception e)
		{
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_grade(System.IntPtr l)
	{
		try
		{
			listCard o = (listCard)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l, 2, out v);
			o.grade = v;
			return 0;
		}
		catch (System.Exception e)
		{
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_cardSword(System.IntPtr l)
	{
		try
		{
			listCard o = (listCard)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, o.cardSword);
			return 1;
		}
		catch (System.Exception e)
		{
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_cardSword(System.IntPtr l)
	{
		try
		{
			listCard o = (listCard)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l, 2, out v);
			o.cardSword = v;
			return 0;
		}
		catch (System.Exception e)
		{
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_cardAcquire(System.IntPtr l)
	{
		try
		{
			listCard o = (listCard)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, o.cardAcquire);
			return 1;
		}
		catch (System.Exception e)
		{
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_cardAcquire(System.IntPtr l)
	{
		try
		{
			listCard o = (listCard)SLua.LuaObject.checkSelf(l);
			System.Byte v;
			SLua.LuaObject.checkType(l, 2, out v);
			o.cardAcquire = v;
			return 0;
		}
		catch (System.Exception e)
		{
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_cardMark(System.IntPtr l)
	{
		try
		{
			listCard o = (listCard)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, o.cardMark);
			return 1;
		}
		catch (System.Exception e)
		{
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_cardMark(System.IntPtr l)
	{
		try
		{
			listCard o = (listCard)SLua.LuaObject.checkSelf(l);
			System.Byte v;
			SLua.LuaObject.checkType(l, 2, out v);
			o.cardMark = v;
			return 0;
		}
		catch (System.Exception e)
		{
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_cardRedHot(System.IntPtr l)
	{
		try
		{
			listCard o = (listCard)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, o.cardRedHot);
			return 1;
		}
		catch (System.Exception e)
		{
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_cardRedHot(System.IntPtr l)
	{
		try
		{
			listCard o = (listCard)SLua.LuaObject.checkSelf(l);
			System.Byte v;
			SLua.LuaObject.checkType(l, 2, out v);
			o.cardRedHot = v;
			return 0;
		}
		catch (System.Exception e)
		{
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_convertNum(System.IntPtr l)
	{
		try
		{
			listCard o = (listCard)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, o.convertNum);
			return 1;
		}
		catch (System.Exception e)
		{
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_convertNum(System.IntPtr l)
	{
		try
		{
			listCard o = (listCard)SLua.LuaObject.checkSelf(l);
			// convertNum, cardItemNum and risingStarNum are all read as Int16, so a Lua number is
			// converted to that width before it is stored.
			System.Int16 v;
			SLua.LuaObject.checkType(l, 2, out v);
			o.convertNum = v;
			return 0;
		}
		catch (System.Exception e)
		{
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_cardItemNum(System.IntPtr l)
	{
		try
		{
			listCard o = (listCard)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, o.cardItemNum);
			return 1;
		}
		catch (System.Exception e)
		{
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_cardItemNum(System.IntPtr l)
	{
		try
		{
			listCard o = (listCard)SLua.LuaObject.checkSelf(l);
			System.Int16 v;
			SLua.LuaObject.checkType(l, 2, out v);
			o.cardItemNum = v;
			return 0;
		}
		catch (System.Exception e)
		{
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_risingStarNum(System.IntPtr l)
	{
		try
		{
			listCard o = (listCard)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, o.risingStarNum);
			return 1;
		}
		catch (System.Exception e)
		{
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_risingStarNum(System.IntPtr l)
	{
		try
		{
			listCard o = (listCard)SLua.LuaObject.checkSelf(l);
			System.Int16 v;
			SLua.LuaObject.checkType(l, 2, out v);
			o.risingStarNum = v;
			return 0;
		}
		catch (System.Exception e)
		{
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_equipList(System.IntPtr l)
	{
		try
		{
			listCard o = (listCard)SLua.LuaObject.checkSelf(l);
			// equipList and attrList hold arrays rather than scalars. The getter hands the field's
			// current array to pushValue as one value.
			SLua.LuaObject.pushValue(l, o.equipList);
			return 1;
		}
		catch (System.Exception e)
		{
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_equipList(System.IntPtr l)
	{
		try
		{
			listCard o = (listCard)SLua.LuaObject.checkSelf(l);
			// The setter replaces the whole array with the listEquip[] read from slot 2; the new
			// elements are not merged into the previous list.
			listEquip[] v;
			SLua.LuaObject.checkType(l, 2, out v);
			o.equipList = v;
			return 0;
		}
		catch (System.Exception e)
		{
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_attrList(System.IntPtr l)
	{
		try
		{
			listCard o = (listCard)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, o.attrList);
			return 1;
		}
		catch (System.Exception e)
		{
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_attrList(System.IntPtr l)
	{
		try
		{
			listCard o = (listCard)SLua.LuaObject.checkSelf(l);
			// Like equipList, attrList is swapped for the listAttr[] from slot 2 as a whole.
			listAttr[] v;
			SLua.LuaObject.checkType(l, 2, out v);
			o.attrList = v;
			return 0;
		}
		catch (System.Exception e)
		{
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
	static public void reg(System.IntPtr l)
	{
		// Opens the type table that the addMember calls below fill. createTypeMetatable must stay
		// last, because it completes the table after all members are attached.
		SLua.LuaObject.getTypeTable(l, "listCard");
		// Each addMember binds the name scripts will write to its getter and setter. The trailing
		// true registers it as an instance member, so it is used on listCard objects rather than
		// on the type.
		SLua.LuaObject.addMember(l, "cardModelId", get_cardModelId, set_cardModelId, true);
		SLua.LuaObject.addMember(l, "cardStar", get_cardStar, set_cardStar, true);
		SLua.LuaObject.addMember(l, "cardQuality", get_cardQuality, set_cardQuality, true);
		SLua.LuaObject.addMember(l, "grade", get_grade, set_grade, true);
		SLua.LuaObject.addMember(l, "cardSword", get_cardSword, set_cardSword, true);
		SLua.LuaObject.addMember(l, "cardAcquire", get_cardAcquire, set_cardAcquire, true);
		SLua.LuaObject.addMember(l, "cardMark", get_cardMark, set_cardMark, true);
		SLua.LuaObject.addMember(l, "cardRedHot", get_cardRedHot, set_cardRedHot, true);
		SLua.LuaObject.addMember(l, "convertNum", get_convertNum, set_convertNum, true);
		SLua.LuaObject.addMember(l, "cardItemNum", get_cardItemNum, set_cardItemNum, true);
		SLua.LuaObject.addMember(l, "risingStarNum", get_risingStarNum, set_risingStarNum, true);
		SLua.LuaObject.addMember(l, "equipList", get_equipList, set_equipList, true);
		SLua.LuaObject.addMember(l, "attrList", get_attrList, set_attrList, true);
		// Finishes the type. The constructor becomes the function Lua runs when the type is
		// called, typeof(listCard) ties the table to the C# type, and Net.Package.ProtocolBase is
		// named as the parent type.
		SLua.LuaObject.createTypeMetatable(l, constructor, typeof(listCard), typeof(Net.Package.ProtocolBase));
	}
}
