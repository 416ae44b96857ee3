/*
 * Rebuilds a bag item from an item info reply and shows it in a pad. The item is looked up in item
 * config by ItemID, and the config TYPE chooses between an equipment and a generic item. Every
 * scalar field is copied from PbMsg, and the skill, beset and xilian lists are rebuilt entry by
 * entry. An unknown ItemID ends the method with nothing shown.
 */
using com.game.data.bean;

namespace NetSocket.Handler
{
    public class SSelectItemInfoHandler : IMessageHandler
    {
        //服务器为我们定义的消息号
        private int _msg_id;
        //服务器发过来的消息，将被序列化为此类
        private Com.Message.obretix_wwS_SELECT_ITEM_INFO _msg;
        //封装为构造函数
        public SSelectItemInfoHandler()
        {

        }

        //消息内容的反序列化，因为这个消息内容由客户端定义，所以长度未知，需要进行转化
        public void buildMessage(byte[] data, int messageId)
        {
            //通过客户端定义的那个构造函数完成消息的反序列化
            Google.Protobuf.CodedInputStream input = new Google.Protobuf.CodedInputStream(data);
            _msg = new Com.Message.obretix_wwS_SELECT_ITEM_INFO();
            _msg.MergeFrom(input);
        }

        //非必须，主要用于日志打印
        public string getMessageString()
        {
            if (_msg == null)
            {
                return string.Empty;
            }
            return _msg.ToString();
        }

        //从服务端收到消息应做的事情
        public void action()
        {

            T_base_item bib;
            BagItem bi = null;

            // The ID is converted to a string because the config dict is keyed by strings.
            if (LoadConfigManager.ItemContainer.dict.ContainsKey(_msg.PbMsg.ItemID.ToString()))
            {
                bib = LoadConfigManager.ItemContainer.dict[_msg.PbMsg.ItemID.ToString()];
                // Config TYPE 6000, 6100 or 6200 makes an equipment item; any other TYPE, such as
                // 6300, makes a generic item.
                if (bib.TYPE == 6000 || bib.TYPE == 6100 || bib.TYPE == 6200)
                {
                    bi = BagItem.Create(BagItemType.Equement);
                }
                else
                {
                    bi = BagItem.Create(BagItemType.Generic);
                }

                // The config must be set here since the item's type was chosen from it; the
                // remaining fields are copied one to one from PbMsg.
                bi.ItemConfig = bib;
                // The position is set to Bag whatever the item's real location, so the pad treats
                // it as a bag item.
                bi.posType = PositionType.Bag;
                bi.PlayerBackpackID = _msg.PbMsg.PlayerBackpackID;
                bi.PlayerID = _msg.PbMsg.PlayerID;
                bi.ItemId = _msg.PbMsg.ItemID;
                bi.ItemIndex = _msg.PbMsg.ItemIndex;
                bi.Num = _msg.PbMsg.Num;
                bi.IsBinding = _msg.PbMsg.IsBinding;
                bi.StrongLevel = _msg.PbMsg.StrongLevel;
                bi.AscriptionId = _msg.PbMsg.AscriptionID;
                bi.enchantLevel = _msg.PbMsg.EnchantLevel;
                bi.PetChangeJoblevel = _msg.PbMsg.PetChangeJobLevel;
                bi.AvoidTime = _msg.PbMsg.AvoidTime;
                bi.PartnerName = _msg.PbMsg.PartnerName;
                bi.Star = _msg.PbMsg.Star;
                bi.QualificLevel = _msg.PbMsg.ZizhiLevel;
                bi.PartnerLevel = _msg.PbMsg.PartnerLevel;
                // PartnerExp is cast to uint to match the bag item's field type.
                bi.PartnerExp = (uint)_msg.PbMsg.PartnerExp;
                bi.futiPos = _msg.PbMsg.FutiPos;
                bi.PartnerFightStatus = _msg.PbMsg.PartnerFightStatus;
                bi.PartnerReliveTime = _msg.PbMsg.PartnerRelieveTime;
                bi.Tizhen = _msg.PbMsg.Tizhen;
                bi.addExp = _msg.PbMsg.AddExp;

                // Each list is cleared before filling, so it ends up holding exactly the message's
                // entries, in message order.
                bi.PartnerSkill.Clear();
                for (int i = 0; i < _msg.PbMsg.PartnerSkill.Count; i++)
                {
                    bi.PartnerSkill.Add(_msg.PbMsg.PartnerSkill[i]);
                }

                bi.BesetMsg.Clear();
                for (int i = 0; i < _msg.PbMsg.BesetMsg.Count; i++)
                {
                    // Each key and value pair is copied into a new IntintMapMsg rather than
                    // sharing the message's entry object.
                    IntintMapMsg im = new IntintMapMsg();
                    im.Key = _msg.PbMsg.BesetMsg[i].Key;
                    im.Value = _msg.PbMsg.BesetMsg[i].Value;
                    bi.BesetMsg.Add(im);
                }

                // The current xilian properties are rebuilt the same way, then the preview set
                // below.
                bi.xilianProMsg.Clear();

                for (int i = 0; i < _msg.PbMsg.XilianProMsg.Count; i++)
                {
                    IntintMapMsg im = new IntintMapMsg();
                    im.Key = _msg.PbMsg.XilianProMsg[i].Key;
                    im.Value = _msg.PbMsg.XilianProMsg[i].Value;
                    bi.xilianProMsg.Add(im);
                }

                bi.xilianProPreMsg.Clear();
                for (int i = 0; i < _msg.PbMsg.XilianProPreMsg.Count; i++)
                {
                    IntintMapMsg im = new IntintMapMsg();
                    im.Key = _msg.PbMsg.XilianProPreMsg[i].Key;
                    im.Value = _msg.PbMsg.XilianProPreMsg[i].Value;
                    bi.xilianProPreMsg.Add(im);
                }
                // Reached only when the ItemID has a config entry.
                UIToolTipManager.Instance.ShowPad(true, bi, false);
            }
        }
    }
}
