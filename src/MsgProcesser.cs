/// <summary>
/// One received frame waiting for the main thread: the message id and its decrypted protobuf body.
/// </summary>
public class MsgProcesser
{
    public int id;
    public byte[] data;
}
