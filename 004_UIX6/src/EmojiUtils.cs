/*
 * Replaces emoji in a string with placeholders, then overlays images at those placeholders.
 * ProcessTextWithEmoji splits the input into text elements (user-perceived characters). It writes
 * one em space in place of each element that EmojiManager knows and records that element's index
 * and text. CreateEmojiImageChildren reads the character layout that the Text component's
 * generator has already produced, and places a pooled atlas image at each recorded position.
 * ClearPoolableChildren returns such pooled children to the pool before they are rebuilt.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System.Text;
using System.Globalization;

public struct PosStringTuple
{
    public int pos;
    public string emoji;

    public PosStringTuple(int p, string s)
    {
        pos = p;
        emoji = s;
    }
}

public class EmojiUtils
{
    //U+200D:Zero-width joiner:连字使两个字符合在一起
    //U+2001:表示一个全角的空格（em space），用于决定文本宽度
    static readonly char emSpace = '\u2001';

    public static void ProcessTextWithEmoji(string inputString, StringBuilder sb, List<PosStringTuple> emojiPosList)
    {
        // Both buffers are reused across calls, so they are emptied first; a null or empty input
        // leaves them empty.
        sb.Length = 0;
        emojiPosList.Clear();
        var emojiMgr = EmojiManager.instance;
        if (!string.IsNullOrEmpty(inputString))
        {
            int count = 0;

            // "Mike 👩🏼‍🚒👨‍👩‍👧‍👦‍❤" 手劈的字符串 Mike <emoji>
            TextElementEnumerator charEnumerator = System.Globalization.StringInfo.GetTextElementEnumerator(inputString);
            // For "ab" followed by one mapped emoji, sb becomes "ab" plus one em space, and the
            // list holds (2, that emoji). pos counts text elements, not chars, and each emoji
            // contributes exactly one char to sb.
            while (charEnumerator.MoveNext())
            {
                string textElement = charEnumerator.GetTextElement();
                if (emojiMgr.HasEmoji(textElement))
                    {
                        sb.Append(emSpace);
                        emojiPosList.Add(new PosStringTuple(count, textElement));
                    }
                    else
                    {
                        sb.Append(textElement);
                    }
                    count++;
            }
        }
    }

    public static void ClearPoolableChildren(Transform trans)
    {
        // 清空挂了可池化的对象
        for (int i = trans.childCount - 1; i >= 0; --i)
        {
            // The loop walks from the last child down, so the indexes of unvisited children stay
            // valid even if Release detaches the current one. Children without a PoolableObject
            // are left in place.
            var tempPoolableObj = trans.GetChild(i).GetComponent<PoolableObject>();
            if (tempPoolableObj)
            {
                ObjectPool.instance.Release(tempPoolableObj);
            }
        }
    }

    public static void CreateEmojiImageChildren(UnityEngine.UI.Text textComp, List<PosStringTuple> emojiPosList, int drawStartPos, int drawEndPos)
    {
        // Issue
        // 当然为什么不直接在数据生成的时候直接创建 emoji 呢
        // 原因是因为 emoji 可能很大，默认的行高不够。
        // 而且实在 TextGenerator 里面是预算了行高之后生成顶点数据的，不能中途动态改变行高
        // 这里将行高改得足够了，但是需要调整 emoji 图片的底部到文本的 top 0 局部坐标的高度。

        var rtf = textComp.transform;
        // These are the characters from the generator's last layout, so the Text must have been
        // generated from the processed string before this runs.
        IList<UICharInfo> charsArray = textComp.cachedTextGenerator.characters;
        int drawCharCount = charsArray.Count;
        for (int i = 0, listSize = emojiPosList.Count; i < listSize; ++i)
        {
            PosStringTuple tuple = emojiPosList[i];
            int p = tuple.pos;
            int index = p - drawStartPos;
            // Only positions inside [drawStartPos, drawEndPos) that the generator actually laid
            // out are drawn. For example, with start 10 and end 30, pos 12 maps to character index
            // 2, while pos 35 is skipped.
            if (p < drawStartPos || p >= drawEndPos || index >= drawCharCount)
                continue;

            // 一些比较古老的插件实现了 charInfo, 但是我们的 Unity 的这个 charInfo 并没有实现以前老版本插件的全部数据
            // 通过观察，只能使用 cursorPos.xy 这两个数据
            // cursorPos 数据为按照 UIVertext 算出来的偏移，落在该文字区的左下角
            UICharInfo charInfo = charsArray[index];

            // The image is retained without a parent and then attached with worldPositionStays
            // false, so its local values are interpreted in the Text's space.
            var tempInstView = ObjectPool.instance.Retain<PoolableNoEventAtlasImage>(null);
            // 插入到挂着写段落的子物体中作为其子物体，而且排除在 Mask 举行之外
            tempInstView.transform.SetParent(rtf, false);

            // 然后定位方法有点复杂
            // cursor.x == charInfo.x, cursor.y == charInfo.y - charInfo.charHeight
            // 使用的都是 Text 的局部坐标
            // 而 AltasImage 的定位点不是根据对象本身中心点，而是使用对象锚点定位的布局过程，迂回比较大

            // 设置对象尺寸、缩放、定位的方法：
            // 用 anchoredPosition3D 和 sizeDelta 来控制位置坐标和尺寸
            RectTransform erectTrans = tempInstView.atlasImage.rectTransform;

            // Generator metrics are in pixels scaled by pixelsPerUnit, so dividing converts them
            // to the Text's local units; for example, a charWidth of 48 at 2 pixels per unit gives
            // a 24-unit square.
            var size = charInfo.charWidth / textComp.pixelsPerUnit;
            // A y pivot of 1.16 lies above the rect's top edge. With size 24 placed at cursorPos,
            // the image spans from 3.84 to 27.84 units below the cursor, on the left edge.
            erectTrans.pivot = new Vector2(0f, 1.16f);
            erectTrans.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, size);
            erectTrans.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, size);
            erectTrans.localPosition = charInfo.cursorPos / textComp.pixelsPerUnit;

            var atlasImage = tempInstView.atlasImage;
            bool suc = EmojiManager.instance.AssignEmojiSprite(atlasImage, tuple.emoji);
            // The image is hidden when no sprite is mapped for the key, but it stays attached so
            // ClearPoolableChildren can still release it.
            atlasImage.gameObject.TrySetActive(suc);
        }
    }
}
