// Stand-in for the value equality of UnityEngine.Rendering structs (==, != as the wraps compare them): member-wise, like the engine.
namespace UnityEngine.Rendering
{
    public partial struct FilteringSettings
    {
        public static bool operator ==(FilteringSettings a, FilteringSettings b) { return a.Equals(b); }
        public static bool operator !=(FilteringSettings a, FilteringSettings b) { return !a.Equals(b); }
    }

    public partial struct RenderQueueRange
    {
        public static bool operator ==(RenderQueueRange a, RenderQueueRange b) { return a.Equals(b); }
        public static bool operator !=(RenderQueueRange a, RenderQueueRange b) { return !a.Equals(b); }
    }

    public partial struct RenderTargetIdentifier
    {
        public static bool operator ==(RenderTargetIdentifier a, RenderTargetIdentifier b) { return a.Equals(b); }
        public static bool operator !=(RenderTargetIdentifier a, RenderTargetIdentifier b) { return !a.Equals(b); }
    }

    public partial struct ScriptableRenderContext
    {
        public static bool operator ==(ScriptableRenderContext a, ScriptableRenderContext b) { return a.Equals(b); }
        public static bool operator !=(ScriptableRenderContext a, ScriptableRenderContext b) { return !a.Equals(b); }
    }
}
