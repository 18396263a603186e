// Stand-in for Unity's prefab assets: a prefab is a small JSON file naming its objects, their children and their
// components with field values, for example
//   {"name": "Popup", "active": true, "components": [{"type": "Minevex.Popup", "fields": {"cancelable": true,
//    "btnOk": {"ref": "Ok", "type": "UnityEngine.UI.Button"}}}], "children": [{"name": "Ok", "components": [...]}]}
// A "ref" is a path below the prefab's root ("" is the root), with the type of the component wanted there.
// Numbers, strings, booleans, enums (by name), arrays of numbers for Vector2/3/4 and Color fill the fields.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.Json;

namespace UnityEngine
{
    internal static class Prefab
    {
        internal static GameObject Load(string name, byte[] bytes)
        {
            using (JsonDocument doc = JsonDocument.Parse(bytes))
            {
                var pending = new List<Action>();
                GameObject root = Build(doc.RootElement, null, name, pending);
                foreach (Action setField in pending) setField();
                return root;
            }
        }

        static GameObject Build(JsonElement e, Transform parent, string defaultName, List<Action> pending)
        {
            string name = e.TryGetProperty("name", out JsonElement n) ? n.GetString() : defaultName;
            bool rect = e.TryGetProperty("rect", out JsonElement r) && r.GetBoolean();
            GameObject go = GameObject.CreateAsset(name, rect);
            if (parent != null) go.transform.SetParent(parent, false);
            if (e.TryGetProperty("active", out JsonElement a) && !a.GetBoolean()) go.SetActive(false);
            if (e.TryGetProperty("tag", out JsonElement tag)) go.tag = tag.GetString();
            if (e.TryGetProperty("components", out JsonElement comps))
            {
                foreach (JsonElement c in comps.EnumerateArray())
                {
                    Type type = FindType(c.GetProperty("type").GetString());
                    Component comp = go.GetComponent(type) ?? go.AddComponent(type);
                    if (c.TryGetProperty("fields", out JsonElement fields))
                    {
                        foreach (JsonProperty f in fields.EnumerateObject())
                        {
                            JsonElement value = f.Value.Clone();
                            string field = f.Name;
                            pending.Add(() => SetMember(comp, field, value, go.transform.root));
                        }
                    }
                }
            }
            if (e.TryGetProperty("children", out JsonElement children))
            {
                foreach (JsonElement child in children.EnumerateArray()) Build(child, go.transform, "GameObject", pending);
            }
            return go;
        }

        internal static Type FindType(string fullName)
        {
            foreach (Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type t = asm.GetType(fullName);
                if (t != null) return t;
            }
            throw new ArgumentException("Unknown component type in prefab: " + fullName);
        }

        static void SetMember(object target, string name, JsonElement value, Transform root)
        {
            // Any field or writable property of the component or its base types is set, whatever
            // its access or attributes. Unity's serializer fills only public or [SerializeField]
            // fields and never calls property setters.
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
                FieldInfo f = t.GetField(name, flags);
                if (f != null)
                {
                    f.SetValue(target, Convert(value, f.FieldType, root));
                    return;
                }
                PropertyInfo p = t.GetProperty(name, flags);
                if (p != null && p.CanWrite)
                {
                    p.SetValue(target, Convert(value, p.PropertyType, root));
                    return;
                }
            }
            throw new ArgumentException("No field " + name + " on " + target.GetType().FullName);
        }

        static object Convert(JsonElement v, Type type, Transform root)
        {
            if (v.ValueKind == JsonValueKind.Null) return null;
            if (v.ValueKind == JsonValueKind.Object && v.TryGetProperty("ref", out JsonElement path))
            {
                Transform t = path.GetString().Length == 0 ? root : root.Find(path.GetString());
                if (t == null) return null;
                Type want = v.TryGetProperty("type", out JsonElement tn) ? FindType(tn.GetString()) : type;
                return want == typeof(GameObject) ? t.gameObject : (object)t.gameObject.GetComponent(want);
            }
            if (type.IsEnum) return v.ValueKind == JsonValueKind.String ? Enum.Parse(type, v.GetString()) : Enum.ToObject(type, v.GetInt32());
            if (type == typeof(string)) return v.GetString();
            if (type == typeof(bool)) return v.GetBoolean();
            if (type == typeof(int)) return v.GetInt32();
            if (type == typeof(float)) return v.GetSingle();
            if (type == typeof(double)) return v.GetDouble();
            if (type == typeof(long)) return v.GetInt64();
            if (type == typeof(Vector2) || type == typeof(Vector3) || type == typeof(Vector4) || type == typeof(Color))
            {
                float[] f = v.EnumerateArray().Select(x => x.GetSingle()).Concat(new[] { 0f, 0f, 0f, 1f }).ToArray();
                if (type == typeof(Vector2)) return new Vector2(f[0], f[1]);
                if (type == typeof(Vector3)) return new Vector3(f[0], f[1], f[2]);
                if (type == typeof(Vector4)) return new Vector4(f[0], f[1], f[2], f[3]);
                return v.GetArrayLength() == 3 ? new Color(f[0], f[1], f[2]) : new Color(f[0], f[1], f[2], f[3]);
            }
            if (type.IsArray && v.ValueKind == JsonValueKind.Array)
            {
                JsonElement[] items = v.EnumerateArray().ToArray();
                Array arr = Array.CreateInstance(type.GetElementType(), items.Length);
                for (int i = 0; i < items.Length; i++) arr.SetValue(Convert(items[i], type.GetElementType(), root), i);
                return arr;
            }
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>) && v.ValueKind == JsonValueKind.Array)
            {
                var list = (System.Collections.IList)Activator.CreateInstance(type);
                foreach (JsonElement item in v.EnumerateArray()) list.Add(Convert(item, type.GetGenericArguments()[0], root));
                return list;
            }
            // Other types go through System.Text.Json with IncludeFields. It fills only public
            // fields and properties, matched by exact name, so private [SerializeField] fields
            // inside such nested values keep their defaults, unlike with Unity's serializer.
            return JsonSerializer.Deserialize(v.GetRawText(), type, new JsonSerializerOptions { IncludeFields = true });
        }
    }
}
