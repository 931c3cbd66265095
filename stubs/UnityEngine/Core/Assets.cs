// Stand-in for UnityEngine asset loading: TextAsset, Resources (from a folder the host sets), AssetBundle (a zip
// archive whose entries are assets named by their path), the load requests and Caching.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Text;
using System.Text.Json;

namespace UnityEngine
{
    public class TextAsset : Object
    {
        byte[] m_Bytes;
        public TextAsset() : this("") { }
        public TextAsset(string text) { m_Bytes = Encoding.UTF8.GetBytes(text ?? ""); }
        internal TextAsset(byte[] bytes) { m_Bytes = bytes ?? new byte[0]; }
        public byte[] bytes { get { return m_Bytes; } }
        public string text { get { return Encoding.UTF8.GetString(m_Bytes); } }
        public override string ToString() { return text; }
    }

    // Turns the bytes of one entry into an asset of the requested type.
    internal static class AssetFactory
    {
        static readonly string[] s_TextExt = { ".txt", ".bytes", ".json", ".xml", ".lua", ".csv", ".tab", ".html", ".htm", ".yaml", ".md" };
        static readonly Dictionary<string, string> s_TypeByExt = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { ".prefab", "UnityEngine.GameObject" }, { ".png", "UnityEngine.Texture2D" }, { ".jpg", "UnityEngine.Texture2D" },
            { ".tga", "UnityEngine.Texture2D" }, { ".mat", "UnityEngine.Material" }, { ".ogg", "UnityEngine.AudioClip" },
            { ".wav", "UnityEngine.AudioClip" }, { ".mp3", "UnityEngine.AudioClip" }, { ".ttf", "UnityEngine.Font" },
            { ".asset", "UnityEngine.ScriptableObject" },
        };

        // Whether an entry can be loaded as the requested type (LoadAllAssets(type)).
        internal static bool Fits(string path, Type type)
        {
            if (type == null || type == typeof(Object)) return true;
            var g = GuessType(path);
            if (g == typeof(ScriptableObject)) return typeof(ScriptableObject).IsAssignableFrom(type) || type == typeof(TextAsset);
            return type.IsAssignableFrom(g);
        }

        // A ScriptableObject asset may name its class in "$type" (or "m_Script").
        static Type DeclaredType(byte[] bytes)
        {
            try
            {
                using (var doc = JsonDocument.Parse(Encoding.UTF8.GetString(bytes).TrimStart('\uFEFF')))
                {
                    if (doc.RootElement.ValueKind != JsonValueKind.Object) return null;
                    foreach (var key in new[] { "$type", "m_Script" })
                        if (doc.RootElement.TryGetProperty(key, out var v) && v.ValueKind == JsonValueKind.String)
                            foreach (var a in AppDomain.CurrentDomain.GetAssemblies())
                            {
                                var t = a.GetType(v.GetString());
                                if (t != null && typeof(ScriptableObject).IsAssignableFrom(t)) return t;
                            }
                }
            }
            catch (JsonException) { }
            return null;
        }

        internal static bool IsText(string path) { return Array.IndexOf(s_TextExt, Path.GetExtension(path).ToLowerInvariant()) >= 0; }

        internal static Type GuessType(string path)
        {
            if (IsText(path)) return typeof(TextAsset);
            if (s_TypeByExt.TryGetValue(Path.GetExtension(path), out var n)) return typeof(Object).Assembly.GetType(n) ?? typeof(TextAsset);
            return typeof(TextAsset);
        }

        internal static Object Create(string path, Func<byte[]> read, Type type)
        {
            if (type == null || type == typeof(Object)) type = GuessType(path);
            string name = Path.GetFileNameWithoutExtension(path);
            if (type == typeof(ScriptableObject))
            {
                var bytes = read();
                type = DeclaredType(bytes) ?? typeof(TextAsset);
                read = () => bytes;
            }
            Object o;
            if (type == typeof(TextAsset)) o = new TextAsset(read());
            else if (typeof(ScriptableObject).IsAssignableFrom(type)) o = FromJson(type, read(), path);
            else if (type == typeof(GameObject)) o = NewPrefab(name);
            else if (typeof(Component).IsAssignableFrom(type)) o = NewPrefab(name).AddComponent(type == typeof(Component) ? typeof(Transform) : type);
            else if (typeof(Object).IsAssignableFrom(type) && !type.IsAbstract) o = Blank(type);
            else return null;
            if (o == null) return null;
            o.name = name;
            return o;
        }

        // A prefab asset: outside the scene and never active, so its components do not wake.
        static GameObject NewPrefab(string name)
        {
            var go = new GameObject(name);
            Transform.s_Roots.Remove(go.transform);
            GameObject.s_All.Remove(go);
            go.m_IsAsset = true;
            return go;
        }

        static Object Blank(Type type)
        {
            try { return (Object)Activator.CreateInstance(type, true); }
            catch (MissingMethodException) { }
            ConstructorInfo best = null;
            foreach (var c in type.GetConstructors(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                if (best == null || c.GetParameters().Length < best.GetParameters().Length) best = c;
            if (best != null)
            {
                try
                {
                    var ps = best.GetParameters();
                    var args = new object[ps.Length];
                    for (int i = 0; i < ps.Length; i++) args[i] = ps[i].ParameterType.IsValueType ? Activator.CreateInstance(ps[i].ParameterType) : null;
                    return (Object)best.Invoke(args);
                }
                catch (TargetInvocationException) { }
            }
            return (Object)System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(type);
        }

        static readonly JsonSerializerOptions s_Json = new JsonSerializerOptions { IncludeFields = true, PropertyNameCaseInsensitive = true };

        static void Fill(ScriptableObject so, JsonElement root)
        {
            for (var t = so.GetType(); t != null && t != typeof(ScriptableObject); t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (!(f.IsPublic || f.IsDefined(typeof(SerializeField), false)) || f.IsDefined(typeof(NonSerializedAttribute), false) || f.IsInitOnly) continue;
                    if (typeof(Object).IsAssignableFrom(f.FieldType) || !root.TryGetProperty(f.Name, out var v)) continue;
                    try { f.SetValue(so, JsonSerializer.Deserialize(v.GetRawText(), f.FieldType, s_Json)); }
                    catch (Exception e) { Debug.LogWarning("asset field " + t.Name + "." + f.Name + ": " + e.Message); }
                }
        }

        // A ScriptableObject asset is the JSON of its serialized fields (public and [SerializeField]).
        internal static ScriptableObject FromJson(Type type, byte[] bytes, string path)
        {
            var so = (ScriptableObject)Activator.CreateInstance(type, true);
            string text = Encoding.UTF8.GetString(bytes ?? new byte[0]).TrimStart('\uFEFF');
            if (text.Trim().Length > 0)
            {
                JsonDocument parsed;
                try { parsed = JsonDocument.Parse(text); }
                catch (JsonException e) { Debug.LogError("asset " + path + " is not the JSON of a " + type.Name + ": " + e.Message); return null; }
                using (var doc = parsed)
                {
                    if (doc.RootElement.ValueKind == JsonValueKind.Object) Fill(so, doc.RootElement);
                }
            }
            (so as ISerializationCallbackReceiver)?.OnAfterDeserialize();
            so.SendMessage("Awake");
            so.SendMessage("OnEnable");
            return so;
        }
    }

    public sealed partial class GameObject
    {
        internal bool m_IsAsset;
    }

    public class ResourceRequest : AsyncOperation
    {
        internal Object m_Asset;
        public Object asset { get { return m_Asset; } }
    }

    public static class Resources
    {
        // The folder standing in for the game's Resources; set by the host.
        public static string rootPath { get; set; } = Path.Combine(Directory.GetCurrentDirectory(), "Resources");

        static readonly Dictionary<string, Object> s_Loaded = new Dictionary<string, Object>();

        // path has no extension: the first file whose name without extension matches is used.
        static string FindFile(string path)
        {
            if (string.IsNullOrEmpty(rootPath) || path == null) return null;
            string full = Path.Combine(rootPath, path.Replace('\\', '/'));
            string dir = Path.GetDirectoryName(full), file = Path.GetFileName(full);
            if (!Directory.Exists(dir)) return null;
            if (File.Exists(full)) return full;
            foreach (var f in Directory.GetFiles(dir, file + ".*"))
                if (string.Equals(Path.GetFileNameWithoutExtension(f), file, StringComparison.OrdinalIgnoreCase) && !f.EndsWith(".meta")) return f;
            return null;
        }

        public static Object Load(string path) { return Load(path, typeof(Object)); }
        public static T Load<T>(string path) where T : Object { return Load(path, typeof(T)) as T; }
        public static Object Load(string path, Type systemTypeInstance)
        {
            string key = path + "|" + systemTypeInstance.FullName;
            if (s_Loaded.TryGetValue(key, out var cached) && cached) return cached;
            string file = FindFile(path);
            if (file == null) return null;
            // Unity returns null when the asset at path is not of the requested type. Here Create
            // is handed the type as asked, so Load<Texture2D> of a .txt file yields a blank
            // Texture2D instead of null.
            var o = AssetFactory.Create(file, () => File.ReadAllBytes(file), systemTypeInstance);
            if (o != null) s_Loaded[key] = o;
            return o;
        }
        public static Object[] LoadAll(string path) { return LoadAll(path, typeof(Object)); }
        public static T[] LoadAll<T>(string path) where T : Object
        {
            var all = LoadAll(path, typeof(T));
            var r = new T[all.Length];
            for (int i = 0; i < all.Length; i++) r[i] = (T)all[i];
            return r;
        }
        public static Object[] LoadAll(string path, Type systemTypeInstance)
        {
            var l = new List<Object>();
            string dir = Path.Combine(rootPath ?? "", path ?? "");
            if (Directory.Exists(dir))
                foreach (var f in Directory.GetFiles(dir))
                {
                    if (f.EndsWith(".meta") || !AssetFactory.Fits(f, systemTypeInstance)) continue;
                    string rel = Path.GetRelativePath(rootPath, f).Replace('\\', '/');
                    var o = Load(rel.Substring(0, rel.Length - Path.GetExtension(rel).Length), systemTypeInstance);
                    if (o != null) l.Add(o);
                }
            else if (Load(path, systemTypeInstance) is Object one) l.Add(one);
            return l.ToArray();
        }
        public static void UnloadAsset(Object assetToUnload)
        {
            // This only removes the object from the load cache, so the next Load creates a new
            // one. Unity's UnloadAsset frees the asset's loaded data.
            foreach (var kv in new List<KeyValuePair<string, Object>>(s_Loaded))
                if (ReferenceEquals(kv.Value, assetToUnload)) s_Loaded.Remove(kv.Key);
        }
        /// <summary>
        /// Nothing is freed and the operation is done at once. In Unity this unloads every asset
        /// that nothing references.
        /// </summary>
        public static AsyncOperation UnloadUnusedAssets() { return AsyncOperation.Done(); }
        /// <summary>
        /// This builds an asset of T from no bytes, named after path. Unity returns the engine's
        /// own built-in resource of that name.
        /// </summary>
        public static T GetBuiltinResource<T>(string path) where T : Object { return AssetFactory.Create(path, () => new byte[0], typeof(T)) as T; }
    }

    public class AssetBundle : Object
    {
        static readonly List<AssetBundle> s_Loaded = new List<AssetBundle>();
        ZipArchive m_Zip;
        readonly Dictionary<string, Object> m_Assets = new Dictionary<string, Object>(StringComparer.OrdinalIgnoreCase);

        public static AssetBundle LoadFromFile(string path) { return LoadFromFile(path, 0, 0); }
        public static AssetBundle LoadFromFile(string path, uint crc) { return LoadFromFile(path, crc, 0); }
        /// <summary>
        /// crc is ignored here. Unity checks a nonzero crc against the bundle's content and gives
        /// an error on a mismatch.
        /// </summary>
        public static AssetBundle LoadFromFile(string path, uint crc, ulong offset)
        {
            try
            {
                if (!File.Exists(path)) { Debug.LogError("Unable to open archive file: " + path); return null; }
                var bytes = File.ReadAllBytes(path);
                if (offset > 0)
                {
                    if ((long)offset >= bytes.LongLength) return null;
                    var rest = new byte[bytes.LongLength - (long)offset];
                    Array.Copy(bytes, (long)offset, rest, 0, rest.LongLength);
                    bytes = rest;
                }
                var ab = Open(bytes, Path.GetFileName(path));
                if (ab == null) Debug.LogError("Unable to read header from archive file: " + path);
                return ab;
            }
            catch (IOException e) { Debug.LogError("Unable to open archive file: " + path + " " + e.Message); return null; }
        }
        public static AssetBundle LoadFromMemory(byte[] binary) { return LoadFromMemory(binary, 0); }
        /// <summary>
        /// crc is ignored here as well.
        /// </summary>
        public static AssetBundle LoadFromMemory(byte[] binary, uint crc) { return Open(binary, "memory"); }

        public static AssetBundleCreateRequest LoadFromFileAsync(string path) { return LoadFromFileAsync(path, 0, 0); }
        public static AssetBundleCreateRequest LoadFromFileAsync(string path, uint crc) { return LoadFromFileAsync(path, crc, 0); }
        public static AssetBundleCreateRequest LoadFromFileAsync(string path, uint crc, ulong offset)
        {
            // The bundle is read in full before this returns, and the request only reports
            // completion a frame later. Unity reads it in the background.
            var r = new AssetBundleCreateRequest { m_Bundle = LoadFromFile(path, crc, offset) };
            r.CompleteNextFrame();
            return r;
        }

        internal static AssetBundle Open(byte[] bytes, string name)
        {
            if (bytes == null) return null;
            try
            {
                // The bytes must form a zip archive. Any other data, Unity's own bundle format
                // included, ends in null.
                var ab = new AssetBundle { m_Zip = new ZipArchive(new MemoryStream(bytes, false), ZipArchiveMode.Read) };
                ab.name = name;
                s_Loaded.Add(ab);
                return ab;
            }
            catch (InvalidDataException) { return null; }
        }

        IEnumerable<ZipArchiveEntry> Entries()
        {
            if (m_Zip == null) yield break;
            foreach (var e in m_Zip.Entries) if (e.Length > 0 || !e.FullName.EndsWith("/")) yield return e;
        }
        ZipArchiveEntry FindEntry(string name)
        {
            if (name == null) return null;
            name = name.Replace('\\', '/');
            foreach (var e in Entries())
                if (string.Equals(e.FullName, name, StringComparison.OrdinalIgnoreCase)) return e;
            foreach (var e in Entries())
                if (string.Equals(Path.GetFileNameWithoutExtension(e.FullName), name, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(Path.GetFileName(e.FullName), name, StringComparison.OrdinalIgnoreCase)) return e;
            foreach (var e in Entries())
            {
                string full = e.FullName;
                string noExt = full.Substring(0, full.Length - Path.GetExtension(full).Length);
                if (string.Equals(noExt, name, StringComparison.OrdinalIgnoreCase)) return e;
            }
            return null;
        }
        static byte[] Read(ZipArchiveEntry e)
        {
            using (var s = e.Open())
            using (var ms = new MemoryStream())
            {
                s.CopyTo(ms);
                return ms.ToArray();
            }
        }
        Object LoadEntry(ZipArchiveEntry e, Type type)
        {
            if (type == null) type = typeof(Object);
            string key = e.FullName + "|" + type.FullName;
            if (m_Assets.TryGetValue(key, out var o) && o) return o;
            o = AssetFactory.Create(e.FullName, () => Read(e), type);
            if (o != null) m_Assets[key] = o;
            return o;
        }

        public bool Contains(string name) { return FindEntry(name) != null; }
        public string[] GetAllAssetNames()
        {
            var l = new List<string>();
            foreach (var e in Entries()) l.Add(e.FullName.ToLowerInvariant());
            return l.ToArray();
        }

        public Object LoadAsset(string name) { return LoadAsset(name, typeof(Object)); }
        public T LoadAsset<T>(string name) where T : Object { return LoadAsset(name, typeof(T)) as T; }
        public Object LoadAsset(string name, Type type)
        {
            var e = FindEntry(name);
            return e == null ? null : LoadEntry(e, type);
        }
        public Object[] LoadAllAssets() { return LoadAllAssets(typeof(Object)); }
        public T[] LoadAllAssets<T>() where T : Object
        {
            var all = LoadAllAssets(typeof(T));
            var r = new T[all.Length];
            for (int i = 0; i < all.Length; i++) r[i] = (T)all[i];
            return r;
        }
        public Object[] LoadAllAssets(Type type)
        {
            var l = new List<Object>();
            foreach (var e in Entries())
            {
                if (!AssetFactory.Fits(e.FullName, type)) continue;
                var o = LoadEntry(e, type);
                if (o != null && type.IsInstanceOfType(o)) l.Add(o);
            }
            return l.ToArray();
        }

        public AssetBundleRequest LoadAssetAsync(string name) { return LoadAssetAsync(name, typeof(Object)); }
        public AssetBundleRequest LoadAssetAsync<T>(string name) { return LoadAssetAsync(name, typeof(T)); }
        /// <summary>
        /// The asset is loaded at once and only reported a frame later. Unity loads it in the
        /// background.
        /// </summary>
        public AssetBundleRequest LoadAssetAsync(string name, Type type) { return Request(new[] { LoadAsset(name, type) }); }
        public AssetBundleRequest LoadAllAssetsAsync() { return Request(LoadAllAssets()); }
        public AssetBundleRequest LoadAllAssetsAsync<T>() { return Request(LoadAllAssets(typeof(T))); }
        public AssetBundleRequest LoadAllAssetsAsync(Type type) { return Request(LoadAllAssets(type)); }
        static AssetBundleRequest Request(Object[] assets)
        {
            var r = new AssetBundleRequest { m_Assets = assets[0] == null && assets.Length == 1 ? new Object[0] : assets };
            r.CompleteNextFrame();
            return r;
        }

        public void Unload(bool unloadAllLoadedObjects)
        {
            if (unloadAllLoadedObjects)
                foreach (var o in m_Assets.Values) if (o) DestroyImmediate(o);
            m_Assets.Clear();
            m_Zip?.Dispose();
            m_Zip = null;
            s_Loaded.Remove(this);
            m_Destroyed = true;
        }
    }

    public class AssetBundleCreateRequest : AsyncOperation
    {
        internal AssetBundle m_Bundle;
        public AssetBundle assetBundle { get { return m_Bundle; } }
    }

    public class AssetBundleRequest : ResourceRequest
    {
        internal Object[] m_Assets;
        public new Object asset { get { return m_Assets.Length > 0 ? m_Assets[0] : null; } }
        public Object[] allAssets { get { return m_Assets; } }
    }

    public static class Caching
    {
        /// <summary>
        /// Nothing is cleared and true is always returned. Unity deletes the cached bundles and
        /// returns false when the cache is in use.
        /// </summary>
        public static bool ClearCache() { return true; }
        public static bool ClearCache(int expiration) { return true; }
        public static bool ready { get { return true; } }
    }
}
