// Stand-in for xLua's runtime (XLua.ObjectTranslator): moves C# values on and off the Lua stack. A C# object
// becomes a userdata whose metatable reaches its public instance fields, properties and methods (and calls it
// if it is a delegate) by reflection, private ones too once its type is made private_accessible; reading the
// userdata back gives the same object.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using KeraLua;
using LuaCallback = KeraLua.LuaFunction;

namespace XLua
{
    public class ObjectTranslator
    {
        const string MetaName = "XLua.Object";
        const BindingFlags Members = BindingFlags.Public | BindingFlags.Instance;

        // The C# functions only return (true, results...) or (false, error); the Lua wrappers raise the
        // error, so no Lua error unwinds through a C# frame.
        const string MetaChunk = @"
local mt, index, newindex, callmethod, call, gc, tostr, eq = ...
local function check(ok, ...)
    if not ok then error((...), 0) end
    return ...
end
local methods = {}
mt.__index = function(o, k)
    local ok, v, isMethod = index(o, k)
    if not ok then error(v, 0) end
    if not isMethod then return v end
    local f = methods[k]
    if not f then
        f = function(...) return check(callmethod(k, ...)) end
        methods[k] = f
    end
    return f
end
mt.__newindex = function(o, k, v) check(newindex(o, k, v)) end
mt.__call = function(...) return check(call(...)) end
mt.__tostring = function(o) return check(tostr(o)) end
mt.__eq = eq
mt.__gc = gc
return setmetatable({}, { __mode = 'v' })";

        readonly Dictionary<int, object> objects = new Dictionary<int, object>();
        readonly Dictionary<object, int> ids = new Dictionary<object, int>(ReferenceEqualityComparer.Instance);
        readonly Dictionary<Type, Action<IntPtr>> delayWrap = new Dictionary<Type, Action<IntPtr>>();
        readonly int cacheRef;
        int nextId = 1;
        // Held here so the collector never frees a callback Lua still holds.
        readonly LuaCallback[] callbacks;
        // Types whose private instance members Lua reaches as well (xlua.private_accessible).
        readonly HashSet<Type> privateAccessible = new HashSet<Type>();

        internal ObjectTranslator(LuaEnv luaEnv, IntPtr L)
        {
            KeraLua.Lua lua = KeraLua.Lua.FromIntPtr(L);
            callbacks = new LuaCallback[] { Index, NewIndex, CallMethod, Call, Gc, ToText, Equal };
            lua.LoadString(MetaChunk, "=ObjectTranslator");
            lua.NewMetaTable(MetaName);
            foreach (LuaCallback f in callbacks)
                lua.PushCFunction(f);
            lua.Call(1 + callbacks.Length, 1);
            // Weak cache: the same C# object pushed again gives the same userdata while Lua still holds it.
            cacheRef = lua.Ref(LuaRegistry.Index);
        }

        // xlua.private_accessible: Lua reaches the type's private instance fields, properties and methods too.
        public void PrivateAccessible(Type type)
        {
            privateAccessible.Add(type);
        }

        BindingFlags Flags(Type type)
        {
            return privateAccessible.Contains(type) ? Members | BindingFlags.NonPublic : Members;
        }

        // Loaders for generated wrappers; one runs when an object of its type first reaches Lua.
        public void DelayWrapLoader(Type type, Action<IntPtr> loader)
        {
            delayWrap[type] = loader;
        }

        public void Push(IntPtr L, object o)
        {
            PushAny(L, o);
        }

        public void PushAny(IntPtr L, object o)
        {
            KeraLua.Lua lua = KeraLua.Lua.FromIntPtr(L);
            if (o == null)
            {
                lua.PushNil();
                return;
            }
            if (o is Enum)
            {
                PushObject(lua, o);
                return;
            }
            switch (Type.GetTypeCode(o.GetType()))
            {
                case TypeCode.Boolean:
                    lua.PushBoolean((bool)o);
                    break;
                case TypeCode.String:
                    lua.PushString((string)o);
                    break;
                case TypeCode.Char: case TypeCode.SByte: case TypeCode.Byte: case TypeCode.Int16: case TypeCode.UInt16:
                case TypeCode.Int32: case TypeCode.UInt32: case TypeCode.Int64: case TypeCode.UInt64:
                    lua.PushInteger(o is ulong u ? unchecked((long)u) : Convert.ToInt64(o));
                    break;
                case TypeCode.Single: case TypeCode.Double: case TypeCode.Decimal:
                    lua.PushNumber(Convert.ToDouble(o));
                    break;
                // Anything else becomes a userdata, a byte[] included, whereas xLua's own
                // translator pushes a byte[] as a Lua string.
                default:
                    PushObject(lua, o);
                    break;
            }
        }

        // Unity's value types go over as boxed copies, like any other C# value.
        public void PushUnityEngineVector2(IntPtr L, UnityEngine.Vector2 val)
        {
            PushAny(L, val);
        }

        public void PushUnityEngineVector3(IntPtr L, UnityEngine.Vector3 val)
        {
            PushAny(L, val);
        }

        public void PushUnityEngineQuaternion(IntPtr L, UnityEngine.Quaternion val)
        {
            PushAny(L, val);
        }

        public void PushUnityEngineColor(IntPtr L, UnityEngine.Color val)
        {
            PushAny(L, val);
        }

        public object GetObject(IntPtr L, int index, Type type)
        {
            return TryGet(KeraLua.Lua.FromIntPtr(L), index, type, out object value) ? value : null;
        }

        public void Get<T>(IntPtr L, int index, out T value)
        {
            object o = GetObject(L, index, typeof(T));
            value = o == null ? default(T) : (T)o;
        }

        void PushObject(KeraLua.Lua lua, object o)
        {
            bool cached = !o.GetType().IsValueType;
            if (cached && ids.TryGetValue(o, out int id))
            {
                lua.RawGetInteger(LuaRegistry.Index, cacheRef);
                if (lua.RawGetInteger(-1, id) == LuaType.UserData)
                {
                    lua.Remove(-2);
                    return;
                }
                lua.Pop(2);
            }
            if (delayWrap.Remove(o.GetType(), out Action<IntPtr> loader))
                loader(lua.Handle);
            id = nextId++;
            objects[id] = o;
            Marshal.WriteInt32(lua.NewUserData(sizeof(int)), id);
            lua.SetMetaTable(MetaName);
            if (cached)
            {
                ids[o] = id;
                lua.RawGetInteger(LuaRegistry.Index, cacheRef);
                lua.PushCopy(-2);
                lua.RawSetInteger(-2, id);
                lua.Pop(1);
            }
        }

        // The C# object behind one of this translator's userdata, or null.
        object ToObject(KeraLua.Lua lua, int index)
        {
            IntPtr p = lua.TestUserData(index, MetaName);
            return p == IntPtr.Zero ? null : objects[Marshal.ReadInt32(p)];
        }

        // Reads the Lua value as the given type; false when it is not one (no tables or functions are read).
        bool TryGet(KeraLua.Lua lua, int index, Type type, out object value)
        {
            value = null;
            Type plain = Nullable.GetUnderlyingType(type) ?? type;
            switch (lua.Type(index))
            {
                case LuaType.None:
                case LuaType.Nil:
                    return !type.IsValueType || plain != type;
                case LuaType.Boolean:
                    value = lua.ToBoolean(index);
                    return type.IsAssignableFrom(typeof(bool));
                case LuaType.Number:
                    object number = lua.IsInteger(index) ? lua.ToInteger(index) : (object)lua.ToNumber(index);
                    if (plain.IsEnum)
                        value = Enum.ToObject(plain, Convert.ToInt64(number));
                    else if (type == typeof(object))
                        value = number;
                    else if (Type.GetTypeCode(plain) >= TypeCode.Char && Type.GetTypeCode(plain) <= TypeCode.Decimal)
                        value = Convert.ChangeType(number, plain);
                    return value != null;
                case LuaType.String:
                    value = lua.ToString(index, false);
                    return type.IsAssignableFrom(typeof(string));
                case LuaType.UserData:
                    value = ToObject(lua, index);
                    return value != null && plain.IsInstanceOfType(value);
                // Tables and functions end here as unreadable, whereas xLua's own translator maps
                // Lua tables onto C# classes, structs and collections and Lua functions onto
                // delegates.
                default:
                    return false;
            }
        }

        object Arg(KeraLua.Lua lua, int index, Type type)
        {
            if (!TryGet(lua, index, type, out object value))
                throw new ArgumentException("a Lua " + lua.TypeName(index) + " cannot be read as " + type.FullName);
            return value;
        }

        int Fail(KeraLua.Lua lua, Exception e)
        {
            lua.PushBoolean(false);
            PushObject(lua, e);
            return 2;
        }

        object Self(KeraLua.Lua lua, int index)
        {
            return ToObject(lua, index) ?? throw new ArgumentException("expected a C# object, got a Lua " + lua.TypeName(index));
        }

        MemberInfo Member(Type type, string name, MemberTypes kind)
        {
            foreach (MemberInfo m in type.GetMember(name, kind, Flags(type)))
                if (!(m is PropertyInfo p) || p.GetIndexParameters().Length == 0)
                    return m;
            return null;
        }

        // __index(o, k) -> true, value | true, nil, true (a method, called through CallMethod)
        int Index(IntPtr L)
        {
            KeraLua.Lua lua = KeraLua.Lua.FromIntPtr(L);
            try
            {
                object o = Self(lua, 1);
                string name = lua.Type(2) == LuaType.String ? lua.ToString(2, false) : null;
                MemberInfo m = name == null ? null : Member(o.GetType(), name, MemberTypes.Field | MemberTypes.Property | MemberTypes.Method);
                lua.PushBoolean(true);
                if (m is FieldInfo f)
                    PushAny(L, f.GetValue(o));
                else if (m is PropertyInfo p)
                    PushAny(L, p.GetValue(o));
                else if (m is MethodInfo)
                {
                    lua.PushNil();
                    lua.PushBoolean(true);
                    return 3;
                }
                else
                    lua.PushNil();
                return 2;
            }
            catch (Exception e)
            {
                return Fail(lua, e);
            }
        }

        // __newindex(o, k, v)
        int NewIndex(IntPtr L)
        {
            KeraLua.Lua lua = KeraLua.Lua.FromIntPtr(L);
            try
            {
                object o = Self(lua, 1);
                string name = lua.ToString(2, false);
                MemberInfo m = name == null ? null : Member(o.GetType(), name, MemberTypes.Field | MemberTypes.Property);
                if (m is FieldInfo f)
                    f.SetValue(o, Arg(lua, 3, f.FieldType));
                else if (m is PropertyInfo p)
                    p.SetValue(o, Arg(lua, 3, p.PropertyType));
                else
                    throw new MissingMemberException(o.GetType().FullName, name);
                lua.PushBoolean(true);
                return 1;
            }
            catch (Exception e)
            {
                return Fail(lua, e);
            }
        }

        // (name, o, args...): the first public (or reachable private) method of that name whose parameters take the arguments.
        int CallMethod(IntPtr L)
        {
            KeraLua.Lua lua = KeraLua.Lua.FromIntPtr(L);
            try
            {
                string name = lua.ToString(1, false);
                object o = Self(lua, 2);
                foreach (MethodInfo m in o.GetType().GetMethods(Flags(o.GetType())))
                    if (m.Name == name && Invoke(lua, m, o, 3, out int results))
                        return results;
                throw new MissingMethodException(o.GetType().FullName + "." + name + " taking " + (lua.GetTop() - 2) + " such arguments");
            }
            catch (Exception e)
            {
                return Fail(lua, e);
            }
        }

        // __call(o, args...): a delegate is invoked.
        int Call(IntPtr L)
        {
            KeraLua.Lua lua = KeraLua.Lua.FromIntPtr(L);
            try
            {
                if (!(Self(lua, 1) is Delegate d))
                    throw new InvalidOperationException(ToObject(lua, 1).GetType().FullName + " is not callable");
                if (!Invoke(lua, d.GetType().GetMethod("Invoke"), d, 2, out int results))
                    throw new ArgumentException("wrong arguments for " + d.GetType().FullName);
                return results;
            }
            catch (Exception e)
            {
                return Fail(lua, e);
            }
        }

        // Calls m with the Lua values from index first on if they fit its parameters; pushes true and the result.
        bool Invoke(KeraLua.Lua lua, MethodInfo m, object target, int first, out int results)
        {
            // A method matches only when the argument count equals its parameter count exactly, so
            // params arrays, default values and out or ref parameters never match here; xLua's own
            // calls accept those and return out and ref values as extra results.
            results = 0;
            ParameterInfo[] parameters = m.GetParameters();
            if (parameters.Length != lua.GetTop() - first + 1)
                return false;
            object[] args = new object[parameters.Length];
            for (int i = 0; i < args.Length; i++)
                if (!TryGet(lua, first + i, parameters[i].ParameterType, out args[i]))
                    return false;
            object result = m.Invoke(target, BindingFlags.DoNotWrapExceptions, null, args, null);
            lua.PushBoolean(true);
            if (m.ReturnType == typeof(void))
            {
                results = 1;
                return true;
            }
            PushAny(lua.Handle, result);
            results = 2;
            return true;
        }

        int Gc(IntPtr L)
        {
            int id = Marshal.ReadInt32(KeraLua.Lua.FromIntPtr(L).ToUserData(1));
            if (objects.Remove(id, out object o) && ids.TryGetValue(o, out int current) && current == id)
                ids.Remove(o);
            return 0;
        }

        int ToText(IntPtr L)
        {
            KeraLua.Lua lua = KeraLua.Lua.FromIntPtr(L);
            try
            {
                string text = Self(lua, 1).ToString();
                lua.PushBoolean(true);
                lua.PushString(text);
                return 2;
            }
            catch (Exception e)
            {
                return Fail(lua, e);
            }
        }

        int Equal(IntPtr L)
        {
            KeraLua.Lua lua = KeraLua.Lua.FromIntPtr(L);
            object a = ToObject(lua, 1);
            lua.PushBoolean(a != null && a.Equals(ToObject(lua, 2)));
            return 1;
        }
    }
}
