/*
 * Lets Lua scripts create and use C2062_GC_GANG_WAR_UPDATE_SECEN_INFO messages as if they were a
 * Lua class. Every callback follows the Lua C-function contract: it reads its arguments from the
 * Lua stack passed as l, pushes any results back, and returns how many it pushed. Getters take the
 * message from the stack and push one field, while setters take the message and a new value and
 * write that field. reg builds the type table from these callbacks, and any exception inside a
 * callback becomes a Lua error carrying the exception text.
 */
using System;
using LuaInterface;
/// <summary>
/// Holds no state of its own: each callback works only on the message object it finds on the Lua
/// stack.
/// </summary>
public class Lua_C2062_GC_GANG_WAR_UPDATE_SECEN_INFO : SLua.LuaObject
{
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int constructor(System.IntPtr l)
    {
        try
        {
            C2062_GC_GANG_WAR_UPDATE_SECEN_INFO obj=new C2062_GC_GANG_WAR_UPDATE_SECEN_INFO();
            pushValue(l,obj);
            return 1;
        }
        catch(Exception e)
        {
            // luaL_error raises a Lua error with the exception text and does not come back
            // normally, so the return 0 after it is only there to satisfy the C# compiler.
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_CmdKey(IntPtr l)
    {
        try{
			// The key is a fixed integer literal, not a field, so no checkSelf is needed and the
			// same value comes back whatever object Lua asks on.
			pushValue(l,20621046);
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
            // checkSelf fetches the target object from the stack; if it is not this message type,
            // the cast throws InvalidCastException and the catch reports it to Lua instead of
            // crashing the host.
            C2062_GC_GANG_WAR_UPDATE_SECEN_INFO self=(C2062_GC_GANG_WAR_UPDATE_SECEN_INFO)checkSelf(l);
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
            C2062_GC_GANG_WAR_UPDATE_SECEN_INFO self=(C2062_GC_GANG_WAR_UPDATE_SECEN_INFO)checkSelf(l);
            // status is Int16 while the other numeric fields here are Int32, so the incoming Lua
            // value is read as a 16-bit integer.
            System.Int16 v;
            // Argument 2 is the value being assigned; argument 1 is the message taken by checkSelf
            // above.
            checkType(l,2,out v);
			self.status=v;
			// A setter pushes nothing back, so it reports zero results.
			return 0;
        }
        catch(Exception e){
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_state(IntPtr l)
    {
        try{
            C2062_GC_GANG_WAR_UPDATE_SECEN_INFO self=(C2062_GC_GANG_WAR_UPDATE_SECEN_INFO)checkSelf(l);
			pushValue(l,self.state);
            return 1;
        }
        catch(Exception e){
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_state(IntPtr l)
    {
        try{
            C2062_GC_GANG_WAR_UPDATE_SECEN_INFO self=(C2062_GC_GANG_WAR_UPDATE_SECEN_INFO)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
			self.state=v;
			return 0;
        }
        catch(Exception e){
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_score(IntPtr l)
    {
        try{
            C2062_GC_GANG_WAR_UPDATE_SECEN_INFO self=(C2062_GC_GANG_WAR_UPDATE_SECEN_INFO)checkSelf(l);
			pushValue(l,self.score);
            return 1;
        }
        catch(Exception e){
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_score(IntPtr l)
    {
        try{
            C2062_GC_GANG_WAR_UPDATE_SECEN_INFO self=(C2062_GC_GANG_WAR_UPDATE_SECEN_INFO)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
			self.score=v;
			return 0;
        }
        catch(Exception e){
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_gangScore(IntPtr l)
    {
        try{
            C2062_GC_GANG_WAR_UPDATE_SECEN_INFO self=(C2062_GC_GANG_WAR_UPDATE_SECEN_INFO)checkSelf(l);
			pushValue(l,self.gangScore);
            return 1;
        }
        catch(Exception e){
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_gangScore(IntPtr l)
    {
        try{
            C2062_GC_GANG_WAR_UPDATE_SECEN_INFO self=(C2062_GC_GANG_WAR_UPDATE_SECEN_INFO)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
			self.gangScore=v;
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
            C2062_GC_GANG_WAR_UPDATE_SECEN_INFO self=(C2062_GC_GANG_WAR_UPDATE_SECEN_INFO)checkSelf(l);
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
            C2062_GC_GANG_WAR_UPDATE_SECEN_INFO self=(C2062_GC_GANG_WAR_UPDATE_SECEN_INFO)checkSelf(l);
            System.Int32 v;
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
    public static int get_count(IntPtr l)
    {
        try{
            C2062_GC_GANG_WAR_UPDATE_SECEN_INFO self=(C2062_GC_GANG_WAR_UPDATE_SECEN_INFO)checkSelf(l);
			pushValue(l,self.count);
            return 1;
        }
        catch(Exception e){
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_count(IntPtr l)
    {
        try{
            C2062_GC_GANG_WAR_UPDATE_SECEN_INFO self=(C2062_GC_GANG_WAR_UPDATE_SECEN_INFO)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
			self.count=v;
			return 0;
        }
        catch(Exception e){
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_point(IntPtr l)
    {
        try{
            C2062_GC_GANG_WAR_UPDATE_SECEN_INFO self=(C2062_GC_GANG_WAR_UPDATE_SECEN_INFO)checkSelf(l);
			pushValue(l,self.point);
            return 1;
        }
        catch(Exception e){
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_point(IntPtr l)
    {
        try{
            C2062_GC_GANG_WAR_UPDATE_SECEN_INFO self=(C2062_GC_GANG_WAR_UPDATE_SECEN_INFO)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
			self.point=v;
			return 0;
        }
        catch(Exception e){
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_gangWarPointList(IntPtr l)
    {
        try{
            C2062_GC_GANG_WAR_UPDATE_SECEN_INFO self=(C2062_GC_GANG_WAR_UPDATE_SECEN_INFO)checkSelf(l);
			// The whole listGangWarPoint array is pushed as one Lua value, so return 1 holds
			// however many entries the array has.
			pushValue(l,self.gangWarPointList);
            return 1;
        }
        catch(Exception e){
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_gangWarPointList(IntPtr l)
    {
        try{
            C2062_GC_GANG_WAR_UPDATE_SECEN_INFO self=(C2062_GC_GANG_WAR_UPDATE_SECEN_INFO)checkSelf(l);
            listGangWarPoint[] v;
            // checkType converts argument 2 into a listGangWarPoint array, and the next line
            // replaces the field with it as a whole; there is no per-element setter.
            checkType(l,2,out v);
			self.gangWarPointList=v;
			return 0;
        }
        catch(Exception e){
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
	public static void reg(IntPtr l)
     {
        // Opens the table for this type name; the addMember calls below fill it, so they have to
        // stay between this call and createTypeMetatable.
        getTypeTable(l,"C2062_GC_GANG_WAR_UPDATE_SECEN_INFO");
        // false registers CmdKey on the type rather than on instances, which fits a getter that
        // never calls checkSelf; passing null binds no setter for it.
        addMember(l,"CmdKey",get_CmdKey,null,false);
        // true binds each field as an instance member with both a getter and a setter, so Lua can
        // read and assign it on a message object.
        addMember(l,"status",get_status,set_status,true);
        addMember(l,"state",get_state,set_state,true);
        addMember(l,"score",get_score,set_score,true);
        addMember(l,"gangScore",get_gangScore,set_gangScore,true);
        addMember(l,"attackPoint",get_attackPoint,set_attackPoint,true);
        addMember(l,"count",get_count,set_count,true);
        addMember(l,"point",get_point,set_point,true);
        addMember(l,"gangWarPointList",get_gangWarPointList,set_gangWarPointList,true);
        // Closes the type: the constructor callback is attached for creating objects, the
        // metatable is tied to the C# type, and Net.Package.ProtocolBase is given as its base
        // type.
        createTypeMetatable(l,constructor, typeof(C2062_GC_GANG_WAR_UPDATE_SECEN_INFO),typeof(Net.Package.ProtocolBase));
    
     }
}
