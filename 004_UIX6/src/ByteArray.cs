/*
 * Keeps a growable byte buffer with one cursor for both reading and writing. It serializes
 * fixed-width numbers, booleans, single-byte chars, and length-prefixed byte arrays and UTF-8
 * strings. Every write first calls ReAlloc to extend the logical length and enlarge the backing
 * array, then stores bytes at the cursor and advances it. Reads take bytes at the cursor with no
 * check against Length. Multi-byte numbers go through WriteData and ReadData, which lay bytes out
 * in the host's own byte order.
 */
using System;
using System.Text;

public class ByteArray
{
    /// <summary>
    /// Static scratch arrays shared by every instance, through which Buffer.BlockCopy reinterprets
    /// float and double bits as integers.
    /// </summary>
    private static float[] floatHelper = new float[1];
    private static Int32[] intHelper = new Int32[1];
    private static double[] doubleHelper = new double[1];
    private static UInt64[] ulongHelper = new UInt64[1];

    /// <summary>
    /// The highest position any write has reached; Bytes and ReAlloc use it, but reads are not
    /// bounded by it.
    /// </summary>
    protected int len;
    public int Length { get { return len; } }
    protected int pos;
    /// <summary>
    /// The setter takes any value without a range check, so callers can seek back to reread or
    /// overwrite.
    /// </summary>
    public int Position { get { return pos; } set { pos = value; } }
    protected int capacity;
    public int Capacity { get { return capacity; } }

    protected byte[] bytes;
    /// <summary>
    /// Returns a fresh copy of only the first Length bytes, leaving out spare capacity.
    /// </summary>
    public byte[] Bytes { get { byte[] data = new byte[Length]; Buffer.BlockCopy(bytes, 0, data, 0, Length); return data; } }

    public ByteArray(int capacity = 512)
    {
        SetData(new byte[capacity], 0, 0);
    }

    /// <summary>
    /// The given array becomes the storage without a copy, with its whole length counted as written
    /// and the cursor at 0 for reading.
    /// </summary>
    public ByteArray(byte[] data)
    {
        SetData(data, data.Length, 0);
    }

    public ByteArray(byte[] data, int len)
    {
        SetData(data, len, 0);
    }

    /// <summary>
    /// Keeps the backing array and its capacity, so old bytes stay in place until overwritten.
    /// </summary>
    public void Reset()
    {
        pos = 0;
        len = 0;
    }

    public void SetData(byte[] data, int len, int pos)
    {
        this.bytes = data;
        this.capacity = data.Length;
        this.pos = pos;
        this.len = len;
    }

    public void CopyData(byte[] data, int offset, int len)
    {
        ReAlloc(len);
        for (int i = 0; i < len; i++)
        {
            bytes[pos + i] = data[offset + i];
        }
        pos += len;
    }

    /// <summary>
    /// Length grows only when a write passes its end, and the array is resized to the new length
    /// plus 256 only when capacity falls short; pos 510, len 510, capacity 512 and size 4 give len
    /// 514 and a 770-byte array.
    /// </summary>
    protected void ReAlloc(int size)
    {
        if (len < pos + size)
        {
            len = pos + size;
        }

        if (capacity >= len)
        {
            return;
        }


        System.Array.Resize(ref bytes, len + 256);

        capacity = bytes.Length;
    }

    /// <summary>
    /// Stores the low count bytes of data, least significant first at pos on a little-endian host
    /// and at the last of the count slots on a big-endian one. Callers must call ReAlloc(count)
    /// first.
    /// </summary>
    private void WriteData(int count, UInt64 data)
    {
        if (BitConverter.IsLittleEndian)
        {
            for (int i = 0; i < count; i++)
            {
                bytes[pos + i] = (byte)(data >> i * 8);
            }
        }
        else
        {
            for (int i = 0; i < count; i++)
            {
                bytes[pos + count - 1 - i] = (byte)(data >> i * 8);
            }
        }
        pos += count;
    }

    /// <summary>
    /// Reverses WriteData for the same count, so the 4 bytes 01 00 00 00 read back as 1 on a
    /// little-endian host.
    /// </summary>
    private UInt64 ReadData(int count)
    {
        UInt64 v = 0;
        if (BitConverter.IsLittleEndian)
        {
            for (int i = 0; i < count; i++)
            {
                v |= (UInt64)bytes[pos + i] << i * 8;
            }
        }
        else
        {
            for (int i = 0; i < count; i++)
            {
                v |= (UInt64)bytes[pos + count - 1 - i] << i * 8;
            }
        }
        pos += count;
        return v;
    }

    public void WriteByte(byte v)
    {
        ReAlloc(1);
        bytes[pos] = v;
        pos++;
    }
    public byte ReadByte()
    {
        return bytes[pos++];
    }

    public void WriteSByte(sbyte v)
    {
        ReAlloc(1);
        bytes[pos] = (byte)v;
        pos++;
    }
    public SByte ReadSByte()
    {
        return (sbyte)(bytes[pos++]);
    }

    public void WriteBool(bool v)
    {
        WriteByte((byte)(v ? 1 : 0));
    }
    public bool ReadBool()
    {
        // Only a byte equal to 1 reads as true; any other nonzero byte reads as false.
        return (ReadByte() == 1 ? true : false);
    }

    public virtual void WriteInt(Int32 v)
    {
        ReAlloc(4);
        WriteData(4, (UInt64)v);
    }
    public virtual Int32 ReadInt()
    {
        return (Int32)ReadData(4);
    }

    public virtual void WriteUInt(UInt32 v)
    {
        ReAlloc(4);
        WriteData(4, v);
    }
    public virtual UInt32 ReadUInt()
    {
        return (UInt32)ReadData(4);
    }

    public void WriteBytes(byte[] v)
    {
        int len = v.Length;
        // The array's length cast to 16 bits, which ReadBytes and ReadString read back.
        WriteUShort((UInt16)len);
        ReAlloc(len);
        for (int i = 0; i < len; i++)
        {
            bytes[pos + i] = v[i];
        }
        pos += len;
    }

    public void WriteBytes_3ByteLength(byte[] v)
    {
        int len = v.Length;
        // Same layout as WriteBytes but with a 3-byte length, read back by ReadLongString through
        // ReadData(3).
        Write3ByteLength((UInt64)len);
        ReAlloc(len);
        for (int i = 0; i < len; i++)
        {
            bytes[pos + i] = v[i];
        }
        pos += len;
    }

    public byte[] ReadBytes()
    {
        int len = ReadUShort();
        var data = new byte[len];
        // Checks against the backing array's size, not Length.
        Logger.Assert(pos + len <= bytes.Length, "bytes left not enough {0} {1} {2}", pos, len, bytes.Length);
        for (int i = 0; i < len; i++)
        {
            data[i] = bytes[pos + i];
        }
        pos += len;
        return data;
    }

    public void WriteIntBytes(byte[] v)
    {
        int len = v.Length;
        WriteInt(len);
        ReAlloc(len);
        for (int i = 0; i < len; i++)
        {
            bytes[pos + i] = v[i];
        }
        pos += len;
    }

    public byte[] ReadIntBytes()
    {
        int len = ReadInt();
        var data = new byte[len];
        Logger.Assert(pos + len <= bytes.Length, "bytes left not enough {0} {1} {2}", pos, len, bytes.Length);
        for (int i = 0; i < len; i++)
        {
            data[i] = bytes[pos + i];
        }
        pos += len;
        return data;
    }

    /// <summary>
    /// Only the low 8 bits of the char are kept.
    /// </summary>
    public void WriteChar(char v)
    {
        ReAlloc(1);
        bytes[pos] = (byte)v;
        pos++;
    }
    public char ReadChar()
    {
        return (char)bytes[pos++];
    }

    public virtual void WriteDouble(double v)
    {
        ReAlloc(8);

        doubleHelper[0] = v;
        Buffer.BlockCopy(doubleHelper, 0, ulongHelper, 0, 8);

        WriteData(8, ulongHelper[0]);
    }
    public virtual double ReadDouble()
    {
        UInt64 tmpV = ReadData(8);

        ulongHelper[0] = tmpV;
        Buffer.BlockCopy(ulongHelper, 0, doubleHelper, 0, 8);

        return doubleHelper[0];

    }

    public virtual void WriteFloat(float v)
    {
        ReAlloc(4);

        floatHelper[0] = v;
        Buffer.BlockCopy(floatHelper, 0, intHelper, 0, 4);

        WriteData(4, (UInt64)intHelper[0]);
    }

    public virtual float ReadFloat()
    {
        Int32 tmpV = (Int32)ReadData(4);

        intHelper[0] = tmpV;
        Buffer.BlockCopy(intHelper, 0, floatHelper, 0, 4);

        return floatHelper[0];
    }

    public virtual void WriteShort(Int16 v)
    {
        ReAlloc(2);

        // A negative short is sign-extended here, but only its low two bytes are written; -2 is
        // stored as FE FF on a little-endian host and ReadShort's cast restores -2.
        WriteData(2, (UInt64)v);
    }
    public virtual Int16 ReadShort()
    {
        return (Int16)ReadData(2);
    }

    public virtual Int64 ReadLong()
    {
        return (Int64)ReadData(8);
    }
    public virtual void WriteLong(Int64 v)
    {
        ReAlloc(8);
        WriteData(8, (UInt64)v);
    }

    public virtual void WriteUShort(UInt16 v)
    {
        ReAlloc(2);

        WriteData(2, v);
    }

    public virtual void Write3ByteLength(UInt64 v)
    {
        ReAlloc(3);
        WriteData(3, v);
    }

    public virtual UInt16 ReadUShort()
    {
        return (UInt16)ReadData(2);
    }

    public void WriteString(string v)
    {
        // The prefix counts UTF-8 bytes, not characters, so "é" writes a length of 2.
        var bytes = Encoding.UTF8.GetBytes(v);
        WriteBytes(bytes);
    }

    public void WriteLongString(string v)
    {
        var bytes = Encoding.UTF8.GetBytes(v);
        WriteBytes_3ByteLength(bytes);
    }

    public string ReadString()
    {
        int len = ReadUShort();

        // Decodes straight from the backing array at the cursor, then skips the decoded bytes.
        string v = Encoding.UTF8.GetString(bytes, pos, len);
        pos += len;

        return v;
    }

    public string ReadLongString()
    {
        int len = (int)ReadData(3);

        string v = Encoding.UTF8.GetString(bytes, pos, len);
        pos += len;

        return v;
    }

    /// <summary>
    /// Lists bytes up to the cursor, not Length, in hex without zero padding, so bytes 0A and FF at
    /// pos 2 give "length: 2 =&gt;A-FF".
    /// </summary>
    public string DumpToString()
    {
        string str = "length: " + pos + " =>";
        for (int i = 0; i < pos; ++i)
        {
            if (i != 0)
                str += '-';
            str += bytes[i].ToString("X");
        }

        return str;
    }
}
