namespace NetSocket
{
    /// <summary>
    /// A read cursor over a byte array the caller passes with each call: position counts the
    /// bytes already read from it.
    /// </summary>
    public class MsgStream
    {
        public int position;

        public MsgStream()
        {
        }

        /// <summary>
        /// The bytes left unread in an array of the given length.
        /// </summary>
        public int bytesAvailable(int length)
        {
            return length - position;
        }

        public void Read(byte[] buf, ref byte v)
        {
            v = buf[position];
            position++;
        }
    }
}
