/*
 * Rebuilds the list of received discount packages from a full server list. action clears
 * HaveReceiveIndex, refills it with each RewardID minus 101, and then calls InitTehuiData.
 */
using UnityEngine;
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SDiscountPackageInfoHandler : IMessageHandler
    {
        int _msg_id;
        obretix_wwS_DISCOUNT_PACKAGE_INFO _msg;

        public SDiscountPackageInfoHandler()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            CodedInputStream stream = new CodedInputStream(data);
            _msg = new obretix_wwS_DISCOUNT_PACKAGE_INFO();
            _msg.MergeFrom(stream);
        }

        public string getMessageString()
        {
            if (_msg == null)
            {
                return string.Empty;
            }

            return _msg.ToString();
        }

        //处理逻辑
        public void action()
        {
            // Clearing first makes this a replacement rather than an append; e.g. RewardIDs
            // [101,104] leave the indices {0,3}.
            PadDataManager._specialpackageData.HaveReceiveIndex.Clear();
            for(int i=0;i<_msg.RewardID.Count;i++)
            {
                PadDataManager._specialpackageData.HaveReceiveIndex.Add(_msg.RewardID[i]-101);
            }
            PadDataManager._specialpackageData.InitTehuiData();
        }
			
    }
}
