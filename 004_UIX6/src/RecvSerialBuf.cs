/*
 * Reads a received message from a private copy of its bytes. Each value starts with a one-byte
 * type tag, followed by a base-128 varint or by a varint length and its payload. BeginMsg must be
 * called first to skip the header and read the message size. The Get methods then advance the
 * shared cursor in the order the values were sent, with _size bounding every read.
 */
using System;
using System.Text;
using UnityEngine;

public class RecvSerialBuf : SerialBuf
{
	private byte[] _buf;

	public uint _size;

	public RecvSerialBuf()
	{
		ResetData();
	}

	public RecvSerialBuf(byte[] data)
	{
		SetData(data);
	}

	public void SetData(byte[] data)
	{
		// Cloned so later changes to the caller's array do not affect reads.
		_buf = (byte[])data.Clone();

		_size = (uint)data.Length;
		_pos = 0;
	}

	public void ResetData()
	{
		_buf = new byte[0];

		_size = 0;
		_pos = 0;
	}

	/// <summary>
	/// Decodes low 7 bits first, with the high bit marking that more bytes follow; bytes AC 02 give
	/// 44 + 2 × 128 = 300. It returns the partial value at the end of the buffer or after ten
	/// continuation bytes.
	/// </summary>
	public void Read(ref ulong value)
	{
		value = 0;
		int offset = 0;
		while (_pos < _size && (_buf[_pos] & 128) > 0)
		{
			value |= (ulong)(_buf[_pos] & 127) << (7 * offset);
			_pos++;
			offset++;

			if (offset > 9)
			{
				return;
			}
		}
		if (_pos >= _size)
		{
			return;
		}
		value |= (ulong)(_buf[_pos] & 127) << (7 * offset);
		_pos++;
	}

	public void Read(ref string str)
	{
		ulong len = 0;
		Read(ref len);

		if (len == 0)
		{
			str = "";
			return;
		}
		// On overflow both str and the cursor stay unchanged.
		if (_pos + len > _size)
		{
			Logger.Error("RecvSerialBuf.Read fail, _pos({0}) + len({1}) > _size({2})", _pos, len, _size);
			return;
		}
		str = Encoding.UTF8.GetString(_buf, (int)_pos, (int)len);
		_pos += (uint)len;
	}

	public void ReadHead(int type)
	{
		// At the end of the buffer the tag is not checked and the cursor stays put.
		if (_pos >= _size)
		{
			return;
		}
		int tempByteValue = _buf[_pos];

		if (tempByteValue != type)
		{
			throw new Exception(string.Format("RecvSerialBuf.ReadHead fail, byteValue({0}) != type({1})", tempByteValue, type));
		}
		_pos++;
	}

	private void CheckArrayLength(ulong len)
	{
		// Each element needs at least one byte, so a count above the remaining bytes is rejected
		// before allocation; the subtraction form cannot wrap the way _pos + len could.
		if (_pos > _size || len > (ulong)_size - (ulong)_pos)
		{
			throw new Exception(string.Format("RecvSerialBuf array length fail, _pos({0}) len({1}) _size({2})", _pos, len, _size));
		}
	}

	public void SetBufSize(uint s)
	{
		_size = s;
	}

	public uint GetBufSize()
	{
		return _size;
	}

	public byte[] GetBuf()
	{
		return _buf;
	}

	public uint BeginMsg()
	{
		_pos = MSG_HEAD_BYTE_COUNT;
		ulong msgSize = 0;
		Read(ref msgSize);
		return (uint)(msgSize);
	}

	public bool GetBool()
	{
		ReadHead((int)SerialBuf.ValueType.VALUETYPE_BOOL);
		ulong value = 0;

		Read(ref value);

		return (value != 0);
	}

	public long GetInt()
	{
		ReadHead((int)SerialBuf.ValueType.VALUETYPE_INT);
		ulong value = 0;

		Read(ref value);

		// Zigzag decoding maps even values to non-negative numbers and odd ones to negative, so 4
		// gives 2 and 3 gives -2.
		return ((long)value >> 1) ^ ((long)(value << 63) >> 63);
	}

	public ulong GetUint()
	{
		ReadHead((int)SerialBuf.ValueType.VALUETYPE_UINT);
		ulong value = 0;

		Read(ref value);

		return value;
	}

	// For Lua
	public double GetUintLua()
	{
		// Converted to double for Lua, so values above 2^53 may be rounded.
		return GetUint();
	}

	// For Lua
	public double GetIntLua()
	{
		return GetInt();
	}

	public string GetString()
	{
		ReadHead((int)SerialBuf.ValueType.VALUETYPE_STRING);
		string value = "";

		Read(ref value);

		return value;
	}

	public double[] GetUintArray()
	{
		ReadHead((int)SerialBuf.ValueType.VALUETYPE_UINT_ARRAY);
		ulong len = 0;

		Read(ref len);
		CheckArrayLength(len);

		double[] rst = new double[len];
		ulong value = 0;
		// Elements carry no tag of their own, only the varint.
		for (ulong i = 0; i < len; i++)
		{
			Read(ref value);
			rst[i] = (double)value;
		}
		return rst;
	}

	public double[] GetIntArray()
	{
		ReadHead((int)SerialBuf.ValueType.VALUETYPE_INT_ARRAY);
		ulong len = 0;

		Read(ref len);
		CheckArrayLength(len);

		double[] rst = new double[len];
		ulong value = 0;
		for (ulong i = 0; i < len; i++)
		{
			Read(ref value);
			rst[i] = ((long)value >> 1) ^ ((long)(value << 63) >> 63);
		}
		return rst;
	}

	public string[] GetStringArray()
	{
		ReadHead((int)SerialBuf.ValueType.VALUETYPE_STRING_ARRAY);
		ulong len = 0;

		Read(ref len);
		CheckArrayLength(len);

		string[] rst = new string[len];
		string value = "";
		for (ulong i = 0; i < len; i++)
		{
			Read(ref value);
			rst[i] = value;
		}
		return rst;
	}
}
