/// <summary>
/// Fills the emoji map: sprites of the "emoji" atlas are named by their code points in hex joined
/// with '-', and the key is the text those code points spell. The atlas holds the Emoticons block
/// U+1F600..U+1F64F.
/// </summary>
public partial class EmojiManager
{
    const int EMOTICON_FIRST = 0x1f600;
    const int EMOTICON_LAST = 0x1f64f;

    protected void Init()
    {
        _spriteNameMap.Clear();
        for (int code = EMOTICON_FIRST; code <= EMOTICON_LAST; code++)
        {
            string spriteName = code.ToString("x");
            _spriteNameMap[GetConvertedString(spriteName)] = spriteName;
        }
    }
}
