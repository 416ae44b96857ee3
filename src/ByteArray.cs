using System;
using System.Buffers.Binary;
using System.IO;
using System.Text;

/// <summary>
/// A byte buffer read and written in Java DataInput/DataOutput style: numbers are big-endian and a
/// string is an unsigned 16-bit byte length followed by that many UTF-8 bytes. Reads and writes
/// share one position, which starts at 0. Reading past the end throws EndOfStreamException.
/// </summary>
public class ByteArray
{
    public MemoryStream memoryStream;

    private readonly byte[] scratch = new byte[8];

    /// <summary>
    /// Copies data into a growable stream, so the same object can also be written to.
    /// </summary>
    public ByteArray(byte[] data)
    {
        memoryStream = new MemoryStream();
        memoryStream.Write(data, 0, data.Length);
        memoryStream.Position = 0;
    }

    public void ReadBytes(byte[] bytes, int offset, int length)
    {
        int done = 0;
        while (done < length)
        {
            int n = memoryStream.Read(bytes, offset + done, length - done);
            if (n <= 0)
            {
                throw new EndOfStreamException("ByteArray: " + length + " bytes wanted, " + done + " left");
            }
            done += n;
        }
    }

    private Span<byte> Take(int length)
    {
        ReadBytes(scratch, 0, length);
        return new Span<byte>(scratch, 0, length);
    }

    public byte ReadByte()
    {
        return Take(1)[0];
    }

    public short ReadShort()
    {
        return BinaryPrimitives.ReadInt16BigEndian(Take(2));
    }

    public int ReadInt()
    {
        return BinaryPrimitives.ReadInt32BigEndian(Take(4));
    }

    public long ReadLong()
    {
        return BinaryPrimitives.ReadInt64BigEndian(Take(8));
    }

    public float ReadFloat()
    {
        return BinaryPrimitives.ReadSingleBigEndian(Take(4));
    }

    public double ReadDouble()
    {
        return BinaryPrimitives.ReadDoubleBigEndian(Take(8));
    }

    public string ReadUTF()
    {
        int length = (ushort)ReadShort();
        byte[] bytes = new byte[length];
        ReadBytes(bytes, 0, length);
        return Encoding.UTF8.GetString(bytes);
    }

    public void WriteByte(byte value)
    {
        memoryStream.WriteByte(value);
    }

    public void WriteShort(short value)
    {
        BinaryPrimitives.WriteInt16BigEndian(scratch, value);
        memoryStream.Write(scratch, 0, 2);
    }

    public void WriteInt(int value)
    {
        BinaryPrimitives.WriteInt32BigEndian(scratch, value);
        memoryStream.Write(scratch, 0, 4);
    }

    public void WriteLong(long value)
    {
        BinaryPrimitives.WriteInt64BigEndian(scratch, value);
        memoryStream.Write(scratch, 0, 8);
    }

    public void WriteFloat(float value)
    {
        BinaryPrimitives.WriteSingleBigEndian(scratch, value);
        memoryStream.Write(scratch, 0, 4);
    }

    public void WriteDouble(double value)
    {
        BinaryPrimitives.WriteDoubleBigEndian(scratch, value);
        memoryStream.Write(scratch, 0, 8);
    }

    /// <summary>
    /// Throws when the UTF-8 form is longer than the 16-bit length can hold.
    /// </summary>
    public void WriteUTF(string value)
    {
        byte[] bytes = Encoding.UTF8.GetBytes(value);
        if (bytes.Length > ushort.MaxValue)
        {
            throw new ArgumentException("ByteArray.WriteUTF: string of " + bytes.Length + " bytes is too long");
        }
        WriteShort((short)bytes.Length);
        memoryStream.Write(bytes, 0, bytes.Length);
    }
}
