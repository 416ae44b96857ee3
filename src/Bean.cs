/*
 * Base for messages that serialize themselves to and from a ByteArray. A subclass implements write
 * and read by calling the protected helpers field by field, and read must take fields in the same
 * order and with the same types that write used, or every later value is misread. readBean reads
 * into an instance the caller supplies and turns any exception into a logged false.
 */
using System;
public abstract class Bean<T> where T : Bean<T>
{
	public abstract bool write(ByteArray paramByteArray);

	public abstract bool read(ByteArray paramByteArray);

	protected void writeString(ByteArray buf, string value)
	{
		// A null string is written as an empty string, so the reader stays in step with the following fields.
		if (value == null)
		{
			value = string.Empty;
		}
		buf.WriteUTF(value);
	}

	protected void writeInt(ByteArray buf, int value)
	{
		buf.WriteInt(value);
	}

	protected void writeLong(ByteArray buf, long value)
	{
		buf.WriteLong(value);
	}

	protected void writeBean(ByteArray buf, Bean<T> value)
	{
		value.write(buf);
	}

	protected void writeShort(ByteArray buf, int value)
	{
		// The int is cast to short before writing, so values outside the short range wrap; for
		// example 70000 is written as 4464 (70000 - 65536).
		buf.WriteShort((short)value);
	}

	protected void writeShort(ByteArray buf, short value)
	{
		buf.WriteShort(value);
	}

	protected void writeByte(ByteArray buf, byte value)
	{
		buf.WriteByte(value);
	}

	protected int readInt(ByteArray buf)
	{
		return buf.ReadInt();
	}

	protected string readString(ByteArray buf)
	{
		return buf.ReadUTF();
	}

	protected long readLong(ByteArray buf)
	{
		return buf.ReadLong();
	}

	public bool readBean(ByteArray buf, T clazz)
	{
		try
		{
			// The bool returned by read is ignored, so readBean reports true whenever read
			// finishes without throwing.
			clazz.read(buf);
			return true;
		}
		catch (Exception ex)
		{
			UnityEngine.Debug.Log("Bean::readBean Decode Bean Error:" + ex);
		}
		return false;
	}

	protected short readShort(ByteArray buf)
	{
		return buf.ReadShort();
	}

	protected byte readByte(ByteArray buf)
	{
		return buf.ReadByte();
	}

	protected float readFloat(ByteArray buf)
	{
		return buf.ReadFloat();
	}

	protected void writeFloat(ByteArray buf, float value)
	{
		buf.WriteFloat(value);
	}

	protected double readDouble(ByteArray buf)
	{
		return buf.ReadDouble();
	}

	protected void writeDouble(ByteArray buf, double value)
	{
		buf.WriteDouble(value);
	}
}
