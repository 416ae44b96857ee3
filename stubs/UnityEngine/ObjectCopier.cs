// Stand-in for the Unity engine's copying behind Object.Instantiate: a GameObject tree, its components and
// their serialized fields, with references into the copied tree pointed at the copies.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    internal static class ObjectCopier
    {
        const BindingFlags InstanceFields = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        // Builds the copy outside the scene; the caller places it and adds it to the scene.
        internal static GameObject CopyHierarchy(GameObject source, Dictionary<Object, Object> map)
        {
            GameObject root = CopyObjects(source, null, map);
            Transform st = source.transform;
            if (st.parent != null)
            {
                root.transform.localPosition = st.position;
                root.transform.localRotation = st.rotation;
                root.transform.localScale = st.lossyScale;
            }
            foreach (var pair in map)
            {
                if (pair.Key is Component c && !(c is Transform)) CopyFields(c, (Component)pair.Value, map);
            }
            return root;
        }

        static GameObject CopyObjects(GameObject source, Transform parent, Dictionary<Object, Object> map)
        {
            var copy = new GameObject(source.name, false);
            map[source] = copy;
            copy.tag = source.tag;
            copy.layer = source.layer;
            if (!source.activeSelf) copy.SetActive(false);
            Transform st = source.transform, ct = copy.transform;
            map[st] = ct;
            if (parent != null) ct.SetParent(parent, false);
            ct.localPosition = st.localPosition;
            ct.localRotation = st.localRotation;
            ct.localScale = st.localScale;
            foreach (Component c in source.components)
            {
                if (c is Transform || c.destroyed) continue;
                var cc = (Component)Activator.CreateInstance(c.GetType(), true);
                cc.Attach(copy);
                copy.components.Add(cc);
                map[c] = cc;
            }
            foreach (Transform child in st.children) CopyObjects(child.gameObject, ct, map);
            return copy;
        }

        // Engine components keep all their state; scripts keep their serialized fields (public or
        // [SerializeField], not [NonSerialized]), as the engine would save them.
        static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
        {
            if (from is Behaviour b) ((Behaviour)to).CopyEnabled(b.enabled);
            for (Type t = from.GetType(); t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
            {
                bool engine = t.Assembly == typeof(Object).Assembly && t.Namespace != null && t.Namespace.StartsWith("UnityEngine");
                foreach (FieldInfo f in t.GetFields(InstanceFields))
                {
                    if (f.IsInitOnly || f.IsLiteral) continue;
                    if (!engine && !IsSerialized(f)) continue;
                    object v = CopyValue(f.GetValue(from), map, 0);
                    if (v != NotCopied) f.SetValue(to, v);
                }
            }
        }

        static bool IsSerialized(FieldInfo f)
        {
            if (f.IsNotSerialized) return false;
            return f.IsPublic || f.IsDefined(typeof(SerializeField), false);
        }

        // Marks a value of a kind the engine does not save: the copy keeps its own.
        static readonly object NotCopied = new object();

        static object CopyValue(object value, Dictionary<Object, Object> map, int depth)
        {
            if (value == null || depth > 8) return value;
            if (value is Object o) return map.TryGetValue(o, out Object mapped) ? mapped : o;
            Type type = value.GetType();
            // Value types come back as they are, so a struct's Object references still point at
            // the source's objects and not at their copies. A struct that is not [Serializable] is
            // copied too. Unity remaps references inside serialized structs and does not save
            // non-serializable structs.
            if (type.IsPrimitive || type.IsEnum || value is string || type.IsValueType) return value;
            if (value is Array array)
            {
                if (!Saved(type.GetElementType())) return NotCopied;
                Array copy = Array.CreateInstance(type.GetElementType(), array.Length);
                for (int i = 0; i < array.Length; i++) copy.SetValue(Element(array.GetValue(i), map, depth), i);
                return copy;
            }
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
            {
                if (!Saved(type.GetGenericArguments()[0])) return NotCopied;
                var copy = (IList)Activator.CreateInstance(type);
                foreach (object item in (IList)value) copy.Add(Element(item, map, depth));
                return copy;
            }
            if (type.IsSerializable && type.Assembly != typeof(object).Assembly && !(value is Delegate))
            {
                object copy = RuntimeHelpers.GetUninitializedObject(type);
                for (Type t = type; t != null && t != typeof(object); t = t.BaseType)
                {
                    foreach (FieldInfo f in t.GetFields(InstanceFields)) f.SetValue(copy, Element(f.GetValue(value), map, depth));
                }
                return copy;
            }
            return NotCopied;
        }

        // An array or list of a class the engine does not save is not saved either.
        static bool Saved(Type element)
        {
            return element.IsValueType || element == typeof(string) || typeof(Object).IsAssignableFrom(element) || element.IsSerializable || element == typeof(object);
        }

        static object Element(object value, Dictionary<Object, Object> map, int depth)
        {
            object v = CopyValue(value, map, depth + 1);
            return v == NotCopied ? null : v;
        }
    }
}
