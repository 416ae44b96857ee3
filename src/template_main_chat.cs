/*
 * Renders one MainChatTip into a chat row. UpdateMsg picks a channel icon, then builds rich text
 * either as a plain system line or as a speaker line whose name is a clickable [url] link, and
 * hands it to _text. Messages flagged as links skip ShieldString and get a fixed code
 * substitution; all others pass through ShieldString whole, prefix included.
 */
using UnityEngine;

public class template_main_chat : MonoBehaviour
{
    public TextureManager _type;
    public UISprite _vip;
    public RichText _text;
    private const string vipspace = "              ";
    private const string normalspace = "         ";

    public void UpdateMsg(MainChatTip tip)
    {
        // The icon is hidden while its texture changes and shown again afterwards; a channel
        // outside 0–7 keeps whatever texture it had.
        _type.gameObject.SetActive(false);
        switch (tip.ChatType)
        {
            case 0://系统
                _type.TextureName = "chat_xitong";
                break;
            case 1://世界
                _type.TextureName = "chat_shijie";
                break;
            case 2://国家
                _type.TextureName = "chat_shili";
                break;
            case 3://帮会
                _type.TextureName = "chat_banghui";
                break;
            case 4://队伍
                _type.TextureName = "chat_duiwu";
                break;
            case 5://私聊
                _type.TextureName = "chat_siliao";
                break;
            case 6://喇叭
                _type.TextureName = "chat_laba";
                break;
            case 7:
                _type.TextureName = "chat_dangqian";
                break;
        }
        _type.gameObject.SetActive(true);
        // Channel 0 and clan ids 1–4 are exactly the messages MainChatTip rewrites into localized
        // text, so they get no sender name or VIP sprite.
        if (tip.ChatType == 0 || (tip.ChatType == 3 && (tip.MessagetId == 1 || tip.MessagetId == 2 || tip.MessagetId == 3 || tip.MessagetId == 4)))
        {
            _vip.gameObject.SetActive(false);

            string str = normalspace + ":" + tip.ChatContents;
            // System lines carry no colon; the clan lines above keep it.
            if (tip.ChatType == 0)
            {
                str = normalspace + tip.ChatContents;
            }
            if (tip.IsLink)
            {
                // Every occurrence of 272f49 anywhere in the line becomes e4eaf9.
                if (str.Contains("272f49"))
                {
                    str = str.Replace("272f49", "e4eaf9");
                }
                _text.SetText(str);
            }
            else
            {
                _text.SetText(SystemManager.database.ShieldString(str));
            }
        }
        else
        {
            string temp = tip.Name;
            string sr = string.Empty;
            //私聊
            if (tip.ChatType == 5)
            {
                //我发给别人
                if (tip.Id == PlayerManager.characterInfo.cid)
                {
                    // Falls back to the literal "AAAA" when no name was stored for the receiver
                    // id.
                    string useName = GameDataManager.chatData.SendToNameDic.ContainsKey(tip.ReceiveId) ? GameDataManager.chatData.SendToNameDic[tip.ReceiveId] : "AAAA";
                    temp = "我对[url=openui_checkTip_" + useName + "_" + tip.ReceiveId + "]" + useName + "[/url]说";
                }
                else//别人发给我
                {
                    temp = "[url=openui_checkTip_" + tip.Name + "_" + tip.Id + "]" + tip.Name + "[/url]对我说";
                }
            }
            else
            {
                if (tip.Id == PlayerManager.characterInfo.cid)
                {
                    temp = "[e927de]我[-]";
                }
                else
                {
                    // Shows the part of Name after the first '.'. With no dot, IndexOf gives -1,
                    // so the whole name is kept; e.g. "S1.Tom" gives "Tom". The link also carries
                    // the id, level, Carr and Sex.
                    temp = string.Format("[url=openui_checkTip_{0}_{1}_{2}_{3}_{4}][e927de]{5}[-][/url]", tip.Name.Substring(tip.Name.IndexOf(".") + 1), tip.Id, tip.Lvl, tip.Carr, tip.Sex, tip.Name.Substring(tip.Name.IndexOf(".") + 1));
                }
            }
            // The longer padding goes with the visible VIP sprite, the shorter with the hidden
            // one.
            if (tip.IsVip)//VIP
            {
                _vip.gameObject.SetActive(true);
                sr = vipspace + temp + ":" + tip.ChatContents;
                if (tip.IsLink)
                {
                    if (sr.Contains("272f49"))
                    {
                        sr = sr.Replace("272f49", "e4eaf9");
                    }
                    _text.SetText(sr);
                }
                else
                {
                    _text.SetText(SystemManager.database.ShieldString(sr));
                }

            }
            else
            {
                _vip.gameObject.SetActive(false);
                sr = normalspace + temp + ":" + tip.ChatContents;
                if (tip.IsLink)
                {
                    if (sr.Contains("272f49"))
                    {
                        sr = sr.Replace("272f49", "e4eaf9");
                    }
                    _text.SetText(sr);
                }
                else
                {
                    _text.SetText(SystemManager.database.ShieldString(sr));
                }

            }
        }


    }
}
