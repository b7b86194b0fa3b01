/*
 * Lets Lua scripts create listFriendStrategos objects and read or write their fields. The fields
 * are modelId, star, level, sword, exp and levelUpExp, plus three arrays: attrList,
 * strategosPosList and strategosEquipsList. Each getter fetches the instance with checkSelf,
 * pushes one value and returns 1. Each setter reads the new value from stack slot 2, converts it
 * to the field's C# type, stores it and returns 0. Exceptions become Lua errors carrying the full
 * exception text. reg must run before scripts use the type, since it maps each Lua field name to
 * its getter and setter and sets Net.Package.ProtocolBase as the parent type.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_listFriendStrategos : LuaObject {
        public Lua_listFriendStrategos()
        {
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int constructor(IntPtr l)
        {
        try {
            listFriendStrategos o;
            // The constructor takes no Lua arguments and pushes a new instance with default field
            // values.
            o=new listFriendStrategos();
            pushValue(l,o);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int get_modelId(IntPtr l)
        {
        try {
            // checkSelf takes the object from stack slot 1; if it is missing or of the wrong type,
            // the exception is handled in the catch below.
            listFriendStrategos self=(listFriendStrategos)checkSelf(l);
            pushValue(l,self.modelId);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int set_modelId(IntPtr l)
        {
        try {
            listFriendStrategos self=(listFriendStrategos)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.modelId=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int get_star(IntPtr l)
        {
        try {
            listFriendStrategos self=(listFriendStrategos)checkSelf(l);
            pushValue(l,self.star);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int set_star(IntPtr l)
        {
        try {
            listFriendStrategos self=(listFriendStrategos)checkSelf(l);
            System.Byte v;
            // star is a Byte, so the assigned number is read as a Byte rather than an Int32.
            checkType(l,2,out v);
            self.star=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int get_level(IntPtr l)
        {
        try {
            listFriendStrategos self=(listFriendStrategos)checkSelf(l);
            pushValue(l,self.level);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int set_level(IntPtr l)
        {
        try {
            listFriendStrategos self=(listFriendStrategos)checkSelf(l);
            System.Byte v;
            // level is a Byte as well; sword, exp and levelUpExp are Int32.
            checkType(l,2,out v);
            self.level=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int get_sword(IntPtr l)
        {
        try {
            listFriendStrategos self=(listFriendStrategos)checkSelf(l);
            pushValue(l,self.sword);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int set_sword(IntPtr l)
        {
        try {
            listFriendStrategos self=(listFriendStrategos)checkSelf(l);
            System.Int32 v;
            // sword is read as an Int32 from the value the script assigned.
            checkType(l,2,out v);
            self.sword=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int get_exp(IntPtr l)
        {
        try {
            listFriendStrategos self=(listFriendStrategos)checkSelf(l);
            pushValue(l,self.exp);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int set_exp(IntPtr l)
        {
        try {
            listFriendStrategos self=(listFriendStrategos)checkSelf(l);
            System.Int32 v;
            // exp is an Int32, read from slot 2 like the other numeric setters.
            checkType(l,2,out v);
            self.exp=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int get_levelUpExp(IntPtr l)
        {
        try {
            listFriendStrategos self=(listFriendStrategos)checkSelf(l);
            pushValue(l,self.levelUpExp);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int set_levelUpExp(IntPtr l)
        {
        try {
            listFriendStrategos self=(listFriendStrategos)checkSelf(l);
            System.Int32 v;
            // levelUpExp is read the same way as exp, as an Int32 from slot 2.
            checkType(l,2,out v);
            self.levelUpExp=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int get_attrList(IntPtr l)
        {
        try {
            listFriendStrategos self=(listFriendStrategos)checkSelf(l);
            // The whole attrList array is pushed as one value, so the getter still reports a
            // single result.
            pushValue(l,self.attrList);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int set_attrList(IntPtr l)
        {
        try {
            listFriendStrategos self=(listFriendStrategos)checkSelf(l);
            listAttr[] v;
            // checkType converts the Lua value in slot 2 into a listAttr array.
            checkType(l,2,out v);
            // Assignment replaces the field's array reference as a whole; it does not edit the
            // existing elements one by one.
            self.attrList=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int get_strategosPosList(IntPtr l)
        {
        try {
            listFriendStrategos self=(listFriendStrategos)checkSelf(l);
            pushValue(l,self.strategosPosList);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int set_strategosPosList(IntPtr l)
        {
        try {
            listFriendStrategos self=(listFriendStrategos)checkSelf(l);
            listStrategosPos[] v;
            // The value is converted into a listStrategosPos array, the element type of
            // strategosPosList.
            checkType(l,2,out v);
            // As with attrList, the whole array reference is replaced.
            self.strategosPosList=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int get_strategosEquipsList(IntPtr l)
        {
        try {
            listFriendStrategos self=(listFriendStrategos)checkSelf(l);
            pushValue(l,self.strategosEquipsList);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int set_strategosEquipsList(IntPtr l)
        {
        try {
            listFriendStrategos self=(listFriendStrategos)checkSelf(l);
            listStrategosEquips[] v;
            // Converted into a listStrategosEquips array before the field is replaced.
            checkType(l,2,out v);
            self.strategosEquipsList=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
        }
        static public void reg(IntPtr l) {
            // Opens the listFriendStrategos type table that the nine addMember calls below fill.
            getTypeTable(l,"listFriendStrategos");
            addMember(l,"modelId",get_modelId,set_modelId,true);
            addMember(l,"star",get_star,set_star,true);
            addMember(l,"level",get_level,set_level,true);
            addMember(l,"sword",get_sword,set_sword,true);
            addMember(l,"exp",get_exp,set_exp,true);
            addMember(l,"levelUpExp",get_levelUpExp,set_levelUpExp,true);
            // The three array fields are registered the same way as the scalar ones, each with a
            // getter and setter pair.
            addMember(l,"attrList",get_attrList,set_attrList,true);
            addMember(l,"strategosPosList",get_strategosPosList,set_strategosPosList,true);
            addMember(l,"strategosEquipsList",get_strategosEquipsList,set_strategosEquipsList,true);
            // Finishes the table with the constructor and ProtocolBase as parent, so it has to
            // come after every addMember call.
            createTypeMetatable(l,constructor, typeof(listFriendStrategos),typeof(Net.Package.ProtocolBase));
        }
}
