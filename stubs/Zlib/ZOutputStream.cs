// Stand-in for ComponentAce zlib's ZOutputStream: inflates the zlib data written to it with .NET's ZLibStream.
using System;
using System.IO;
using System.IO.Compression;

namespace ComponentAce.Compression.Libs.zlib
{
    /// <summary>
    /// Collects the compressed bytes written to it; finish() inflates them, writes the result to
    /// the wrapped stream and keeps it in Buf.
    /// </summary>
    public class ZOutputStream : Stream
    {
        private readonly Stream mOut;
        private readonly MemoryStream mCompressed = new MemoryStream();

        public ZOutputStream(Stream output)
        {
            mOut = output;
        }

        /// <summary>The inflated bytes; set by finish().</summary>
        public byte[] Buf { get; private set; }

        public void finish()
        {
            mCompressed.Position = 0;
            MemoryStream inflated = new MemoryStream();
            using (ZLibStream z = new ZLibStream(mCompressed, CompressionMode.Decompress, true))
            {
                z.CopyTo(inflated);
            }
            mCompressed.SetLength(0);
            Buf = inflated.ToArray();
            mOut.Write(Buf, 0, Buf.Length);
            mOut.Flush();
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            mCompressed.Write(buffer, offset, count);
        }

        public override void Flush()
        {
        }

        public override bool CanRead
        {
            get { return false; }
        }

        public override bool CanSeek
        {
            get { return false; }
        }

        public override bool CanWrite
        {
            get { return true; }
        }

        public override long Length
        {
            get { throw new NotSupportedException(); }
        }

        public override long Position
        {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            throw new NotSupportedException();
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            throw new NotSupportedException();
        }

        public override void SetLength(long value)
        {
            throw new NotSupportedException();
        }
    }
}
