/*
 * Sends one chat message through NetworkManager.ClientHandle.Send, copying chat type, text,
 * receiving player id and link flag unchanged; the method is callable from Lua and patchable
 * through XLua.
 */
using Com.Message;
using UnityEngine;
using XLua;

[Hotfix]
public class CServicesChat {
	[LuaCallCSharp]
    public static void SendChat(int chatType_, string content_, int wisperTargetId_, int isLink_) {
        Com.Message.obretix_wwC_SEND_CHAT msg = new Com.Message.obretix_wwC_SEND_CHAT();
        msg.ChatType = chatType_;
        msg.Content = content_;
        msg.ReceivePlayerID = wisperTargetId_;
        msg.IsLink = isLink_;

        NetworkManager.ClientHandle.Send(msg);
    }
}
