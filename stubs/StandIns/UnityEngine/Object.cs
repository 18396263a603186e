// Stand-in for UnityEngine.Object, Component, Behaviour and GameObject: an in-memory scene graph with Unity's
// destroyed-object null semantics, component lookup and deep-copying Instantiate.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public enum SendMessageOptions
    {
        RequireReceiver = 0,
        DontRequireReceiver = 1
    }

    public enum HideFlags
    {
        None = 0,
        HideInHierarchy = 1,
        DontSave = 52,
        HideAndDontSave = 61
    }

    public class Object
    {
        static int sNextId = 1;
        int mInstanceId = sNextId++;
        string mName = "";
        internal bool mDestroyed;

        public string name
        {
            get { return this is Component c && !c.mDestroyed ? c.gameObject.mName : mName; }
            set { if (this is Component c) c.gameObject.mName = value; else mName = value; }
        }

        public HideFlags hideFlags { get; set; }

        public override string ToString() { return name + " (" + GetType().FullName + ")"; }

        public override bool Equals(object other) { return other is Object o ? this == o : (other == null && mDestroyed); }

        public override int GetHashCode() { return mInstanceId; }

        public static bool operator ==(Object x, Object y)
        {
            bool xNull = ReferenceEquals(x, null) || x.mDestroyed;
            bool yNull = ReferenceEquals(y, null) || y.mDestroyed;
            if (xNull || yNull) return xNull && yNull;
            return ReferenceEquals(x, y);
        }

        public static bool operator !=(Object x, Object y) { return !(x == y); }

        public static implicit operator bool(Object exists) { return !(exists == null); }

        /// <summary>Destroys at the end of the current frame (or after t seconds), as Unity does.</summary>
        public static void Destroy(Object obj, float t = 0f)
        {
            if (obj == null) return;
            EngineLoop.ScheduleDestroy(obj, t);
        }

        /// <summary>
        /// allowDestroyingAssets is ignored, so any object is destroyed at once. Unity refuses to
        /// destroy an asset unless the argument is true.
        /// </summary>
        public static void DestroyImmediate(Object obj, bool allowDestroyingAssets = false)
        {
            if (obj == null) return;
            obj.DestroyNow();
        }

        internal virtual void DestroyNow()
        {
            mDestroyed = true;
        }

        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject ?? (target as Component)?.gameObject;
            if (go != null) go.transform.root.gameObject.mDontDestroyOnLoad = true;
        }

        public static T FindObjectOfType<T>() where T : Object
        {
            return (T)FindObjectOfType(typeof(T));
        }

        public static Object FindObjectOfType(Type type)
        {
            return FindObjectsOfType(type).FirstOrDefault();
        }

        public static Object[] FindObjectsOfType(Type type)
        {
            if (typeof(GameObject).IsAssignableFrom(type))
            {
                return GameObject.AllObjects().Where(g => g.activeInHierarchy).ToArray();
            }
            // Only GameObjects and their components are searched, so a type such as Mesh finds
            // nothing here. Unity also returns the loaded objects of that type.
            return GameObject.AllObjects().Where(g => g.activeInHierarchy)
                .SelectMany(g => g.mComponents).Where(c => type.IsInstanceOfType(c)).ToArray();
        }

        public static T Instantiate<T>(T original) where T : Object { return (T)Instantiate((Object)original); }

        public static T Instantiate<T>(T original, Transform parent, bool worldPositionStays) where T : Object
        {
            return (T)Instantiate((Object)original, parent, worldPositionStays);
        }

        public static Object Instantiate(Object original, Transform parent, bool instantiateInWorldSpace)
        {
            Object clone = Instantiate(original);
            Transform t = (clone as GameObject)?.transform ?? (clone as Component)?.transform;
            // By this point the copy's Awake and OnEnable have already run, before it has a
            // parent. Unity parents the copy first, so those calls see the parent, and they do not
            // run under an inactive one.
            if (t != null && parent != null) t.SetParent(parent, instantiateInWorldSpace);
            return clone;
        }

        /// <summary>
        /// Copies a GameObject (or a component's GameObject) with its children and components. Serialized fields
        /// (public or [SerializeField]) are copied; references into the copied hierarchy point at the copies.
        /// Other objects are copied by MemberwiseClone.
        /// </summary>
        public static Object Instantiate(Object original)
        {
            if (original == null) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject srcGo = original as GameObject ?? (original as Component)?.gameObject;
            if (srcGo == null)
            {
                // This is a shallow copy, so reference fields stay shared with the original. Unity
                // copies the object's serialized data into the new object.
                Object copy = (Object)original.MemberwiseClone();
                copy.mInstanceId = sNextId++;
                copy.mName = original.mName + "(Clone)";
                return copy;
            }
            var map = new Dictionary<Object, Object>();
            GameObject cloneGo = srcGo.CloneHierarchy(null, map);
            cloneGo.mName = srcGo.mName + "(Clone)";
            foreach (var pair in map.ToList())
            {
                if (pair.Key is Component src && !(src is Transform))
                {
                    CopySerializedFields(src, (Component)pair.Value, map);
                }
            }
            cloneGo.ActivateTree();
            return map[original];
        }

        static void CopySerializedFields(object src, object dst, Dictionary<Object, Object> map)
        {
            for (Type t = src.GetType(); t != null && t != typeof(Component) && t != typeof(Object); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsInitOnly || f.IsNotSerialized) continue;
                    // Auto-properties of the stand-in components keep their values in backing fields.
                    if (!f.IsPublic && f.GetCustomAttribute<SerializeField>() == null && !f.Name.EndsWith("k__BackingField")) continue;
                    // Any public, [SerializeField] or backing field is copied, even one of a type
                    // Unity cannot serialize, such as a Dictionary, which then stays shared with
                    // the original. Unity copies only serializable data and does not copy
                    // auto-property backing fields, and its other fields keep what the new
                    // component's constructor gave them.
                    f.SetValue(dst, CopyValue(f.GetValue(src), map));
                }
            }
        }

        static object CopyValue(object value, Dictionary<Object, Object> map)
        {
            if (value is Object o)
            {
                return map.TryGetValue(o, out Object mapped) ? mapped : o;
            }
            if (value is Array arr)
            {
                Array copy = (Array)arr.Clone();
                for (int i = 0; i < copy.Length; i++) copy.SetValue(CopyValue(arr.GetValue(i), map), i);
                return copy;
            }
            if (value is IList list && value.GetType().IsGenericType)
            {
                IList copy = (IList)Activator.CreateInstance(value.GetType());
                foreach (object item in list) copy.Add(CopyValue(item, map));
                return copy;
            }
            if (value != null && value.GetType().IsClass && !(value is string) && !(value is Delegate)
                && value.GetType().GetCustomAttribute<SerializableAttribute>() != null)
            {
                object copy = Activator.CreateInstance(value.GetType(), true);
                // Every instance field of the [Serializable] object is copied here, including
                // private and [NonSerialized] ones. Unity copies only its serialized fields.
                foreach (FieldInfo f in value.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                {
                    f.SetValue(copy, CopyValue(f.GetValue(value), map));
                }
                return copy;
            }
            return value;
        }
    }

    public class Component : Object
    {
        internal GameObject mGameObject;

        public GameObject gameObject { get { return mGameObject; } }

        public Transform transform { get { return mGameObject == null ? null : mGameObject.transform; } }

        public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }

        public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
        public T[] GetComponents<T>() { return gameObject.GetComponents<T>(); }
        public T GetComponentInChildren<T>(bool includeInactive = false) { return gameObject.GetComponentInChildren<T>(includeInactive); }
        public T[] GetComponentsInChildren<T>(bool includeInactive = false) { return gameObject.GetComponentsInChildren<T>(includeInactive); }
        public T GetComponentInParent<T>() { return gameObject.GetComponentInParent<T>(); }
        public T[] GetComponentsInParent<T>(bool includeInactive = false) { return gameObject.GetComponentsInParent<T>(includeInactive); }

        internal override void DestroyNow()
        {
            if (mDestroyed) return;
            if (this is Transform) throw new InvalidOperationException("Destroying the transform component is not permitted.");
            if (this is Behaviour b && b.mEnabledInScene) b.SetEnabledInScene(false);
            if (this is MonoBehaviour mb && mb.mAwoken) EngineLoop.Send(this, "OnDestroy");
            if (this is MonoBehaviour m) m.StopAllCoroutines();
            // A component that another component on this object needs through RequireComponent is
            // removed anyway. Unity refuses with an error and keeps it.
            mGameObject?.mComponents.Remove(this);
            EngineLoop.Unregister(this);
            base.DestroyNow();
        }
    }

    public class Behaviour : Component
    {
        bool mEnabled = true;
        internal bool mEnabledInScene;

        public bool enabled
        {
            get { return mEnabled; }
            set
            {
                if (mEnabled == value) return;
                mEnabled = value;
                if (gameObject != null && gameObject.activeInHierarchy) SetEnabledInScene(value);
            }
        }

        public bool isActiveAndEnabled { get { return mEnabledInScene; } }

        /// <summary>Runs OnEnable/OnDisable when the component starts or stops taking part in the scene.</summary>
        internal virtual void SetEnabledInScene(bool on)
        {
            if (mEnabledInScene == on) return;
            mEnabledInScene = on;
            EngineLoop.Send(this, on ? "OnEnable" : "OnDisable");
        }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class RequireComponent : Attribute
    {
        public Type m_Type0;
        public Type m_Type1;

        public RequireComponent(Type requiredComponent) { m_Type0 = requiredComponent; }
        /// <summary>
        /// Unity's attribute also takes a third type in m_Type2. This one holds at most two.
        /// </summary>
        public RequireComponent(Type requiredComponent, Type requiredComponent2) { m_Type0 = requiredComponent; m_Type1 = requiredComponent2; }
    }

    public sealed class GameObject : Object
    {
        static readonly List<GameObject> sRoots = new List<GameObject>();

        internal readonly List<Component> mComponents = new List<Component>();
        internal Transform mTransform;
        internal bool mDontDestroyOnLoad;
        internal bool mIsAsset;
        bool mActiveSelf = true;
        string mTag = "Untagged";

        public GameObject() : this("New Game Object") { }

        public GameObject(string name) : this(name, Type.EmptyTypes) { }

        public GameObject(string name, params Type[] components)
        {
            this.name = name;
            bool rect = components.Any(t => typeof(RectTransform).IsAssignableFrom(t));
            mTransform = rect ? new RectTransform() : new Transform();
            mTransform.mGameObject = this;
            mComponents.Add(mTransform);
            sRoots.Add(this);
            foreach (Type t in components)
            {
                if (!typeof(Transform).IsAssignableFrom(t)) AddComponent(t);
            }
        }

        /// <summary>An object of a prefab asset: outside the scene, never active, a source for Instantiate.</summary>
        internal static GameObject CreateAsset(string name, bool rect)
        {
            var go = new GameObject(name, rect ? new[] { typeof(RectTransform) } : Type.EmptyTypes);
            go.mIsAsset = true;
            sRoots.Remove(go);
            return go;
        }

        /// <summary>An object with a MeshFilter holding a mesh named after the type, and a MeshRenderer (no collider).</summary>
        public static GameObject CreatePrimitive(PrimitiveType type)
        {
            var go = new GameObject(type.ToString());
            go.AddComponent<MeshFilter>().sharedMesh = new Mesh { name = type.ToString() };
            go.AddComponent<MeshRenderer>();
            return go;
        }

        public Transform transform { get { return mTransform; } }

        public GameObject gameObject { get { return this; } }

        public int layer { get; set; }

        public bool isStatic { get; set; }

        /// <summary>
        /// This is always the active scene here. In Unity it is the scene the object belongs to,
        /// which differs for an object in another loaded scene or one kept by DontDestroyOnLoad.
        /// </summary>
        public SceneManagement.Scene scene { get { return SceneManagement.SceneManager.GetActiveScene(); } }

        public string tag
        {
            get { return mTag; }
            // Any tag is accepted here. Unity throws for a tag that is not defined in the
            // project's tag list.
            set { mTag = value ?? "Untagged"; }
        }

        public bool CompareTag(string tag) { return mTag == tag; }

        public bool activeSelf { get { return mActiveSelf; } }

        public bool activeInHierarchy
        {
            get
            {
                if (mDestroyed || !mActiveSelf || mIsAsset) return false;
                Transform p = mTransform.parent;
                return p == null || p.gameObject.activeInHierarchy;
            }
        }

        public void SetActive(bool value)
        {
            if (mActiveSelf == value) return;
            bool before = activeInHierarchy;
            mActiveSelf = value;
            if (before != activeInHierarchy)
            {
                if (value) ActivateTree(); else DeactivateTree();
            }
        }

        /// <summary>Awake and OnEnable for each component in the active part of this tree, parents first.</summary>
        internal void ActivateTree()
        {
            if (!activeInHierarchy) return;
            foreach (Component c in mComponents.ToArray())
            {
                if (c.mDestroyed) continue;
                EngineLoop.Awake(c);
                if (c is Behaviour b && b.enabled && !c.mDestroyed && activeInHierarchy) b.SetEnabledInScene(true);
            }
            foreach (Transform child in mTransform.mChildren.ToArray()) child.gameObject.ActivateTree();
        }

        internal void DeactivateTree()
        {
            foreach (Component c in mComponents.ToArray())
            {
                if (c is Behaviour b) b.SetEnabledInScene(false);
            }
            foreach (Transform child in mTransform.mChildren.ToArray())
            {
                if (child.gameObject.mActiveSelf) child.gameObject.DeactivateTree();
            }
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public Component AddComponent(Type componentType)
        {
            foreach (RequireComponent req in componentType.GetCustomAttributes<RequireComponent>(true))
            {
                foreach (Type t in new[] { req.m_Type0, req.m_Type1 })
                {
                    if (t != null && GetComponent(t) == null) AddComponent(t);
                }
            }
            if (typeof(Transform).IsAssignableFrom(componentType))
            {
                if (componentType == typeof(RectTransform) && !(mTransform is RectTransform))
                {
                    mTransform = mTransform.ToRectTransform();
                    return mTransform;
                }
                return componentType.IsInstanceOfType(mTransform) ? mTransform : null;
            }
            Component comp = (Component)Activator.CreateInstance(componentType, true);
            FillSerializedFields(comp);
            comp.mGameObject = this;
            mComponents.Add(comp);
            EngineLoop.Register(comp);
            if (activeInHierarchy)
            {
                EngineLoop.Awake(comp);
                if (comp is Behaviour b && b.enabled && !comp.mDestroyed) b.SetEnabledInScene(true);
            }
            return comp;
        }

        /// <summary>As Unity's serializer does, a serialized field of a [Serializable] class is never null.</summary>
        static void FillSerializedFields(Component comp)
        {
            for (Type t = comp.GetType(); t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    Type ft = f.FieldType;
                    if (f.GetValue(comp) != null || (!f.IsPublic && f.GetCustomAttribute<SerializeField>() == null)) continue;
                    if (ft.IsClass && !typeof(Object).IsAssignableFrom(ft) && ft.GetCustomAttribute<SerializableAttribute>() != null
                        && ft.GetConstructor(Type.EmptyTypes) != null)
                    {
                        f.SetValue(comp, Activator.CreateInstance(ft));
                    }
                }
            }
        }

        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }

        public Component GetComponent(Type type) { return mComponents.FirstOrDefault(c => !c.mDestroyed && type.IsInstanceOfType(c)); }

        public Component GetComponent(string type) { return mComponents.FirstOrDefault(c => !c.mDestroyed && c.GetType().Name == type); }

        public T[] GetComponents<T>() { return GetComponents(typeof(T)).Cast<T>().ToArray(); }

        public Component[] GetComponents(Type type) { return mComponents.Where(c => !c.mDestroyed && type.IsInstanceOfType(c)).ToArray(); }

        public void GetComponents(Type type, List<Component> results)
        {
            results.Clear();
            results.AddRange(GetComponents(type));
        }

        public T GetComponentInChildren<T>(bool includeInactive = false) { return (T)(object)GetComponentInChildren(typeof(T), includeInactive); }

        public Component GetComponentInChildren(Type type, bool includeInactive = false)
        {
            return GetComponentsInChildren(type, includeInactive).FirstOrDefault();
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive = false) { return GetComponentsInChildren(typeof(T), includeInactive).Cast<T>().ToArray(); }

        public Component[] GetComponentsInChildren(Type type, bool includeInactive = false)
        {
            var list = new List<Component>();
            CollectInChildren(type, includeInactive, list);
            return list.ToArray();
        }

        void CollectInChildren(Type type, bool includeInactive, List<Component> list)
        {
            if (!includeInactive && !activeInHierarchy) return;
            list.AddRange(GetComponents(type));
            foreach (Transform child in mTransform.mChildren) child.gameObject.CollectInChildren(type, includeInactive, list);
        }

        public T GetComponentInParent<T>() { return (T)(object)GetComponentInParent(typeof(T)); }

        public Component GetComponentInParent(Type type) { return GetComponentsInParent(type, false).FirstOrDefault(); }

        public T[] GetComponentsInParent<T>(bool includeInactive = false) { return GetComponentsInParent(typeof(T), includeInactive).Cast<T>().ToArray(); }

        public Component[] GetComponentsInParent(Type type, bool includeInactive = false)
        {
            var list = new List<Component>();
            for (Transform t = mTransform; t != null; t = t.parent)
            {
                if (includeInactive || t.gameObject.activeInHierarchy) list.AddRange(t.gameObject.GetComponents(type));
            }
            return list.ToArray();
        }

        public void SendMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
        {
            bool received = false;
            foreach (Component c in mComponents.ToArray()) received |= EngineLoop.Send(c, methodName, value);
            if (!received && options == SendMessageOptions.RequireReceiver)
            {
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
            }
        }

        public void SendMessage(string methodName, SendMessageOptions options) { SendMessage(methodName, null, options); }

        public void SendMessageUpwards(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
        {
            // options is ignored, so no error is logged when nothing receives the message. Unity
            // logs one under RequireReceiver.
            for (Transform t = mTransform; t != null; t = t.parent) t.gameObject.SendMessage(methodName, value, SendMessageOptions.DontRequireReceiver);
        }

        public void SendMessageUpwards(string methodName, SendMessageOptions options) { SendMessageUpwards(methodName, null, options); }

        public void BroadcastMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
        {
            // As in SendMessageUpwards, options is ignored here. Unity logs an error under
            // RequireReceiver when no receiver is found.
            SendMessage(methodName, value, SendMessageOptions.DontRequireReceiver);
            foreach (Transform child in mTransform.mChildren.ToArray()) child.gameObject.BroadcastMessage(methodName, value, SendMessageOptions.DontRequireReceiver);
        }

        public void BroadcastMessage(string methodName, SendMessageOptions options) { BroadcastMessage(methodName, null, options); }

        /// <summary>An active object by name, or by a path such as "Canvas/Panel" (a leading "/" means from a root).</summary>
        public static GameObject Find(string name)
        {
            if (name.Contains("/"))
            {
                string path = name.TrimStart('/');
                string first = path.Split('/')[0];
                string rest = path.Substring(first.Length).TrimStart('/');
                foreach (GameObject root in sRoots.ToArray())
                {
                    if (root.mDestroyed || root.name != first) continue;
                    Transform t = rest.Length == 0 ? root.transform : root.transform.Find(rest);
                    if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
                }
                if (!name.StartsWith("/"))
                {
                    foreach (GameObject g in AllObjects())
                    {
                        Transform t = g.transform.Find(path);
                        if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
                    }
                }
                return null;
            }
            return AllObjects().FirstOrDefault(g => g.name == name && g.activeInHierarchy);
        }

        public static GameObject FindWithTag(string tag) { return FindGameObjectWithTag(tag); }

        public static GameObject FindGameObjectWithTag(string tag) { return FindGameObjectsWithTag(tag).FirstOrDefault(); }

        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            return AllObjects().Where(g => g.mTag == tag && g.activeInHierarchy).ToArray();
        }

        /// <summary>Every live object, roots in order and each tree depth first.</summary>
        internal static IEnumerable<GameObject> AllObjects()
        {
            foreach (GameObject root in sRoots.ToArray())
            {
                if (root.mDestroyed) continue;
                foreach (GameObject g in root.SelfAndDescendants()) yield return g;
            }
        }

        internal IEnumerable<GameObject> SelfAndDescendants()
        {
            yield return this;
            foreach (Transform child in mTransform.mChildren.ToArray())
            {
                foreach (GameObject g in child.gameObject.SelfAndDescendants()) yield return g;
            }
        }

        internal static List<GameObject> Roots { get { return sRoots; } }

        internal GameObject CloneHierarchy(Transform parent, Dictionary<Object, Object> map)
        {
            GameObject clone = new GameObject(name, mTransform is RectTransform ? new[] { typeof(RectTransform) } : Type.EmptyTypes);
            clone.mActiveSelf = false;
            clone.mTag = mTag;
            clone.layer = layer;
            map[this] = clone;
            map[mTransform] = clone.mTransform;
            mTransform.CopyTo(clone.mTransform);
            if (parent != null) clone.mTransform.SetParent(parent, false);
            foreach (Component c in mComponents)
            {
                if (c is Transform || c.mDestroyed) continue;
                Component cc = (Component)Activator.CreateInstance(c.GetType(), true);
                cc.mGameObject = clone;
                clone.mComponents.Add(cc);
                EngineLoop.Register(cc);
                if (c is Behaviour b) ((Behaviour)cc).enabled = b.enabled;
                map[c] = cc;
            }
            foreach (Transform child in mTransform.mChildren)
            {
                child.gameObject.CloneHierarchy(clone.mTransform, map);
            }
            clone.mActiveSelf = mActiveSelf;
            return clone;
        }

        internal override void DestroyNow()
        {
            if (mDestroyed) return;
            if (activeInHierarchy) DeactivateTree();
            foreach (Transform child in mTransform.mChildren.ToArray()) child.gameObject.DestroyNow();
            foreach (Component c in mComponents.ToArray())
            {
                if (c is MonoBehaviour mb && mb.mAwoken) EngineLoop.Send(c, "OnDestroy");
                if (c is MonoBehaviour m) m.StopAllCoroutines();
                EngineLoop.Unregister(c);
                c.mDestroyed = true;
            }
            if (mTransform.parent != null) mTransform.parent.mChildren.Remove(mTransform);
            sRoots.Remove(this);
            base.DestroyNow();
        }
    }
}
