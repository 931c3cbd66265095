// Stand-in for UnityEngine.Object: names, instance ids, destroyed-equals-null, Destroy/Instantiate/Find.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public enum HideFlags
    {
        None = 0, HideInHierarchy = 1, HideInInspector = 2, DontSaveInEditor = 4, NotEditable = 8,
        DontSaveInBuild = 16, DontUnloadUnusedAsset = 32, DontSave = 52, HideAndDontSave = 61
    }

    public partial class Object
    {
        static int s_NextId;
        internal int m_InstanceID = System.Threading.Interlocked.Increment(ref s_NextId);
        internal bool m_Destroyed;
        string m_Name = "";

        public string name { get { return GetName(); } set { SetName(value); } }
        internal virtual string GetName() { return m_Name; }
        internal virtual void SetName(string value) { m_Name = value ?? ""; }
        public HideFlags hideFlags { get; set; }

        public int GetInstanceID() { return m_InstanceID; }
        public override int GetHashCode() { return m_InstanceID; }
        public override bool Equals(object other) { return other is Object o ? this == o : other == null && !this; }
        public override string ToString() { return m_Destroyed ? "null" : name + " (" + GetType().FullName + ")"; }

        static bool IsNull(Object o) { return ReferenceEquals(o, null) || o.m_Destroyed; }
        public static bool operator ==(Object x, Object y)
        {
            bool xn = IsNull(x), yn = IsNull(y);
            if (xn || yn) return xn && yn;
            return ReferenceEquals(x, y);
        }
        public static bool operator !=(Object x, Object y) { return !(x == y); }
        public static implicit operator bool(Object exists) { return !IsNull(exists); }

        // Destroy takes effect at the end of the current frame (StubPlayer.RunFrame).
        public static void Destroy(Object obj) { Destroy(obj, 0f); }
        public static void Destroy(Object obj, float t)
        {
            if (IsNull(obj)) return;
            StubPlayer.QueueDestroy(obj, t);
        }
        public static void DestroyImmediate(Object obj) { DestroyImmediate(obj, false); }
        /// <summary>
        /// allowDestroyingAssets is ignored, and any object passed in is marked destroyed. Unity
        /// refuses to destroy an asset unless this argument is true and logs an error instead.
        /// </summary>
        public static void DestroyImmediate(Object obj, bool allowDestroyingAssets)
        {
            if (IsNull(obj)) return;
            obj.DestroyNow();
        }
        public static void DestroyObject(Object obj) { Destroy(obj); }

        internal virtual void DestroyNow() { m_Destroyed = true; }

        public static void DontDestroyOnLoad(Object target)
        {
            var go = target as GameObject ?? (target as Component)?.gameObject;
            // This stub marks the root of the target's hierarchy even when the target is a child
            // object. Unity applies DontDestroyOnLoad only to root GameObjects or components on
            // them, and logs a warning otherwise.
            if (go != null) go.transform.root.gameObject.m_DontDestroyOnLoad = true;
        }

        public static T Instantiate<T>(T original) where T : Object { return (T)Instantiate((Object)original); }
        public static T Instantiate<T>(T original, Transform parent) where T : Object { return (T)Instantiate((Object)original, parent, false); }
        public static T Instantiate<T>(T original, Transform parent, bool worldPositionStays) where T : Object { return (T)Instantiate((Object)original, parent, worldPositionStays); }
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object { return (T)Instantiate((Object)original, position, rotation); }
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation, Transform parent) where T : Object { return (T)Instantiate((Object)original, position, rotation, parent); }
        public static Object Instantiate(Object original) { return Clone(original, null, true, null); }
        public static Object Instantiate(Object original, Transform parent) { return Clone(original, parent, false, null); }
        public static Object Instantiate(Object original, Transform parent, bool instantiateInWorldSpace) { return Clone(original, parent, instantiateInWorldSpace, null); }
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) { return Clone(original, null, true, t => { t.position = position; t.rotation = rotation; }); }
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation, Transform parent)
        {
            return Clone(original, parent, true, t => { t.position = position; t.rotation = rotation; });
        }

        static Object Clone(Object original, Transform parent, bool worldStays, Action<Transform> place)
        {
            if (IsNull(original)) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject srcGo = original as GameObject ?? (original as Component)?.gameObject;
            if (srcGo == null)
            {
                var copy = original.CloneShallow();
                copy.name = original.name + "(Clone)";
                return copy;
            }
            var map = new Dictionary<Object, Object>();
            var go = CloneTree(srcGo, map);
            foreach (var v in new List<Object>(map.Values)) RepointFields(v, map);
            foreach (var v in new List<Object>(map.Values))
                if (v is Component && v is ISerializationCallbackReceiver after) Guard(after.OnAfterDeserialize);
            go.name = srcGo.name + "(Clone)";
            go.m_Building = true;
            if (parent != null) go.transform.SetParent(parent, worldStays);
            place?.Invoke(go.transform);
            go.m_Building = false;
            go.ActivateTree();
            return original is GameObject ? go : map[original];
        }

        static void Guard(Action a)
        {
            try { a(); } catch (Exception e) { Debug.LogException(e); }
        }

        internal Object CloneShallow()
        {
            var c = (Object)MemberwiseClone();
            c.m_InstanceID = System.Threading.Interlocked.Increment(ref s_NextId);
            c.m_Destroyed = false;
            return c;
        }

        static GameObject CloneTree(GameObject src, Dictionary<Object, Object> map)
        {
            var go = new GameObject(src.name, src.m_ActiveSelf, src.layer, src.tag);
            map[src] = go;
            foreach (var c in src.m_Components)
            {
                if (c.m_Destroyed) continue;
                if (c is ISerializationCallbackReceiver before) Guard(before.OnBeforeSerialize);
                var cc = c is Transform ? (Component)c.CloneShallow() : (Component)c.CloneComponent();
                cc.ResetForClone(go);
                if (cc is Transform t) go.ReplaceTransform(t);
                else go.m_Components.Add(cc);
                map[c] = cc;
            }
            foreach (Transform child in src.transform.m_Children.ToArray())
            {
                var cgo = CloneTree(child.gameObject, map);
                cgo.transform.SetParentRaw(go.transform, -1);
            }
            return go;
        }

        // Like Unity: a new instance keeps its own non-serialized state; serialized fields (public or
        // [SerializeField]) are copied, lists, arrays and [Serializable] classes as copies. Stand-in base classes
        // copy every field. UnityEvents start empty (runtime listeners are not copied).
        Object CloneComponent()
        {
            Object c;
            try { c = (Object)Activator.CreateInstance(GetType(), true); }
            catch (Exception) { return CloneShallow(); }
            int id = c.m_InstanceID;
            for (var t = GetType(); t != null && t != typeof(object); t = t.BaseType)
            {
                bool stub = t.Assembly == typeof(Object).Assembly;
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    // Skipping the field leaves the clone with the event made by its own
                    // constructor or field initializer, so persistent listeners set in the
                    // Inspector are dropped as well. Unity copies those as serialized data.
                    if (IsUnityEvent(f.FieldType)) continue;
                    if (!stub && !IsSerialized(f)) continue;
                    var v = f.GetValue(this);
                    f.SetValue(c, stub ? CopyContainer(v) : CopyValue(v, 0));
                }
            }
            c.m_InstanceID = id;
            c.m_Destroyed = false;
            return c;
        }

        static bool IsUnityEvent(Type t)
        {
            for (; t != null; t = t.BaseType) if (t.FullName == "UnityEngine.Events.UnityEventBase") return true;
            return false;
        }

        // Stand-in fields: lists, arrays and dictionaries get their own container, other values are shared.
        static object CopyContainer(object v)
        {
            if (v is Array a) return a.Clone();
            if ((v is System.Collections.IList || v is System.Collections.IDictionary) && v.GetType().IsGenericType)
            {
                try { return Activator.CreateInstance(v.GetType(), v); } catch (Exception) { }
            }
            return v;
        }

        static readonly MethodInfo s_MemberwiseClone = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);
        static object CopyValue(object v, int depth)
        {
            if (v == null || v is string || v is Object || v.GetType().IsValueType && v.GetType().IsPrimitive || depth > 8) return v;
            var type = v.GetType();
            if (v is Array a)
            {
                var r = (Array)a.Clone();
                for (int i = 0; i < r.Length; i++) r.SetValue(CopyValue(r.GetValue(i), depth + 1), i);
                return r;
            }
            if (v is System.Collections.IList l && type.IsGenericType)
            {
                var r = (System.Collections.IList)Activator.CreateInstance(type);
                foreach (var e in l) r.Add(CopyValue(e, depth + 1));
                return r;
            }
            if (type.IsClass && type.IsDefined(typeof(SerializableAttribute), false) && !(v is Delegate))
            {
                var r = s_MemberwiseClone.Invoke(v, null);
                for (var t = type; t != null && t != typeof(object); t = t.BaseType)
                    foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        if (!f.FieldType.IsPrimitive) f.SetValue(r, CopyValue(f.GetValue(v), depth + 1));
                return r;
            }
            return v;
        }

        static bool IsSerialized(FieldInfo f)
        {
            if (f.IsDefined(typeof(NonSerializedAttribute), false) || !(f.IsPublic || f.IsDefined(typeof(SerializeField), false))) return false;
            var ft = f.FieldType;
            if (typeof(Delegate).IsAssignableFrom(ft) || typeof(System.Collections.IDictionary).IsAssignableFrom(ft)) return false;
            return true;
        }

        static void RepointFields(Object o, Dictionary<Object, Object> map)
        {
            if (!(o is Component) || o is Transform) return;
            for (var t = o.GetType(); t != null && t != typeof(Component); t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.Name == nameof(Component.m_GameObject)) continue;
                    var v = f.GetValue(o);
                    if (v is Object ov) { if (map.TryGetValue(ov, out var nv)) f.SetValue(o, nv); }
                    else if (v is System.Collections.IList list && !list.IsReadOnly)
                    {
                        for (int i = 0; i < list.Count; i++)
                            if (list[i] is Object e && map.TryGetValue(e, out var ne)) list[i] = ne;
                    }
                }
        }

        public static T[] FindObjectsOfType<T>() where T : Object { return FindObjectsOfType<T>(false); }
        public static T[] FindObjectsOfType<T>(bool includeInactive) where T : Object
        {
            var l = new List<T>();
            foreach (var o in FindAll(typeof(T), includeInactive)) l.Add((T)o);
            return l.ToArray();
        }
        public static Object[] FindObjectsOfType(Type type) { return new List<Object>(FindAll(type, false)).ToArray(); }
        public static Object[] FindObjectsOfType(Type type, bool includeInactive) { return new List<Object>(FindAll(type, includeInactive)).ToArray(); }

        static IEnumerable<Object> FindAll(Type type, bool includeInactive)
        {
            foreach (var go in GameObject.s_All.ToArray())
            {
                if (go.m_Destroyed || (!includeInactive && !go.activeInHierarchy)) continue;
                if (type.IsInstanceOfType(go)) yield return go;
                foreach (var c in go.m_Components.ToArray())
                    if (!c.m_Destroyed && type.IsInstanceOfType(c)) yield return c;
            }
        }
    }

    public class UnityException : Exception
    {
        public UnityException() { }
        public UnityException(string message) : base(message) { }
        public UnityException(string message, Exception innerException) : base(message, innerException) { }
    }
}
