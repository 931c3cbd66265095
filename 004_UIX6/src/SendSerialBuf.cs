/*
 * Serializes one outgoing message into a fixed 2048-byte buffer. BeginMsg puts the cursor after
 * the two-byte header and writes the message index. The Push methods each append a one-byte type
 * tag followed by varint-encoded data, and EndMsg stores the final length in the header. Calls
 * must run in that order for each message, since the buffer and cursor are reused.
 */
using System;
using System.Text;

public class SendSerialBuf : SerialBuf
{
    public byte[] _buf = new byte[MAX_NET_BUF];

    public const int MAX_NET_BUF = 2048;
    public byte[] GetBuf()
    {
        return _buf;
    }

    void Write(ulong value)
    {
        // Picks the smallest count of 7-bit groups that holds the value, up to 10 for a full
        // 64-bit number; e.g. 300 exceeds 127 but fits in 14 bits, so 2 bytes: 0xAC (low 7 bits 44
        // plus the continuation bit) then 0x02.
        int byte_num = 10;
        for (int i = 1; i < 10; ++i)
        {
            if (value <= (ulong.MaxValue >> (64 - 7 * i)))
            {
                byte_num = i;
                break;
            }
        }

        // A write that would pass the buffer end is skipped whole, leaving the cursor unchanged.
        if (_pos + byte_num > MAX_NET_BUF)
        {
            return;
        }

        for (int i = 1; i < byte_num; ++i)
        {
            _buf[_pos] = (byte)(value & 0x7f);
            _buf[_pos] |= 0x80;
            ++_pos;
            value >>= 7;
        }
        _buf[_pos] = (byte)(value & 0x7f);
        ++_pos;
    }

    void Write(string str)
    {
        Byte[] byteArray = Encoding.Default.GetBytes(str);

        ulong byte_num = (ulong)byteArray.Length;
        Write(byte_num);

        if (_pos + byte_num > MAX_NET_BUF)
        {
            return;
        }

        for (ulong i = 0; i < byte_num; ++i)
        {
            _buf[_pos + i] = byteArray[i];
        }

        _pos += (uint)byte_num;
    }

    void WriteHead(int type)
    {
        if (_pos >= MAX_NET_BUF)
        {
            return;
        }

        _buf[_pos] = (byte)type;
        ++_pos;
    }

    public void BeginMsg(uint msgIdx)
    {
        _pos = MSG_HEAD_BYTE_COUNT;
        Write((ulong)msgIdx);
    }

    public void EndMsg()
    {
        // The stored size is the cursor, so it counts the two header bytes too, written low byte
        // first.
        uint msgSize = _pos & 0xffff;
        _buf[0] = (byte)(msgSize & 0xff);
        _buf[1] = (byte)((msgSize >> 8) & 0xff);
    }

    public void PushBool(bool value)
    {
        WriteHead((int)SerialBuf.ValueType.VALUETYPE_BOOL);
        ulong value_ = value ? (ulong)1 : (ulong)0;
        Write(value_);
    }

    public void PushInt(long value)
    {
        WriteHead((int)SerialBuf.ValueType.VALUETYPE_INT);
        // Zigzag mapping keeps small negatives short: 0→0, -1→1, 1→2, -2→3.
        Write((ulong)((value << 1) ^ (value >> 63)));
    }

    public void PushUint(ulong value)
    {
        WriteHead((int)SerialBuf.ValueType.VALUETYPE_UINT);
        Write(value);
    }
    //给lua 调用的接口
    public void PushUintLua(double value)
    {
        PushUint((ulong)value);
    }
    public void PushIntLua(double value)
    {
        PushInt((long)value);
    }

    public void PushString(string str)
    {
        WriteHead((int)SerialBuf.ValueType.VALUETYPE_STRING);
        Write(str);
    }

    public void PushUintArray(ulong[] vec)
    {
        WriteHead((int)SerialBuf.ValueType.VALUETYPE_UINT_ARRAY);

        ulong array_num = (ulong)vec.Length;
        Write(array_num);

        for (ulong i = 0; i < array_num; ++i)
        {
            Write(vec[i]);
        }
    }

    public void PushIntArray(long[] vec)
    {
        WriteHead((int)SerialBuf.ValueType.VALUETYPE_INT_ARRAY);

        ulong array_num = (ulong)vec.Length;
        Write(array_num);

        for (ulong i = 0; i < array_num; ++i)
        {
            long value = vec[i];
            Write((ulong)((value << 1) ^ (value >> 63)));
        }
    }

    public void PushStringArray(string[] vec)
    {
        WriteHead((int)SerialBuf.ValueType.VALUETYPE_STRING_ARRAY);

        ulong array_num = (ulong)vec.Length;
        Write(array_num);

        for (ulong i = 0; i < array_num; ++i)
        {
            Write(vec[i]);
        }
    }
}
