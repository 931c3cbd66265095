/*
 * Holds what writers share: the write cursor, the two-byte header size and the type tags written
 * before each value.
 */
using System;

public class SerialBuf
{
    public const int MSG_HEAD_BYTE_COUNT = 2;
    public enum ValueType
    {
        VALUETYPE_BOOL = 0,
        VALUETYPE_INT,
        VALUETYPE_UINT,
        VALUETYPE_STRING,
        VALUETYPE_UINT_ARRAY,
        VALUETYPE_INT_ARRAY,
        VALUETYPE_STRING_ARRAY,
        VALUETYPE_MAX
    }

    public uint _pos = 0;

    public uint GetPos()
    {
        return _pos;
    }
}
