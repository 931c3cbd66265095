// Stand-in for the engine's immediate drawing API (UnityEngine): Graphics, GPU buffers, render targets, quality and render settings.
// Nothing is drawn: the methods do nothing and return defaults.
namespace UnityEngine
{
    public partial class Graphics
    {
    }

    public sealed partial class ComputeBuffer : System.IDisposable
    {
        public void Dispose() { }
    }

    public sealed partial class GraphicsBuffer : System.IDisposable
    {
        public void Dispose() { }
    }

    public partial struct RenderBuffer
    {
    }

    public partial struct RenderParams
    {
    }

    public partial struct RenderTargetSetup
    {
    }

    public sealed partial class QualitySettings : Object
    {
        public static UnityEngine.Rendering.RenderPipelineAsset renderPipeline { get; set; }
    }

    public sealed partial class RenderSettings : Object
    {
    }

    public sealed partial class StaticBatchingUtility
    {
    }
}
