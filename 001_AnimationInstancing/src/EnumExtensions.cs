/*
 * Bit-flag tests for every signed and unsigned integer width, held in a private nested class where
 * each method carries [Preserve] so Unity's code stripping keeps it. Contains asks whether all
 * bits of b are set in a, and Intersects asks whether a and b share any bit.
 */
using UnityEngine.Scripting;

namespace AnimationInstancing
{
    static class EnumExtensions
    {
        static class EnumMethods
        {
            [Preserve]
            static bool Contains(sbyte a, sbyte b) { return (a & b) == b; }

            [Preserve]
            static bool Contains(byte a, byte b) { return (a & b) == b; }

            [Preserve]
            static bool Contains(short a, short b) { return (a & b) == b; }

            [Preserve]
            static bool Contains(ushort a, ushort b) { return (a & b) == b; }

            [Preserve]
            static bool Contains(int a, int b) { return (a & b) == b; }

            [Preserve]
            static bool Contains(uint a, uint b) { return (a & b) == b; }

            [Preserve]
            static bool Contains(long a, long b) { return (a & b) == b; }

            [Preserve]
            static bool Contains(ulong a, ulong b) { return (a & b) == b; }

            /// <summary>
            /// True when at least one bit is shared, so b=0 always gives false; for the narrow
            /// types both operands are widened to int before the AND.
            /// </summary>
            [Preserve]
            static bool Intersects(sbyte a, sbyte b) { return (a & b) != 0; }

            [Preserve]
            static bool Intersects(byte a, byte b) { return (a & b) != 0; }

            [Preserve]
            static bool Intersects(short a, short b) { return (a & b) != 0; }

            [Preserve]
            static bool Intersects(ushort a, ushort b) { return (a & b) != 0; }

            [Preserve]
            static bool Intersects(int a, int b) { return (a & b) != 0; }

            [Preserve]
            static bool Intersects(uint a, uint b) { return (a & b) != 0; }

            [Preserve]
            static bool Intersects(long a, long b) { return (a & b) != 0; }

            [Preserve]
            static bool Intersects(ulong a, ulong b) { return (a & b) != 0; }
        }
    }
}
