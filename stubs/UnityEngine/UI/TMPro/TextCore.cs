// Stand-in for UnityEngine.TextCore (FaceInfo, Glyph) and UnityEngine.TextCore.LowLevel.GlyphRenderMode: types that
// TMP font assets expose; they carry no glyph data.
namespace UnityEngine.TextCore
{
    public struct FaceInfo { }

    public class Glyph { }
}

namespace UnityEngine.TextCore.LowLevel
{
    public enum GlyphRenderMode { }
}
