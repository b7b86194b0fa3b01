/*
 * Binds the CustomList component to Lua via SLua so scripts can give it data, query items and item
 * count, recenter it, and set its layout, spring, scroll-view and callback fields. Each callback
 * takes the component from Lua stack slot 1 and its arguments from slot 2 onward, calls the C#
 * member, and returns the number of values it pushed. SetData and UpdateData choose among several
 * C# overloads by checking the argument count and types in a fixed order. The three delegate
 * setters can replace, add to or remove from the stored callback. reg must run on the Lua state
 * before any of this is reachable, and it links the type to the MonoBehaviour binding as its base.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_CustomList : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			CustomList o;
			o=new CustomList();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetItemList(IntPtr l) {
		try {
			CustomList self=(CustomList)checkSelf(l);
			// Whatever GetItemList returns is pushed as one value; its Lua form depends on how
			// SLua converts that return type.
			var ret=self.GetItemList();
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int SetData(IntPtr l) {
		try {
			// argc counts everything on the stack, including the receiver. For list:SetData(data,
			// go), argc is 3: slot 1 is self and slots 2 and 3 are the two arguments.
			int argc = LuaDLL.lua_gettop(l);
			// matchType starts at slot 2 and requires the remaining argument count to equal the
			// number of listed types, with each value fitting its type. The branches are tried in
			// order and the first match wins, so the enum overload is checked before the
			// GameObject ones.
			if(matchType(l,argc,2,typeof(System.Collections.Generic.List<System.Object>),typeof(CustomList.ResetLocOption))){
				CustomList self=(CustomList)checkSelf(l);
				System.Collections.Generic.List<System.Object> a1;
				checkType(l,2,out a1);
				CustomList.ResetLocOption a2;
				checkEnum(l,3,out a2);
				self.SetData(a1,a2);
				return 0;
			}
			else if(matchType(l,argc,2,typeof(System.Collections.Generic.List<System.Object>),typeof(UnityEngine.GameObject))){
				CustomList self=(CustomList)checkSelf(l);
				System.Collections.Generic.List<System.Object> a1;
				checkType(l,2,out a1);
				UnityEngine.GameObject a2;
				checkType(l,3,out a2);
				self.SetData(a1,a2);
				return 0;
			}
			else if(matchType(l,argc,2,typeof(SLua.LuaTable),typeof(UnityEngine.GameObject))){
				CustomList self=(CustomList)checkSelf(l);
				SLua.LuaTable a1;
				checkType(l,2,out a1);
				UnityEngine.GameObject a2;
				checkType(l,3,out a2);
				self.SetData(a1,a2);
				return 0;
			}
			// This runs when no branch matched, for example a missing or extra argument. It
			// reports a Lua error, and SetData is not called.
			LuaDLL.luaL_error(l,"No matched override function SetData to call");
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int SetData_LocUnchanged(IntPtr l) {
		try {
			CustomList self=(CustomList)checkSelf(l);
			// Unlike SetData, this always converts slot 2 to a List of objects and slot 3 to a
			// GameObject, without checking overloads.
			System.Collections.Generic.List<System.Object> a1;
			checkType(l,2,out a1);
			UnityEngine.GameObject a2;
			checkType(l,3,out a2);
			self.SetData_LocUnchanged(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int SetData_AlwaysReset(IntPtr l) {
		try {
			CustomList self=(CustomList)checkSelf(l);
			// This takes the same argument shape as SetData_LocUnchanged, but calls a separately
			// named C# method.
			System.Collections.Generic.List<System.Object> a1;
			checkType(l,2,out a1);
			UnityEngine.GameObject a2;
			checkType(l,3,out a2);
			self.SetData_AlwaysReset(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int OnEnable(IntPtr l) {
		try {
			CustomList self=(CustomList)checkSelf(l);
			// This lets Lua invoke the component's OnEnable directly; no arguments are read.
			self.OnEnable();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetItem(IntPtr l) {
		try {
			CustomList self=(CustomList)checkSelf(l);
			System.Int32 a1;
			// The Int32 index comes from slot 2, and the item it returns is pushed as one value.
			checkType(l,2,out a1);
			var ret=self.GetItem(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetDataLength(IntPtr l) {
		try {
			CustomList self=(CustomList)checkSelf(l);
			// The length is pushed as a single number.
			var ret=self.GetDataLength();
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int UpdateData(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			// With no types listed, this matches only when self is the only value on the stack
			// (argc 1), so list:UpdateData() calls the parameterless overload.
			if(matchType(l,argc,2)){
				CustomList self=(CustomList)checkSelf(l);
				self.UpdateData();
				return 0;
			}
			else if(matchType(l,argc,2,typeof(System.Collections.Generic.List<System.Object>))){
				CustomList self=(CustomList)checkSelf(l);
				System.Collections.Generic.List<System.Object> a1;
				checkType(l,2,out a1);
				self.UpdateData(a1);
				return 0;
			}
			else if(matchType(l,argc,2,typeof(SLua.LuaTable))){
				CustomList self=(CustomList)checkSelf(l);
				SLua.LuaTable a1;
				checkType(l,2,out a1);
				self.UpdateData(a1);
				return 0;
			}
			// Calls with two or more arguments, or with one argument of neither type, end in this
			// Lua error.
			LuaDLL.luaL_error(l,"No matched override function UpdateData to call");
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Recenter(IntPtr l) {
		try {
			CustomList self=(CustomList)checkSelf(l);
			self.Recenter();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int CenterOn(IntPtr l) {
		try {
			CustomList self=(CustomList)checkSelf(l);
			UnityEngine.Transform a1;
			// The Transform to center on is read from slot 2.
			checkType(l,2,out a1);
			self.CenterOn(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int IsMaxNumber(IntPtr l) {
		try {
			CustomList self=(CustomList)checkSelf(l);
			// The boolean result is pushed back as one Lua value.
			var ret=self.IsMaxNumber();
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int InsertData(IntPtr l) {
		try {
			CustomList self=(CustomList)checkSelf(l);
			System.Int32 a1;
			// InsertData takes a single Int32 from slot 2 and returns nothing to Lua.
			checkType(l,2,out a1);
			self.InsertData(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_arrangement(IntPtr l) {
		try {
			CustomList self=(CustomList)checkSelf(l);
			// The enum is pushed as its integer value, so Lua sees a number rather than a name.
			pushEnum(l,(int)self.arrangement);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_arrangement(IntPtr l) {
		try {
			CustomList self=(CustomList)checkSelf(l);
			CustomList.Arrangement v;
			// checkEnum converts slot 2 into CustomList.Arrangement before the assignment.
			checkEnum(l,2,out v);
			self.arrangement=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CellWidth(IntPtr l) {
		try {
			CustomList self=(CustomList)checkSelf(l);
			pushValue(l,self.CellWidth);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_CellWidth(IntPtr l) {
		try {
			CustomList self=(CustomList)checkSelf(l);
			System.Single v;
			// CellWidth and CellHeight are both System.Single values read from slot 2.
			checkType(l,2,out v);
			self.CellWidth=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CellHeight(IntPtr l) {
		try {
			CustomList self=(CustomList)checkSelf(l);
			pushValue(l,self.CellHeight);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_CellHeight(IntPtr l) {
		try {
			CustomList self=(CustomList)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.CellHeight=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_DumpItemN(IntPtr l) {
		try {
			CustomList self=(CustomList)checkSelf(l);
			pushValue(l,self.DumpItemN);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_DumpItemN(IntPtr l) {
		try {
			CustomList self=(CustomList)checkSelf(l);
			System.Int32 v;
			// DumpItemN takes an Int32 from slot 2.
			checkType(l,2,out v);
			self.DumpItemN=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_Offset(IntPtr l) {
		try {
			CustomList self=(CustomList)checkSelf(l);
			pushValue(l,self.Offset);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_Offset(IntPtr l) {
		try {
			CustomList self=(CustomList)checkSelf(l);
			UnityEngine.Vector3 v;
			// Offset is converted from slot 2 into a UnityEngine.Vector3, just like ItemScale
			// below.
			checkType(l,2,out v);
			self.Offset=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_ItemScale(IntPtr l) {
		try {
			CustomList self=(CustomList)checkSelf(l);
			pushValue(l,self.ItemScale);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_ItemScale(IntPtr l) {
		try {
			CustomList self=(CustomList)checkSelf(l);
			UnityEngine.Vector3 v;
			checkType(l,2,out v);
			self.ItemScale=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CenterOnChild(IntPtr l) {
		try {
			CustomList self=(CustomList)checkSelf(l);
			pushValue(l,self.CenterOnChild);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_CenterOnChild(IntPtr l) {
		try {
			CustomList self=(CustomList)checkSelf(l);
			System.Boolean v;
			// CenterOnChild requires a Lua value that checkType can convert to Boolean.
			checkType(l,2,out v);
			self.CenterOnChild=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_springStrength(IntPtr l) {
		try {
			CustomList self=(CustomList)checkSelf(l);
			pushValue(l,self.springStrength);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_springStrength(IntPtr l) {
		try {
			CustomList self=(CustomList)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.springStrength=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_onFinished(IntPtr l) {
		try {
			CustomList self=(CustomList)checkSelf(l);
			pushValue(l,self.onFinished);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_onFinished(IntPtr l) {
		try {
			CustomList self=(CustomList)checkSelf(l);
			SpringPanel.OnFinished v;
			// checkDelegate converts the Lua function in slot 2 and returns an operation code. 0
			// replaces the stored delegate, 1 adds v to it and 2 removes v; any other code leaves
			// onFinished unchanged.
			int op=LuaDelegation.checkDelegate(l,2,out v);
			if(op==0) self.onFinished=v;
			else if(op==1) self.onFinished+=v;
			else if(op==2) self.onFinished-=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_onCenter(IntPtr l) {
		try {
			CustomList self=(CustomList)checkSelf(l);
			pushValue(l,self.onCenter);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_onCenter(IntPtr l) {
		try {
			CustomList self=(CustomList)checkSelf(l);
			CustomList.OnCenterCallback v;
			// This uses the same operation codes as onFinished, applied to the
			// CustomList.OnCenterCallback field.
			int op=LuaDelegation.checkDelegate(l,2,out v);
			if(op==0) self.onCenter=v;
			else if(op==1) self.onCenter+=v;
			else if(op==2) self.onCenter-=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_onDragStartedCallback(IntPtr l) {
		try {
			CustomList self=(CustomList)checkSelf(l);
			pushValue(l,self.onDragStartedCallback);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_onDragStartedCallback(IntPtr l) {
		try {
			CustomList self=(CustomList)checkSelf(l);
			CustomList.OnDragStartedCallback v;
			// This again uses the same replace/add/remove codes, here for the drag-started
			// callback.
			int op=LuaDelegation.checkDelegate(l,2,out v);
			if(op==0) self.onDragStartedCallback=v;
			else if(op==1) self.onDragStartedCallback+=v;
			else if(op==2) self.onDragStartedCallback-=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_ScrollView(IntPtr l) {
		try {
			CustomList self=(CustomList)checkSelf(l);
			pushValue(l,self.ScrollView);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_ScrollView(IntPtr l) {
		try {
			CustomList self=(CustomList)checkSelf(l);
			UIScrollView v;
			// ScrollView must be convertible to UIScrollView, while Area and ItemGo below take a
			// GameObject.
			checkType(l,2,out v);
			self.ScrollView=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_Area(IntPtr l) {
		try {
			CustomList self=(CustomList)checkSelf(l);
			pushValue(l,self.Area);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_Area(IntPtr l) {
		try {
			CustomList self=(CustomList)checkSelf(l);
			UnityEngine.GameObject v;
			checkType(l,2,out v);
			self.Area=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_ItemGo(IntPtr l) {
		try {
			CustomList self=(CustomList)checkSelf(l);
			pushValue(l,self.ItemGo);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_ItemGo(IntPtr l) {
		try {
			CustomList self=(CustomList)checkSelf(l);
			UnityEngine.GameObject v;
			checkType(l,2,out v);
			self.ItemGo=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_Index(IntPtr l) {
		try {
			CustomList self=(CustomList)checkSelf(l);
			pushValue(l,self.Index);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_Index(IntPtr l) {
		try {
			CustomList self=(CustomList)checkSelf(l);
			System.Int32 v;
			// Index is a plain Int32 field, set from slot 2.
			checkType(l,2,out v);
			self.Index=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		// Public methods are added first, then every field and delegate as a read/write instance
		// property under its C# name. Lua sees only the members listed here, along with whatever
		// the base binding provides.
		getTypeTable(l,"CustomList");
		addMember(l,GetItemList);
		addMember(l,SetData);
		addMember(l,SetData_LocUnchanged);
		addMember(l,SetData_AlwaysReset);
		addMember(l,OnEnable);
		addMember(l,GetItem);
		addMember(l,GetDataLength);
		addMember(l,UpdateData);
		addMember(l,Recenter);
		addMember(l,CenterOn);
		addMember(l,IsMaxNumber);
		addMember(l,InsertData);
		addMember(l,"arrangement",get_arrangement,set_arrangement,true);
		addMember(l,"CellWidth",get_CellWidth,set_CellWidth,true);
		addMember(l,"CellHeight",get_CellHeight,set_CellHeight,true);
		addMember(l,"DumpItemN",get_DumpItemN,set_DumpItemN,true);
		addMember(l,"Offset",get_Offset,set_Offset,true);
		addMember(l,"ItemScale",get_ItemScale,set_ItemScale,true);
		addMember(l,"CenterOnChild",get_CenterOnChild,set_CenterOnChild,true);
		addMember(l,"springStrength",get_springStrength,set_springStrength,true);
		addMember(l,"onFinished",get_onFinished,set_onFinished,true);
		addMember(l,"onCenter",get_onCenter,set_onCenter,true);
		addMember(l,"onDragStartedCallback",get_onDragStartedCallback,set_onDragStartedCallback,true);
		addMember(l,"ScrollView",get_ScrollView,set_ScrollView,true);
		addMember(l,"Area",get_Area,set_Area,true);
		addMember(l,"ItemGo",get_ItemGo,set_ItemGo,true);
		addMember(l,"Index",get_Index,set_Index,true);
		// This finishes the type table: it sets constructor as the creation callback and names
		// UnityEngine.MonoBehaviour as the base type.
		createTypeMetatable(l,constructor, typeof(CustomList),typeof(UnityEngine.MonoBehaviour));
	}
}
