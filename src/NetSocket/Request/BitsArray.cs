namespace NetSocket.Request
{
    /// <summary>
    /// Received bytes as one of the two forms Protocol_base.readbyte takes.
    /// </summary>
    public class BitsArray
    {
    }
}
