/*
 * Binds C2062_GC_GET_GANG_WAR_ATTACK_INFO to Lua in the same pattern as the update message above:
 * a constructor, a fixed CmdKey and nine instance fields, each with a getter and setter that move
 * one value between the Lua stack and the object. Getters pull the message with checkSelf and push
 * the field; setters also read argument 2 with checkType and write it. reg wires all callbacks
 * into the type table, and every callback turns an exception into a Lua error with the exception
 * text rather than letting it escape into native code.
 */
using System;
using LuaInterface;
/// <summary>
/// Stateless wrapper; all data lives in the C2062_GC_GET_GANG_WAR_ATTACK_INFO object passed on the
/// stack.
/// </summary>
public class Lua_C2062_GC_GET_GANG_WAR_ATTACK_INFO : SLua.LuaObject
{
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int constructor(System.IntPtr l)
    {
        try
        {
            // Any Lua arguments are ignored; the new message starts with default field values and
            // is the single result pushed.
            C2062_GC_GET_GANG_WAR_ATTACK_INFO obj=new C2062_GC_GET_GANG_WAR_ATTACK_INFO();
            pushValue(l,obj);
            return 1;
        }
        catch(Exception e)
        {
            // luaL_error raises the Lua error and does not return normally; the return 0 only
            // keeps the method well-formed for C#.
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_CmdKey(IntPtr l)
    {
        try{
			// Pushes a fixed integer literal rather than reading an instance, which is why reg
			// registers it with no setter and with the instance flag false.
			pushValue(l,20621004);
            return 1;
        }
        catch(Exception e){
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_status(IntPtr l)
    {
        try{
            // If the stack does not hold this message type, the cast throws and the catch turns it
            // into a Lua error.
            C2062_GC_GET_GANG_WAR_ATTACK_INFO self=(C2062_GC_GET_GANG_WAR_ATTACK_INFO)checkSelf(l);
			pushValue(l,self.status);
            return 1;
        }
        catch(Exception e){
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_status(IntPtr l)
    {
        try{
            C2062_GC_GET_GANG_WAR_ATTACK_INFO self=(C2062_GC_GET_GANG_WAR_ATTACK_INFO)checkSelf(l);
            // status is read as Int16 here, narrower than the Int32 and Int64 fields below.
            System.Int16 v;
            checkType(l,2,out v);
			self.status=v;
			// Setters leave nothing on the stack, so they return 0.
			return 0;
        }
        catch(Exception e){
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_attackPoint(IntPtr l)
    {
        try{
            C2062_GC_GET_GANG_WAR_ATTACK_INFO self=(C2062_GC_GET_GANG_WAR_ATTACK_INFO)checkSelf(l);
			pushValue(l,self.attackPoint);
            return 1;
        }
        catch(Exception e){
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_attackPoint(IntPtr l)
    {
        try{
            C2062_GC_GET_GANG_WAR_ATTACK_INFO self=(C2062_GC_GET_GANG_WAR_ATTACK_INFO)checkSelf(l);
            System.Int32 v;
            // For example, the Lua statement msg.attackPoint = 30 reaches this setter with msg as
            // the object and 30 in argument 2, and the field becomes 30.
            checkType(l,2,out v);
			self.attackPoint=v;
			return 0;
        }
        catch(Exception e){
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_selfAttackPoint(IntPtr l)
    {
        try{
            C2062_GC_GET_GANG_WAR_ATTACK_INFO self=(C2062_GC_GET_GANG_WAR_ATTACK_INFO)checkSelf(l);
			pushValue(l,self.selfAttackPoint);
            return 1;
        }
        catch(Exception e){
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_selfAttackPoint(IntPtr l)
    {
        try{
            C2062_GC_GET_GANG_WAR_ATTACK_INFO self=(C2062_GC_GET_GANG_WAR_ATTACK_INFO)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
			self.selfAttackPoint=v;
			return 0;
        }
        catch(Exception e){
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_selfGangId(IntPtr l)
    {
        try{
            C2062_GC_GET_GANG_WAR_ATTACK_INFO self=(C2062_GC_GET_GANG_WAR_ATTACK_INFO)checkSelf(l);
			pushValue(l,self.selfGangId);
            return 1;
        }
        catch(Exception e){
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_selfGangId(IntPtr l)
    {
        try{
            C2062_GC_GET_GANG_WAR_ATTACK_INFO self=(C2062_GC_GET_GANG_WAR_ATTACK_INFO)checkSelf(l);
            // selfGangId is the only Int64 field, so argument 2 is read as a 64-bit integer.
            System.Int64 v;
            checkType(l,2,out v);
			self.selfGangId=v;
			return 0;
        }
        catch(Exception e){
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_selfGangName(IntPtr l)
    {
        try{
            C2062_GC_GET_GANG_WAR_ATTACK_INFO self=(C2062_GC_GET_GANG_WAR_ATTACK_INFO)checkSelf(l);
			pushValue(l,self.selfGangName);
            return 1;
        }
        catch(Exception e){
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_selfGangName(IntPtr l)
    {
        try{
            C2062_GC_GET_GANG_WAR_ATTACK_INFO self=(C2062_GC_GET_GANG_WAR_ATTACK_INFO)checkSelf(l);
            System.String v;
            // Argument 2 is read as a string and the field is set to whatever checkType produces.
            checkType(l,2,out v);
			self.selfGangName=v;
			return 0;
        }
        catch(Exception e){
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_selfLeaderName(IntPtr l)
    {
        try{
            C2062_GC_GET_GANG_WAR_ATTACK_INFO self=(C2062_GC_GET_GANG_WAR_ATTACK_INFO)checkSelf(l);
			pushValue(l,self.selfLeaderName);
            return 1;
        }
        catch(Exception e){
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_selfLeaderName(IntPtr l)
    {
        try{
            C2062_GC_GET_GANG_WAR_ATTACK_INFO self=(C2062_GC_GET_GANG_WAR_ATTACK_INFO)checkSelf(l);
            System.String v;
            // Reads the new leader name from argument 2 in the same way as selfGangName.
            checkType(l,2,out v);
			self.selfLeaderName=v;
			return 0;
        }
        catch(Exception e){
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_selfLeaderLevel(IntPtr l)
    {
        try{
            C2062_GC_GET_GANG_WAR_ATTACK_INFO self=(C2062_GC_GET_GANG_WAR_ATTACK_INFO)checkSelf(l);
			pushValue(l,self.selfLeaderLevel);
            return 1;
        }
        catch(Exception e){
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_selfLeaderLevel(IntPtr l)
    {
        try{
            C2062_GC_GET_GANG_WAR_ATTACK_INFO self=(C2062_GC_GET_GANG_WAR_ATTACK_INFO)checkSelf(l);
            System.Int32 v;
            // For example, msg.selfLeaderLevel = 45 in Lua arrives here with 45 in argument 2 and
            // stores 45.
            checkType(l,2,out v);
			self.selfLeaderLevel=v;
			return 0;
        }
        catch(Exception e){
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_selfIconId(IntPtr l)
    {
        try{
            C2062_GC_GET_GANG_WAR_ATTACK_INFO self=(C2062_GC_GET_GANG_WAR_ATTACK_INFO)checkSelf(l);
			pushValue(l,self.selfIconId);
            return 1;
        }
        catch(Exception e){
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_selfIconId(IntPtr l)
    {
        try{
            C2062_GC_GET_GANG_WAR_ATTACK_INFO self=(C2062_GC_GET_GANG_WAR_ATTACK_INFO)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
			self.selfIconId=v;
			return 0;
        }
        catch(Exception e){
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_gangWarApplyList(IntPtr l)
    {
        try{
            C2062_GC_GET_GANG_WAR_ATTACK_INFO self=(C2062_GC_GET_GANG_WAR_ATTACK_INFO)checkSelf(l);
			// The listGangWarApply array is pushed as a single Lua value, so the count of 1 is
			// independent of how many entries it holds.
			pushValue(l,self.gangWarApplyList);
            return 1;
        }
        catch(Exception e){
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_gangWarApplyList(IntPtr l)
    {
        try{
            C2062_GC_GET_GANG_WAR_ATTACK_INFO self=(C2062_GC_GET_GANG_WAR_ATTACK_INFO)checkSelf(l);
            listGangWarApply[] v;
            // checkType turns argument 2 into a listGangWarApply array, and the field is replaced
            // as a whole.
            checkType(l,2,out v);
			self.gangWarApplyList=v;
			return 0;
        }
        catch(Exception e){
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
	public static void reg(IntPtr l)
     {
        // Opens this message's type table; every addMember below must come after this call and
        // before createTypeMetatable.
        getTypeTable(l,"C2062_GC_GET_GANG_WAR_ATTACK_INFO");
        // CmdKey is bound on the type, not on instances, and has no setter because its getter only
        // pushes a constant.
        addMember(l,"CmdKey",get_CmdKey,null,false);
        // Each of these nine lines binds a field as an instance member with both accessors,
        // matching the get_ and set_ pairs above.
        addMember(l,"status",get_status,set_status,true);
        addMember(l,"attackPoint",get_attackPoint,set_attackPoint,true);
        addMember(l,"selfAttackPoint",get_selfAttackPoint,set_selfAttackPoint,true);
        addMember(l,"selfGangId",get_selfGangId,set_selfGangId,true);
        addMember(l,"selfGangName",get_selfGangName,set_selfGangName,true);
        addMember(l,"selfLeaderName",get_selfLeaderName,set_selfLeaderName,true);
        addMember(l,"selfLeaderLevel",get_selfLeaderLevel,set_selfLeaderLevel,true);
        addMember(l,"selfIconId",get_selfIconId,set_selfIconId,true);
        addMember(l,"gangWarApplyList",get_gangWarApplyList,set_gangWarApplyList,true);
        // Finishes the registration with the constructor callback, the C# type and
        // Net.Package.ProtocolBase as base type.
        createTypeMetatable(l,constructor, typeof(C2062_GC_GET_GANG_WAR_ATTACK_INFO),typeof(Net.Package.ProtocolBase));
    
     }
}
