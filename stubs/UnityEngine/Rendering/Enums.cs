// Stand-in for the engine's rendering, texture, animation and particle enums (UnityEngine): the names callers and wraps use.
namespace UnityEngine
{
    public enum TextureFormat
    {
        Alpha8 = 1,
        ARGB4444 = 2,
        RGB24 = 3,
        RGBA32 = 4,
        ARGB32 = 5,
        RGB565 = 6,
        R16 = 7,
        DXT1 = 8,
        DXT5 = 9,
        RGBA4444 = 10,
        BGRA32 = 11,
        RHalf = 12,
        RGHalf = 13,
        RGBAHalf = 14,
        RFloat = 15,
        RGFloat = 16,
        RGBAFloat = 17,
        YUY2 = 18,
        RGB9e5Float = 19,
        BC4 = 20,
        BC5 = 21,
        BC6H = 22,
        BC7 = 23,
        PVRTC_RGB2 = 24,
        PVRTC_RGBA2 = 25,
        PVRTC_RGB4 = 26,
        PVRTC_RGBA4 = 27,
        ETC_RGB4 = 28,
        EAC_R = 29,
        EAC_R_SIGNED = 30,
        EAC_RG = 31,
        EAC_RG_SIGNED = 32,
        ETC2_RGB = 33,
        ETC2_RGBA1 = 34,
        ETC2_RGBA8 = 35,
        ASTC_4x4 = 36,
        ASTC_5x5 = 37,
        ASTC_6x6 = 38,
        ASTC_8x8 = 39,
        ASTC_10x10 = 40,
        ASTC_12x12 = 41,
        RG16 = 42,
        R8 = 43,
        ASTC_HDR_4x4 = 44,
        ASTC_HDR_5x5 = 45,
        ASTC_HDR_6x6 = 46,
        ASTC_HDR_8x8 = 47,
        ASTC_HDR_10x10 = 48,
        ASTC_HDR_12x12 = 49,
        RG32 = 50,
        RGB48 = 51,
        RGBA64 = 52
    }
    public enum RenderTextureFormat { ARGB32, Depth, ARGBHalf, Shadowmap, RGB565, ARGB4444, ARGB1555, Default, ARGB2101010, DefaultHDR, ARGB64, ARGBFloat, RGFloat, RGHalf, RFloat, RHalf, R8, ARGBInt, RGInt, RInt, BGRA32, RGB111110Float, RG32, RGBAUShort, RG16, BGRA10101010_XR, BGR101010_XR, R16 }
    public enum RenderTextureReadWrite { Default, Linear, sRGB }
    /// <summary>
    /// This enum and the other empty enums in this file list none of Unity's members. A value of
    /// them can only come from default or a cast.
    /// </summary>
    public enum RenderTextureCreationFlags { }
    public enum RenderTextureMemoryless { }
    public enum VRTextureUsage { }
    public enum FilterMode { Point, Bilinear, Trilinear }
    public enum ScaleMode { StretchToFill, ScaleAndCrop, ScaleToFit }
    /// <summary>
    /// Unity's MeshTopology has Triangles, Quads, Lines, LineStrip and Points, none of which exist
    /// here.
    /// </summary>
    public enum MeshTopology { }
    /// <summary>
    /// Only Unknown is kept. Unity also defines PositiveX through NegativeZ as 0 to 5.
    /// </summary>
    public enum CubemapFace { Unknown = -1 }
    public enum CameraClearFlags { Skybox = 1, Color = 2, SolidColor = 2, Depth = 3, Nothing = 4 }
    public enum LightType { Spot, Directional, Point, Area, Rectangle = 3, Disc }
    public enum LightShadows { None, Hard, Soft }
    public enum ShadowQuality { Disable, HardOnly, All }
    public enum PrimitiveType { Sphere, Capsule, Cylinder, Cube, Plane, Quad }
    public enum SkinWeights { OneBone = 1, TwoBones = 2, FourBones = 4, Unlimited = 255 }
    public enum TerrainRenderFlags { }
    public enum WrapMode { Once = 1, Loop = 2, PingPong = 4, Default = 0, ClampForever = 8, Clamp = 1 }
    public enum PlayMode { StopSameLayer = 0, StopAll = 4 }
    public enum QueueMode { CompleteOthers = 0, PlayNow = 2 }
    public enum AnimationBlendMode { Blend, Additive }
    public enum AnimatorUpdateMode { Normal, AnimatePhysics, UnscaledTime }
    public enum AnimatorControllerParameterType { }
    public enum GradientMode { Blend, Fixed }
    public enum ColorGamut { }
    public enum OpenGLESVersion { }
    public enum ParticleSystemScalingMode { Hierarchy, Local, Shape }
    public enum ParticleSystemSimulationSpace { Local, World, Custom }
}
