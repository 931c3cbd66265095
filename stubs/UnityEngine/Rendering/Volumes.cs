// Stand-in for the render pipeline volume framework (UnityEngine.Rendering): Volume, VolumeProfile, VolumeComponent and its parameters.
// Plain storage: parameters hold their value and override flag; nothing is blended.
using System;
using System.Collections.Generic;

namespace UnityEngine.Rendering
{
    public partial class VolumeComponent : ScriptableObject { }

    public sealed partial class VolumeProfile : ScriptableObject { }

    public abstract partial class VolumeParameter { }

    public partial class VolumeParameter<T> : VolumeParameter { }

    public partial class BoolParameter : VolumeParameter<bool> { }
    public partial class ClampedFloatParameter : VolumeParameter<float> { }
    public partial class MinFloatParameter : VolumeParameter<float> { }
    public partial class ClampedIntParameter : VolumeParameter<int> { }
    public partial class ColorParameter : VolumeParameter<Color> { }
    public partial class TextureParameter : VolumeParameter<Texture> { }

    public partial class Volume : MonoBehaviour { }
}
