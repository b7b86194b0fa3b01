/*
 * Exposes a CustomGrid component to Lua scripts through SLua by registering static callbacks. Each
 * callback takes the grid from the first Lua stack slot with checkSelf and reads any further
 * arguments from slots 2 and 3. It then calls the matching CustomGrid member and pushes any result
 * back. Each callback returns how many values it left on the stack, and a .NET exception is
 * reported to the Lua caller as a Lua error. reg must run on a Lua state before scripts can use
 * the type; it builds the CustomGrid type table, adds the methods and property accessor pairs, and
 * ends by creating the metatable.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using SLua;
using UnityEngine;

public class Lua_CustomGrid : LuaObject
{
	/// <summary>
	/// The MonoPInvokeCallback attribute lets native Lua code call this static method when the
	/// build is compiled ahead of time. Every callback in this class carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetItemList(IntPtr l)
	{
		// Holds the count of values pushed for Lua: 1 when the item array is returned, and 0 on
		// error.
		int result;
		try
		{
			// Slot 1 is the grid instance, because a Lua call such as grid:GetItemList() passes
			// the grid as its first argument.
			CustomGrid customGrid = (CustomGrid)LuaObject.checkSelf(l);
			BaseCustomItem[] array = customGrid.GetItemList();
			// The whole BaseCustomItem array is pushed as one value, so the callback reports 1
			// result.
			LuaObject.pushValue(l, array);
			result = 1;
		}
		catch (Exception e)
		{
			// The full exception text, stack trace included, becomes the Lua error message.
			LuaDLL.luaL_error(l, e.ToString());
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetData(IntPtr l)
	{
		int result;
		try
		{
			// The count includes the grid itself, so grid:SetData(list, prefab) gives 3.
			int argCount = LuaDLL.lua_gettop(l);
			// matchType checks the arguments from slot 2 onward against the type list. The
			// List<object> form is tried before the LuaTable form, so any argument that fits the
			// first form goes there.
			if (LuaObject.matchType(l, argCount, 2, new Type[]
			{
				typeof(List<object>),
				typeof(GameObject)
			}))
			{
				// Slot 2 is the data list and slot 3 is the GameObject passed to
				// CustomGrid.SetData.
				CustomGrid customGrid = (CustomGrid)LuaObject.checkSelf(l);
				List<object> dataList;
				LuaObject.checkType<List<object>>(l, 2, out dataList);
				GameObject item;
				LuaObject.checkType<GameObject>(l, 3, out item);
				customGrid.SetData(dataList, item);
				// SetData returns nothing, so nothing is pushed.
				result = 0;
			}
			else if (LuaObject.matchType(l, argCount, 2, new Type[]
			{
				typeof(LuaTable),
				typeof(GameObject)
			}))
			{
				// Same call shape as above, but the data comes in as a raw LuaTable, which
				// CustomGrid.SetData accepts in its other overload.
				CustomGrid customGrid2 = (CustomGrid)LuaObject.checkSelf(l);
				LuaTable dataList2;
				LuaObject.checkType(l, 2, out dataList2);
				GameObject item2;
				LuaObject.checkType<GameObject>(l, 3, out item2);
				customGrid2.SetData(dataList2, item2);
				result = 0;
			}
			else
			{
				// Reached when the arguments match neither the List<object> form nor the LuaTable
				// form, for example a missing GameObject.
				LuaDLL.luaL_error(l, "No matched override function to call");
				result = 0;
			}
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int OnEnable(IntPtr l)
	{
		int result;
		try
		{
			CustomGrid customGrid = (CustomGrid)LuaObject.checkSelf(l);
			customGrid.OnEnable();
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetItem(IntPtr l)
	{
		int result;
		try
		{
			CustomGrid customGrid = (CustomGrid)LuaObject.checkSelf(l);
			int i;
			LuaObject.checkType(l, 2, out i);
			BaseCustomItem item = customGrid.GetItem(i);
			LuaObject.pushValue(l, item);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetDataLength(IntPtr l)
	{
		int result;
		try
		{
			CustomGrid customGrid = (CustomGrid)LuaObject.checkSelf(l);
			int dataLength = customGrid.GetDataLength();
			LuaObject.pushValue(l, dataLength);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int UpdateData(IntPtr l)
	{
		int result;
		try
		{
			int argCount = LuaDLL.lua_gettop(l);
			// A count of 1 means only the grid was passed, as in grid:UpdateData(), so the
			// overload with no arguments is used.
			if (argCount == 1)
			{
				CustomGrid customGrid = (CustomGrid)LuaObject.checkSelf(l);
				customGrid.UpdateData();
				result = 0;
				// Each branch returns early so that the error call at the end runs only when no
				// form matched.
				return result;
			}
			// One data argument given as a List<object>; it is checked before the LuaTable form,
			// as in SetData.
			if (LuaObject.matchType(l, argCount, 2, new Type[] { typeof(List<object>) }))
			{
				CustomGrid customGrid2 = (CustomGrid)LuaObject.checkSelf(l);
				List<object> dataList;
				LuaObject.checkType<List<object>>(l, 2, out dataList);
				customGrid2.UpdateData(dataList);
				result = 0;
				return result;
			}
			// One data argument given as a raw LuaTable.
			if (LuaObject.matchType(l, argCount, 2, new Type[] { typeof(LuaTable) }))
			{
				CustomGrid customGrid3 = (CustomGrid)LuaObject.checkSelf(l);
				LuaTable dataList2;
				LuaObject.checkType(l, 2, out dataList2);
				customGrid3.UpdateData(dataList2);
				result = 0;
				return result;
			}
			// Any other arguments, such as two or more extra values, end here as a Lua error.
			LuaDLL.luaL_error(l, "No matched override function to call");
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int UpdataData2(IntPtr l)
	{
		int result;
		try
		{
			// Unlike UpdateData, this callback does no overload matching; slot 2 is always read as
			// a List<object>.
			CustomGrid customGrid = (CustomGrid)LuaObject.checkSelf(l);
			List<object> dataList;
			// If slot 2 cannot be read as a List<object>, checkType's failure lands in the catch
			// below as a Lua error.
			LuaObject.checkType<List<object>>(l, 2, out dataList);
			customGrid.UpdataData2(dataList);
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_ScrollView(IntPtr l)
	{
		int result;
		try
		{
			CustomGrid customGrid = (CustomGrid)LuaObject.checkSelf(l);
			// Property getters push the current value and report 1 result; the setters below read
			// the new value from slot 2 and report 0.
			LuaObject.pushValue(l, customGrid.ScrollView);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_ScrollView(IntPtr l)
	{
		int result;
		try
		{
			CustomGrid customGrid = (CustomGrid)LuaObject.checkSelf(l);
			UIScrollView scrollView;
			// The value in slot 2 is converted to an NGUI UIScrollView before it is stored on the
			// grid.
			LuaObject.checkType<UIScrollView>(l, 2, out scrollView);
			customGrid.ScrollView = scrollView;
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_Area(IntPtr l)
	{
		int result;
		try
		{
			CustomGrid customGrid = (CustomGrid)LuaObject.checkSelf(l);
			// Area is exposed to Lua as a GameObject.
			LuaObject.pushValue(l, customGrid.Area);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_Area(IntPtr l)
	{
		int result;
		try
		{
			CustomGrid customGrid = (CustomGrid)LuaObject.checkSelf(l);
			GameObject area;
			LuaObject.checkType<GameObject>(l, 2, out area);
			customGrid.Area = area;
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_CellWidth(IntPtr l)
	{
		int result;
		try
		{
			CustomGrid customGrid = (CustomGrid)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, customGrid.CellWidth);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_CellWidth(IntPtr l)
	{
		int result;
		try
		{
			CustomGrid customGrid = (CustomGrid)LuaObject.checkSelf(l);
			float cellWidth;
			// A Lua number in slot 2 is read as a float.
			LuaObject.checkType(l, 2, out cellWidth);
			customGrid.CellWidth = cellWidth;
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_CellHeight(IntPtr l)
	{
		int result;
		try
		{
			CustomGrid customGrid = (CustomGrid)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, customGrid.CellHeight);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_CellHeight(IntPtr l)
	{
		int result;
		try
		{
			CustomGrid customGrid = (CustomGrid)LuaObject.checkSelf(l);
			float cellHeight;
			// A Lua number in slot 2 is read as a float, as for CellWidth.
			LuaObject.checkType(l, 2, out cellHeight);
			customGrid.CellHeight = cellHeight;
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_DumpItemN(IntPtr l)
	{
		int result;
		try
		{
			CustomGrid customGrid = (CustomGrid)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, customGrid.DumpItemN);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_DumpItemN(IntPtr l)
	{
		int result;
		try
		{
			CustomGrid customGrid = (CustomGrid)LuaObject.checkSelf(l);
			int dumpItemN;
			// A Lua number in slot 2 is read as an int for DumpItemN.
			LuaObject.checkType(l, 2, out dumpItemN);
			customGrid.DumpItemN = dumpItemN;
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_ItemGo(IntPtr l)
	{
		int result;
		try
		{
			CustomGrid customGrid = (CustomGrid)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, customGrid.ItemGo);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_ItemGo(IntPtr l)
	{
		int result;
		try
		{
			CustomGrid customGrid = (CustomGrid)LuaObject.checkSelf(l);
			GameObject itemGo;
			// ItemGo takes a GameObject, like the item argument of SetData.
			LuaObject.checkType<GameObject>(l, 2, out itemGo);
			customGrid.ItemGo = itemGo;
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_ItemScale(IntPtr l)
	{
		int result;
		try
		{
			CustomGrid customGrid = (CustomGrid)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, customGrid.ItemScale);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_ItemScale(IntPtr l)
	{
		int result;
		try
		{
			CustomGrid customGrid = (CustomGrid)LuaObject.checkSelf(l);
			Vector3 itemScale;
			// The value in slot 2 is converted to a Vector3 for ItemScale.
			LuaObject.checkType(l, 2, out itemScale);
			customGrid.ItemScale = itemScale;
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_Index(IntPtr l)
	{
		int result;
		try
		{
			CustomGrid customGrid = (CustomGrid)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, customGrid.Index);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_Index(IntPtr l)
	{
		int result;
		try
		{
			CustomGrid customGrid = (CustomGrid)LuaObject.checkSelf(l);
			int index;
			// A Lua number in slot 2 is read as an int for Index.
			LuaObject.checkType(l, 2, out index);
			customGrid.Index = index;
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Runs once for each Lua state, while bindings are set up, before scripts touch CustomGrid.
	/// </summary>
	public static void reg(IntPtr l)
	{
		// Pushes the type table named CustomGrid; every addMember call below adds to the table on
		// top of the stack, so this call must come first.
		LuaObject.getTypeTable(l, "CustomGrid");
		// Method members are registered from the delegate alone, so in Lua they keep the names of
		// the C# callbacks, including UpdataData2.
		LuaObject.addMember(l, new LuaCSFunction(Lua_CustomGrid.GetItemList));
		LuaObject.addMember(l, new LuaCSFunction(Lua_CustomGrid.SetData));
		LuaObject.addMember(l, new LuaCSFunction(Lua_CustomGrid.OnEnable));
		LuaObject.addMember(l, new LuaCSFunction(Lua_CustomGrid.GetItem));
		LuaObject.addMember(l, new LuaCSFunction(Lua_CustomGrid.GetDataLength));
		LuaObject.addMember(l, new LuaCSFunction(Lua_CustomGrid.UpdateData));
		LuaObject.addMember(l, new LuaCSFunction(Lua_CustomGrid.UpdataData2));
		// Each property is registered as a getter and setter pair under its Lua name. The final
		// true marks it as an instance member, read as grid.ScrollView.
		LuaObject.addMember(l, "ScrollView", new LuaCSFunction(Lua_CustomGrid.get_ScrollView), new LuaCSFunction(Lua_CustomGrid.set_ScrollView), true);
		LuaObject.addMember(l, "Area", new LuaCSFunction(Lua_CustomGrid.get_Area), new LuaCSFunction(Lua_CustomGrid.set_Area), true);
		LuaObject.addMember(l, "CellWidth", new LuaCSFunction(Lua_CustomGrid.get_CellWidth), new LuaCSFunction(Lua_CustomGrid.set_CellWidth), true);
		LuaObject.addMember(l, "CellHeight", new LuaCSFunction(Lua_CustomGrid.get_CellHeight), new LuaCSFunction(Lua_CustomGrid.set_CellHeight), true);
		LuaObject.addMember(l, "DumpItemN", new LuaCSFunction(Lua_CustomGrid.get_DumpItemN), new LuaCSFunction(Lua_CustomGrid.set_DumpItemN), true);
		LuaObject.addMember(l, "ItemGo", new LuaCSFunction(Lua_CustomGrid.get_ItemGo), new LuaCSFunction(Lua_CustomGrid.set_ItemGo), true);
		LuaObject.addMember(l, "ItemScale", new LuaCSFunction(Lua_CustomGrid.get_ItemScale), new LuaCSFunction(Lua_CustomGrid.set_ItemScale), true);
		LuaObject.addMember(l, "Index", new LuaCSFunction(Lua_CustomGrid.get_Index), new LuaCSFunction(Lua_CustomGrid.set_Index), true);
		// Finishes the type with MonoBehaviour as its parent, so members not listed here are
		// looked up in the parent type's bindings. The null argument means no constructor is
		// registered.
		LuaObject.createTypeMetatable(l, null, typeof(CustomGrid), typeof(MonoBehaviour));
	}
}
