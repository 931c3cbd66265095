// Stand-in for TMPro (TextMesh Pro): the component and asset types the game and its Lua bindings name. Nothing is drawn;
// TMP_Text.ClearCache and MaterialReferenceManager (this game's TMP build has both) keep plain lookup tables.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace TMPro
{
    public enum AtlasPopulationMode { Static = 0, Dynamic = 1 }

    public enum CaretPosition { None = 0, Left = 1, Right = 2 }

    public enum HorizontalAlignmentOptions { Left = 0x1, Center = 0x2, Right = 0x4, Justified = 0x8, Flush = 0x10, Geometry = 0x20 }

    public enum VerticalAlignmentOptions { Top = 0x100, Middle = 0x200, Bottom = 0x400, Baseline = 0x800, Geometry = 0x1000, Capline = 0x2000 }

    public enum TextureMappingOptions { Character = 0, Line = 1, Paragraph = 2, MatchAspect = 3 }

    [Serializable]
    public struct VertexGradient
    {
        public Color topLeft;
        public Color topRight;
        public Color bottomLeft;
        public Color bottomRight;

        public VertexGradient(Color color)
        {
            topLeft = color;
            topRight = color;
            bottomLeft = color;
            bottomRight = color;
        }

        public VertexGradient(Color color0, Color color1, Color color2, Color color3)
        {
            topLeft = color0;
            topRight = color1;
            bottomLeft = color2;
            bottomRight = color3;
        }
    }

    [Serializable]
    public struct FontAssetCreationSettings { }

    [Serializable]
    public struct TMP_FontWeightPair { }

    [Serializable]
    public class TMP_FontFeatureTable { }

    [Serializable]
    public class TMP_Character
    {
        internal uint unicode;
    }

    public struct TMP_LinkInfo { }

    public class TMP_TextInfo { }

    public abstract class TMP_Asset : ScriptableObject { }

    public class TMP_SpriteAsset : TMP_Asset { }

    public class TMP_ColorGradient : ScriptableObject { }

    [Serializable]
    public class TMP_Style { }

    public class TMP_StyleSheet : ScriptableObject
    {
        // Read by the game through reflection under this name.
        [SerializeField] private List<TMP_Style> m_StyleList = new List<TMP_Style>();
    }

    public class TMP_Settings : ScriptableObject
    {
        // Written by the game through reflection under this name.
        private static TMP_Settings s_Instance;
    }

    public abstract class TMP_Text : MaskableGraphic
    {
        public static void ClearCache() { }
    }

    public class TextMeshProUGUI : TMP_Text { }

    public class TMP_InputField : Selectable
    {
        public delegate char OnValidateInput(string text, int charIndex, char addedChar);
    }

    // Lookup tables of the font assets, materials, sprite assets and colour gradients registered by hash code.
    public class MaterialReferenceManager
    {
        private static readonly Dictionary<int, TMP_FontAsset> s_FontAssets = new Dictionary<int, TMP_FontAsset>();
        private static readonly Dictionary<int, Material> s_FontMaterials = new Dictionary<int, Material>();
        private static readonly Dictionary<int, TMP_SpriteAsset> s_SpriteAssets = new Dictionary<int, TMP_SpriteAsset>();
        private static readonly Dictionary<int, TMP_ColorGradient> s_ColorGradients = new Dictionary<int, TMP_ColorGradient>();

        /// <summary>
        /// Here a null asset is ignored, a later asset whose name hashes alike replaces the earlier
        /// one, and no material is added; TMP's manager keeps the first asset under a hash and also
        /// registers the asset's material.
        /// </summary>
        public static void AddFontAsset(TMP_FontAsset fontAsset)
        {
            if (fontAsset == null) return;
            s_FontAssets[TMP_TextUtilities.GetSimpleHashCode(fontAsset.name)] = fontAsset;
        }

        public static void AddFontMaterial(int hashCode, Material material) { s_FontMaterials[hashCode] = material; }
        public static void AddSpriteAsset(int hashCode, TMP_SpriteAsset spriteAsset) { s_SpriteAssets[hashCode] = spriteAsset; }
        public static void AddColorGradientPreset(int hashCode, TMP_ColorGradient spriteAsset) { s_ColorGradients[hashCode] = spriteAsset; }

        public static void Reset()
        {
            s_FontAssets.Clear();
            s_FontMaterials.Clear();
            s_SpriteAssets.Clear();
            s_ColorGradients.Clear();
        }
    }
}
