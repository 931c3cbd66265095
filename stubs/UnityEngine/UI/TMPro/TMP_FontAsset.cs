// Stand-in for TMPro.TMP_FontAsset: settings and tables are plain storage. A dynamic asset with a source font
// "adds" any requested character to its character table; there is no atlas rendering.
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using UnityEngine.TextCore;
using UnityEngine.TextCore.LowLevel;

namespace TMPro
{
    public class TMP_FontAsset : TMP_Asset
    {
        public TMP_FontAsset() { }

        public Texture2D atlas { get; set; }
        public float normalStyle { get; set; }
        public float normalSpacingOffset { get; set; }
        public float boldStyle { get; set; } = 0.75f;
        public float boldSpacing { get; set; } = 7f;
        public byte italicStyle { get; set; } = 35;
        public byte tabSize { get; set; } = 10;
        public string version { get; private set; } = "1.1.0";
        public Font sourceFontFile { get; private set; }
        public AtlasPopulationMode atlasPopulationMode { get; set; }
        public FaceInfo faceInfo { get; set; }
        public List<Glyph> glyphTable { get; } = new List<Glyph>();
        public Dictionary<uint, Glyph> glyphLookupTable { get; } = new Dictionary<uint, Glyph>();
        public List<TMP_Character> characterTable { get; } = new List<TMP_Character>();
        public Dictionary<uint, TMP_Character> characterLookupTable { get; } = new Dictionary<uint, TMP_Character>();
        public Texture2D atlasTexture { get { return atlasTextures != null && atlasTextures.Length > 0 ? atlasTextures[0] : null; } }
        public Texture2D[] atlasTextures { get; set; } = new Texture2D[0];
        public int atlasTextureCount { get { return atlasTextures != null ? atlasTextures.Length : 0; } }
        public bool isMultiAtlasTexturesEnabled { get; set; }
        public int atlasWidth { get; private set; }
        public int atlasHeight { get; private set; }
        public int atlasPadding { get; private set; }
        public GlyphRenderMode atlasRenderMode { get; private set; }
        public TMP_FontFeatureTable fontFeatureTable { get; } = new TMP_FontFeatureTable();
        public List<TMP_FontAsset> fallbackFontAssetTable { get; set; } = new List<TMP_FontAsset>();
        public FontAssetCreationSettings creationSettings { get; set; }
        public TMP_FontWeightPair[] fontWeightTable { get; } = new TMP_FontWeightPair[10];

        public static TMP_FontAsset CreateFontAsset(Font font)
        {
            return CreateFontAsset(font, 90, 9, default(GlyphRenderMode), 1024, 1024, AtlasPopulationMode.Dynamic, true);
        }

        /// <summary>
        /// No font face is loaded and no atlas texture or material is made in this stub, so
        /// faceInfo stays default and atlasTextures empty; TMP builds all three from the font.
        /// </summary>
        public static TMP_FontAsset CreateFontAsset(Font font, int samplingPointSize, int atlasPadding, GlyphRenderMode renderMode,
            int atlasWidth, int atlasHeight, AtlasPopulationMode atlasPopulationMode, bool enableMultiAtlasSupport)
        {
            if (font == null) return null;
            var asset = new TMP_FontAsset();
            asset.name = font.name;
            asset.sourceFontFile = font;
            asset.atlasPadding = atlasPadding;
            asset.atlasRenderMode = renderMode;
            asset.atlasWidth = atlasWidth;
            asset.atlasHeight = atlasHeight;
            asset.atlasPopulationMode = atlasPopulationMode;
            asset.isMultiAtlasTexturesEnabled = enableMultiAtlasSupport;
            return asset;
        }

        /// <summary>
        /// Only the character lookup is rebuilt here; TMP's version also rebuilds the glyph lookup
        /// and links each character to its glyph.
        /// </summary>
        public void ReadFontAssetDefinition()
        {
            characterLookupTable.Clear();
            foreach (var c in characterTable) if (c != null) characterLookupTable[c.unicode] = c;
        }

        /// <summary>
        /// A dynamic asset with a source font accepts any code point here, with no glyph and
        /// without asking the font; TMP adds a character only if the font has a glyph for it.
        /// </summary>
        private bool TryAdd(uint unicode)
        {
            if (characterLookupTable.ContainsKey(unicode)) return true;
            if (atlasPopulationMode != AtlasPopulationMode.Dynamic || sourceFontFile == null) return false;
            var c = new TMP_Character { unicode = unicode };
            characterTable.Add(c);
            characterLookupTable[unicode] = c;
            return true;
        }

        private bool Has(uint unicode, bool searchFallbacks, bool tryAddCharacter)
        {
            if (characterLookupTable.ContainsKey(unicode)) return true;
            if (tryAddCharacter && TryAdd(unicode)) return true;
            if (searchFallbacks && fallbackFontAssetTable != null)
            {
                foreach (var f in fallbackFontAssetTable)
                    if (f != null && f != this && f.Has(unicode, false, tryAddCharacter)) return true;
            }
            return false;
        }

        public bool HasCharacter(int character) { return Has((uint)character, false, false); }

        public bool HasCharacter(char character, bool searchFallbacks = false, bool tryAddCharacter = false)
        {
            return Has(character, searchFallbacks, tryAddCharacter);
        }

        public bool HasCharacters(string text, out List<char> missingCharacters)
        {
            missingCharacters = new List<char>();
            foreach (char c in text ?? "") if (!Has(c, false, false)) missingCharacters.Add(c);
            return missingCharacters.Count == 0;
        }

        public bool HasCharacters(string text, out uint[] missingCharacters, bool searchFallbacks = false, bool tryAddCharacter = false)
        {
            var missing = new List<uint>();
            foreach (char c in text ?? "") if (!Has(c, searchFallbacks, tryAddCharacter)) missing.Add(c);
            missingCharacters = missing.ToArray();
            return missing.Count == 0;
        }

        public bool HasCharacters(string text)
        {
            foreach (char c in text ?? "") if (!Has(c, false, false)) return false;
            return true;
        }

        public static string GetCharacters(TMP_FontAsset fontAsset)
        {
            var sb = new StringBuilder();
            foreach (var c in fontAsset.characterTable) sb.Append((char)c.unicode);
            return sb.ToString();
        }

        public static int[] GetCharactersArray(TMP_FontAsset fontAsset)
        {
            var r = new int[fontAsset.characterTable.Count];
            for (int i = 0; i < r.Length; i++) r[i] = (int)fontAsset.characterTable[i].unicode;
            return r;
        }

        public bool TryAddCharacters(uint[] unicodes, bool includeFontFeatures = false)
        {
            uint[] missing;
            return TryAddCharacters(unicodes, out missing, includeFontFeatures);
        }

        public bool TryAddCharacters(uint[] unicodes, out uint[] missingUnicodes, bool includeFontFeatures = false)
        {
            var missing = new List<uint>();
            foreach (uint u in unicodes ?? new uint[0]) if (!TryAdd(u)) missing.Add(u);
            missingUnicodes = missing.ToArray();
            return missing.Count == 0;
        }

        public bool TryAddCharacters(string characters, bool includeFontFeatures = false)
        {
            string missing;
            return TryAddCharacters(characters, out missing, includeFontFeatures);
        }

        public bool TryAddCharacters(string characters, out string missingCharacters, bool includeFontFeatures = false)
        {
            var sb = new StringBuilder();
            foreach (char c in characters ?? "") if (!TryAdd(c)) sb.Append(c);
            missingCharacters = sb.ToString();
            return sb.Length == 0;
        }

        /// <summary>
        /// Only the four tables are cleared and setAtlasSizeToZero is ignored; TMP also clears the
        /// atlas textures and font feature data.
        /// </summary>
        public void ClearFontAssetData(bool setAtlasSizeToZero = false)
        {
            glyphTable.Clear();
            glyphLookupTable.Clear();
            characterTable.Clear();
            characterLookupTable.Clear();
        }
    }
}
