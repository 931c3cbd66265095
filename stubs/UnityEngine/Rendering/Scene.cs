// Stand-in for the engine's scene rendering components (UnityEngine): Camera, renderers, MeshFilter, lights, probes, projector, terrain.
// Plain storage: properties keep what is set, methods do nothing.
namespace UnityEngine
{
    public sealed partial class Camera : Behaviour
    {
        public delegate void CameraCallback(Camera cam);

        // The first enabled camera tagged MainCamera, as the engine answers it.
        public static Camera main
        {
            get
            {
                foreach (var cam in FindObjectsOfType<Camera>())
                    if (cam.isActiveAndEnabled && cam.CompareTag("MainCamera")) return cam;
                return null;
            }
        }

        public float nearClipPlane { get; set; } = 0.3f;
        public float farClipPlane { get; set; } = 1000f;
        public bool orthographic { get; set; }
        public float aspect { get; set; } = 16f / 9f;
        public int pixelWidth { get; set; } = 1920;
        public int pixelHeight { get; set; } = 1080;

        // A simple projection over the camera's position and rotation (its scale, as in the engine, plays no
        // part; no clipping): orthographic or perspective, with the screen centre at the camera's forward axis.
        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 local = transform != null ? Quaternion.Inverse(transform.rotation) * (position - transform.position) : position;
            float halfH = orthographic ? orthographicSize : Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad) * Mathf.Max(local.z, 1e-5f);
            if (halfH == 0f) halfH = 1f;
            float halfW = halfH * aspect;
            return new Vector3((local.x / halfW * 0.5f + 0.5f) * pixelWidth, (local.y / halfH * 0.5f + 0.5f) * pixelHeight, local.z);
        }
    }

    public partial class Renderer : Component
    {
        MaterialPropertyBlock _block;

        Material _material;
        Renderer _materialOwner;    // the renderer the material was copied for (a clone copies the field, not the ownership)

        public Material sharedMaterial
        {
            get { return _material; }
            set { _material = value; _materialOwner = null; }
        }

        public Material[] sharedMaterials { get; set; } = new Material[0];

        // Like the engine, reading material gives the renderer its own copy of the shared material.
        public Material material
        {
            get
            {
                if (_material != null && _materialOwner != this) { _material = new Material(_material); _materialOwner = this; }
                return _material;
            }
            set { _material = value; _materialOwner = value != null ? this : null; }
        }

        public Material[] materials
        {
            get { return sharedMaterials; }
            set { sharedMaterials = value ?? new Material[0]; }
        }

        // Keeps a fresh copy each time, so a cloned renderer never writes into the original's block.
        public void SetPropertyBlock(MaterialPropertyBlock properties)
        {
            if (properties == null) { _block = null; return; }
            _block = new MaterialPropertyBlock();
            _block.CopyFrom(properties);
        }

        public void GetPropertyBlock(MaterialPropertyBlock dest)
        {
            if (_block != null) dest.CopyFrom(_block);
            else dest.Clear();
        }
    }

    public partial class MeshRenderer : Renderer
    {
    }

    public partial class SkinnedMeshRenderer : Renderer
    {
    }

    public sealed partial class LineRenderer : Renderer
    {
    }

    public sealed partial class TrailRenderer : Renderer
    {
    }

    public sealed partial class SpriteRenderer : Renderer
    {
    }

    public sealed partial class ParticleSystemRenderer : Renderer
    {
    }

    public sealed partial class MeshFilter : Component
    {
    }

    public sealed partial class Light : Behaviour
    {
    }

    public sealed partial class ReflectionProbe : Behaviour
    {
    }

    public sealed partial class LightProbeProxyVolume : Behaviour
    {
    }

    public sealed partial class Projector : Behaviour
    {
    }

    public sealed partial class Terrain : Behaviour
    {
    }
}
