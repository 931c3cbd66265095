// Stand-in for the engine's render assets (UnityEngine): Mesh, Material, MaterialPropertyBlock, Shader, textures, Sprite.
// Plain storage: properties keep what is set, methods that would touch the GPU do nothing.
using System.Collections.Generic;
using UnityEngine.Experimental.Rendering;

namespace UnityEngine
{
    public sealed partial class Mesh : Object
    {
        public Vector3[] vertices { get; set; } = new Vector3[0];
        public Vector2[] uv { get; set; } = new Vector2[0];
        public Color32[] colors32 { get; set; } = new Color32[0];
        public int[] triangles { get; set; } = new int[0];

        public void Clear()
        {
            vertices = new Vector3[0];
            uv = new Vector2[0];
            colors32 = new Color32[0];
            triangles = new int[0];
        }
    }

    public partial class Material : Object
    {
        readonly Dictionary<string, object> _props = new Dictionary<string, object>();

        internal Material() { }

        public Material(Shader shader) { this.shader = shader; }

        public Material(Material source)
        {
            shader = source.shader;
            renderQueue = source.renderQueue;
            foreach (var kv in source._props) _props[kv.Key] = kv.Value;
        }

        public Shader shader { get; set; }
        public int renderQueue { get; set; }

        // There is no shader source to read property names from, so every property is taken to exist;
        // Get* then answers what was set, or the type's default.
        public bool HasProperty(string name) { return true; }
        public bool HasProperty(int nameID) { return true; }

        public void SetFloat(string name, float value) { _props[name] = value; }
        public void SetFloat(int nameID, float value) { _props[Shader.IDToName(nameID)] = value; }
        public float GetFloat(string name) { return _props.TryGetValue(name, out var v) && v is float f ? f : 0f; }
        public float GetFloat(int nameID) { return GetFloat(Shader.IDToName(nameID)); }
        public void SetColor(string name, Color value) { _props[name] = value; }
        public Color GetColor(string name) { return _props.TryGetValue(name, out var v) && v is Color c ? c : default; }
        public void SetVector(string name, Vector4 value) { _props[name] = value; }
        public Vector4 GetVector(string name) { return _props.TryGetValue(name, out var v) && v is Vector4 c ? c : default; }
        public void SetTexture(string name, Texture value) { _props[name] = value; }
        public Texture GetTexture(string name) { return _props.TryGetValue(name, out var v) ? v as Texture : null; }
    }

    public sealed partial class MaterialPropertyBlock
    {
        readonly Dictionary<string, object> _props = new Dictionary<string, object>();

        public void SetFloat(string name, float value) { _props[name] = value; }
        public void SetFloat(int nameID, float value) { _props[Shader.IDToName(nameID)] = value; }
        public float GetFloat(string name) { return _props.TryGetValue(name, out var v) && v is float f ? f : 0f; }
        public float GetFloat(int nameID) { return GetFloat(Shader.IDToName(nameID)); }
        public void SetVector(string name, Vector4 value) { _props[name] = value; }
        public void SetVector(int nameID, Vector4 value) { _props[Shader.IDToName(nameID)] = value; }
        public Vector4 GetVector(string name) { return _props.TryGetValue(name, out var v) && v is Vector4 c ? c : default; }
        public Vector4 GetVector(int nameID) { return GetVector(Shader.IDToName(nameID)); }
        public void Clear() { _props.Clear(); }
        public bool isEmpty => _props.Count == 0;

        internal void CopyFrom(MaterialPropertyBlock other)
        {
            _props.Clear();
            foreach (var kv in other._props) _props[kv.Key] = kv.Value;
        }
    }

    public sealed partial class Shader : Object
    {
        static readonly Dictionary<string, int> _ids = new Dictionary<string, int>();
        static readonly List<string> _names = new List<string>();
        static readonly Dictionary<string, Shader> _shaders = new Dictionary<string, Shader>();

        // Every name finds a shader: one placeholder per name, kept for the run.
        public static Shader Find(string name)
        {
            // Unity's Shader.Find returns null for a name that matches no shader. Here a miss
            // still yields a named placeholder, so a null check on the result never takes its
            // failure branch in this stub.
            lock (_shaders)
            {
                if (!_shaders.TryGetValue(name, out var shader))
                {
                    shader = new Shader { name = name };
                    _shaders[name] = shader;
                    DontDestroyOnLoad(shader);
                }
                return shader;
            }
        }

        // Property ids are handed out in order of first use, one per name.
        public static int PropertyToID(string name)
        {
            lock (_ids)
            {
                if (!_ids.TryGetValue(name, out int id))
                {
                    id = _names.Count;
                    _ids[name] = id;
                    _names.Add(name);
                }
                return id;
            }
        }

        internal static string IDToName(int id)
        {
            lock (_ids) return id >= 0 && id < _names.Count ? _names[id] : "#" + id;
        }
    }

    public partial class Texture : Object
    {
        public virtual int width { get; set; }
        public virtual int height { get; set; }
    }

    public sealed partial class Texture2D : Texture
    {
        public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, true) { }

        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain)
        {
            this.width = width;
            this.height = height;
            format = textureFormat;
        }

        public TextureFormat format { get; private set; }

        // No pixels are kept: every sample reads as opaque white, so alpha tests pass.
        public Color GetPixelBilinear(float u, float v) { return new Color(1f, 1f, 1f, 1f); }
    }

    public partial class RenderTexture : Texture
    {
    }

    public sealed partial class Sprite : Object
    {
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) { return Create(texture, rect, pivot, 100f); }

        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit)
        {
            return new Sprite
            {
                texture = texture,
                rect = rect,
                textureRect = rect,
                pivot = new Vector2(pivot.x * rect.width, pivot.y * rect.height),
                pixelsPerUnit = pixelsPerUnit,
            };
        }

        public Vector2 pivot { get; private set; }
    }

    public partial struct RenderTextureDescriptor
    {
        public RenderTextureDescriptor(int width, int height) : this(width, height, RenderTextureFormat.Default, 0) { }
        public RenderTextureDescriptor(int width, int height, RenderTextureFormat colorFormat) : this(width, height, colorFormat, 0) { }
        public RenderTextureDescriptor(int width, int height, RenderTextureFormat colorFormat, int depthBufferBits) : this(width, height, colorFormat, depthBufferBits, 1) { }
        public RenderTextureDescriptor(int width, int height, RenderTextureFormat colorFormat, int depthBufferBits, int mipCount) : this(width, height, colorFormat, depthBufferBits, mipCount, RenderTextureReadWrite.Default) { }
        public RenderTextureDescriptor(int width, int height, RenderTextureFormat colorFormat, int depthBufferBits, int mipCount, RenderTextureReadWrite readWrite) : this()
        {
            this.width = width;
            this.height = height;
            this.colorFormat = colorFormat;
            this.depthBufferBits = depthBufferBits;
            this.mipCount = mipCount;
            // Default counts as sRGB here whatever the project's color space. In Unity, Default
            // follows the project setting and gives sRGB only in a linear color space project.
            sRGB = readWrite != RenderTextureReadWrite.Linear;
            volumeDepth = 1;
            msaaSamples = 1;
            dimension = UnityEngine.Rendering.TextureDimension.Tex2D;
        }
        public RenderTextureDescriptor(int width, int height, GraphicsFormat colorFormat, int depthBufferBits) : this(width, height, colorFormat, depthBufferBits, 1) { }
        public RenderTextureDescriptor(int width, int height, GraphicsFormat colorFormat, int depthBufferBits, int mipCount) : this(width, height, RenderTextureFormat.Default, depthBufferBits, mipCount)
        {
            graphicsFormat = colorFormat;
        }
        public RenderTextureDescriptor(int width, int height, GraphicsFormat colorFormat, GraphicsFormat depthStencilFormat) : this(width, height, colorFormat, depthStencilFormat, 1) { }
        public RenderTextureDescriptor(int width, int height, GraphicsFormat colorFormat, GraphicsFormat depthStencilFormat, int mipCount) : this(width, height, colorFormat, 0, mipCount)
        {
            this.depthStencilFormat = depthStencilFormat;
        }
    }
}
