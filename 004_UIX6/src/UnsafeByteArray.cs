/*
 * Replaces ByteArray's shift-based codecs for 2-, 4- and 8-byte values with pointer copies through
 * a pinned buffer. Writes still call ReAlloc and reads call CheckRead first, because pointer
 * access has no bounds check of its own. Values are copied one byte at a time between the buffer
 * and a local, so the cursor need not be aligned. They are byte-swapped on big-endian hosts, so
 * the buffer is always little-endian. Inherited members that call the virtual short or int
 * methods, such as WriteBytes, WriteIntBytes and ReadString, pick up this layout; those using
 * WriteData or ReadData directly keep host order.
 */
using System;

public class UnsafeByteArray : ByteArray
{
    public UInt16 ReverseBytes(UInt16 input)//假设输入的数据是H8 L8,返回的数据是L8 H8
    {
        input = (UInt16)(((input & 0x00FF) << 8) | ((input & 0xFF00) >> 8));
        return input;
    }
    /// <summary>
    /// Swaps byte order, so 0x11223344 becomes 0x44332211.
    /// </summary>
    UInt32 ReverseBytes(UInt32 input)
    {
        input = (input & 0x000000FF) << 24 | (input & 0x0000FF00) << 8 |
                (input & 0x00FF0000) >> 8 | (input & 0xFF000000) >> 24;
        return input;
    }
    /// <summary>
    /// Same swap over eight bytes: byte k moves to position 7 - k.
    /// </summary>
    UInt64 ReverseBytes(UInt64 input)
    {
        input = (input & 0x00000000000000FF) << 56 | (input & 0x000000000000FF00) << 40 |
                (input & 0x0000000000FF0000) << 24 | (input & 0x00000000FF000000) << 8 |
                (input & 0x000000FF00000000) >> 8 | (input & 0x0000FF0000000000) >> 24 |
                (input & 0x00FF000000000000) >> 40 | (input & 0xFF00000000000000) >> 56;
        return input;
    }
    /// <summary>
    /// The base constructor's 512-byte array is replaced at once by SetData, so the capacity given
    /// here is the one that takes effect.
    /// </summary>
    public UnsafeByteArray(int capacity = 512) : base(512)
    {
        SetData(new byte[capacity], 0, 0);
    }

    public UnsafeByteArray(byte[] data, int len) : base(512)
    {
        SetData(data, len, 0);
    }

    public UnsafeByteArray(byte[] data) : base(512)
    {
        SetData(data, data.Length, 0);
    }
    public override void WriteInt(Int32 v)
    {
        // The cast keeps the bit pattern, so a negative int travels as its two's-complement
        // unsigned form.
        WriteUInt((UInt32)v);
    }
    public override Int32 ReadInt()
    {
        return (Int32)ReadUInt();
    }
    public override unsafe void WriteUInt(uint v)
    {
        ReAlloc(4);
        // Pins the array so the garbage collector cannot move it while writePtr points into it.
        fixed (byte* pSrc = bytes)
        {
            byte* writePtr = pSrc + pos;
            AlignWrite(writePtr, v);
            pos += 4;
        }
    }
    private void CheckRead(int size)
    {
        // Bounded by the backing array, not by Length, and checked before any pointer read.
        if (pos + size > bytes.Length)
        {
            throw new IndexOutOfRangeException();
        }
    }
    public override unsafe uint ReadUInt()
    {
        CheckRead(4);
        fixed (byte* pSrc = bytes)
        {
            byte* readPtr = pSrc + pos;
            UInt32 result = AlignRead32(readPtr);
            pos += 4;
            return result;
        }

    }
    public override void WriteShort(Int16 v)
    {
        WriteUShort((UInt16)v);
    }
    public override Int16 ReadShort()
    {
        return (Int16)ReadUShort();
    }
    public override unsafe void WriteUShort(UInt16 v)
    {
        ReAlloc(2);
        fixed (byte* pSrc = bytes)
        {
            byte* writePtr = pSrc + pos;
            AlignWrite(writePtr, v);
            pos += 2;
        }
    }
    public override unsafe UInt16 ReadUShort()
    {
        CheckRead(2);
        fixed (byte* pSrc = bytes)
        {
            byte* readPtr = pSrc + pos;
            UInt16 result = AlignRead16(readPtr);
            pos += 2;
            return result;
        }
    }
    public override void WriteLong(Int64 v)
    {
        WriteULong((UInt64)v);
    }
    public override Int64 ReadLong()
    {
        return (Int64)ReadULong();
    }
    public unsafe void WriteULong(UInt64 v)
    {
        ReAlloc(8);
        fixed (byte* pSrc = bytes)
        {
            byte* writePtr = pSrc + pos;
            AlignWrite(writePtr, v);
            pos += 8;
        }
    }
    public unsafe UInt64 ReadULong()
    {
        CheckRead(8);
        fixed (byte* pSrc = bytes)
        {
            byte* readPtr = pSrc + pos;
            UInt64 result = AlignRead64(readPtr);
            pos += 8;
            return result;
        }

    }


    /// <summary>
    /// On a big-endian host v is swapped first, so copying its bytes in memory order writes the low
    /// byte first either way; 0x1234 is stored as 34 12.
    /// </summary>
    protected unsafe void AlignWrite(byte* writePtr, UInt16 v)
    {
        if (!BitConverter.IsLittleEndian)
        {
            v = ReverseBytes(v);
        }
        byte* srcPtr = (byte*)&v;
        *writePtr = *srcPtr;
        *(writePtr + 1) = *(srcPtr + 1);
    }
    protected unsafe UInt16 AlignRead16(byte* readPtr)
    {
        UInt16 result = 0;
        // Assembles the bytes in an aligned local before reading it as a whole value, so no
        // multi-byte load comes from a possibly unaligned buffer position.
        byte* srcPtr = (byte*)&result;
        *srcPtr = *readPtr;
        *(srcPtr + 1) = *(readPtr + 1);
        result = *(UInt16*)srcPtr;
        if (!BitConverter.IsLittleEndian)
        {
            result = ReverseBytes(result);
        }

        return result;
    }
    protected unsafe void AlignWrite(byte* writePtr, UInt32 v)
    {
        if (!BitConverter.IsLittleEndian)
        {
            v = ReverseBytes(v);
        }
        byte* srcPtr = (byte*)&v;
        *writePtr = *srcPtr;
        *(writePtr + 1) = *(srcPtr + 1);
        *(writePtr + 2) = *(srcPtr + 2);
        *(writePtr + 3) = *(srcPtr + 3);
    }
    protected unsafe UInt32 AlignRead32(byte* readPtr)
    {
        UInt32 result = 0;
        // Same byte-wise assembly as AlignRead16, over four bytes.
        byte* srcPtr = (byte*)&result;
        *srcPtr = *readPtr;
        *(srcPtr + 1) = *(readPtr + 1);
        *(srcPtr + 2) = *(readPtr + 2);
        *(srcPtr + 3) = *(readPtr + 3);
        result = *(UInt32*)srcPtr;
        if (!BitConverter.IsLittleEndian)
        {
            result = ReverseBytes(result);
        }

        return result;

    }
    protected unsafe void AlignWrite(byte* writePtr, UInt64 v)
    {
        if (!BitConverter.IsLittleEndian)
        {
            v = ReverseBytes(v);
        }
        byte* srcPtr = (byte*)&v;
        *writePtr = *srcPtr;
        *(writePtr + 1) = *(srcPtr + 1);
        *(writePtr + 2) = *(srcPtr + 2);
        *(writePtr + 3) = *(srcPtr + 3);
        *(writePtr + 4) = *(srcPtr + 4);
        *(writePtr + 5) = *(srcPtr + 5);
        *(writePtr + 6) = *(srcPtr + 6);
        *(writePtr + 7) = *(srcPtr + 7);

    }
    protected unsafe UInt64 AlignRead64(byte* readPtr)
    {
        UInt64 result = 0;

        // Same byte-wise assembly over eight bytes; the swap afterwards undoes the little-endian
        // layout on big-endian hosts.
        byte* srcPtr = (byte*)&result;
        *srcPtr = *readPtr;
        *(srcPtr + 1) = *(readPtr + 1);
        *(srcPtr + 2) = *(readPtr + 2);
        *(srcPtr + 3) = *(readPtr + 3);
        *(srcPtr + 4) = *(readPtr + 4);
        *(srcPtr + 5) = *(readPtr + 5);
        *(srcPtr + 6) = *(readPtr + 6);
        *(srcPtr + 7) = *(readPtr + 7);
        result = (UInt64)(*(Int64*)srcPtr);
        if (!BitConverter.IsLittleEndian)
        {
            result = ReverseBytes(result);
        }

        return result;
    }
    public override unsafe void WriteFloat(float v)
    {
        ReAlloc(4);
        fixed (byte* pSrc = bytes)
        {
            byte* writePtr = pSrc + pos;
            // Reinterprets the float's bits as a uint without numeric conversion, unlike the base
            // class, which goes through the static helper arrays.
            UInt32 intV = *(UInt32*)&v;
            AlignWrite(writePtr, intV);
            pos += 4;
        }

    }
    public override unsafe float ReadFloat()
    {
        CheckRead(4);
        fixed (byte* pSrc = bytes)
        {
            byte* readPtr = pSrc + pos;
            UInt32 tmpV = 0;
            tmpV = AlignRead32(readPtr);
            pos += 4;
            // Reads the 32 bits back as a float, restoring the exact bit pattern that WriteFloat
            // stored.
            return (*(float*)&tmpV);
        }

    }
    public override unsafe void WriteDouble(double v)
    {
        ReAlloc(8);
        fixed (byte* pSrc = bytes)
        {
            byte* writePtr = pSrc + pos;
            // The double's 64 bits are taken unchanged through a pointer cast, matching
            // ReadDouble's reverse cast.
            UInt64 intV = (UInt64)(*(Int64*)&v);
            AlignWrite(writePtr, intV);
            pos += 8;
        }
    }
    public override unsafe double ReadDouble()
    {
        CheckRead(8);

        fixed (byte* pSrc = bytes)
        {
            byte* readPtr = pSrc + pos;
            UInt64 tmpV = 0;
            tmpV = AlignRead64(readPtr);
            pos += 8;
            return (*(double*)&tmpV);
        }

    }
}
