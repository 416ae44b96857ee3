/*
 * Groups a network manager, socket connection and message processors for subclasses.
 */
using System.Collections.Generic;

/// <summary>
/// 与目标服务器的连接及相关类
/// </summary>
public class Session
{
    protected NetworkManager _netMgr;
    protected NetSocket.Connection _conn;
    protected List<MsgProcesser> _MsgVec;
}
