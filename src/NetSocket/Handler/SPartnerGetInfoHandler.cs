/*
 * Builds a PartnerData from a partner info reply and opens the partner display tooltip with it and
 * the owner's PlayerName. The name is filled from partner config when the message leaves it blank.
 * The skill list is copied into a new List<int>, and qualification is computed from star and
 * qualification level before the tooltip opens.
 */
using System.Collections.Generic;

namespace NetSocket.Handler
{
    public class SPartnerGetInfoHandler : IMessageHandler
    {
        //服务器为我们定义的消息号
        private int _msg_id;
        //服务器发过来的消息，将被序列化为此类
        private Com.Message.obretix_wwS_PARTNER_GET_INFO _msg;
        //封装为构造函数
        public SPartnerGetInfoHandler()
        {

        }

        //消息内容的反序列化，因为这个消息内容由客户端定义，所以长度未知，需要进行转化
        public void buildMessage(byte[] data, int messageId)
        {
            //通过客户端定义的那个构造函数完成消息的反序列化
            Google.Protobuf.CodedInputStream input = new Google.Protobuf.CodedInputStream(data);
            _msg = new Com.Message.obretix_wwS_PARTNER_GET_INFO();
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
            // A PartnerID of 0 shows nothing, and the method returns with no side effects.
            if (_msg.PartnerID != 0)
            {
                if (string.IsNullOrEmpty(_msg.PartnerName))
                {
                    // The config dict is indexed by the int ID with no existence check, so a
                    // blank-named partner must have a config entry.
                    _msg.PartnerName = LoadConfigManager.PartnerContainer.dict[_msg.PartnerID].NAME;                    
                }
                List<int> list = new List<int>();
                // The skills are copied into a new list so that the PartnerData holds its own list
                // instead of the message's repeated field.
                for (int i = 0; i < _msg.PartnerSkill.Count; i++)
                {
                    list.Add(_msg.PartnerSkill[i]);
                }
                PartnerData pd = new PartnerData();
                pd.PartnerID = _msg.PartnerID;
                pd.Star = _msg.PartnerStar;
                pd.QualificLevel = _msg.ZizhiLevel;
                pd.PartnerLevel = _msg.PartnerLevel;
                pd.FightPoint = _msg.PartnerBattleValue;
                pd.PartnerLearnedSkillList = list;
                // This reads Star and QualificLevel, so both must be assigned before this call, as
                // they are above.
                pd.ComputePartnerQualific(pd.Star, pd.QualificLevel);
                pd.Name = _msg.PartnerName;
                UIToolTipManager.Instance.ToolShowPartner.OpenShowPartner(pd, _msg.PlayerName);
            }
        }
    }
}
