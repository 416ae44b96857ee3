/*
 * Each method calls one Lua function, held by luaReference, with a fixed C# parameter list and
 * turns its result back into a C# value. Every call follows the same steps: take
 * luaEnv.luaEnvLock, push an error handler with load_error_func, then push the function and its
 * arguments in declared order. It then runs lua_pcall with the argument count, zero or one results
 * and the handler index, and hands a nonzero status to luaEnv.ThrowExceptionFromError. On success
 * it reads the result from the slot just above the handler and cuts the stack back to its height
 * before the call. All methods share L, the translator, luaReference and errorFuncRef, and
 * overloads that share a name differ only in parameter types and order.
 */
using System;
using System.Collections.Generic;
using XLua;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the referenced function with five arguments. self and doneact go through PushAny,
        /// the two Int32 values are pushed as Lua integers and isNgui as a boolean. The push order
        /// fixes which Lua parameter gets which value, so reordering these lines silently rebinds
        /// them.
        /// </summary>
        public System.Collections.IEnumerator SystemCollectionsIEnumerator(System.Object self, System.Int32 clothid, System.Boolean isNgui, System.Int32 oldClothid, System.Object doneact)
        {
            // The lock serializes every method here on the shared lua_State. All stack indices
            // below are computed from failed, so another thread pushing onto L between the pushes
            // and lua_pcall would shift them.
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                // load_error_func pushes the error handler and returns its stack index. For
                // example, on an empty stack the handler lands at 1, so failed is 1, the function
                // goes to 2 and the five arguments fill 3 through 7.
                var failed=LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                // The function pushed from luaReference must sit directly below the arguments,
                // because lua_pcall takes its callee from the slot just under the top nargs
                // values.
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaDLL.Lua.xlua_pushinteger(L, clothid);
                LuaDLL.Lua.lua_pushboolean(L, isNgui);
                LuaDLL.Lua.xlua_pushinteger(L, oldClothid);
                translator.PushAny(L, doneact);
                
                // Passing 1 as the result count makes Lua return exactly one value, padding with
                // nil or dropping extras. The last argument makes the handler at failed run on a
                // Lua error. In the example above, after the call the function and its arguments
                // are replaced by one result at index 2.
                var errorCode = LuaDLL.Lua.lua_pcall(L, 5, 1, failed);
                // A nonzero status sends the error path the value failed - 1, the stack height
                // before this call, and the read and settop below are not reached on that path.
                if(errorCode != 0)
                    luaEnv.ThrowExceptionFromError(failed - 1);
                
                // The result sits at failed + 1, the slot the function occupied. GetObject
                // converts it toward IEnumerator, and the cast then needs an IEnumerator or null,
                // or it throws InvalidCastException.
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, failed + 1, typeof(System.Collections.IEnumerator));
                // Cutting the stack to failed - 1 removes both the handler and the already
                // converted result; with failed = 1 this empties the stack. Without it, every call
                // would leave two slots behind on L.
                LuaDLL.Lua.lua_settop(L, failed - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same call pattern with four arguments. job and sex are pushed as Lua integers in that
        /// order, then isNgui, and one Int32 result is read back.
        /// </summary>
        public System.Int32 SystemInt32(System.Object self, System.Int32 job, System.Int32 sex, System.Boolean isNgui)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var failed=LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaDLL.Lua.xlua_pushinteger(L, job);
                LuaDLL.Lua.xlua_pushinteger(L, sex);
                LuaDLL.Lua.lua_pushboolean(L, isNgui);
                
                // nargs 4 must equal the pushes above (self, job, sex, isNgui), or lua_pcall would
                // take the wrong slot as the function.
                var errorCode = LuaDLL.Lua.lua_pcall(L, 4, 1, failed);
                if(errorCode != 0)
                    luaEnv.ThrowExceptionFromError(failed - 1);
                
                // xlua_tointeger reads the result slot as an integer. It runs before settop
                // because once the stack is cut, that slot no longer holds the value.
                System.Int32 __gen_ret = LuaDLL.Lua.xlua_tointeger(L, failed + 1);
                LuaDLL.Lua.lua_settop(L, failed - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns nothing. Five arguments go in the order self, modelid, bindpoint, isNgui,
        /// action, and bindpoint and action use PushAny because they are typed object.
        /// </summary>
        public void SystemVoid(System.Object self, System.Int32 modelid, System.Object bindpoint, System.Boolean isNgui, System.Object action)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var failed=LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaDLL.Lua.xlua_pushinteger(L, modelid);
                translator.PushAny(L, bindpoint);
                LuaDLL.Lua.lua_pushboolean(L, isNgui);
                translator.PushAny(L, action);
                
                // Zero results are requested, so after a successful call nothing of the call
                // remains above the handler at failed.
                var errorCode = LuaDLL.Lua.lua_pcall(L, 5, 0, failed);
                if(errorCode != 0)
                    luaEnv.ThrowExceptionFromError(failed - 1);
                
                // Still needed with no result, because the handler pushed at failed would
                // otherwise stay on the stack after every call.
                LuaDLL.Lua.lua_settop(L, failed - 1);
            }
        }
        
        /// <summary>
        /// Six-argument overload of the IEnumerator bridge. C# picks between the two by the
        /// argument list at the call site, and the Lua function must expect self, style_, parent,
        /// isNgui, action, bindPoint in this order.
        /// </summary>
        public System.Collections.IEnumerator SystemCollectionsIEnumerator(System.Object self, System.Int32 style_, System.Object parent, System.Boolean isNgui, System.Object action, System.Object bindPoint)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var failed=LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaDLL.Lua.xlua_pushinteger(L, style_);
                translator.PushAny(L, parent);
                LuaDLL.Lua.lua_pushboolean(L, isNgui);
                translator.PushAny(L, action);
                translator.PushAny(L, bindPoint);
                
                // nargs 6 matches the six pushes. With failed = 1, the function is at 2, the
                // arguments fill 3 to 8, and the result lands back at 2.
                var errorCode = LuaDLL.Lua.lua_pcall(L, 6, 1, failed);
                if(errorCode != 0)
                    luaEnv.ThrowExceptionFromError(failed - 1);
                
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, failed + 1, typeof(System.Collections.IEnumerator));
                LuaDLL.Lua.lua_settop(L, failed - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Single-argument bridge: only self is passed, and a List&lt;String&gt; is expected back.
        /// </summary>
        public System.Collections.Generic.List<System.String> SystemCollectionsGenericList_1SystemString(System.Object self)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var failed=LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                
                var errorCode = LuaDLL.Lua.lua_pcall(L, 1, 1, failed);
                if(errorCode != 0)
                    luaEnv.ThrowExceptionFromError(failed - 1);
                
                // The cast succeeds only when GetObject yields a List<String> or null; any other
                // converted object throws InvalidCastException.
                System.Collections.Generic.List<System.String> __gen_ret = (System.Collections.Generic.List<System.String>)translator.GetObject(L, failed + 1, typeof(System.Collections.Generic.List<System.String>));
                LuaDLL.Lua.lua_settop(L, failed - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes no arguments, so lua_pcall runs right after the function push with nargs 0.
        /// </summary>
        public DropItemManager DropItemManager()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var failed=LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                // With no arguments the function itself is the top slot at failed + 1, and the one
                // result replaces it there. For example, failed = 2 puts both the function and the
                // result at 3.
                var errorCode = LuaDLL.Lua.lua_pcall(L, 0, 1, failed);
                if(errorCode != 0)
                    luaEnv.ThrowExceptionFromError(failed - 1);
                
                // The value is converted toward DropItemManager and cast; a nil result gives
                // whatever GetObject yields for it.
                DropItemManager __gen_ret = (DropItemManager)translator.GetObject(L, failed + 1, typeof(DropItemManager));
                LuaDLL.Lua.lua_settop(L, failed - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// First of three dropItem overloads. This one passes range and maxCnt as integers before
        /// filter, while the next puts filter between range and pickupMajor, so each binds to a Lua
        /// function with its own parameter order.
        /// </summary>
        public dropItem dropItem(System.Object self, System.Int32 range, System.Int32 maxCnt, System.Object filter)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var failed=LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaDLL.Lua.xlua_pushinteger(L, range);
                LuaDLL.Lua.xlua_pushinteger(L, maxCnt);
                translator.PushAny(L, filter);
                
                // nargs 4 covers self, range, maxCnt and filter.
                var errorCode = LuaDLL.Lua.lua_pcall(L, 4, 1, failed);
                if(errorCode != 0)
                    luaEnv.ThrowExceptionFromError(failed - 1);
                
                dropItem __gen_ret = (dropItem)translator.GetObject(L, failed + 1, typeof(dropItem));
                LuaDLL.Lua.lua_settop(L, failed - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Pushes range, then filter, then pickupMajor. The (object, int, object, int) signature is
        /// what separates it from the (object, int, int, object) overload above.
        /// </summary>
        public dropItem dropItem(System.Object self, System.Int32 range, System.Object filter, System.Int32 pickupMajor)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var failed=LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaDLL.Lua.xlua_pushinteger(L, range);
                translator.PushAny(L, filter);
                LuaDLL.Lua.xlua_pushinteger(L, pickupMajor);
                
                var errorCode = LuaDLL.Lua.lua_pcall(L, 4, 1, failed);
                if(errorCode != 0)
                    luaEnv.ThrowExceptionFromError(failed - 1);
                
                dropItem __gen_ret = (dropItem)translator.GetObject(L, failed + 1, typeof(dropItem));
                LuaDLL.Lua.lua_settop(L, failed - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// pick_range is a Single and goes through lua_pushnumber, so a value such as 2.5f arrives
        /// as the Lua number 2.5. pickupMajor uses the integer push.
        /// </summary>
        public System.Boolean SystemBoolean(System.Object self, System.Object id, System.Single pick_range, System.Int32 pickupMajor)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var failed=LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, id);
                LuaDLL.Lua.lua_pushnumber(L, pick_range);
                LuaDLL.Lua.xlua_pushinteger(L, pickupMajor);
                
                var errorCode = LuaDLL.Lua.lua_pcall(L, 4, 1, failed);
                if(errorCode != 0)
                    luaEnv.ThrowExceptionFromError(failed - 1);
                
                // lua_toboolean follows Lua truth rules: nil and false give false and every other
                // value, including 0, gives true. A Lua function that returns nothing is padded to
                // nil and so yields false here.
                System.Boolean __gen_ret = LuaDLL.Lua.lua_toboolean(L, failed + 1);
                LuaDLL.Lua.lua_settop(L, failed - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two-argument dropItem overload. dpid is typed object, so it goes through PushAny and Lua
        /// receives whatever the translator produces for its runtime type.
        /// </summary>
        public dropItem dropItem(System.Object self, System.Object dpid)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var failed=LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, dpid);
                
                var errorCode = LuaDLL.Lua.lua_pcall(L, 2, 1, failed);
                if(errorCode != 0)
                    luaEnv.ThrowExceptionFromError(failed - 1);
                
                dropItem __gen_ret = (dropItem)translator.GetObject(L, failed + 1, typeof(dropItem));
                LuaDLL.Lua.lua_settop(L, failed - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Zero-argument call like the DropItemManager bridge, differing only in the type passed to
        /// GetObject and in the cast.
        /// </summary>
        public MonsterManager MonsterManager()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var failed=LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                var errorCode = LuaDLL.Lua.lua_pcall(L, 0, 1, failed);
                if(errorCode != 0)
                    luaEnv.ThrowExceptionFromError(failed - 1);
                
                MonsterManager __gen_ret = (MonsterManager)translator.GetObject(L, failed + 1, typeof(MonsterManager));
                LuaDLL.Lua.lua_settop(L, failed - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// objID_ is an Int32 pushed with xlua_pushinteger. A second MonsterController overload
        /// takes an object fighterID instead, and C# chooses between them by the static type of the
        /// second argument; an int argument binds here.
        /// </summary>
        public MonsterController MonsterController(System.Object self, System.Int32 objID_)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var failed=LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaDLL.Lua.xlua_pushinteger(L, objID_);
                
                var errorCode = LuaDLL.Lua.lua_pcall(L, 2, 1, failed);
                if(errorCode != 0)
                    luaEnv.ThrowExceptionFromError(failed - 1);
                
                MonsterController __gen_ret = (MonsterController)translator.GetObject(L, failed + 1, typeof(MonsterController));
                LuaDLL.Lua.lua_settop(L, failed - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// smid is a UInt32, so it goes through xlua_pushuint, the unsigned counterpart of the
        /// integer push.
        /// </summary>
        public BaseController BaseController(System.Object self, System.UInt32 smid)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var failed=LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaDLL.Lua.xlua_pushuint(L, smid);
                
                var errorCode = LuaDLL.Lua.lua_pcall(L, 2, 1, failed);
                if(errorCode != 0)
                    luaEnv.ThrowExceptionFromError(failed - 1);
                
                // The converted result is cast to BaseController, so any object that is not a
                // BaseController or null throws InvalidCastException.
                BaseController __gen_ret = (BaseController)translator.GetObject(L, failed + 1, typeof(BaseController));
                LuaDLL.Lua.lua_settop(L, failed - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two-argument overload of the List&lt;String&gt; bridge; modelid follows self as a Lua
        /// integer, and nargs is 2.
        /// </summary>
        public System.Collections.Generic.List<System.String> SystemCollectionsGenericList_1SystemString(System.Object self, System.Int32 modelid)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var failed=LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaDLL.Lua.xlua_pushinteger(L, modelid);
                
                var errorCode = LuaDLL.Lua.lua_pcall(L, 2, 1, failed);
                if(errorCode != 0)
                    luaEnv.ThrowExceptionFromError(failed - 1);
                
                System.Collections.Generic.List<System.String> __gen_ret = (System.Collections.Generic.List<System.String>)translator.GetObject(L, failed + 1, typeof(System.Collections.Generic.List<System.String>));
                LuaDLL.Lua.lua_settop(L, failed - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// MonsterController overload whose second parameter is object. The value goes through
        /// PushAny rather than the integer push used by the Int32 overload.
        /// </summary>
        public MonsterController MonsterController(System.Object self, System.Object fighterID)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var failed=LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, fighterID);
                
                var errorCode = LuaDLL.Lua.lua_pcall(L, 2, 1, failed);
                if(errorCode != 0)
                    luaEnv.ThrowExceptionFromError(failed - 1);
                
                MonsterController __gen_ret = (MonsterController)translator.GetObject(L, failed + 1, typeof(MonsterController));
                LuaDLL.Lua.lua_settop(L, failed - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Zero-argument bridge returning NpcManager, with the same stack layout as the other
        /// no-argument calls.
        /// </summary>
        public NpcManager NpcManager()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var failed=LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                var errorCode = LuaDLL.Lua.lua_pcall(L, 0, 1, failed);
                if(errorCode != 0)
                    luaEnv.ThrowExceptionFromError(failed - 1);
                
                NpcManager __gen_ret = (NpcManager)translator.GetObject(L, failed + 1, typeof(NpcManager));
                LuaDLL.Lua.lua_settop(L, failed - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// npcPos is pushed with the translator's PushUnityEngineVector3 rather than PushAny.
        /// </summary>
        public System.Boolean SystemBoolean(System.Object self, UnityEngine.Vector3 npcPos)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var failed=LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushUnityEngineVector3(L, npcPos);
                
                var errorCode = LuaDLL.Lua.lua_pcall(L, 2, 1, failed);
                if(errorCode != 0)
                    luaEnv.ThrowExceptionFromError(failed - 1);
                
                // Same truth rule as the other Boolean bridge: only nil or false from Lua become
                // false.
                System.Boolean __gen_ret = LuaDLL.Lua.lua_toboolean(L, failed + 1);
                LuaDLL.Lua.lua_settop(L, failed - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// npcID is pushed as a Lua integer after self, and the result is cast to NPCController.
        /// </summary>
        public NPCController NPCController(System.Object self, System.Int32 npcID)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var failed=LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaDLL.Lua.xlua_pushinteger(L, npcID);
                
                var errorCode = LuaDLL.Lua.lua_pcall(L, 2, 1, failed);
                if(errorCode != 0)
                    luaEnv.ThrowExceptionFromError(failed - 1);
                
                NPCController __gen_ret = (NPCController)translator.GetObject(L, failed + 1, typeof(NPCController));
                LuaDLL.Lua.lua_settop(L, failed - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Zero-argument bridge returning PartnerManager.
        /// </summary>
        public PartnerManager PartnerManager()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var failed=LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                var errorCode = LuaDLL.Lua.lua_pcall(L, 0, 1, failed);
                if(errorCode != 0)
                    luaEnv.ThrowExceptionFromError(failed - 1);
                
                PartnerManager __gen_ret = (PartnerManager)translator.GetObject(L, failed + 1, typeof(PartnerManager));
                LuaDLL.Lua.lua_settop(L, failed - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Zero-argument bridge returning PlayerManager.
        /// </summary>
        public PlayerManager PlayerManager()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var failed=LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                var errorCode = LuaDLL.Lua.lua_pcall(L, 0, 1, failed);
                if(errorCode != 0)
                    luaEnv.ThrowExceptionFromError(failed - 1);
                
                PlayerManager __gen_ret = (PlayerManager)translator.GetObject(L, failed + 1, typeof(PlayerManager));
                LuaDLL.Lua.lua_settop(L, failed - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Void bridge: bc goes through PushAny, and level and camp are UInt32, so both use
        /// xlua_pushuint in that order.
        /// </summary>
        public void SystemVoid(System.Object self, System.Object bc, System.UInt32 level, System.UInt32 camp)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var failed=LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, bc);
                LuaDLL.Lua.xlua_pushuint(L, level);
                LuaDLL.Lua.xlua_pushuint(L, camp);
                
                // nargs 4 matches self, bc, level and camp, and nresults 0 means Lua's return
                // values are discarded.
                var errorCode = LuaDLL.Lua.lua_pcall(L, 4, 0, failed);
                if(errorCode != 0)
                    luaEnv.ThrowExceptionFromError(failed - 1);
                
                LuaDLL.Lua.lua_settop(L, failed - 1);
            }
        }
        
        /// <summary>
        /// fighterID_ goes through PushAny, isOn is pushed as a boolean and style_ as an integer;
        /// no result is requested.
        /// </summary>
        public void SystemVoid(System.Object self, System.Object fighterID_, System.Boolean isOn, System.Int32 style_)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var failed=LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, fighterID_);
                LuaDLL.Lua.lua_pushboolean(L, isOn);
                LuaDLL.Lua.xlua_pushinteger(L, style_);
                
                var errorCode = LuaDLL.Lua.lua_pcall(L, 4, 0, failed);
                if(errorCode != 0)
                    luaEnv.ThrowExceptionFromError(failed - 1);
                
                LuaDLL.Lua.lua_settop(L, failed - 1);
            }
        }
        
        /// <summary>
        /// First of four skillsInfo overloads here, told apart only by parameter count and types.
        /// This one passes bdskill_ through PushAny, contain_ as a boolean and lv_ as an integer.
        /// </summary>
        public skillsInfo skillsInfo(System.Object self, System.Object bdskill_, System.Boolean contain_, System.Int32 lv_)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var failed=LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, bdskill_);
                LuaDLL.Lua.lua_pushboolean(L, contain_);
                LuaDLL.Lua.xlua_pushinteger(L, lv_);
                
                // nargs 4 and one result; the result comes back as skillsInfo through GetObject
                // and a cast.
                var errorCode = LuaDLL.Lua.lua_pcall(L, 4, 1, failed);
                if(errorCode != 0)
                    luaEnv.ThrowExceptionFromError(failed - 1);
                
                skillsInfo __gen_ret = (skillsInfo)translator.GetObject(L, failed + 1, typeof(skillsInfo));
                LuaDLL.Lua.lua_settop(L, failed - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// id_ is an integer and isSzSkill a boolean, so three values go in and nargs is 3.
        /// </summary>
        public skillsInfo skillsInfo(System.Object self, System.Int32 id_, System.Boolean isSzSkill)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var failed=LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaDLL.Lua.xlua_pushinteger(L, id_);
                LuaDLL.Lua.lua_pushboolean(L, isSzSkill);
                
                var errorCode = LuaDLL.Lua.lua_pcall(L, 3, 1, failed);
                if(errorCode != 0)
                    luaEnv.ThrowExceptionFromError(failed - 1);
                
                skillsInfo __gen_ret = (skillsInfo)translator.GetObject(L, failed + 1, typeof(skillsInfo));
                LuaDLL.Lua.lua_settop(L, failed - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// skid is pushed as a Lua integer, and the result is converted to
        /// com.game.data.bean.T_base_skill_release.
        /// </summary>
        public com.game.data.bean.T_base_skill_release comgamedatabeanT_base_skill_release(System.Object self, System.Int32 skid)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var failed=LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaDLL.Lua.xlua_pushinteger(L, skid);
                
                var errorCode = LuaDLL.Lua.lua_pcall(L, 2, 1, failed);
                if(errorCode != 0)
                    luaEnv.ThrowExceptionFromError(failed - 1);
                
                com.game.data.bean.T_base_skill_release __gen_ret = (com.game.data.bean.T_base_skill_release)translator.GetObject(L, failed + 1, typeof(com.game.data.bean.T_base_skill_release));
                LuaDLL.Lua.lua_settop(L, failed - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Only self is passed, matching nargs 1.
        /// </summary>
        public skillsInfo skillsInfo(System.Object self)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var failed=LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                
                var errorCode = LuaDLL.Lua.lua_pcall(L, 1, 1, failed);
                if(errorCode != 0)
                    luaEnv.ThrowExceptionFromError(failed - 1);
                
                skillsInfo __gen_ret = (skillsInfo)translator.GetObject(L, failed + 1, typeof(skillsInfo));
                LuaDLL.Lua.lua_settop(L, failed - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Has the same argument count as the (self, id_, isSzSkill) overload but an object second
        /// parameter. C# chooses by that argument's static type, and here it goes through PushAny
        /// instead of the integer push.
        /// </summary>
        public skillsInfo skillsInfo(System.Object self, System.Object zdskill_, System.Boolean contain_)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var failed=LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, zdskill_);
                LuaDLL.Lua.lua_pushboolean(L, contain_);
                
                var errorCode = LuaDLL.Lua.lua_pcall(L, 3, 1, failed);
                if(errorCode != 0)
                    luaEnv.ThrowExceptionFromError(failed - 1);
                
                skillsInfo __gen_ret = (skillsInfo)translator.GetObject(L, failed + 1, typeof(skillsInfo));
                LuaDLL.Lua.lua_settop(L, failed - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// bc_ goes through PushAny, id_ is pushed as an integer and show_ as a boolean; nothing is
        /// returned.
        /// </summary>
        public void SystemVoid(System.Object self, System.Object bc_, System.Int32 id_, System.Boolean show_)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var failed=LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, bc_);
                LuaDLL.Lua.xlua_pushinteger(L, id_);
                LuaDLL.Lua.lua_pushboolean(L, show_);
                
                var errorCode = LuaDLL.Lua.lua_pcall(L, 4, 0, failed);
                if(errorCode != 0)
                    luaEnv.ThrowExceptionFromError(failed - 1);
                
                LuaDLL.Lua.lua_settop(L, failed - 1);
            }
        }
        
        /// <summary>
        /// Zero-argument bridge returning RemotePlayerManager.
        /// </summary>
        public RemotePlayerManager RemotePlayerManager()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var failed=LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                var errorCode = LuaDLL.Lua.lua_pcall(L, 0, 1, failed);
                if(errorCode != 0)
                    luaEnv.ThrowExceptionFromError(failed - 1);
                
                RemotePlayerManager __gen_ret = (RemotePlayerManager)translator.GetObject(L, failed + 1, typeof(RemotePlayerManager));
                LuaDLL.Lua.lua_settop(L, failed - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// fighterId_ goes through PushAny, and the single result is read as a UInt32.
        /// </summary>
        public System.UInt32 SystemUInt32(System.Object self, System.Object fighterId_)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var failed=LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, fighterId_);
                
                var errorCode = LuaDLL.Lua.lua_pcall(L, 2, 1, failed);
                if(errorCode != 0)
                    luaEnv.ThrowExceptionFromError(failed - 1);
                
                // xlua_touint reads the result slot as an unsigned integer before settop removes
                // it.
                System.UInt32 __gen_ret = LuaDLL.Lua.xlua_touint(L, failed + 1);
                LuaDLL.Lua.lua_settop(L, failed - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Five arguments in the order self, itemId, isOperation, fighterId, type. The parameter
        /// named type is an Int32 pushed as a Lua integer.
        /// </summary>
        public void SystemVoid(System.Object self, System.Int32 itemId, System.Boolean isOperation, System.Object fighterId, System.Int32 type)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var failed=LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaDLL.Lua.xlua_pushinteger(L, itemId);
                LuaDLL.Lua.lua_pushboolean(L, isOperation);
                translator.PushAny(L, fighterId);
                LuaDLL.Lua.xlua_pushinteger(L, type);
                
                // nargs 5 matches the five pushes, and 0 results are kept.
                var errorCode = LuaDLL.Lua.lua_pcall(L, 5, 0, failed);
                if(errorCode != 0)
                    luaEnv.ThrowExceptionFromError(failed - 1);
                
                LuaDLL.Lua.lua_settop(L, failed - 1);
            }
        }
        
        /// <summary>
        /// Bridge for a script function (self, skillId_, pos_) that returns a obretix_wwSkillPosMsg.
        /// </summary>
        public Com.Message.obretix_wwSkillPosMsg ComMessageSkillPosMsg(System.Object self, System.Int32 skillId_, System.Int32 pos_)
        {
            // skillId_ and pos_ are pushed as Lua integers after self, and nargs 3 covers all
            // three.
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var failed=LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaDLL.Lua.xlua_pushinteger(L, skillId_);
                LuaDLL.Lua.xlua_pushinteger(L, pos_);
                
                var errorCode = LuaDLL.Lua.lua_pcall(L, 3, 1, failed);
                if(errorCode != 0)
                    luaEnv.ThrowExceptionFromError(failed - 1);
                
                // GetObject converts the result to the message type in the signature, and the cast
                // then requires that type or null.
                Com.Message.obretix_wwSkillPosMsg __gen_ret = (Com.Message.obretix_wwSkillPosMsg)translator.GetObject(L, failed + 1, typeof(Com.Message.obretix_wwSkillPosMsg));
                LuaDLL.Lua.lua_settop(L, failed - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// selectAreaAixs is pushed with the translator's Vector2 push, and the result is filled by
        /// translator.Get into an out Vector2 rather than cast from GetObject.
        /// </summary>
        public UnityEngine.Vector2 UnityEngineVector2(System.Object self, UnityEngine.Vector2 selectAreaAixs, System.Int32 warningType)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var failed=LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushUnityEngineVector2(L, selectAreaAixs);
                LuaDLL.Lua.xlua_pushinteger(L, warningType);
                
                var errorCode = LuaDLL.Lua.lua_pcall(L, 3, 1, failed);
                if(errorCode != 0)
                    luaEnv.ThrowExceptionFromError(failed - 1);
                
                // Get writes the converted Vector2 from the result slot into __gen_ret, and it
                // must run before settop removes that slot.
                UnityEngine.Vector2 __gen_ret;translator.Get(L, failed + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, failed - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Zero-argument bridge returning ShaderEfectManagerN.
        /// </summary>
        public ShaderEfectManagerN ShaderEfectManagerN()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var failed=LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                var errorCode = LuaDLL.Lua.lua_pcall(L, 0, 1, failed);
                if(errorCode != 0)
                    luaEnv.ThrowExceptionFromError(failed - 1);
                
                ShaderEfectManagerN __gen_ret = (ShaderEfectManagerN)translator.GetObject(L, failed + 1, typeof(ShaderEfectManagerN));
                LuaDLL.Lua.lua_settop(L, failed - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The only bridge here whose single argument is named skin instead of self. It is pushed
        /// with PushAny, and a List&lt;UnityEngine.Material&gt; is expected back.
        /// </summary>
        public System.Collections.Generic.List<UnityEngine.Material> SystemCollectionsGenericList_1UnityEngineMaterial(System.Object skin)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var failed=LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, skin);
                
                var errorCode = LuaDLL.Lua.lua_pcall(L, 1, 1, failed);
                if(errorCode != 0)
                    luaEnv.ThrowExceptionFromError(failed - 1);
                
                System.Collections.Generic.List<UnityEngine.Material> __gen_ret = (System.Collections.Generic.List<UnityEngine.Material>)translator.GetObject(L, failed + 1, typeof(System.Collections.Generic.List<UnityEngine.Material>));
                // As in every method here, the stack is restored to failed - 1 only after the
                // result has been converted.
                LuaDLL.Lua.lua_settop(L, failed - 1);
                return __gen_ret;
            }
        }
        

    }
    
}
