/*
 * Maps text keys to sprite names and loads the matching sprite from the emoji atlas into an
 * AtlasImage. The manager is a lazily created singleton: the first read of instance constructs it
 * and calls Init once. ClearInstance drops it, so the next read builds and initializes a fresh
 * one. HasEmoji, GetEmojiSpriteName and AssignEmojiSprite all read the shared _spriteNameMap.
 */
using System;
using System.Collections.Generic;

public partial class EmojiManager : SingletonBase
{
    public const string EMOJI_ATLAS_NAME = "emoji";

    protected static EmojiManager _instance;
    public static EmojiManager instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new EmojiManager();
                // Init runs only on the access that creates the instance, right after
                // construction.
                _instance.Init();
            }
            return _instance;
        }
    }

    public override void ClearInstance()
    {
        _instance = null;
    }

    // 0x1f3ff-0x200d-0x2642 -> "\u1f3ff" + U+200D + "\u2642"
    private static string GetConvertedString(string inputString)
    {
        // Each dash-separated part is parsed as hex and turned into one code point, and the
        // results are joined without separators, so "41-42" gives "AB"; a part that is not hex, or
        // is outside the Unicode range, throws.
        string[] parts = inputString.Split('-');
        for (int i = 0; i < parts.Length; i++)
            parts[i] = char.ConvertFromUtf32(Convert.ToInt32(parts[i], 16));
        return string.Join(string.Empty, parts);
    }

    /// <summary>
    /// Keys are whole text elements as produced by ProcessTextWithEmoji; a key that is absent is
    /// treated as not an emoji.
    /// </summary>
    public Dictionary<string, string> _spriteNameMap = new Dictionary<string, string>();
    public bool HasEmoji(string key)
    {
        return _spriteNameMap.ContainsKey(key);
    }

    public string GetEmojiSpriteName(string key)
    {
        // An absent key yields null rather than throwing, so callers must check for null.
        string ret = null;
        if (_spriteNameMap.TryGetValue(key, out ret))
        {
            return ret;
        }
        return null;
    }

    /// <summary>
    /// Returns false and leaves img untouched when the key is not mapped; callers use the result to
    /// decide whether the image should be shown.
    /// </summary>
    public bool AssignEmojiSprite(AtlasImage img, string key)
    {
        string tempSpriteName = null;
        if (_spriteNameMap.TryGetValue(key, out tempSpriteName))
        {
            img.LoadIconAtlas(EMOJI_ATLAS_NAME, tempSpriteName);
            return true;
        }
        return false;
    }
}
