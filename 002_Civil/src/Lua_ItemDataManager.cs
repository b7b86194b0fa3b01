/*
 * Lets Lua scripts call an ItemDataManager instance through SLua. The methods cover item lookups
 * by id or model id, equipment queries and updates, and strategos equipment state. Item containers
 * are fed in from network message objects. Each callback fetches the manager from slot 1 with
 * checkSelf and reads arguments from slot 2 upward in declared order. It forwards them to the
 * same-named C# method and pushes the result, if any. The returned int tells Lua how many values
 * were pushed. reg collects all callbacks plus the read-only ItemStrategosEquipDic property and
 * registers IDispose as the parent type.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_ItemDataManager : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			ItemDataManager o;
			o=new ItemDataManager();
			// Lua receives the fresh manager as the sole return value; nothing here calls
			// Initialize, so a script must call it separately if the manager needs it.
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// Any exception is reported to the calling script as a Lua error holding the exception
			// text.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Initialize(IntPtr l) {
		try {
			ItemDataManager self=(ItemDataManager)checkSelf(l);
			self.Initialize();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetItemById(IntPtr l) {
		try {
			ItemDataManager self=(ItemDataManager)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			// The returned value is pushed as is; whatever GetItemById yields for an unknown id,
			// null included, reaches Lua unchanged.
			var ret=self.GetItemById(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetItemData(IntPtr l) {
		try {
			ItemDataManager self=(ItemDataManager)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			var ret=self.GetItemData(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetItemEquitById(IntPtr l) {
		try {
			ItemDataManager self=(ItemDataManager)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			var ret=self.GetItemEquitById(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetItemName(IntPtr l) {
		try {
			ItemDataManager self=(ItemDataManager)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			var ret=self.GetItemName(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int getItemByModelId(IntPtr l) {
		try {
			ItemDataManager self=(ItemDataManager)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			var ret=self.getItemByModelId(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int getItemNameByModelId(IntPtr l) {
		try {
			ItemDataManager self=(ItemDataManager)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			var ret=self.getItemNameByModelId(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetItemNumByModelId(IntPtr l) {
		try {
			ItemDataManager self=(ItemDataManager)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			var ret=self.GetItemNumByModelId(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetItems(IntPtr l) {
		try {
			// argc counts every value on the stack, including the object in slot 1, so GetItems(5)
			// called as a method gives argc 2.
			int argc = LuaDLL.lua_gettop(l);
			// matchType checks the arguments from slot 2 onward against the listed types, so the
			// branches act as C# overload resolution; they are tried in this order and the first
			// match wins.
			if(matchType(l,argc,2,typeof(System.Int32))){
				ItemDataManager self=(ItemDataManager)checkSelf(l);
				System.Int32 a1;
				checkType(l,2,out a1);
				var ret=self.GetItems(a1);
				pushValue(l,ret);
				return 1;
			}
			else if(matchType(l,argc,2,typeof(System.Collections.Generic.List<System.Int32>))){
				ItemDataManager self=(ItemDataManager)checkSelf(l);
				System.Collections.Generic.List<System.Int32> a1;
				checkType(l,2,out a1);
				var ret=self.GetItems(a1);
				pushValue(l,ret);
				return 1;
			}
			else if(matchType(l,argc,2,typeof(System.Int32),typeof(System.Int32))){
				ItemDataManager self=(ItemDataManager)checkSelf(l);
				System.Int32 a1;
				checkType(l,2,out a1);
				System.Int32 a2;
				checkType(l,3,out a2);
				var ret=self.GetItems(a1,a2);
				pushValue(l,ret);
				return 1;
			}
			// Reached when no branch matched, for example with no argument or a string; the error
			// names the method so the script sees which call failed.
			LuaDLL.luaL_error(l,"No matched override function GetItems to call");
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int SetItemVo(IntPtr l) {
		try {
			ItemDataManager self=(ItemDataManager)checkSelf(l);
			listOutputItem a1;
			checkType(l,2,out a1);
			var ret=self.SetItemVo(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetEquipsByType(IntPtr l) {
		try {
			ItemDataManager self=(ItemDataManager)checkSelf(l);
			System.Byte a1;
			// The type argument is a Byte, so checkType converts the Lua number to System.Byte
			// before the call.
			checkType(l,2,out a1);
			var ret=self.GetEquipsByType(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int UpdateStrengthenEquip(IntPtr l) {
		try {
			ItemDataManager self=(ItemDataManager)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			System.Int32 a2;
			checkType(l,3,out a2);
			// Both integers are passed positionally; the method returns nothing, so nothing is
			// pushed.
			self.UpdateStrengthenEquip(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int SetItemEquipState(IntPtr l) {
		try {
			ItemDataManager self=(ItemDataManager)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			System.Int32 a2;
			checkType(l,3,out a2);
			System.Int32 a3;
			checkType(l,4,out a3);
			System.Byte a4;
			checkType(l,5,out a4);
			System.Int32 a5;
			checkType(l,6,out a5);
			System.Collections.Generic.Dictionary<System.Byte,System.Single> a6;
			// Slots 2 to 8 carry the seven arguments in declared order, and slot 7 must hold a
			// value that converts to Dictionary<byte,float>; a script must supply every one.
			checkType(l,7,out a6);
			System.Byte a7;
			checkType(l,8,out a7);
			self.SetItemEquipState(a1,a2,a3,a4,a5,a6,a7);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetStrategosEquipItemVo(IntPtr l) {
		try {
			ItemDataManager self=(ItemDataManager)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			var ret=self.GetStrategosEquipItemVo(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int CheckStrategosEquipState(IntPtr l) {
		try {
			ItemDataManager self=(ItemDataManager)checkSelf(l);
			Civil.Data.Strategos.StrategosItemVO a1;
			checkType(l,2,out a1);
			ItemVo a2;
			checkType(l,3,out a2);
			// Takes a StrategosItemVO from slot 2 and an ItemVo from slot 3 and returns nothing to
			// Lua.
			self.CheckStrategosEquipState(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int CheckStrategosEquipStateByType(IntPtr l) {
		try {
			ItemDataManager self=(ItemDataManager)checkSelf(l);
			Civil.Data.Strategos.StrategosItemVO a1;
			checkType(l,2,out a1);
			System.Int32 a2;
			checkType(l,3,out a2);
			self.CheckStrategosEquipStateByType(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int SetStrategosEquipState(IntPtr l) {
		try {
			ItemDataManager self=(ItemDataManager)checkSelf(l);
			Civil.Data.Strategos.StrategosItemVO a1;
			checkType(l,2,out a1);
			self.SetStrategosEquipState(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetItemTip(IntPtr l) {
		try {
			ItemDataManager self=(ItemDataManager)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			var ret=self.GetItemTip(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int SetItemData(IntPtr l) {
		try {
			ItemDataManager self=(ItemDataManager)checkSelf(l);
			C2023_GC_CONTAINER a1;
			checkType(l,2,out a1);
			// Takes a C2023_GC_CONTAINER message object from slot 2; unlike AddItemData and
			// SetItemNum, this call pushes no result.
			self.SetItemData(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int AddItemData(IntPtr l) {
		try {
			ItemDataManager self=(ItemDataManager)checkSelf(l);
			C2023_GC_ADD_ITEM a1;
			checkType(l,2,out a1);
			// The return value of AddItemData is pushed back, so the script can read it after
			// passing a C2023_GC_ADD_ITEM message.
			var ret=self.AddItemData(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int SetItemNum(IntPtr l) {
		try {
			ItemDataManager self=(ItemDataManager)checkSelf(l);
			C2023_GC_UPDATE_ITEM_NUMB a1;
			checkType(l,2,out a1);
			var ret=self.SetItemNum(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int DelItemByID(IntPtr l) {
		try {
			ItemDataManager self=(ItemDataManager)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			self.DelItemByID(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int IsShoStrategosLv(IntPtr l) {
		try {
			ItemDataManager self=(ItemDataManager)checkSelf(l);
			var ret=self.IsShoStrategosLv();
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Dispose(IntPtr l) {
		try {
			ItemDataManager self=(ItemDataManager)checkSelf(l);
			System.Boolean a1;
			checkType(l,2,out a1);
			// The Boolean flag from slot 2 is forwarded directly to Dispose.
			self.Dispose(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int HasStrengthenEquip(IntPtr l) {
		try {
			ItemDataManager self=(ItemDataManager)checkSelf(l);
			var ret=self.HasStrengthenEquip();
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_ItemStrategosEquipDic(IntPtr l) {
		try {
			ItemDataManager self=(ItemDataManager)checkSelf(l);
			// Pushes the dictionary object itself, not a table copy, so the script reads the
			// manager's own collection.
			pushValue(l,self.ItemStrategosEquipDic);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"ItemDataManager");
		addMember(l,Initialize);
		addMember(l,GetItemById);
		addMember(l,GetItemData);
		addMember(l,GetItemEquitById);
		addMember(l,GetItemName);
		addMember(l,getItemByModelId);
		addMember(l,getItemNameByModelId);
		addMember(l,GetItemNumByModelId);
		addMember(l,GetItems);
		addMember(l,SetItemVo);
		addMember(l,GetEquipsByType);
		addMember(l,UpdateStrengthenEquip);
		addMember(l,SetItemEquipState);
		addMember(l,GetStrategosEquipItemVo);
		addMember(l,CheckStrategosEquipState);
		addMember(l,CheckStrategosEquipStateByType);
		addMember(l,SetStrategosEquipState);
		addMember(l,GetItemTip);
		addMember(l,SetItemData);
		addMember(l,AddItemData);
		addMember(l,SetItemNum);
		addMember(l,DelItemByID);
		addMember(l,IsShoStrategosLv);
		addMember(l,Dispose);
		addMember(l,HasStrengthenEquip);
		// A null setter makes ItemStrategosEquipDic read-only from Lua; true marks it as an
		// instance property.
		addMember(l,"ItemStrategosEquipDic",get_ItemStrategosEquipDic,null,true);
		// IDispose as parent lets Lua resolve members bound for that type on this manager as well.
		createTypeMetatable(l,constructor, typeof(ItemDataManager),typeof(IDispose));
	}
}
