namespace NetSocket.Request
{
    /// <summary>
    /// A client request; Protocol_base implements it and its readbyte overloads hand one back.
    /// </summary>
    public interface Iclient_requst
    {
    }
}
