/*
 * Checks that two _ARCFourSecurity instances given the same 16 random bytes work as a pair. The
 * sender's Update changes the buffer in place, so the ciphertext must differ from the plaintext,
 * and the receiver's Update on that same buffer restores the original bytes.
 */
using System.Security.Cryptography;
using System.Text;
using Xunit;

namespace Game.Tests
{
    public class ARCFourSecurityTests
    {
        [Fact]
        public void PeerKeyedWithTheSameReceivedBytesDecryptsTheStream()
        {
            byte[] key = RandomNumberGenerator.GetBytes(16);
            _ARCFourSecurity sender = new _ARCFourSecurity();
            _ARCFourSecurity receiver = new _ARCFourSecurity();
            sender.SetParameter(new NetSocket.MsgStream(), key);
            receiver.SetParameter(new NetSocket.MsgStream(), key);
            byte[] plain = Encoding.UTF8.GetBytes("first frame body");
            byte[] data = (byte[])plain.Clone();

            sender.Update(ref data, 0);
            Assert.NotEqual(plain, data);
            receiver.Update(ref data, 0);

            Assert.Equal(plain, data);
        }
    }
}
