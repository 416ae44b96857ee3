using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 聊天数据
/// </summary>
public class ChatData
{
    //已经发送的是谁
    public Dictionary<int, string> SendToNameDic = new Dictionary<int, string>();
}
