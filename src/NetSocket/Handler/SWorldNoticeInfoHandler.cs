/*
 * Turns a server notice into display text: the notice's Id selects a row of the message config,
 * whose MSG template holds placeholders such as {0}, and the notice's NoticeData strings fill
 * them. PARAM_TYPE lists entries "index,type[,more]" separated by ';', and each type turns
 * NoticeData[index] into link markup using the item, link, common reward, map or zldt config.
 * Placeholders {0} to {4} that no entry handled then get the raw NoticeData string. The finished
 * text is shown by TYPE as a scrolling tip or through AdShow, and also goes to the main chat tip
 * and, when it exists, the chatting room panel. Several missing config rows end action early with
 * nothing shown.
 */
using System;
using com.game.data.bean;
using com.game.data;
using Google.Protobuf;
using UnityEngine;

namespace NetSocket.Handler
{
    public class SWorldNoticeInfoHandler : IMessageHandler
    {
        private int _msg_id;
        private Com.Message.obretix_wwS_WORLD_NOTICE_INFO _msg;


        public SWorldNoticeInfoHandler()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            _msg_id = messageId;
            CodedInputStream input = new CodedInputStream(data);
            _msg = new Com.Message.obretix_wwS_WORLD_NOTICE_INFO();
            _msg.MergeFrom(input);
        }

        public string getMessageString()
        {
            if (_msg == null)
            {
                return string.Empty;
            }
            return _msg.ToString();
        }

        public void action()
        {
            // Without the message table no template exists, so an error is logged and the notice
            // is dropped.
            if (LoadConfigManager.MessageContainer == null || LoadConfigManager.MessageContainer.dict == null)
            {
                Debug.LogError("Message表为空");
                return;
            }
            // Config keys are strings, so the integer Id is converted first; Id 12 looks up "12".
            if (!LoadConfigManager.MessageContainer.dict.ContainsKey((_msg.Id).ToString()))
            {
                Debug.LogError(string.Format("Message表不包含{0}",_msg.Id));
                return;
            }
            T_base_message message = LoadConfigManager.MessageContainer.dict[(_msg.Id).ToString()];
            // str starts as the raw template; every step below replaces placeholders in it.
            string str = message.MSG;
            // Records which of placeholders {0} to {4} an entry handled, so the final loop does
            // not overwrite them with raw data.
            bool[] isarr = new bool[5];
            // These three are set only by a type 7 entry; a type 4 MoveToBoss link made by a later
            // entry in the same PARAM_TYPE uses them, and otherwise gets 0, 0 and 0.
            int mapId = 0;
            int pointX = 0;
            int pointY = 0;
            if (!string.IsNullOrEmpty(message.PARAM_TYPE))
            {
                // Example: "0,1;2,7;3,4,label,12" gives three entries: index 0 as a player link,
                // index 2 as a map point, and index 3 as a link-table link with text "label" and
                // link id 12.
                string[] combine = message.PARAM_TYPE.Split(';');
                if (combine != null && combine.Length > 0)
                {
                    foreach (string param in combine)
                    {
                        string[] task = param.Split(',');
                        // Entries with fewer than two fields, such as "3", are skipped and leave
                        // their placeholder to the final loop.
                        if (task.Length >= 2)
                        {
                            if (task != null && task.Length > 0)
                            {
                                // index picks both the placeholder {index} and the NoticeData
                                // element that feeds it.
                                int index = int.Parse(task[0]);
                                int type = int.Parse(task[1]);
                                string txt = string.Empty;
                                switch (type)
                                {
                                    case 1://玩家使用checkTip特殊协议格式
                                        // NoticeData[index] is "playerId,name"; "1001,Hero"
                                        // becomes [url=openui_checkTip_Hero_1001]Hero[/url], with
                                        // the name as the visible text.
                                        string[] strs = _msg.NoticeData[index].Split(',');
                                        int playerId = int.Parse(strs[0]);
                                        string name = strs[1];
                                        txt = string.Format("[url=openui_checkTip_{0}_{1}]{0}[/url]", name, playerId);
                                        break;
                                    case 2:
                                        // NoticeData[index] is a comma list of item ids; empty
                                        // pieces, such as after a trailing comma, are skipped, and
                                        // "501,502" gives two links side by side, each coloured by
                                        // its item quality and closed with [-].
                                        string[] items = _msg.NoticeData[index].Split(',');
                                        txt = string.Empty;
                                        foreach (string item in items)
                                        {
                                            if (!string.IsNullOrEmpty(item))
                                            {
                                                int itemid = int.Parse(item);
                                                T_base_item cfg = LoadConfigManager.ItemContainer.dict[(itemid).ToString()];
                                                string color = UIUtility.GetItemColorbyQual(cfg.QUALITY, true);
                                                string itemName = cfg.NAME;
                                                txt += string.Format("[url=openui_ShowItem_{0}]{2}【{1}】[-][/url]", itemid, itemName, color);
                                            }
                                        }
                                        break;
                                    case 3:
                                        // NoticeData[index] is "type,count,itemId"; "2,5,501"
                                        // gives [url=showitem_2_5] around item 501's configured
                                        // name.
                                        string[] showitem = _msg.NoticeData[index].Split(',');
                                        int type1 = int.Parse(showitem[0]);
                                        int num1 = int.Parse(showitem[1]);
                                        int itemid1 = int.Parse(showitem[2]);
                                        string itemName1 = LoadConfigManager.ItemContainer.dict[(itemid1).ToString()].NAME;
                                        txt += string.Format("[url=showitem_{0}_{1}]{2}[/url]", type1, num1, itemName1);
                                        break;
                                    case 4:
                                        string part1 = string.Empty;
                                        string part2 = string.Empty;
                                        string part3 = string.Empty;
                                        // A third field is needed as link text; without it
                                        // continue moves to the next entry without marking index,
                                        // so the final loop may insert the raw NoticeData string
                                        // instead.
                                        if (task.Length >= 3)
                                        {
                                            part1 = task[2];
                                        }
                                        else
                                        {
                                            continue;
                                        }
                                        if (task.Length >= 4)
                                        {
                                            part2 = task[3];
                                        }
                                        if (task.Length >= 5)
                                        {
                                            part3 = task[4];
                                        }
                                        // Only this exact label builds a MoveToBoss link from the
                                        // map point of an earlier type 7 entry; any other label
                                        // goes through the link table.
                                        if (part1 == "前往击杀")
                                        {
                                            txt = string.Format("[url=MoveToBoss_{0}_{1}_{2}]{3}[/url]", mapId, pointX, pointY, part1);
                                        }
                                        else
                                        {
                                            // The fourth field is the link-table key; a missing
                                            // row ends action and no notice is shown.
                                            int linkGoto = part2.ToInt();
                                            T_base_link linkCfg;
                                            LoadConfigManager.LinkContainer.Dic.TryGetValue(linkGoto, out linkCfg);
                                            if (linkCfg == null)
                                            {
                                                return;
                                            }
                                            // The label becomes the link's visible text: a LINK of
                                            // "[url=x][/url]" turns into "[url=x]{0}[/url]" and
                                            // then "[url=x]label[/url]".
                                            string getTxt = linkCfg.LINK.Replace("[/url]", "{0}[/url]");
                                            txt = string.Format(getTxt, part1);
                                        }
                                        break;
                                    case 5:
                                        // NoticeData[index] here is the key of a common reward
                                        // row, not an item id; a missing table or row ends action.
                                        if (LoadConfigManager.CommonRewardContainer == null || LoadConfigManager.CommonRewardContainer.dict == null)
                                        {
                                            Debug.LogError("t_base_common_reward表为空");
                                            return;
                                        }
                                        if (!LoadConfigManager.CommonRewardContainer.dict.ContainsKey(_msg.NoticeData[index]))
                                        {
                                            Debug.LogError(string.Format("t_base_common_reward表不包含{0}", _msg.NoticeData[index]));
                                            return;
                                        }
                                        string rewardTxt = LoadConfigManager.CommonRewardContainer.dict[_msg.NoticeData[index]].REWARD;
                                        string[] reward = rewardTxt.Split(';');
                                        if (reward != null && reward.Length > 0)
                                        {
                                            // Each reward is appended, as the item links of type 2.
                                            foreach (string reWardTxt in reward)
                                            {
                                                // Each reward part is split on ',' and
                                                // ClanData.GetBagItem builds the item whose ItemId
                                                // and Num are shown, e.g. a count of 3 gives
                                                // 【name*3】.
                                                string[] item = reWardTxt.Split(',');
                                                BagItem itemData = ClanData.GetBagItem(item);
                                                int itemId = itemData.ItemId;
                                                int num = itemData.Num;
                                                string itemName = LoadConfigManager.ItemContainer.dict[(itemId).ToString()].NAME;
                                                txt += string.Format("[url=openui_ShowPlayer_{0}]【{1}*{2}】[/url]", itemId, itemName, num);
                                            }
                                        }
                                        break;
                                    // Type 6 leaves txt empty, so its placeholder is removed and
                                    // marked as handled.
                                    case 6: //地图传送
                                        break;
                                    case 7: //地图点跳转
                                        if (LoadConfigManager.MapContainer == null || LoadConfigManager.MapContainer.dict == null)
                                        {
                                            Debug.LogError("t_base_map表为空");
                                            return;
                                        }
                                        // NoticeData[index] is "mapId,x,y"; the values are kept
                                        // for later type 4 entries and the placeholder shows the
                                        // map's name.
                                        string[] address = _msg.NoticeData[index].Split(',');
                                        mapId = int.Parse(address[0]);
                                        pointX = int.Parse(address[1]);
                                        pointY = int.Parse(address[2]);
                                        if (!LoadConfigManager.MapContainer.dict.ContainsKey(mapId))
                                        {
                                            Debug.LogError(string.Format("t_base_map表不包含{0}", mapId));
                                            return;
                                        }
                                        txt = LoadConfigManager.MapContainer.dict[mapId].NAME;
                                        break;
                                    // NoticeData[index] keys a zldt row whose MAP_ID names the map
                                    // shown; unlike type 7 this does not set mapId, pointX or
                                    // pointY.
                                    case 8: //征伐大厅
                                        if (LoadConfigManager.ZldtContainer == null || LoadConfigManager.ZldtContainer.dict == null)
                                        {
                                            Debug.LogError("t_base_zldt表为空");
                                            return;
                                        }
                                        if (!LoadConfigManager.ZldtContainer.dict.ContainsKey(_msg.NoticeData[index]))
                                        {
                                            Debug.LogError(string.Format("t_base_zldt表不包含{0}", _msg.NoticeData[index]));
                                            return;
                                        }
                                        int mapId1 = LoadConfigManager.ZldtContainer.dict[_msg.NoticeData[index]].MAP_ID;
                                        if (LoadConfigManager.MapContainer == null || LoadConfigManager.MapContainer.dict == null)
                                        {
                                            Debug.LogError("t_base_map表为空");
                                            return;
                                        }
                                        if (!LoadConfigManager.MapContainer.dict.ContainsKey(mapId1))
                                        {
                                            Debug.LogError(string.Format("t_base_map表不包含{0}", mapId1));
                                            return;
                                        }
                                        txt = LoadConfigManager.MapContainer.dict[mapId1].NAME;
                                        break;
                                    // Unknown types also leave txt empty, which removes the
                                    // placeholder.
                                    default:
                                        break;
                                }
                                isarr[index] = true;
                                // Replace swaps every occurrence of {index}, so a template using
                                // {1} twice gets the same text in both places.
                                str = str.Replace("{" + index + "}", txt);
                            }
                        }
                    }
                }
            }
            // Covers only {0} to {4}: each one not handled above and present in NoticeData gets
            // the raw string, so a template "{0} won" with NoticeData ["Hero"] and no PARAM_TYPE
            // gives "Hero won".
            for (int i = 0; i < isarr.Length; i++)
            {
                if (!isarr[i] && _msg.NoticeData.Count > i)
                {
                    string partStr = "{" + i + "}";
                    if (str.Contains(partStr))
                    {
                        str = str.Replace(partStr, _msg.NoticeData[i]);
                    }
                }
            }
            // TYPE 1 shows a scrolling tip and TYPE 0 uses AdShow; other values show neither, but
            // the chat outputs below run for every TYPE.
            if (message.TYPE == 1)//跑马灯
            {
                UIToolTipManager.Instance.ShowRollTipMessage(str.HtmlToNguiLabel(),1,string.Empty);
            }
            if (message.TYPE == 0)//飘框
            {
                GUIManager.MainGUIPanel.AdShow(str.HtmlToNguiLabel());
            }
            // Every notice is also echoed to the main panel's chat tip with ChatType 0.
            MainChatTip itemChat = new MainChatTip();
            itemChat.ChatType = 0;
            itemChat.ChatContents = str.HtmlToNguiLabel();
            GUIManager.MainGUIPanel.ShowTalkMsg(itemChat);


            ChatMessage chatmessage = new ChatMessage(str.HtmlToNguiLabel());
            // When the chatting room panel is null, only the outputs above happen.
            if (GUIManager.chattingroomPanel != null)
                GUIManager.chattingroomPanel.OnGetNewChatMessage(chatmessage);
            return;
        }
    }
}
