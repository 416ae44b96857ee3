// Stand-in for the Unity engine's prefab deserialisation: turns a view file (JSON) into a GameObject tree
// outside the scene, with components and the values and references of their fields.
//
// { "objects": [ { "path": "", "active": true, "layer": 5, "tag": "Untagged",
//                  "position": [0,0,0], "rotation": [0,0,0], "scale": [1,1,1],
//                  "components": [ { "type": "Pad_X", "enabled": true, "fields": { "title": "@Bg/Title" } } ] },
//                { "path": "Bg/Title", "components": [ { "type": "UILabel", "fields": { "text": "Hi" } } ] } ] }
//
// The first object is the root (path ""; its name is the file's); a child's parent is listed before it.
// Field values: numbers, strings, booleans, enum names, arrays for Vector2/3/4, Color, Rect and Quaternion
// (Euler angles), JSON arrays for arrays and lists, JSON objects for serializable classes;
// "@path" refers to an object of this view (the GameObject, or its component of the field's type),
// "$path" to an asset under Resources (another view, or a blank placeholder for art); a string starting
// with "@@" or "$$" stands for itself less the first character.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text.Json;

namespace UnityEngine
{
    internal static class ViewReader
    {
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        static readonly Dictionary<string, Type> typesByName = new Dictionary<string, Type>();

        internal static GameObject Read(string file)
        {
            using (JsonDocument doc = JsonDocument.Parse(File.ReadAllText(file)))
            {
                var byPath = new Dictionary<string, GameObject>();
                var pending = new List<(Component, JsonElement)>();
                GameObject root = null;
                foreach (JsonElement o in doc.RootElement.GetProperty("objects").EnumerateArray())
                {
                    string path = Text(o, "path") ?? "";
                    int slash = path.LastIndexOf('/');
                    string name = path.Length == 0 ? Path.GetFileName(file).Replace(".prefab.json", "") : path.Substring(slash + 1);
                    var go = new GameObject(name, false);
                    if (root == null) root = go;
                    else go.transform.SetParent(byPath[slash < 0 ? "" : path.Substring(0, slash)].transform, false);
                    byPath[path] = go;
                    Setup(go, o, pending);
                }
                foreach (var (component, fields) in pending)
                {
                    foreach (JsonProperty f in fields.EnumerateObject()) SetMember(component, f.Name, f.Value, byPath);
                }
                return root;
            }
        }

        static string Text(JsonElement e, string name)
        {
            return e.TryGetProperty(name, out JsonElement v) && v.ValueKind == JsonValueKind.String ? v.GetString() : null;
        }

        static void Setup(GameObject go, JsonElement o, List<(Component, JsonElement)> pending)
        {
            if (o.TryGetProperty("active", out JsonElement active) && !active.GetBoolean()) go.SetActive(false);
            if (o.TryGetProperty("layer", out JsonElement layer)) go.layer = layer.GetInt32();
            go.tag = Text(o, "tag") ?? go.tag;
            Transform t = go.transform;
            if (o.TryGetProperty("position", out JsonElement p)) t.localPosition = (Vector3)Convert(p, typeof(Vector3), null, null);
            if (o.TryGetProperty("rotation", out JsonElement r)) t.localRotation = (Quaternion)Convert(r, typeof(Quaternion), null, null);
            if (o.TryGetProperty("scale", out JsonElement s)) t.localScale = (Vector3)Convert(s, typeof(Vector3), null, null);
            if (!o.TryGetProperty("components", out JsonElement components)) return;
            foreach (JsonElement c in components.EnumerateArray())
            {
                string typeName = Text(c, "type");
                // An unknown type throws here, whereas Unity loads the object with a missing
                // script and logs a warning.
                Type type = FindType(typeName) ?? throw new InvalidDataException("View component type not found: " + typeName);
                Component component = go.AddComponent(type);
                if (c.TryGetProperty("enabled", out JsonElement enabled) && component is Behaviour b) b.CopyEnabled(enabled.GetBoolean());
                if (c.TryGetProperty("fields", out JsonElement fields)) pending.Add((component, fields));
            }
        }

        static Type FindType(string name)
        {
            if (typesByName.TryGetValue(name, out Type found)) return found;
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                foreach (Type t in a.GetTypes())
                {
                    if ((t.FullName == name || t.Name == name) && typeof(Component).IsAssignableFrom(t)) found = t;
                }
                if (found != null) break;
            }
            typesByName[name] = found;
            return found;
        }

        /// <summary>
        /// This sets any field, public or private, or any writable property, whatever its
        /// serialization attributes, and it throws on an unknown name. Unity's serializer fills
        /// only serialized fields, never properties, and skips data whose field no longer exists.
        /// </summary>
        static void SetMember(object target, string name, JsonElement value, Dictionary<string, GameObject> byPath)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, Members | BindingFlags.DeclaredOnly);
                if (f != null)
                {
                    f.SetValue(target, Convert(value, f.FieldType, byPath, f.GetValue(target)));
                    return;
                }
                PropertyInfo p = t.GetProperty(name, Members | BindingFlags.DeclaredOnly);
                if (p != null && p.CanWrite)
                {
                    p.SetValue(target, Convert(value, p.PropertyType, byPath, null));
                    return;
                }
            }
            throw new InvalidDataException("View field not found: " + target.GetType().Name + "." + name);
        }

        static object Convert(JsonElement v, Type type, Dictionary<string, GameObject> byPath, object current)
        {
            if (v.ValueKind == JsonValueKind.Null) return null;
            if (typeof(Object).IsAssignableFrom(type)) return Reference(v.GetString(), type, byPath);
            if (type == typeof(string)) return Unescape(v.GetString());
            if (type.IsEnum) return v.ValueKind == JsonValueKind.String ? Enum.Parse(type, v.GetString()) : Enum.ToObject(type, v.GetInt64());
            if (type.IsPrimitive) return System.Convert.ChangeType(v.ValueKind == JsonValueKind.True || v.ValueKind == JsonValueKind.False ? (object)v.GetBoolean() : v.GetDouble(), type);
            if (type == typeof(Vector2) || type == typeof(Vector3) || type == typeof(Vector4) || type == typeof(Color) || type == typeof(Rect) || type == typeof(Quaternion) || type == typeof(Color32))
            {
                var n = new List<float>();
                foreach (JsonElement e in v.EnumerateArray()) n.Add(e.GetSingle());
                while (n.Count < 4) n.Add(type == typeof(Color) ? 1f : 0f);
                if (type == typeof(Vector2)) return new Vector2(n[0], n[1]);
                if (type == typeof(Vector3)) return new Vector3(n[0], n[1], n[2]);
                if (type == typeof(Vector4)) return new Vector4(n[0], n[1], n[2], n[3]);
                if (type == typeof(Color)) return new Color(n[0], n[1], n[2], n[3]);
                if (type == typeof(Color32)) return new Color32((byte)n[0], (byte)n[1], (byte)n[2], v.GetArrayLength() > 3 ? (byte)n[3] : (byte)255);
                if (type == typeof(Rect)) return new Rect(n[0], n[1], n[2], n[3]);
                return Quaternion.Euler(n[0], n[1], n[2]);
            }
            if (type.IsArray)
            {
                Array array = Array.CreateInstance(type.GetElementType(), v.GetArrayLength());
                int i = 0;
                foreach (JsonElement e in v.EnumerateArray()) array.SetValue(Convert(e, type.GetElementType(), byPath, null), i++);
                return array;
            }
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
            {
                var list = (IList)Activator.CreateInstance(type);
                foreach (JsonElement e in v.EnumerateArray()) list.Add(Convert(e, type.GetGenericArguments()[0], byPath, null));
                return list;
            }
            object obj = current ?? Activator.CreateInstance(type, true);
            foreach (JsonProperty f in v.EnumerateObject()) SetMember(obj, f.Name, f.Value, byPath);
            return obj;
        }

        static string Unescape(string s)
        {
            return s != null && (s.StartsWith("@@") || s.StartsWith("$$")) ? s.Substring(1) : s;
        }

        static Object Reference(string s, Type type, Dictionary<string, GameObject> byPath)
        {
            if (s.StartsWith("$") && !s.StartsWith("$$"))
            {
                return Resources.LoadAsset(s.Substring(1), type);
            }
            if (!s.StartsWith("@") || s.StartsWith("@@")) throw new InvalidDataException("View reference must start with @ or $: " + s);
            if (!byPath.TryGetValue(s.Substring(1), out GameObject go)) throw new InvalidDataException("View object not found: " + s);
            if (type.IsAssignableFrom(typeof(GameObject))) return go;
            return go.GetComponent(type);
        }
    }
}
