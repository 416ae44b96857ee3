/*
 * Plain data holder for one pending chat entry and its source.
 */
using UnityEngine;

public class waitChatData {

    public int cid = 0;
    public int type = 0;
    public string sourceStr = "";
    public int sourceType = 0;
    public string content = "";
}
