using System.Collections.Generic;
using Msg.ClientMessage;
using Protocol;
using UnityEngine;
using Logic_ChatMsg;

/// <summary>
/// 聊天数据
/// </summary>
public class ChatData
{
    //已经发送的是谁
    public Dictionary<int, string> SendToNameDic = new Dictionary<int, string>();
}
