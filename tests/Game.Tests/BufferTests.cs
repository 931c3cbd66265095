// Binary buffers and messages, as Lua uses them through the wraps (ByteArrayPool from C#).
using LuaInterface;
using Xunit;

public class BufferTests
{
    [Fact]
    public void LuaWritesAndReadsEveryTypeAndAMessageRoundTrips()
    {
        // Arrays from C# are indexed from 0 in Lua, so ab[1] is 'b' (98), xyz[2] is 'z' (122) and
        // ia[0] is the first int. CopyData of 2 bytes onto a 2-byte buffer grows it to Length 4
        // rather than failing.
        TestWorld.Lua.DoString(@"
            for _, new in ipairs({ ByteArray.New, UnsafeByteArray.New }) do
                local b = new(4)
                b:WriteByte(200) b:WriteSByte(-5) b:WriteBool(true) b:WriteChar(65)
                b:WriteShort(-1234) b:WriteUShort(65000) b:WriteInt(-123456) b:WriteUInt(4000000000)
                b:WriteLong(-9007199254740993) b:WriteFloat(1.5) b:WriteDouble(-2.25)
                b:WriteString('héllo') b:WriteLongString('long') b:WriteBytes('ab') b:WriteIntBytes('xyz')
                b:WriteBytes_3ByteLength('abc')
                b.Position = 0
                assert(b:ReadByte() == 200 and b:ReadSByte() == -5 and b:ReadBool() == true and b:ReadChar() == 65)
                assert(b:ReadShort() == -1234 and b:ReadUShort() == 65000)
                assert(b:ReadInt() == -123456 and b:ReadUInt() == 4000000000)
                assert(b:ReadLong() == -9007199254740993 and b:ReadFloat() == 1.5 and b:ReadDouble() == -2.25)
                assert(b:ReadString() == 'héllo' and b:ReadLongString() == 'long')
                local ab, xyz = b:ReadBytes(), b:ReadIntBytes()
                assert(ab.Length == 2 and ab[1] == 98 and xyz.Length == 3 and xyz[2] == 122)
                assert(b:ReadLongString() == 'abc' and b.Position == b.Length)
            end
            local c = ByteArray.New(2)
            c:WriteByte(7) c:WriteByte(9)
            c:CopyData(c.Bytes, 0, 2) -- past the capacity
            assert(c.Length == 4 and c.Bytes[3] == 9)
            local u = UnsafeByteArray.New()
            u:WriteULong(-1) u.Position = 0
            assert(u:ReadULong() == -1 and u:ReverseBytes(0x1234) == 0x3412)

            local s = SendSerialBuf.New()
            s:BeginMsg(300)
            s:PushBool(true) s:PushInt(-7) s:PushIntLua(-300) s:PushUint(5) s:PushUintLua(70000)
            s:PushString('héllo') s:PushUintArray({ 1, 300 }) s:PushIntArray({ -1, 64 }) s:PushStringArray({ 'a', '' })
            s:EndMsg()
            local r = RecvSerialBuf.New(s:GetBuf())
            assert(r:BeginMsg() == 300)
            assert(r:GetBool() == true and r:GetInt() == -7 and r:GetIntLua() == -300)
            assert(r:GetUint() == 5 and r:GetUintLua() == 70000 and r:GetString() == 'héllo')
            local ua, ia, sa = r:GetUintArray(), r:GetIntArray(), r:GetStringArray()
            assert(ua[1] == 300 and ia[0] == -1 and ia[1] == 64 and sa[0] == 'a' and sa[1] == '')
            assert(r:GetPos() == s:GetPos())
        ");
    }

    [Fact]
    public void SendSerialBufHeadsTheMessageWithItsLittleEndianSize()
    {
        var send = new SendSerialBuf();
        send.BeginMsg(300);
        send.PushString(new string('x', 300));
        send.EndMsg();
        // 2 size bytes + varint 300 (2) + tag + varint 300 (2) + 300 bytes
        Assert.Equal(307u, send.GetPos());
        // 0x33 0x01 is 307 little-endian (0x0133), so the size counts its own two bytes. 0xAC 0x02
        // is the varint 300 (44 + 2 × 128).
        Assert.Equal(new byte[] { 0x33, 0x01, 0xAC, 0x02 }, send.GetBuf()[..4]);
    }

    [Fact]
    public void ATruncatedOrMistaggedMessageFailsAsLuaErrors()
    {
        // SetBufSize(6) ends the data inside the three-element array. Reading an int where an
        // array was written trips the tag check. Both come out as pcall errors that name the
        // check.
        TestWorld.Lua.DoString(@"
            local s = SendSerialBuf.New()
            s:BeginMsg(1) s:PushUintArray({ 1, 2, 3 }) s:PushInt(1) s:EndMsg()
            local bytes = s:GetBuf()
            local short = RecvSerialBuf.New(bytes)
            short:SetBufSize(6)
            short:BeginMsg()
            local ok, err = pcall(short.GetUintArray, short)
            assert(not ok and tostring(err):find('array length'), tostring(err))
            local wrong = RecvSerialBuf.New(bytes)
            wrong:BeginMsg()
            ok, err = pcall(wrong.GetInt, wrong)
            assert(not ok and tostring(err):find('ReadHead fail'), tostring(err))
        ");
    }

    [Fact]
    public void PoolHandsBackAReleasedBufferOfTheSameSize()
    {
        var pool = new ByteArrayPool();
        ByteArray first = pool.Retain(300);
        // The 300 asked for is served with 512, so the 400 below fits the same size.
        Assert.Equal(512, first.Capacity);
        first.WriteInt(7);
        pool.Release(first);
        ByteArray again = pool.Retain(400);
        Assert.Same(first, again);
        // Release empties the buffer, so the int written above is gone.
        Assert.Equal(0, again.Length);
        // Only one buffer was released, so the next Retain gets a new one.
        Assert.NotSame(first, pool.Retain(400));
    }
}
