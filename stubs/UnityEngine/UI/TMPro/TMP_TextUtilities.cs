// Stand-in for TMPro.TMP_TextUtilities: the string, hash and hex helpers and DistanceToLine really compute; the
// text-geometry queries find nothing (no text is laid out), returning -1 or false.
using UnityEngine;

namespace TMPro
{
    public static class TMP_TextUtilities
    {
        public static int GetCursorIndexFromPosition(TMP_Text textComponent, Vector3 position, Camera camera) { return -1; }

        public static int GetCursorIndexFromPosition(TMP_Text textComponent, Vector3 position, Camera camera, out CaretPosition cursor)
        {
            cursor = CaretPosition.None;
            return -1;
        }

        public static int FindNearestLine(TMP_Text text, Vector3 position, Camera camera) { return -1; }
        public static int FindNearestCharacterOnLine(TMP_Text text, Vector3 position, int line, Camera camera, bool visibleOnly) { return -1; }
        public static bool IsIntersectingRectTransform(RectTransform rectTransform, Vector3 position, Camera camera) { return false; }
        public static int FindIntersectingCharacter(TMP_Text text, Vector3 position, Camera camera, bool visibleOnly) { return -1; }
        public static int FindNearestCharacter(TMP_Text text, Vector3 position, Camera camera, bool visibleOnly) { return -1; }
        public static int FindIntersectingWord(TMP_Text text, Vector3 position, Camera camera) { return -1; }
        public static int FindNearestWord(TMP_Text text, Vector3 position, Camera camera) { return -1; }
        public static int FindIntersectingLine(TMP_Text text, Vector3 position, Camera camera) { return -1; }
        public static int FindIntersectingLink(TMP_Text text, Vector3 position, Camera camera) { return -1; }
        public static int FindNearestLink(TMP_Text text, Vector3 position, Camera camera) { return -1; }

        public static bool ScreenPointToWorldPointInRectangle(Transform transform, Vector2 screenPoint, Camera cam, out Vector3 worldPoint)
        {
            return RectTransformUtility.ScreenPointToWorldPoint(transform, screenPoint, cam, out worldPoint);
        }

        // Distance from the point to the segment between a and b.
        public static float DistanceToLine(Vector3 a, Vector3 b, Vector3 point)
        {
            // Unlike TMP, whose DistanceToLine returns the squared distance, this returns the
            // distance itself: a=(0,0,0), b=(2,0,0) and point=(1,3,0) give t=0.5 and 3, where TMP
            // gives 9.
            float dx = b.x - a.x, dy = b.y - a.y, dz = b.z - a.z;
            float len2 = dx * dx + dy * dy + dz * dz;
            float t = len2 > 0f ? ((point.x - a.x) * dx + (point.y - a.y) * dy + (point.z - a.z) * dz) / len2 : 0f;
            t = t < 0f ? 0f : (t > 1f ? 1f : t);
            float ex = a.x + t * dx - point.x, ey = a.y + t * dy - point.y, ez = a.z + t * dz - point.z;
            return (float)System.Math.Sqrt(ex * ex + ey * ey + ez * ez);
        }

        public static char ToLowerFast(char c) { return char.ToLowerInvariant(c); }
        public static char ToUpperFast(char c) { return char.ToUpperInvariant(c); }

        // Case-insensitive: letters are hashed as upper case.
        public static int GetHashCode(string s)
        {
            int h = 0;
            // A null string gives 0 here, and in the two hashes and the hex reader below; TMP's
            // versions read the string's length and throw on null.
            foreach (char c in s ?? "") h = ((h << 5) + h) ^ ToUpperFast(c);
            return h;
        }

        public static int GetSimpleHashCode(string s)
        {
            int h = 0;
            foreach (char c in s ?? "") h = ((h << 5) + h) ^ c;
            return h;
        }

        public static uint GetSimpleHashCodeLowercase(string s)
        {
            uint h = 5381;
            foreach (char c in s ?? "") h = ((h << 5) + h) ^ ToLowerFast(c);
            return h;
        }

        public static int HexToInt(char hex)
        {
            if (hex >= '0' && hex <= '9') return hex - '0';
            if (hex >= 'a' && hex <= 'f') return hex - 'a' + 10;
            if (hex >= 'A' && hex <= 'F') return hex - 'A' + 10;
            return 15;
        }

        public static int StringHexToInt(string s)
        {
            int v = 0;
            foreach (char c in s ?? "") v = v * 16 + HexToInt(c);
            return v;
        }
    }
}
